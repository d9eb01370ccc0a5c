/*
 * Shows the project's details in nine text boxes and writes them back to the ScProject on every
 * edit. The constructor fills the boxes from the project and only then hooks TextChanged. Any
 * box's change copies all nine boxes into the project. Only a change to the name box raises
 * SendEvent.
 */
using System;
using System.Windows.Forms;

namespace SmokeControl
{
    /// <summary>
    /// 工程信息页面：编辑即写入工程；工程名称改变时发出 SendEvent
    /// </summary>
    public class UIProject : UserControl
    {
        public delegate void SendDele(string str);
        /// <summary>
        /// 工程名称改变时发出，参数为新名称
        /// </summary>
        public event SendDele SendEvent;

        private ScProject m_cScProject;

        public UIProject(ScProject pro)
        {
            InitializeComponent();
            m_cScProject = pro;
            txtProjectName.Text = pro.m_sProjectName;
            txtProjectNumber.Text = pro.m_sProjectNumber;
            txtProjectPlace.Text = pro.m_sProjectPlace;
            txtBuildingArea.Text = pro.m_sBuildingArea;
            txtBuildingNumber.Text = pro.m_sBuildingNumber;
            txtTopNumber.Text = pro.m_sTopNumber;
            txtBottomNumber.Text = pro.m_sBottomNumber;
            txtArchitectureCompany.Text = pro.m_sArchitectureCompany;
            txtDesignCompany.Text = pro.m_sDesignCompany;
            // 填完再挂事件，免得填写中途把未填的空值写进工程
            foreach (Control c in groupBox1.Controls)
            {
                // NumberTextBox and IntegerTextBox sit in the TextBox array of
                // InitializeComponent, so they derive from TextBox and get the handler too. The
                // labels are skipped.
                if (c is TextBox)
                {
                    c.TextChanged += new EventHandler(txt_TextChanged);
                }
            }
        }

        private void txt_TextChanged(object sender, EventArgs e)
        {
            // All nine fields are rewritten on each keystroke, so the project never depends on
            // which box changed. Text is stored as typed, with no parsing even for the numeric
            // boxes.
            m_cScProject.m_sProjectName = txtProjectName.Text;
            m_cScProject.m_sProjectNumber = txtProjectNumber.Text;
            m_cScProject.m_sProjectPlace = txtProjectPlace.Text;
            m_cScProject.m_sBuildingArea = txtBuildingArea.Text;
            m_cScProject.m_sBuildingNumber = txtBuildingNumber.Text;
            m_cScProject.m_sTopNumber = txtTopNumber.Text;
            m_cScProject.m_sBottomNumber = txtBottomNumber.Text;
            m_cScProject.m_sArchitectureCompany = txtArchitectureCompany.Text;
            m_cScProject.m_sDesignCompany = txtDesignCompany.Text;
            // This is a reference check against the name box, so edits to the other eight boxes
            // never notify listeners.
            if (sender == txtProjectName && SendEvent != null)
            {
                SendEvent(txtProjectName.Text);
            }
        }

        #region 设计器内容
        private GroupBox groupBox1;
        private TextBox txtProjectName;
        private TextBox txtProjectNumber;
        private TextBox txtProjectPlace;
        private NumberTextBox txtBuildingArea;
        private IntegerTextBox txtBuildingNumber;
        private IntegerTextBox txtTopNumber;
        private IntegerTextBox txtBottomNumber;
        private TextBox txtArchitectureCompany;
        private TextBox txtDesignCompany;

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtProjectName = new System.Windows.Forms.TextBox();
            this.txtProjectNumber = new System.Windows.Forms.TextBox();
            this.txtProjectPlace = new System.Windows.Forms.TextBox();
            this.txtBuildingArea = new SmokeControl.NumberTextBox();
            this.txtBuildingNumber = new SmokeControl.IntegerTextBox();
            this.txtTopNumber = new SmokeControl.IntegerTextBox();
            this.txtBottomNumber = new SmokeControl.IntegerTextBox();
            this.txtArchitectureCompany = new System.Windows.Forms.TextBox();
            this.txtDesignCompany = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(12, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(445, 280);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "工程信息";
            string[] arrLabel = { "工程名称", "工程编号", "工程地点", "建筑面积(m^2)", "建筑层数", "地上层数", "地下层数", "建设单位", "设计单位" };
            TextBox[] arrText = { txtProjectName, txtProjectNumber, txtProjectPlace, txtBuildingArea, txtBuildingNumber, txtTopNumber, txtBottomNumber, txtArchitectureCompany, txtDesignCompany };
            for (int i = 0; i < arrText.Length; i++)
            {
                Label label = new System.Windows.Forms.Label();
                label.AutoSize = true;
                label.Location = new System.Drawing.Point(8, 26 + i * 27);
                label.Text = arrLabel[i];
                arrText[i].Location = new System.Drawing.Point(120, 23 + i * 27);
                arrText[i].Size = new System.Drawing.Size(300, 21);
                arrText[i].TabIndex = i;
                this.groupBox1.Controls.Add(label);
                this.groupBox1.Controls.Add(arrText[i]);
            }
            // 
            // UIProject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "UIProject";
            this.Size = new System.Drawing.Size(1235, 765);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
