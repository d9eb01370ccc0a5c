using System;
using System.Windows.Forms;

namespace SmokeControl
{
    /// <summary>
    /// 新建系统：选择系统类别、种类，输入系统名称、风机位置和服务区域
    /// </summary>
    public class FormNewSys : Form
    {
        public string m_sSyS;
        public string m_sSubSys;
        public string m_sName;
        public string m_sFP;
        public string m_sSR;

        /// <summary>
        /// 各类别的系统种类，与类别下拉框的顺序一致
        /// </summary>
        private static readonly string[][] m_arrSubSys = new string[][]
        {
            new string[] { "前室", "防烟楼梯间", "电梯井", "避难层" },
            new string[] { "地下汽车库", "中庭", "封闭内走道/房间", "轴对称型烟缕", "阳台型烟缕", "窗口型烟缕", "墙型烟缕", "角型烟缕" },
            new string[] { "轴对称型烟缕", "阳台型烟缕", "窗口型烟缕", "墙型烟缕", "角型烟缕" }
        };

        private FormNewSys()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 打开新建系统对话框，预选类别 sSys 与种类 sSubSys；boo 为 true 时名称框重新显示被退回的名称 sName
        /// </summary>
        public static FormNewSys OpenForm(string sSys, string sSubSys, bool boo, string sName)
        {
            FormNewSys form = new FormNewSys();
            form.comBoxSys.SelectedItem = sSys;
            if (form.comBoxSys.SelectedIndex < 0)
            {
                form.comBoxSys.SelectedIndex = 0;
            }
            form.comBoxSubSys.SelectedItem = sSubSys;
            if (form.comBoxSubSys.SelectedIndex < 0)
            {
                form.comBoxSubSys.SelectedIndex = 0;
            }
            if (boo)
            {
                form.txtName.Text = sName;
            }
            return form;
        }

        private void comBoxSys_SelectedIndexChanged(object sender, EventArgs e)
        {
            comBoxSubSys.Items.Clear();
            comBoxSubSys.Items.AddRange(m_arrSubSys[comBoxSys.SelectedIndex]);
            comBoxSubSys.SelectedIndex = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == String.Empty)
            {
                MessageBox.Show("系统名称不可为空，请输入系统名称。", "警告");
                return;
            }
            m_sSyS = comBoxSys.Text;
            m_sSubSys = comBoxSubSys.Text;
            m_sName = txtName.Text;
            m_sFP = txtFP.Text;
            m_sSR = txtSR.Text;
            DialogResult = DialogResult.OK;
        }

        #region 设计器内容
        private ComboBox comBoxSys;
        private ComboBox comBoxSubSys;
        private TextBox txtName;
        private TextBox txtFP;
        private TextBox txtSR;
        private Button btnOK;
        private Button btnCancel;

        private void InitializeComponent()
        {
            this.comBoxSys = new System.Windows.Forms.ComboBox();
            this.comBoxSubSys = new System.Windows.Forms.ComboBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtFP = new System.Windows.Forms.TextBox();
            this.txtSR = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            string[] arrLabel = { "系统类别", "系统种类", "系统名称", "风机位置", "服务区域" };
            Control[] arrInput = { comBoxSys, comBoxSubSys, txtName, txtFP, txtSR };
            for (int i = 0; i < arrInput.Length; i++)
            {
                Label label = new System.Windows.Forms.Label();
                label.AutoSize = true;
                label.Location = new System.Drawing.Point(12, 18 + i * 30);
                label.Text = arrLabel[i];
                arrInput[i].Location = new System.Drawing.Point(90, 15 + i * 30);
                arrInput[i].Size = new System.Drawing.Size(200, 21);
                arrInput[i].TabIndex = i;
                this.Controls.Add(label);
                this.Controls.Add(arrInput[i]);
            }
            // 
            // comBoxSys
            // 
            this.comBoxSys.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comBoxSys.Items.AddRange(new object[] {
            "机械防烟系统",
            "机械排烟系统",
            "自然排烟系统"});
            this.comBoxSys.SelectedIndexChanged += new System.EventHandler(this.comBoxSys_SelectedIndexChanged);
            // 
            // comBoxSubSys
            // 
            this.comBoxSubSys.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(139, 168);
            this.btnOK.Size = new System.Drawing.Size(70, 22);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(220, 168);
            this.btnCancel.Size = new System.Drawing.Size(70, 22);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            // 
            // FormNewSys
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(306, 202);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormNewSys";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新建系统";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
