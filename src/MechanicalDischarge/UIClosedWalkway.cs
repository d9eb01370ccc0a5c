/*
 * Lets the user view and edit the inputs of a ClosedWalkway model and see its smoke emission
 * result. Each constructor builds the controls, binds m_CW, then fills the input boxes with
 * ParameterUpdata and the result box with ResultUpdata. The calculate button writes the edited
 * text into m_CW through ParameterWrite and then shows m_dV_SmokeEmission again. This control does
 * no arithmetic of its own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SmokeControl.MechanicalDischarge
{
    public partial class UIClosedWalkway : System.Windows.Forms.UserControl, IUILimit
    {
        /// <summary>
        /// Every read and write in this control goes to this one instance. If a caller swaps it,
        /// the controls stay stale until ParameterUpdata and ResultUpdata are called.
        /// </summary>
        public ClosedWalkway m_CW;
        #region 设计器内容
        private IContainer components;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private RadioButton radBtnOneSmokeControlZone;
        private RadioButton radBtnMoreSmokeControlZone;
        private NumberTextBox txtVu_SmokeEmissionPerUnitArea;
        private Label label1;
        private NumberTextBox txtS_MaxSmokeControlZoneArea;
        private Label label2;
        private NumberTextBox txtV_SmokeEmission;
        private Label label3;
        private Button btnCalculation;
        #endregion

        /// <summary>
        /// Shows at most three decimals, so 1.23456 becomes "1.235" and 2.0 becomes "2".
        /// ParameterWrite parses the shown text back, so the model keeps the rounded value.
        /// </summary>
        private string m_sRD = "0.###";

        #region 构造函数
        /// <summary>
        /// Binds the given model without changing it. InitializeComponent must run first, because
        /// ParameterUpdata writes into the controls it creates.
        /// </summary>
        public UIClosedWalkway(ClosedWalkway cw)
        {
            this.InitializeComponent();
            this.m_CW = cw;
            this.ParameterUpdata();
            this.ResultUpdata();
        }

        /// <summary>
        /// Builds a new model and sets fan position and service region before the first display.
        /// </summary>
        public UIClosedWalkway(string str, string sFP, string sSR)
        {
            this.InitializeComponent();
            this.m_CW = new ClosedWalkway(str);
            this.m_CW.m_sFanPosition = sFP;
            this.m_CW.m_sServiceRegion = sSR;
            this.ParameterUpdata();
            this.ResultUpdata();
        }

        /// <summary>
        /// Delegates to the model's generic Clone with RealObject. No control state takes part.
        /// </summary>
        public ClosedWalkway Clone(ClosedWalkway RealObject)
        {
            return this.m_CW.Clone<ClosedWalkway>(RealObject);
        }
        #endregion

        #region IUILimit 成员

        public void ParameterUpdata()
        {
            // Both buttons are set so exactly one shows as checked. True means the system serves
            // one smoke control zone (the 7200 floor), false two or more (the 60000 cap).
            this.radBtnOneSmokeControlZone.Checked = this.m_CW.m_bSmokeControlZoneNumber;
            this.radBtnMoreSmokeControlZone.Checked = !this.m_CW.m_bSmokeControlZoneNumber;
            this.txtVu_SmokeEmissionPerUnitArea.Text = this.m_CW.m_dVu_SmokeEmissionPerUnitArea.ToString(this.m_sRD);
            this.txtS_MaxSmokeControlZoneArea.Text = this.m_CW.m_dS_MaxSmokeControlZoneArea.ToString(this.m_sRD);
        }

        /// <summary>
        /// Only the first radio button is read. The two buttons share groupBox4, so an unchecked
        /// first button stands for the multi-zone choice.
        /// </summary>
        public void ParameterWrite()
        {
            this.m_CW.m_bSmokeControlZoneNumber = this.radBtnOneSmokeControlZone.Checked;
            // double.Parse throws on empty or non-numeric text. Fields assigned before the failing
            // line keep their new values.
            this.m_CW.m_dVu_SmokeEmissionPerUnitArea = double.Parse(this.txtVu_SmokeEmissionPerUnitArea.Text.Trim());
            this.m_CW.m_dS_MaxSmokeControlZoneArea = double.Parse(this.txtS_MaxSmokeControlZoneArea.Text.Trim());
        }

        /// <summary>
        /// Only displays the stored result. If ParameterWrite has not run since the inputs were
        /// edited, the shown value may still belong to older inputs.
        /// </summary>
        public void ResultUpdata()
        {
            this.txtV_SmokeEmission.Text = this.m_CW.m_dV_SmokeEmission.ToString(this.m_sRD);
        }

        #endregion

        #region 事件
        /// <summary>
        /// Inputs are written to the model before results are read, so the result box shows the
        /// value for the edited inputs.
        /// </summary>
        private void btnCalculation_Click(object sender, EventArgs e)
        {
            this.ParameterWrite();
            this.ResultUpdata();
        }
        #endregion

        /// <summary>
        /// Designer components are released only on an explicit Dispose, not on the finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The result box is made read-only, so only the model sets its value. The calculate
        /// button's Click is wired to btnCalculation_Click here, and that is the only place it is
        /// wired.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtS_MaxSmokeControlZoneArea = new SmokeControl.NumberTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtVu_SmokeEmissionPerUnitArea = new SmokeControl.NumberTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radBtnMoreSmokeControlZone = new System.Windows.Forms.RadioButton();
            this.radBtnOneSmokeControlZone = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtV_SmokeEmission = new SmokeControl.NumberTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnCalculation = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtS_MaxSmokeControlZoneArea);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtVu_SmokeEmissionPerUnitArea);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Location = new System.Drawing.Point(12, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(355, 125);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "封闭内走道/房间排烟量计算参数";
            // 
            // txtS_MaxSmokeControlZoneArea
            // 
            this.txtS_MaxSmokeControlZoneArea.Location = new System.Drawing.Point(179, 93);
            this.txtS_MaxSmokeControlZoneArea.Name = "txtS_MaxSmokeControlZoneArea";
            this.txtS_MaxSmokeControlZoneArea.Size = new System.Drawing.Size(121, 21);
            this.txtS_MaxSmokeControlZoneArea.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(143, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "S-最大防烟分区面积(m^2)";
            // 
            // txtVu_SmokeEmissionPerUnitArea
            // 
            this.txtVu_SmokeEmissionPerUnitArea.Location = new System.Drawing.Point(179, 66);
            this.txtVu_SmokeEmissionPerUnitArea.Name = "txtVu_SmokeEmissionPerUnitArea";
            this.txtVu_SmokeEmissionPerUnitArea.Size = new System.Drawing.Size(121, 21);
            this.txtVu_SmokeEmissionPerUnitArea.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "Vu-单位面积的排烟量(m^3/h)";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.radBtnMoreSmokeControlZone);
            this.groupBox4.Controls.Add(this.radBtnOneSmokeControlZone);
            this.groupBox4.Location = new System.Drawing.Point(6, 20);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(343, 40);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "排烟系统担负的防烟分区";
            // 
            // radBtnMoreSmokeControlZone
            // 
            this.radBtnMoreSmokeControlZone.AutoSize = true;
            this.radBtnMoreSmokeControlZone.Location = new System.Drawing.Point(140, 17);
            this.radBtnMoreSmokeControlZone.Name = "radBtnMoreSmokeControlZone";
            this.radBtnMoreSmokeControlZone.Size = new System.Drawing.Size(173, 16);
            this.radBtnMoreSmokeControlZone.TabIndex = 1;
            this.radBtnMoreSmokeControlZone.TabStop = true;
            this.radBtnMoreSmokeControlZone.Text = "担负两个或两个以上防烟分区";
            this.radBtnMoreSmokeControlZone.UseVisualStyleBackColor = true;
            // 
            // radBtnOneSmokeControlZone
            // 
            this.radBtnOneSmokeControlZone.AutoSize = true;
            this.radBtnOneSmokeControlZone.Location = new System.Drawing.Point(9, 17);
            this.radBtnOneSmokeControlZone.Name = "radBtnOneSmokeControlZone";
            this.radBtnOneSmokeControlZone.Size = new System.Drawing.Size(113, 16);
            this.radBtnOneSmokeControlZone.TabIndex = 0;
            this.radBtnOneSmokeControlZone.TabStop = true;
            this.radBtnOneSmokeControlZone.Text = "担负一个防烟分区";
            this.radBtnOneSmokeControlZone.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtV_SmokeEmission);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(404, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(355, 60);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "封闭内走道/房间排烟量计算结果";
            // 
            // txtV_SmokeEmission
            // 
            this.txtV_SmokeEmission.Location = new System.Drawing.Point(212, 24);
            this.txtV_SmokeEmission.Name = "txtV_SmokeEmission";
            this.txtV_SmokeEmission.ReadOnly = true;
            this.txtV_SmokeEmission.Size = new System.Drawing.Size(121, 21);
            this.txtV_SmokeEmission.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "V-排烟量(m^3/h)";
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(384, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(2, 170);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            // 
            // btnCalculation
            // 
            this.btnCalculation.Location = new System.Drawing.Point(297, 138);
            this.btnCalculation.Name = "btnCalculation";
            this.btnCalculation.Size = new System.Drawing.Size(70, 22);
            this.btnCalculation.TabIndex = 1;
            this.btnCalculation.Text = "计算";
            this.btnCalculation.UseVisualStyleBackColor = true;
            this.btnCalculation.Click += new System.EventHandler(this.btnCalculation_Click);
            // 
            // UIClosedWalkway
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCalculation);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "UIClosedWalkway";
            this.Size = new System.Drawing.Size(1235, 765);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
