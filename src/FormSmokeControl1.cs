/*
 * Hosts a window that holds one smoke-control project model, shows a project panel for it, and
 * mirrors the model's systems in a four-level tree: project, system family, category, named
 * subsystem. The constructor builds a model with default values in Initialization, and
 * TreeViewShow then turns that model into tree nodes. AddSystem is the write path. It matches the
 * chosen family and category labels to a model list, rejects a name already used in that list,
 * adds the entry through SysAdd and rebuilds the tree. OpenForm hands out one shared instance and
 * recreates it after disposal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Aspose.Cells;
using System.Xml.Serialization;

namespace SmokeControl
{
    public partial class FormSmokeControl : Form
    {
        /// <summary>
        /// Backing field for OpenForm's shared instance. It stays set after the window closes, so
        /// OpenForm checks IsDisposed as well as null.
        /// </summary>
        private static FormSmokeControl m_dlg;

        private string m_sRD = "0.000";
        private ScProject m_cScProject;         /*系统*/
        /// <summary>
        /// Filled by Initialization only after every default value has been assigned, so the
        /// snapshot matches the untouched default project.
        /// </summary>
        private string m_sProjectValue;         /*项目值，判断项目值有无改动*/
        private UIProject pj;

        private string m_sRecordSysName = "";     /*右键记录当前系统名称节点*/
        private string m_sRecordSubSysName = "";     /*右键记录当前子系统名称节点*/
        private string m_sSysName = "";     /*确定“风管系统”对话框，系统的名称*/

        #region 型材目录

        /// <summary>
        /// These three labels do two jobs: TreeViewShow uses them as the text of the system-family
        /// nodes, and AddSystem compares its sSys argument against them. Changing one string
        /// changes both the tree text and the value callers must pass in.
        /// </summary>
        private string m_sMechanicalSmokeGuardAgainst = "机械防烟系统";
        private string m_sMechanicalDischarge = "机械排烟系统";
        private string m_sNaturalDischarge = "自然排烟系统";

        /// <summary>
        /// Category labels under the smoke-prevention family. AddSystem compares sSubSys against
        /// these, and TreeViewShow uses them as the text of the category nodes.
        /// </summary>
        private string m_sAnteriorChamber = "前室";
        private string m_sSmokeProofStaircase = "防烟楼梯间";
        private string m_sElevatorShaft = "电梯井";
        private string m_sRefugeLayer = "避难层";

        /// <summary>
        /// The first three labels below occur only under mechanical discharge. The five plume
        /// labels that follow are used under both mechanical and natural discharge, so AddSystem
        /// tells those cases apart by checking sSys first.
        /// </summary>
        private string m_sUndergroundGarage = "地下汽车库";
        private string m_sAtrium = "中庭";
        private string m_sClosedWalkway = "封闭内走道/房间";

        private string m_sAxisymmetricSmoke = "轴对称型烟缕";
        private string m_sBalconySmoke = "阳台型烟缕";
        private string m_sWindowSmoke = "窗口型烟缕";
        private string m_sWallSmoke = "墙型烟缕";
        private string m_sCornerSmoke = "角型烟缕";
        #endregion

        public string[] sArrPD = new string[] { "2.25", "0.6", "0.1", "110", "10" };

        System.Windows.Forms.TreeNode m_tnNode;

        //Workbook Excel计算书
        Workbook m_book;
        Worksheet m_sheet;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem 工程ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 新建ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打开ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 保存ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 另存为ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 编辑ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 计算ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 工具ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 新建系统NToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制系统CToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除系统DToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 全部计算AToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 输出Word计算书WToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 最大压力差计算MToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 参考数据查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 计算器CToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助正文MToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于天正防排烟计算ToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ContextMenuStrip menuStripTree;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripMenuItem 新建系统ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制系统ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除系统ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 重命名ToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        public System.Windows.Forms.TreeView treeView;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.ToolStripMenuItem 输出Excel计算书EToolStripMenuItem;

        /// <summary>
        /// The order matters. Initialization needs panel3 and the file dialogs that
        /// InitializeComponent sets up, and TreeViewShow reads m_cScProject, which stays null until
        /// Initialization has run.
        /// </summary>
        public FormSmokeControl()
        {
            InitializeComponent();
            Initialization();
            TreeViewShow();
            // TreeViewShow adds exactly one root, the project node, so this loop selects that node
            // and stops.
            foreach (TreeNode tn in treeView.Nodes)
            {
                treeView.SelectedNode = tn;
                break;
            }
        }

        /// <summary>
        /// Returns the live instance while one exists, so the same project model and tree survive
        /// repeated openings. A new window, with a new default project, is built only when there is
        /// no instance yet or the previous one has been disposed.
        /// </summary>
        public static FormSmokeControl OpenForm()
        {
            if (m_dlg == null || m_dlg.IsDisposed)
            {
                m_dlg = new FormSmokeControl();
            }

            return m_dlg;
        }

        /// <summary>
        /// Replaces the project model with a fresh default project and replaces the panel that
        /// shows it. The three system containers are newly constructed here. TreeViewShow later
        /// skips any of their category lists that are null and shows an empty category node for
        /// each list that is empty.
        /// </summary>
        private void Initialization()
        {
            //创建项目文件对象
            m_cScProject = new ScProject();
            m_cScProject.m_sProjectName = "工程1";
            m_cScProject.m_sProjectNumber = "XJGC001";
            m_cScProject.m_sProjectPlace = "北京";
            m_cScProject.m_sBuildingArea = "10000";
            m_cScProject.m_sBuildingNumber = "30";
            m_cScProject.m_sTopNumber = "28";
            m_cScProject.m_sBottomNumber = "2";

            m_cScProject.m_sArchitectureCompany = "北京天正软件股份有限公司";
            m_cScProject.m_sDesignCompany = "北京天正软件股份有限公司";

            m_cScProject.m_cMechanicalSmokeGuardAgainstSys = new MechanicalSmokeGuardAgainstSys();
            m_cScProject.m_cMechanicalDischargeSys = new MechanicalDischargeSys();
            m_cScProject.m_cNaturalDischargeSys = new NaturalDischargeSys();

            // The panel receives the same model object that m_cScProject holds, so edits made in
            // the panel show up in the model the tree and AddSystem read.
            pj = new UIProject(m_cScProject);
            // Events raised by the panel are routed to EventAccept on this form.
            pj.SendEvent += new UIProject.SendDele(EventAccept);
            this.pj.Dock = DockStyle.Fill;
            // The old contents are cleared first, so panel3 holds only the panel created here.
            panel3.Controls.Clear();
            panel3.Controls.Add(this.pj);
            m_sProjectValue = StringProject(m_cScProject);
            // The file names are blanked so the next save or open dialog does not offer a name
            // left over from an earlier project.
            saveFileDialog.FileName = "";
            openFileDialog.FileName = "";
        }

        /// <summary>
        /// Rebuilds the whole tree from m_cScProject and keeps which nodes the user had expanded.
        /// It records the text of each expanded node down to category level, discards every node,
        /// builds new ones, and then re-expands nodes whose text was recorded. Any TreeNode
        /// reference taken before this call points to a node that is no longer in the view
        /// afterwards.
        /// </summary>
        private void TreeViewShow()
        {
            // The expansion state is stored by text, not by node. Two nodes with the same label,
            // such as the axisymmetric-plume category under both mechanical and natural discharge,
            // are therefore both re-expanded if either one was expanded.
            List<string> lstNodeText = new List<string>();
            if (treeView.Nodes != null && treeView.Nodes.Count != 0)
            {
                foreach (TreeNode tn in treeView.Nodes)
                {
                    if (tn.IsExpanded == true)
                        lstNodeText.Add(tn.Text);
                    foreach (TreeNode tnsys in tn.Nodes)
                    {
                        if (tnsys.IsExpanded == true)
                            lstNodeText.Add(tnsys.Text);
                        // Only three levels are walked: root, family and category. The subsystem
                        // leaves have no children, so their expansion state does not matter.
                        foreach (TreeNode tnsubsys in tnsys.Nodes)
                        {
                            if (tnsubsys.IsExpanded == true)
                                lstNodeText.Add(tnsubsys.Text);
                        }
                    }
                }
            }

            // From here on nothing from the previous tree survives, including the current
            // selection.
            treeView.Nodes.Clear();
            TreeNode tnProject = new TreeNode();
            // The root text follows the project name. If the name changes from "A" to "B", the
            // recorded text "A" no longer matches, and the renamed root comes back collapsed
            // unless nothing had been expanded.
            tnProject.Text = m_cScProject.m_sProjectName;

            TreeNode tnMechanicalSmokeGuardAgainst = new TreeNode();//机械防烟系统
            tnMechanicalSmokeGuardAgainst.Text = m_sMechanicalSmokeGuardAgainst;

            // A null list leaves out the category node entirely, while an empty list still
            // produces the category node with no children.
            if (m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIAnteriorChamber != null)
            {
                TreeNode tn新建前室系统 = new TreeNode();
                tn新建前室系统.Text = m_sAnteriorChamber;//"前室";
                foreach (MechanicalSmokeGuardAgainst.UIAnteriorChamber ac in m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIAnteriorChamber)
                {
                    TreeNode tnSubSys = new TreeNode();
                    // Each leaf shows only its subsystem name. AddSystem refuses a duplicate name
                    // within one list, so leaves under one category stay distinct.
                    tnSubSys.Text = ac.m_AC.m_sSysName;
                    tn新建前室系统.Nodes.Add(tnSubSys);
                }
                tnMechanicalSmokeGuardAgainst.Nodes.Add(tn新建前室系统);
            }
            if (m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUISmokeProofStaircase != null)
            {
                TreeNode tn防烟楼梯间系统 = new TreeNode();
                tn防烟楼梯间系统.Text = m_sSmokeProofStaircase;// "防烟楼梯间";
                foreach (MechanicalSmokeGuardAgainst.UISmokeProofStaircase sps in m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUISmokeProofStaircase)
                {
                    TreeNode tnSubSys = new TreeNode();
                    tnSubSys.Text = sps.m_SPS.m_sSysName;
                    tn防烟楼梯间系统.Nodes.Add(tnSubSys);
                }
                tnMechanicalSmokeGuardAgainst.Nodes.Add(tn防烟楼梯间系统);
            }
            if (m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIElevatorShaft != null)
            {
                TreeNode tn电梯井系统 = new TreeNode();
                tn电梯井系统.Text = m_sElevatorShaft;// "电梯井";
                foreach (MechanicalSmokeGuardAgainst.UIElevatorShaft es in m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIElevatorShaft)
                {
                    TreeNode tnSubSys = new TreeNode();
                    tnSubSys.Text = es.m_ES.m_sSysName;
                    tn电梯井系统.Nodes.Add(tnSubSys);
                }
                tnMechanicalSmokeGuardAgainst.Nodes.Add(tn电梯井系统);
            }
            if (m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIRefugeLayer != null)
            {
                TreeNode tn避难层系统 = new TreeNode();
                tn避难层系统.Text = m_sRefugeLayer;// "避难层";
                foreach (MechanicalSmokeGuardAgainst.UIRefugeLayer es in m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIRefugeLayer)
                {
                    TreeNode tnSubSys = new TreeNode();
                    tnSubSys.Text = es.m_RL.m_sSysName;
                    tn避难层系统.Nodes.Add(tnSubSys);
                }
                tnMechanicalSmokeGuardAgainst.Nodes.Add(tn避难层系统);
            }

            // The mechanical-discharge family gets eight category nodes, in this fixed order.
            TreeNode tnMechanicalDischarge = new TreeNode();//机械排烟系统
            tnMechanicalDischarge.Text = m_sMechanicalDischarge;
            if (m_cScProject.m_cMechanicalDischargeSys.lstUIUndergroundGarage != null)
            {
                TreeNode tn新建地下汽车库系统 = new TreeNode();
                tn新建地下汽车库系统.Text = m_sUndergroundGarage;//"地下汽车库";
                foreach (MechanicalDischarge.UIUndergroundGarage ug in m_cScProject.m_cMechanicalDischargeSys.lstUIUndergroundGarage)
                {
                    TreeNode tnSubSys = new TreeNode();
                    tnSubSys.Text = ug.m_UG.m_sSysName;
                    tn新建地下汽车库系统.Nodes.Add(tnSubSys);
                }
                tnMechanicalDischarge.Nodes.Add(tn新建地下汽车库系统);
            }
            if (m_cScProject.m_cMechanicalDischargeSys.lstUIAtrium != null)
            {
                TreeNode tn新建中庭系统 = new TreeNode();
                tn新建中庭系统.Text = m_sAtrium;// "中庭";
                foreach (MechanicalDischarge.UIAtrium a in m_cScProject.m_cMechanicalDischargeSys.lstUIAtrium)
                {
                    TreeNode tnSubSys = new TreeNode();
                    tnSubSys.Text = a.m_A.m_sSysName;
                    tn新建中庭系统.Nodes.Add(tnSubSys);
                }
                tnMechanicalDischarge.Nodes.Add(tn新建中庭系统);
            }
            if (m_cScProject.m_cMechanicalDischargeSys.lstUIClosedWalkway != null)
            {
                TreeNode tn新建封闭内走道或房间系统 = new TreeNode();
                tn新建封闭内走道或房间系统.Text = m_sClosedWalkway;// "封闭内走道/房间";
                foreach (MechanicalDischarge.UIClosedWalkway cw in m_cScProject.m_cMechanicalDischargeSys.lstUIClosedWalkway)
                {
                    TreeNode tnSubSys = new TreeNode();
                    tnSubSys.Text = cw.m_CW.m_sSysName;
                    tn新建封闭内走道或房间系统.Nodes.Add(tnSubSys);
                }
                tnMechanicalDischarge.Nodes.Add(tn新建封闭内走道或房间系统);
            }
            if (m_cScProject.m_cMechanicalDischargeSys.lstUIAxisymmetricSmoke != null)
            {
                TreeNode tn新建轴对称型烟缕系统 = new TreeNode();
                tn新建轴对称型烟缕系统.Text = m_sAxisymmetricSmoke;// "轴对称型烟缕";
                foreach (MechanicalDischarge.UIAxisymmetricSmoke a in m_cScProject.m_cMechanicalDischargeSys.lstUIAxisymmetricSmoke)
                {
                    TreeNode tnSubSys = new TreeNode();
                    tnSubSys.Text = a.m_AS.m_sSysName;
                    tn新建轴对称型烟缕系统.Nodes.Add(tnSubSys);
                }
                tnMechanicalDischarge.Nodes.Add(tn新建轴对称型烟缕系统);
            }
            if (m_cScProject.m_cMechanicalDischargeSys.lstUIBalconySmoke != null)
            {
                TreeNode tn新建阳台型烟缕系统 = new TreeNode();
                tn新建阳台型烟缕系统.Text = m_sBalconySmoke;//"阳台型烟缕";
                foreach (MechanicalDischarge.UIBalconySmoke b in m_cScProject.m_cMechanicalDischargeSys.lstUIBalconySmoke)
                {
                    TreeNode tnSubSys = new TreeNode();
                    tnSubSys.Text = b.m_BS.m_sSysName;
                    tn新建阳台型烟缕系统.Nodes.Add(tnSubSys);
                }
                tnMechanicalDischarge.Nodes.Add(tn新建阳台型烟缕系统);
            }
            if (m_cScProject.m_cMechanicalDischargeSys.lstUIWindowSmoke != null)
            {
                TreeNode tn新建窗口型烟缕系统 = new TreeNode();
                tn新建窗口型烟缕系统.Text = m_sWindowSmoke;// "窗口型烟缕";
                foreach (MechanicalDischarge.UIWindowSmoke w in m_cScProject.m_cMechanicalDischargeSys.lstUIWindowSmoke)
                {
                    TreeNode tnSubSys = new TreeNode();
                    tnSubSys.Text = w.m_WS.m_sSysName;
                    tn新建窗口型烟缕系统.Nodes.Add(tnSubSys);
                }
                tnMechanicalDischarge.Nodes.Add(tn新建窗口型烟缕系统);
            }
            if (m_cScProject.m_cMechanicalDischargeSys.lstUIWallSmoke != null)
            {
                TreeNode tn新建墙型烟缕系统 = new TreeNode();
                tn新建墙型烟缕系统.Text = m_sWallSmoke;// "墙型烟缕";
                foreach (MechanicalDischarge.UIWallSmoke w in m_cScProject.m_cMechanicalDischargeSys.lstUIWallSmoke)
                {
                    TreeNode tnSubSys = new TreeNode();
                    tnSubSys.Text = w.m_WS.m_sSysName;
                    tn新建墙型烟缕系统.Nodes.Add(tnSubSys);
                }
                tnMechanicalDischarge.Nodes.Add(tn新建墙型烟缕系统);
            }
            if (m_cScProject.m_cMechanicalDischargeSys.lstUICornerSmoke != null)
            {
                TreeNode tn新建角型烟缕系统 = new TreeNode();
                tn新建角型烟缕系统.Text = m_sCornerSmoke;// "角型烟缕";
                foreach (MechanicalDischarge.UICornerSmoke c in m_cScProject.m_cMechanicalDischargeSys.lstUICornerSmoke)
                {
                    TreeNode tnSubSys = new TreeNode();
                    tnSubSys.Text = c.m_CS.m_sSysName;
                    tn新建角型烟缕系统.Nodes.Add(tnSubSys);
                }
                tnMechanicalDischarge.Nodes.Add(tn新建角型烟缕系统);
            }

            // The natural-discharge family gets only the five plume categories, with no garage,
            // atrium or walkway category.
            TreeNode tnNaturalDischarge = new TreeNode();//自然排烟系统
            tnNaturalDischarge.Text = m_sNaturalDischarge;
            if (m_cScProject.m_cNaturalDischargeSys.lstUIAxisymmetricSmoke != null)
            {
                TreeNode tn新建轴对称型烟缕系统 = new TreeNode();
                tn新建轴对称型烟缕系统.Text = m_sAxisymmetricSmoke;// "轴对称型烟缕";
                foreach (NaturalDischarge.UIAxisymmetricSmoke a in m_cScProject.m_cNaturalDischargeSys.lstUIAxisymmetricSmoke)
                {
                    TreeNode tnSubSys = new TreeNode();
                    tnSubSys.Text = a.m_AS.m_sSysName;
                    tn新建轴对称型烟缕系统.Nodes.Add(tnSubSys);
                }
                tnNaturalDischarge.Nodes.Add(tn新建轴对称型烟缕系统);
            }
            if (m_cScProject.m_cNaturalDischargeSys.lstUIBalconySmoke != null)
            {
                TreeNode tn新建阳台型烟缕系统 = new TreeNode();
                tn新建阳台型烟缕系统.Text = m_sBalconySmoke;//"阳台型烟缕";
                foreach (NaturalDischarge.UIBalconySmoke b in m_cScProject.m_cNaturalDischargeSys.lstUIBalconySmoke)
                {
                    TreeNode tnSubSys = new TreeNode();
                    tnSubSys.Text = b.m_BS.m_sSysName;
                    tn新建阳台型烟缕系统.Nodes.Add(tnSubSys);
                }
                tnNaturalDischarge.Nodes.Add(tn新建阳台型烟缕系统);
            }
            if (m_cScProject.m_cNaturalDischargeSys.lstUIWindowSmoke != null)
            {
                TreeNode tn新建窗口型烟缕系统 = new TreeNode();
                tn新建窗口型烟缕系统.Text = m_sWindowSmoke;// "窗口型烟缕";
                foreach (NaturalDischarge.UIWindowSmoke w in m_cScProject.m_cNaturalDischargeSys.lstUIWindowSmoke)
                {
                    TreeNode tnSubSys = new TreeNode();
                    tnSubSys.Text = w.m_WS.m_sSysName;
                    tn新建窗口型烟缕系统.Nodes.Add(tnSubSys);
                }
                tnNaturalDischarge.Nodes.Add(tn新建窗口型烟缕系统);
            }
            if (m_cScProject.m_cNaturalDischargeSys.lstUIWallSmoke != null)
            {
                TreeNode tn新建墙型烟缕系统 = new TreeNode();
                tn新建墙型烟缕系统.Text = m_sWallSmoke;// "墙型烟缕";
                foreach (NaturalDischarge.UIWallSmoke w in m_cScProject.m_cNaturalDischargeSys.lstUIWallSmoke)
                {
                    TreeNode tnSubSys = new TreeNode();
                    tnSubSys.Text = w.m_WS.m_sSysName;
                    tn新建墙型烟缕系统.Nodes.Add(tnSubSys);
                }
                tnNaturalDischarge.Nodes.Add(tn新建墙型烟缕系统);
            }
            if (m_cScProject.m_cNaturalDischargeSys.lstUICornerSmoke != null)
            {
                TreeNode tn新建角型烟缕系统 = new TreeNode();
                tn新建角型烟缕系统.Text = m_sCornerSmoke;// "角型烟缕";
                foreach (NaturalDischarge.UICornerSmoke c in m_cScProject.m_cNaturalDischargeSys.lstUICornerSmoke)
                {
                    TreeNode tnSubSys = new TreeNode();
                    tnSubSys.Text = c.m_CS.m_sSysName;
                    tn新建角型烟缕系统.Nodes.Add(tnSubSys);
                }
                tnNaturalDischarge.Nodes.Add(tn新建角型烟缕系统);
            }


            // The family nodes always appear in this order under the single project root, whatever
            // order systems were added in.
            tnProject.Nodes.Add(tnMechanicalSmokeGuardAgainst);
            tnProject.Nodes.Add(tnMechanicalDischarge);
            tnProject.Nodes.Add(tnNaturalDischarge);

            this.treeView.Nodes.Add(tnProject);

            // An empty list means no node was expanded before, either on the first build or
            // because the user had collapsed everything. In both cases the whole tree opens, so
            // collapsing all nodes and then adding a system shows the tree fully expanded again.
            if (lstNodeText.Count == 0)
                this.treeView.ExpandAll();//主要是修改节点时，无需全部展开

            // Restores the recorded state by text. When the list is empty this loop expands
            // nothing further, because ExpandAll has already run.
            foreach (TreeNode tn in treeView.Nodes)
            {
                if (lstNodeText.Contains(tn.Text) == true)
                    tn.Expand();
                foreach (TreeNode tnsys in tn.Nodes)
                {
                    if (lstNodeText.Contains(tnsys.Text) == true)
                        tnsys.Expand();
                    foreach (TreeNode tnsubsys in tnsys.Nodes)
                    {
                        if (lstNodeText.Contains(tnsubsys.Text) == true)
                            tnsubsys.Expand();
                    }
                }
            }
        }
        #region 新建系统
        /// <summary>
        /// Adds one named subsystem under the family named by sSys and the category named by
        /// sSubSys, then rebuilds the tree. It returns false, with nothing changed, when that
        /// category's list already holds an entry whose name equals sName. Names are compared with
        /// ordinal ==, so "S1" and "s1" count as different names, and the same name may be used in
        /// different categories. sFP and sSR go to SysAdd unchanged.
        /// </summary>
        private bool AddSystem(string sSys, string sSubSys, string sName, string sFP, string sSR)
        {
            // The family label is checked first because the plume category labels are shared by
            // two families. For example, sSys equal to the natural-discharge label with sSubSys
            // equal to the wall-plume label reaches the NaturalDischargeContent.WallSmoke branch,
            // not the mechanical one.
            if (sSys == m_sMechanicalSmokeGuardAgainst)
            {
                if (sSubSys == m_sAnteriorChamber)
                {
                    // When the list is null there is nothing to compare against, so the duplicate
                    // scan is skipped and SysAdd is called directly.
                    if (m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIAnteriorChamber != null)
                    {
                        foreach (MechanicalSmokeGuardAgainst.UIAnteriorChamber ac in m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIAnteriorChamber)
                        {
                            if (ac.m_AC.m_sSysName == sName)
                                return false;
                        }
                    }
                    // This is reached only after the whole list has been scanned without a name
                    // match. The enum value picks which list SysAdd appends to, and it must agree
                    // with the list just scanned, or the duplicate check guards a different list.
                    m_cScProject.m_cMechanicalSmokeGuardAgainstSys.SysAdd(ScSystem.MechanicalSmokeGuardAgainstContent.AnteriorChamber, sName, sFP, sSR);
                }
                else if (sSubSys == m_sSmokeProofStaircase)
                {
                    if (m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUISmokeProofStaircase != null)
                    {
                        foreach (MechanicalSmokeGuardAgainst.UISmokeProofStaircase spc in m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUISmokeProofStaircase)
                        {
                            if (spc.m_SPS.m_sSysName == sName)
                                return false;
                        }
                    }
                    m_cScProject.m_cMechanicalSmokeGuardAgainstSys.SysAdd(ScSystem.MechanicalSmokeGuardAgainstContent.SmokeProofStaircase, sName, sFP, sSR);
                }
                else if (sSubSys == m_sElevatorShaft)
                {
                    if (m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIElevatorShaft != null)
                    {
                        foreach (MechanicalSmokeGuardAgainst.UIElevatorShaft es in m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIElevatorShaft)
                        {
                            if (es.m_ES.m_sSysName == sName)
                                return false;
                        }
                    }
                    m_cScProject.m_cMechanicalSmokeGuardAgainstSys.SysAdd(ScSystem.MechanicalSmokeGuardAgainstContent.ElevatorShaft, sName, sFP, sSR);
                }
                else if (sSubSys == m_sRefugeLayer)
                {
                    if (m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIRefugeLayer != null)
                    {
                        foreach (MechanicalSmokeGuardAgainst.UIRefugeLayer rl in m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIRefugeLayer)
                        {
                            if (rl.m_RL.m_sSysName == sName)
                                return false;
                        }
                    }
                    m_cScProject.m_cMechanicalSmokeGuardAgainstSys.SysAdd(ScSystem.MechanicalSmokeGuardAgainstContent.RefugeLayer, sName, sFP, sSR);
                }
            }
            else if (sSys == m_sMechanicalDischarge)
            {
                // The garage, atrium and walkway categories exist only in this family. The same
                // labels passed with the natural-discharge family match none of the branches
                // there.
                if (sSubSys == m_sUndergroundGarage)
                {
                    if (m_cScProject.m_cMechanicalDischargeSys.lstUIUndergroundGarage != null)
                    {
                        foreach (MechanicalDischarge.UIUndergroundGarage ug in m_cScProject.m_cMechanicalDischargeSys.lstUIUndergroundGarage)
                        {
                            if (ug.m_UG.m_sSysName == sName)
                                return false;
                        }
                    }
                    m_cScProject.m_cMechanicalDischargeSys.SysAdd(ScSystem.MechanicalDischargeContent.UndergroundGarage, sName, sFP, sSR);
                }
                else if (sSubSys == m_sAtrium)
                {
                    if (m_cScProject.m_cMechanicalDischargeSys.lstUIAtrium != null)
                    {
                        foreach (MechanicalDischarge.UIAtrium a in m_cScProject.m_cMechanicalDischargeSys.lstUIAtrium)
                        {
                            if (a.m_A.m_sSysName == sName)
                                return false;
                        }
                    }
                    m_cScProject.m_cMechanicalDischargeSys.SysAdd(ScSystem.MechanicalDischargeContent.Atrium, sName, sFP, sSR);
                }
                else if (sSubSys == m_sClosedWalkway)
                {
                    if (m_cScProject.m_cMechanicalDischargeSys.lstUIClosedWalkway != null)
                    {
                        foreach (MechanicalDischarge.UIClosedWalkway cw in m_cScProject.m_cMechanicalDischargeSys.lstUIClosedWalkway)
                        {
                            if (cw.m_CW.m_sSysName == sName)
                                return false;
                        }
                    }
                    m_cScProject.m_cMechanicalDischargeSys.SysAdd(ScSystem.MechanicalDischargeContent.ClosedWalkway, sName, sFP, sSR);
                }
                else if (sSubSys == m_sAxisymmetricSmoke)
                {
                    if (m_cScProject.m_cMechanicalDischargeSys.lstUIAxisymmetricSmoke != null)
                    {
                        foreach (MechanicalDischarge.UIAxisymmetricSmoke a in m_cScProject.m_cMechanicalDischargeSys.lstUIAxisymmetricSmoke)
                        {
                            if (a.m_AS.m_sSysName == sName)
                                return false;
                        }
                    }
                    m_cScProject.m_cMechanicalDischargeSys.SysAdd(ScSystem.MechanicalDischargeContent.AxisymmetricSmoke, sName, sFP, sSR);
                }
                else if (sSubSys == m_sBalconySmoke)
                {
                    if (m_cScProject.m_cMechanicalDischargeSys.lstUIBalconySmoke != null)
                    {
                        foreach (MechanicalDischarge.UIBalconySmoke b in m_cScProject.m_cMechanicalDischargeSys.lstUIBalconySmoke)
                        {
                            if (b.m_BS.m_sSysName == sName)
                                return false;
                        }
                    }
                    m_cScProject.m_cMechanicalDischargeSys.SysAdd(ScSystem.MechanicalDischargeContent.BalconySmoke, sName, sFP, sSR);
                }
                else if (sSubSys == m_sWindowSmoke)
                {
                    if (m_cScProject.m_cMechanicalDischargeSys.lstUIWindowSmoke != null)
                    {
                        foreach (MechanicalDischarge.UIWindowSmoke w in m_cScProject.m_cMechanicalDischargeSys.lstUIWindowSmoke)
                        {
                            if (w.m_WS.m_sSysName == sName)
                                return false;
                        }
                    }
                    m_cScProject.m_cMechanicalDischargeSys.SysAdd(ScSystem.MechanicalDischargeContent.WindowSmoke, sName, sFP, sSR);
                }
                else if (sSubSys == m_sWallSmoke)
                {
                    if (m_cScProject.m_cMechanicalDischargeSys.lstUIWallSmoke != null)
                    {
                        foreach (MechanicalDischarge.UIWallSmoke w in m_cScProject.m_cMechanicalDischargeSys.lstUIWallSmoke)
                        {
                            if (w.m_WS.m_sSysName == sName)
                                return false;
                        }
                    }
                    m_cScProject.m_cMechanicalDischargeSys.SysAdd(ScSystem.MechanicalDischargeContent.WallSmoke, sName, sFP, sSR);
                }
                else if (sSubSys == m_sCornerSmoke)
                {
                    if (m_cScProject.m_cMechanicalDischargeSys.lstUICornerSmoke != null)
                    {
                        foreach (MechanicalDischarge.UICornerSmoke c in m_cScProject.m_cMechanicalDischargeSys.lstUICornerSmoke)
                        {
                            if (c.m_CS.m_sSysName == sName)
                                return false;
                        }
                    }
                    m_cScProject.m_cMechanicalDischargeSys.SysAdd(ScSystem.MechanicalDischargeContent.CornerSmoke, sName, sFP, sSR);
                }                             
            }
            else if (sSys == m_sNaturalDischarge)
            {
                // When sSys or sSubSys matches none of the labels, no branch runs and nothing is
                // added. Control still reaches the rebuild below, and the method returns true.
                if (sSubSys == m_sAxisymmetricSmoke)
                {
                    if (m_cScProject.m_cNaturalDischargeSys.lstUIAxisymmetricSmoke != null)
                    {
                        foreach (NaturalDischarge.UIAxisymmetricSmoke a in m_cScProject.m_cNaturalDischargeSys.lstUIAxisymmetricSmoke)
                        {
                            if (a.m_AS.m_sSysName == sName)
                                return false;
                        }
                    }
                    m_cScProject.m_cNaturalDischargeSys.SysAdd(ScSystem.NaturalDischargeContent.AxisymmetricSmoke, sName, sFP, sSR);
                }
                else if (sSubSys == m_sBalconySmoke)
                {
                    if (m_cScProject.m_cNaturalDischargeSys.lstUIBalconySmoke != null)
                    {
                        foreach (NaturalDischarge.UIBalconySmoke b in m_cScProject.m_cNaturalDischargeSys.lstUIBalconySmoke)
                        {
                            if (b.m_BS.m_sSysName == sName)
                                return false;
                        }
                    }
                    m_cScProject.m_cNaturalDischargeSys.SysAdd(ScSystem.NaturalDischargeContent.BalconySmoke, sName, sFP, sSR);
                }
                else if (sSubSys == m_sWindowSmoke)
                {
                    if (m_cScProject.m_cNaturalDischargeSys.lstUIWindowSmoke != null)
                    {
                        foreach (NaturalDischarge.UIWindowSmoke w in m_cScProject.m_cNaturalDischargeSys.lstUIWindowSmoke)
                        {
                            if (w.m_WS.m_sSysName == sName)
                                return false;
                        }
                    }
                    m_cScProject.m_cNaturalDischargeSys.SysAdd(ScSystem.NaturalDischargeContent.WindowSmoke, sName, sFP, sSR);
                }
                else if (sSubSys == m_sWallSmoke)
                {
                    if (m_cScProject.m_cNaturalDischargeSys.lstUIWallSmoke != null)
                    {
                        foreach (NaturalDischarge.UIWallSmoke w in m_cScProject.m_cNaturalDischargeSys.lstUIWallSmoke)
                        {
                            if (w.m_WS.m_sSysName == sName)
                                return false;
                        }
                    }
                    m_cScProject.m_cNaturalDischargeSys.SysAdd(ScSystem.NaturalDischargeContent.WallSmoke, sName, sFP, sSR);
                }
                else if (sSubSys == m_sCornerSmoke)
                {
                    if (m_cScProject.m_cNaturalDischargeSys.lstUICornerSmoke != null)
                    {
                        foreach (NaturalDischarge.UICornerSmoke c in m_cScProject.m_cNaturalDischargeSys.lstUICornerSmoke)
                        {
                            if (c.m_CS.m_sSysName == sName)
                                return false;
                        }
                    }
                    m_cScProject.m_cNaturalDischargeSys.SysAdd(ScSystem.NaturalDischargeContent.CornerSmoke, sName, sFP, sSR);
                }
            }

            // The rebuild makes a new entry visible as a leaf. Previously expanded nodes stay
            // expanded, because TreeViewShow records their text before clearing.
            TreeViewShow();
            return true;
        }
        #endregion

    }
}
