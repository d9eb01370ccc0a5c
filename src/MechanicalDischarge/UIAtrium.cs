/*
 * Edits one Atrium model through two input boxes and one read-only result box. The constructors
 * attach or build the model and then fill the boxes from its fields. The Calculate button writes
 * the edited text back into the model and then redisplays the smoke emission. This control does no
 * computing itself: the result box shows whatever emission value the model holds after the write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SmokeControl.MechanicalDischarge
{
    public partial class UIAtrium : System.Windows.Forms.UserControl, IUILimit
    {
        public Atrium m_A;
        #region 设计器内容
        private IContainer components;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private NumberTextBox txtVo_AtriumVolume;
        private Label label1;
        private IntegerTextBox txtn_AirChangeTimes;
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
        /// The passed model is stored as it is, not copied, so edits made here change the caller's
        /// object too.
        /// </summary>
        public UIAtrium(Atrium a)
        {
            this.InitializeComponent();
            this.m_A = a;
            this.ParameterUpdata();
            this.ResultUpdata();
        }

        /// <summary>
        /// Builds a new model and sets fan position and service region before the first display.
        /// </summary>
        public UIAtrium(string str, string sFP, string sSR)
        {
            this.InitializeComponent();
            this.m_A = new Atrium(str);
            this.m_A.m_sFanPosition = sFP;
            this.m_A.m_sServiceRegion = sSR;
            this.ParameterUpdata();
            this.ResultUpdata();
        }

        public Atrium Clone(Atrium RealObject)
        {
            return this.m_A.Clone<Atrium>(RealObject);
        }
        #endregion

        #region IUILimit 成员

        public void ParameterUpdata()
        {
            this.txtVo_AtriumVolume.Text = this.m_A.m_dVo_AtriumVolume.ToString(this.m_sRD);
            // The count is an int, so it is shown without the decimal format.
            this.txtn_AirChangeTimes.Text = this.m_A.m_nn_AirChangeTimes.ToString();
        }

        public void ParameterWrite()
        {
            // double.Parse and int.Parse throw on empty or non-numeric text. Fields assigned
            // before the failing line keep their new values.
            this.m_A.m_dVo_AtriumVolume = double.Parse(this.txtVo_AtriumVolume.Text.Trim());
            // The air change count must be whole: int.Parse rejects "6.5".
            this.m_A.m_nn_AirChangeTimes = int.Parse(this.txtn_AirChangeTimes.Text.Trim());
        }

        public void ResultUpdata()
        {
            // The result uses the same three-decimal format, so 1234.5678 shows as "1234.568".
            this.txtV_SmokeEmission.Text = this.m_A.m_dV_SmokeEmission.ToString(this.m_sRD);
        }

        #endregion

        #region 事件
        /// <summary>
        /// Inputs are written to the model before results are read, so the result box shows the
        /// value for the edited inputs.
        /// </summary>
        private void btnCalculation_Click(object sender, EventArgs e)
        {
            // If parsing throws, ResultUpdata is skipped and the exception leaves the click
            // handler. The result box then keeps its earlier value.
            this.ParameterWrite();
            this.ResultUpdata();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtn_AirChangeTimes = new SmokeControl.IntegerTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtVo_AtriumVolume = new SmokeControl.NumberTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtV_SmokeEmission = new SmokeControl.NumberTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnCalculation = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtn_AirChangeTimes);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtVo_AtriumVolume);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(355, 78);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "中庭排烟量计算参数";
            // 
            // txtn_AirChangeTimes
            // 
            this.txtn_AirChangeTimes.Location = new System.Drawing.Point(179, 47);
            this.txtn_AirChangeTimes.Name = "txtn_AirChangeTimes";
            this.txtn_AirChangeTimes.Size = new System.Drawing.Size(121, 21);
            this.txtn_AirChangeTimes.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "n-换气次数(次/h)";
            // 
            // txtVo_AtriumVolume
            // 
            this.txtVo_AtriumVolume.Location = new System.Drawing.Point(179, 20);
            this.txtVo_AtriumVolume.Name = "txtVo_AtriumVolume";
            this.txtVo_AtriumVolume.Size = new System.Drawing.Size(121, 21);
            this.txtVo_AtriumVolume.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Vo-中庭体积(m^3)";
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
            this.groupBox2.Text = "中庭排烟量计算结果";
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
            this.groupBox3.Size = new System.Drawing.Size(2, 125);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            // 
            // btnCalculation
            // 
            this.btnCalculation.Location = new System.Drawing.Point(297, 91);
            this.btnCalculation.Name = "btnCalculation";
            this.btnCalculation.Size = new System.Drawing.Size(70, 22);
            this.btnCalculation.TabIndex = 1;
            this.btnCalculation.Text = "计算";
            this.btnCalculation.UseVisualStyleBackColor = true;
            this.btnCalculation.Click += new System.EventHandler(this.btnCalculation_Click);
            // 
            // UIAtrium
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCalculation);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "UIAtrium";
            this.Size = new System.Drawing.Size(1235, 765);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
