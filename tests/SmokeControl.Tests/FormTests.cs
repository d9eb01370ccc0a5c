/*
 * Drives the main window through its own handlers and routines and checks the project and tree
 * they leave behind. The checks cover opening, adding every kind, rename, copy and delete,
 * calculation, save and reload (also across cultures), and the Excel and Word reports. Each test
 * gets a new shown FormSmokeControl and its own temporary folder, and Dispose removes both.
 * NewSystem fills a FormNewSys and passes its results to AddSystem and then SkipNewSys, in that
 * order. Report adds one system of every kind before building a workbook.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using OfficeOpenXml;
using SmokeControl.MechanicalSmokeGuardAgainst;
using Xunit;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace SmokeControl.Tests
{
    /// <summary>
    /// The main window's jobs, through its own methods (nothing modal is shown).
    /// </summary>
    public class FormTests : IDisposable
    {
        /// <summary>
        /// The list holds 17 pairs of category and kind: 4 prevention, 8 mechanical exhaust and 5
        /// natural. These give the totals of 17 asserted on the tree and the "4个", "8个" and "5个"
        /// asserted in the report.
        /// </summary>
        private static readonly string[][] Kinds =
        {
            new[] { "机械防烟系统", "前室" }, new[] { "机械防烟系统", "防烟楼梯间" }, new[] { "机械防烟系统", "电梯井" }, new[] { "机械防烟系统", "避难层" },
            new[] { "机械排烟系统", "地下汽车库" }, new[] { "机械排烟系统", "中庭" }, new[] { "机械排烟系统", "封闭内走道/房间" },
            new[] { "机械排烟系统", "轴对称型烟缕" }, new[] { "机械排烟系统", "阳台型烟缕" }, new[] { "机械排烟系统", "窗口型烟缕" },
            new[] { "机械排烟系统", "墙型烟缕" }, new[] { "机械排烟系统", "角型烟缕" },
            new[] { "自然排烟系统", "轴对称型烟缕" }, new[] { "自然排烟系统", "阳台型烟缕" }, new[] { "自然排烟系统", "窗口型烟缕" },
            new[] { "自然排烟系统", "墙型烟缕" }, new[] { "自然排烟系统", "角型烟缕" }
        };

        private readonly FormSmokeControl m_form = new FormSmokeControl();
        /// <summary>
        /// Each test instance gets a new GUID folder, so saved files never meet another test's
        /// files. Dispose deletes the folder recursively.
        /// </summary>
        private readonly string m_sDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public FormTests()
        {
            Directory.CreateDirectory(m_sDir);
            m_form.Show();
        }

        public void Dispose()
        {
            m_form.Dispose();
            Directory.Delete(m_sDir, true);
        }

        private ScProject Project(FormSmokeControl form)
        {
            return Ui.Get<ScProject>(form, "m_cScProject");
        }

        private Control Page()
        {
            // The shown page changes with the tree's selection, so tests call this again after
            // each step instead of keeping the control.
            return Ui.Get<Panel>(m_form, "panel3").Controls[0];
        }

        /// <summary>
        /// 新建系统 as the dialog hands it on: name, fan position and service region from FormNewSys.
        /// </summary>
        private bool NewSystem(string sSys, string sSubSys, string sName)
        {
            using (FormNewSys dlg = FormNewSys.OpenForm(sSys, sSubSys, false, ""))
            {
                Ui.Type(dlg, "txtName", sName);
                Ui.Type(dlg, "txtFP", "屋顶");
                Ui.Click(dlg, "btnOK_Click");
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
                // When AddSystem refuses, as it does for a name already used in the same kind,
                // SkipNewSys is not called and the method returns false.
                if (!(bool)Ui.Call(m_form, "AddSystem", dlg.m_sSyS, dlg.m_sSubSys, dlg.m_sName, dlg.m_sFP, dlg.m_sSR))
                {
                    return false;
                }
                // This runs only after a successful add. Afterwards the tests read the tree's
                // selected node as the new system.
                Ui.Call(m_form, "SkipNewSys", dlg.m_sSyS, dlg.m_sSubSys, dlg.m_sName);
                return true;
            }
        }

        [Fact]
        public void WindowOpensOnTheProjectTreeAndPage()
        {
            TreeNode root = m_form.treeView.Nodes[0];
            Assert.Equal("工程1", root.Text);
            Assert.Equal(new[] { "机械防烟系统", "机械排烟系统", "自然排烟系统" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.IsType<UIProject>(Page());
            // Typing a project name on the page renames the tree's root.
            Ui.Type(Page(), "txtProjectName", "大楼");
            Assert.Equal("大楼", m_form.treeView.Nodes[0].Text);
        }

        [Fact]
        public void NewSystemOfEachKindShowsItsPageAndRefusesADuplicate()
        {
            // Opened with true and a name, the dialog comes pre-filled with the given sub-kind and
            // name.
            using (FormNewSys dlg = FormNewSys.OpenForm("机械排烟系统", "中庭", true, "中庭1"))
            {
                Assert.Equal("中庭", Ui.Text(dlg, "comBoxSubSys"));
                Assert.Equal("中庭1", Ui.Text(dlg, "txtName"));
            }
            foreach (string[] kind in Kinds)
            {
                Assert.True(NewSystem(kind[0], kind[1], "系统1"));
                TreeNode node = m_form.treeView.SelectedNode;
                Assert.Equal(new[] { "系统1", kind[1], kind[0] }, new[] { node.Text, node.Parent.Text, node.Parent.Parent.Text });
                // A natural-exhaust page is told apart only by its type's namespace ending in
                // NaturalDischarge.
                Assert.Equal(kind[0] == "自然排烟系统", Page().GetType().Namespace.EndsWith("NaturalDischarge"));
                // Duplicates are refused per kind, which is why the same "系统1" is accepted once in
                // each of the 17 kinds.
                Assert.False(NewSystem(kind[0], kind[1], "系统1"));
            }
            Assert.Equal(17, m_form.treeView.Nodes[0].Nodes.Cast<TreeNode>().Sum(n => n.Nodes.Count));
            Assert.True(m_form.treeView.ContextMenuStrip.Items[1].Enabled);
        }

        [Fact]
        public void RenameCopyAndDelete()
        {
            NewSystem("机械防烟系统", "前室", "前室1");
            Ui.Call(m_form, "treeView_AfterLabelEdit", m_form.treeView, new NodeLabelEditEventArgs(m_form.treeView.SelectedNode, "前室A"));
            Assert.Equal("前室A", Project(m_form).m_cMechanicalSmokeGuardAgainstSys.lstUIAnteriorChamber[0].m_AC.m_sSysName);
            // A second rename of the same node, still selected, renames the same system again.
            Ui.Call(m_form, "treeView_AfterLabelEdit", m_form.treeView, new NodeLabelEditEventArgs(m_form.treeView.SelectedNode, "前室B"));
            Assert.Equal("前室B", Project(m_form).m_cMechanicalSmokeGuardAgainstSys.lstUIAnteriorChamber[0].m_AC.m_sSysName);
            m_form.treeView.SelectedNode.Text = "前室B";
            // The tree's 复制系统 acts on the renamed system, a box left blank read as its initial value.
            Ui.Type(Page(), "txtDoubleEvacuationDoorWidth", "");
            Ui.Click(m_form, "复制系统ToolStripMenuItem_Click");
            Assert.Equal("前室B-副本", m_form.treeView.SelectedNode.Text);
            Assert.Equal(2, Project(m_form).m_cMechanicalSmokeGuardAgainstSys.lstUIAnteriorChamber.Count);

            // Deleting by name removes only that system, so the copy is the one left.
            Ui.Call(m_form, "DelSys", "机械防烟系统", "前室", "前室B");
            Assert.Equal("前室B-副本", Project(m_form).m_cMechanicalSmokeGuardAgainstSys.lstUIAnteriorChamber.Single().m_AC.m_sSysName);
            // The last system gone, the kind is dropped and its node with it.
            Ui.Call(m_form, "DelSys", "机械防烟系统", "前室", "");
            // TreeViewShow rebuilds the tree from the project before nodes are counted. The
            // emptied list is null again, as with the lists in NaturalDischargeSys.
            Ui.Call(m_form, "TreeViewShow");
            Assert.Null(Project(m_form).m_cMechanicalSmokeGuardAgainstSys.lstUIAnteriorChamber);
            Assert.Equal(0, m_form.treeView.Nodes[0].Nodes[0].Nodes.Count);
        }

        [Fact]
        public void CalculateAllWritesEveryPage()
        {
            NewSystem("机械排烟系统", "地下汽车库", "车库1");
            Control page = Page();
            Ui.Type(page, "txtS_UndergroundGarageArea", "2000");
            Ui.Click(m_form, "全部计算AToolStripMenuItem_Click");
            Assert.Equal(2000, Project(m_form).m_cMechanicalDischargeSys.lstUIUndergroundGarage[0].m_UG.m_dS_UndergroundGarageArea);
            // The page shows 72000, which is 36 times the 2000 area typed in.
            Assert.Equal("72000", Ui.Text(page, "txtV_SmokeEmission"));
            // A box left blank, as the menu finds it, is read as its initial value.
            Ui.Type(page, "txtS_UndergroundGarageArea", "");
            Ui.Click(m_form, "全部计算AToolStripMenuItem_Click");
            Assert.Equal(0, Project(m_form).m_cMechanicalDischargeSys.lstUIUndergroundGarage[0].m_UG.m_dS_UndergroundGarageArea);
        }

        [Fact]
        public void SaveThenOpenGivesBackTheSameProject()
        {
            foreach (string[] kind in Kinds)
            {
                NewSystem(kind[0], kind[1], kind[1] + "1");
            }
            Ui.Type(Page(), "txtZ_FuelToSomkeHeight", "3.5");
            // This node path is root, 机械防烟系统, 前室, 前室1, so 1.8 goes to the anterior chamber's first
            // door.
            m_form.treeView.SelectedNode = m_form.treeView.Nodes[0].Nodes[0].Nodes[0].Nodes[0];
            Ui.Type(Page(), "txtDoubleEvacuationDoorWidth", "1.8");
            string sPath = Path.Combine(m_sDir, "工程1.tzsmk");
            Assert.True((bool)Ui.Call(m_form, "XmlWrite", sPath));

            using (FormSmokeControl opened = new FormSmokeControl())
            {
                Assert.True((bool)Ui.Call(opened, "XmlRead", sPath));
                // The full StringProject texts must match before the single values are
                // spot-checked.
                Assert.Equal(Ui.Call(m_form, "StringProject", Project(m_form)), Ui.Call(opened, "StringProject", Project(opened)));
                Assert.Equal(1.8, Project(opened).m_cMechanicalSmokeGuardAgainstSys.lstUIAnteriorChamber[0].m_AC.lstDoor[0].m_dDoorWidth);
                Assert.Equal(3.5, Project(opened).m_cNaturalDischargeSys.lstUICornerSmoke[0].m_CS.m_dZ_FuelToSomkeHeight);
                Assert.Equal(17, opened.treeView.Nodes[0].Nodes.Cast<TreeNode>().Sum(n => n.Nodes.Count));
            }

            // A save that fails in its calculation leaves the file saved before as it was.
            string sSaved = File.ReadAllText(sPath);
            // A width that is not a number makes the calculation fail. XmlWrite then returns false
            // and must leave the file byte for byte as saved.
            Ui.Type(Page(), "txtDoubleEvacuationDoorWidth", "宽");
            Assert.False((bool)Ui.Call(m_form, "XmlWrite", sPath));
            Assert.Equal(sSaved, File.ReadAllText(sPath));

            // 新建 starts a fresh project.
            Ui.Call(m_form, "Initialization");
            Ui.Call(m_form, "TreeViewShow");
            // A new project has no file path, so a later save has no earlier file to write to.
            Assert.Null(Project(m_form).m_sPath);
            Assert.Equal(0, m_form.treeView.Nodes[0].Nodes[0].Nodes.Count);
        }

        [Fact]
        public void ProjectSavedUnderACommaCultureOpensUnderAnother()
        {
            CultureInfo ciOld = Thread.CurrentThread.CurrentCulture;
            string sPath = Path.Combine(m_sDir, "工程1.tzsmk");
            try
            {
                // de-DE uses a comma as the decimal mark, so "1,8" below is read as 1.8.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                using (FormSmokeControl form = new FormSmokeControl())
                {
                    Ui.Call(form, "AddSystem", "机械防烟系统", "前室", "前室1", "屋顶", "");
                    Ui.Type(Project(form).m_cMechanicalSmokeGuardAgainstSys.lstUIAnteriorChamber[0], "txtDoubleEvacuationDoorWidth", "1,8");
                    Assert.True((bool)Ui.Call(form, "XmlWrite", sPath));
                }
                // The file is read back under the invariant culture. Getting 1.8 shows the saved
                // numbers do not depend on the writer's culture.
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                using (FormSmokeControl opened = new FormSmokeControl())
                {
                    Assert.True((bool)Ui.Call(opened, "XmlRead", sPath));
                    Assert.Equal(1.8, Project(opened).m_cMechanicalSmokeGuardAgainstSys.lstUIAnteriorChamber[0].m_AC.lstDoor[0].m_dDoorWidth);
                }
            }
            finally
            {
                // The culture is restored in finally, so a failing assert cannot leave the thread
                // in de-DE for later tests.
                Thread.CurrentThread.CurrentCulture = ciOld;
            }
        }

        /// <summary>
        /// One system of each kind, then the report as OutputExcel builds it, without its closing
        /// message box.
        /// </summary>
        private Aspose.Cells.Workbook Report()
        {
            foreach (string[] kind in Kinds)
            {
                NewSystem(kind[0], kind[1], "系统1");
            }
            Aspose.Cells.Workbook book = new Aspose.Cells.Workbook();
            // Both fields are set before Excel_Main runs, and the workbook is returned to the
            // caller for saving.
            Ui.Set(m_form, "m_book", book);
            Ui.Set(m_form, "m_sheet", book.Worksheets[0]);
            Ui.Call(m_form, "Excel_Main");
            return book;
        }

        [Fact]
        public void ExcelReportHoldsEverySystemBlock()
        {
            // Project figures that are not numbers go into the report as they are.
            Project(m_form).m_sBuildingArea = "";
            Project(m_form).m_sBuildingNumber = "约30";
            Aspose.Cells.Workbook book = Report();
            string sPath = Path.Combine(m_sDir, "计算书.xlsx");
            book.Save(sPath);

            using (ExcelPackage package = new ExcelPackage(new FileInfo(sPath)))
            {
                ExcelWorksheet sheet = package.Workbook.Worksheets[1];
                string[] texts = sheet.Cells.Select(c => c.Text).ToArray();
                Assert.Equal("工程1 防排烟计算书", sheet.Cells[2, 1].Text);
                Assert.Contains("机械防烟系统", texts);
                // These are the per-category system counts, matching Kinds: 4, 8 and 5.
                Assert.True(texts.Contains("4个") && texts.Contains("8个") && texts.Contains("5个"));
                foreach (string title in new[] { "前室", "防烟楼梯间", "电梯井", "避难层", "地下汽车库", "中庭", "封闭内走道/房间" })
                {
                    Assert.Contains("系统1【" + title + "】", texts);
                }
                // Axisymmetric plumes exist in both mechanical and natural exhaust, and both are
                // named 系统1, so the title appears twice.
                Assert.Equal(2, texts.Count(t => t == "系统1【轴对称型烟缕】"));
                Assert.Equal(2, texts.Count(t => t == "系统1【角型烟缕】"));
                Assert.Contains("总送风量 L = 39085.443 m^3/h", texts);
                // The lift shaft has no lobby by default, and the report says so.
                Assert.Contains("电梯井有无前室：0（无前室）", texts);
                Assert.Contains("约30", texts);
                // Both window plumes, mechanical and natural, show αw and not the opening area.
                Assert.Equal(2, texts.Count(t => t == "窗口烟缕型修正系数 αw= 2.4* Aw^(2/5) *Hw^(1/5) -2.1*Hw = 0.382"));
                // The report title at A2 is a merged cell, which the Word test relies on for its
                // span.
                Assert.True(sheet.Cells["A2"].Merge);
            }
        }

        [Fact]
        public void WordReportHoldsEverySystemBlock()
        {
            string sPath = Path.Combine(m_sDir, "计算书.docx");
            Report().Save(sPath);

            using (DocumentFormat.OpenXml.Packaging.WordprocessingDocument document = DocumentFormat.OpenXml.Packaging.WordprocessingDocument.Open(sPath, false))
            {
                // WordDocument writes one cell per merged column range, and empty text for the
                // rows continuing a vertical merge. Titles are therefore counted once per system,
                // not once per spanned cell.
                W.TableCell[] cells = document.MainDocumentPart.Document.Body.Descendants<W.TableCell>().ToArray();
                string[] texts = cells.Select(c => c.InnerText).ToArray();
                foreach (string title in new[] { "前室", "防烟楼梯间", "电梯井", "避难层", "地下汽车库", "中庭", "封闭内走道/房间" })
                {
                    Assert.Contains("系统1【" + title + "】", texts);
                }
                Assert.Equal(2, texts.Count(t => t == "系统1【墙型烟缕】"));
                Assert.Contains("总送风量 L = 39085.443 m^3/h", texts);
                // The title spans the report's seven columns and is bold, as in the workbook.
                W.TableCell heading = cells.First(c => c.InnerText == "工程1 防排烟计算书");
                // WordDocument sets GridSpan to End.Column - c + 1. For a title merged from column
                // 1 to column 7 this gives 7.
                Assert.Equal(7, heading.TableCellProperties.GetFirstChild<W.GridSpan>().Val.Value);
                Assert.NotNull(heading.Descendants<W.Bold>().FirstOrDefault());
            }
        }
    }
}
