/*
 * Lets the user view and edit the area, height and air change count of an UndergroundGarage model
 * and see its smoke emission result. Each constructor builds the controls, binds m_UG, then fills
 * the boxes with ParameterUpdata and ResultUpdata. The calculate button writes the edited text
 * into m_UG through ParameterWrite and then shows m_dV_SmokeEmission again. This control computes
 * nothing itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SmokeControl.MechanicalDischarge
{
    public partial class UIUndergroundGarage : System.Windows.Forms.UserControl, IUILimit
    {
        /// <summary>
        /// Every read and write in this control goes to this one instance. If a caller swaps it,
        /// the controls stay stale until ParameterUpdata and ResultUpdata are called.
        /// </summary>
        public UndergroundGarage m_UG;
        #region 设计器内容
        private IContainer components;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private NumberTextBox txtS_UndergroundGarageArea;
        private Label label1;
        private NumberTextBox txtH_UndergroundGarageHeight;
        private Label label2;
        private IntegerTextBox txtn_AirChangeTimes;
        private Label label3;
        private NumberTextBox txtV_SmokeEmission;
        private Label label4;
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
        public UIUndergroundGarage(UndergroundGarage ug)
        {
            this.InitializeComponent();
            this.m_UG = ug;
            this.ParameterUpdata();
            this.ResultUpdata();
        }

        /// <summary>
        /// Builds a new model and sets fan position and service region before the first display.
        /// </summary>
        public UIUndergroundGarage(string str, string sFP, string sSR)
        {
            this.InitializeComponent();
            this.m_UG = new UndergroundGarage(str);
            this.m_UG.m_sFanPosition = sFP;
            this.m_UG.m_sServiceRegion = sSR;
            this.ParameterUpdata();
            this.ResultUpdata();
        }

        /// <summary>
        /// Delegates to the model's generic Clone with RealObject. No control state takes part.
        /// </summary>
        public UndergroundGarage Clone(UndergroundGarage RealObject)
        {
            return this.m_UG.Clone<UndergroundGarage>(RealObject);
        }
        #endregion

        #region IUILimit 成员

        /// <summary>
        /// The two double inputs use the three-decimal format. The integer air change count uses
        /// plain ToString, so 6 shows as "6".
        /// </summary>
        public void ParameterUpdata()
        {
            this.txtS_UndergroundGarageArea.Text = this.m_UG.m_dS_UndergroundGarageArea.ToString(this.m_sRD);
            this.txtH_UndergroundGarageHeight.Text = this.m_UG.m_dH_UndergroundGarageHeight.ToString(this.m_sRD);
            this.txtn_AirChangeTimes.Text = this.m_UG.m_nn_AirChangeTimes.ToString();
        }

        public void ParameterWrite()
        {
            // double.Parse and int.Parse throw on empty or non-numeric text. Fields assigned
            // before the failing line keep their new values.
            this.m_UG.m_dS_UndergroundGarageArea = double.Parse(this.txtS_UndergroundGarageArea.Text.Trim());
            this.m_UG.m_dH_UndergroundGarageHeight = double.Parse(this.txtH_UndergroundGarageHeight.Text.Trim());
            // The air change count must be whole: int.Parse rejects "6.5".
            this.m_UG.m_nn_AirChangeTimes = int.Parse(this.txtn_AirChangeTimes.Text.Trim());
        }

        /// <summary>
        /// Only displays the stored result. If ParameterWrite has not run since the inputs were
        /// edited, the shown value may still belong to older inputs.
        /// </summary>
        public void ResultUpdata()
        {
            this.txtV_SmokeEmission.Text = this.m_UG.m_dV_SmokeEmission.ToString(this.m_sRD);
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
        /// The air change box is an IntegerTextBox, while the other inputs are NumberTextBox, which
        /// matches the int.Parse in ParameterWrite. The result box is read-only, and the calculate
        /// button's Click is wired to btnCalculation_Click here.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtn_AirChangeTimes = new SmokeControl.IntegerTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtH_UndergroundGarageHeight = new SmokeControl.NumberTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtS_UndergroundGarageArea = new SmokeControl.NumberTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtV_SmokeEmission = new SmokeControl.NumberTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnCalculation = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtn_AirChangeTimes);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtH_UndergroundGarageHeight);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtS_UndergroundGarageArea);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(355, 105);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "地下汽车库排烟量计算参数";
            // 
            // txtn_AirChangeTimes
            // 
            this.txtn_AirChangeTimes.Location = new System.Drawing.Point(179, 74);
            this.txtn_AirChangeTimes.Name = "txtn_AirChangeTimes";
            this.txtn_AirChangeTimes.Size = new System.Drawing.Size(121, 21);
            this.txtn_AirChangeTimes.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "n-换气次数(次/h)";
            // 
            // txtH_UndergroundGarageHeight
            // 
            this.txtH_UndergroundGarageHeight.Location = new System.Drawing.Point(179, 47);
            this.txtH_UndergroundGarageHeight.Name = "txtH_UndergroundGarageHeight";
            this.txtH_UndergroundGarageHeight.Size = new System.Drawing.Size(121, 21);
            this.txtH_UndergroundGarageHeight.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "H-地下车库的高度(m)";
            // 
            // txtS_UndergroundGarageArea
            // 
            this.txtS_UndergroundGarageArea.Location = new System.Drawing.Point(179, 20);
            this.txtS_UndergroundGarageArea.Name = "txtS_UndergroundGarageArea";
            this.txtS_UndergroundGarageArea.Size = new System.Drawing.Size(121, 21);
            this.txtS_UndergroundGarageArea.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(131, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "S-地下车库的面积(m^2)";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtV_SmokeEmission);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(404, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(355, 60);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "地下汽车库排烟量计算结果";
            // 
            // txtV_SmokeEmission
            // 
            this.txtV_SmokeEmission.Location = new System.Drawing.Point(212, 24);
            this.txtV_SmokeEmission.Name = "txtV_SmokeEmission";
            this.txtV_SmokeEmission.ReadOnly = true;
            this.txtV_SmokeEmission.Size = new System.Drawing.Size(121, 21);
            this.txtV_SmokeEmission.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "V-排烟量(m^3/h)";
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(384, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(2, 150);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            // 
            // btnCalculation
            // 
            this.btnCalculation.Location = new System.Drawing.Point(297, 118);
            this.btnCalculation.Name = "btnCalculation";
            this.btnCalculation.Size = new System.Drawing.Size(70, 22);
            this.btnCalculation.TabIndex = 1;
            this.btnCalculation.Text = "计算";
            this.btnCalculation.UseVisualStyleBackColor = true;
            this.btnCalculation.Click += new System.EventHandler(this.btnCalculation_Click);
            // 
            // UIUndergroundGarage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCalculation);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "UIUndergroundGarage";
            this.Size = new System.Drawing.Size(1235, 765);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
