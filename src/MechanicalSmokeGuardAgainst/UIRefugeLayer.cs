/*
 * A WinForms panel edits a RefugeLayer model's two inputs, S and V, and shows its result field L.
 * Both constructors bind or create the model, then fill the input boxes before the result box. The
 * Calculate button copies box text back into the model through ParameterWrite and then re-reads
 * the result. The model in m_RL is the only state the boxes and the display share.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SmokeControl.MechanicalSmokeGuardAgainst
{
    /// <summary>
    /// 避难层 机械加压送风量页面：L = S*V
    /// </summary>
    public partial class UIRefugeLayer : System.Windows.Forms.UserControl, IUILimit
    {
        /// <summary>
        /// The first constructor keeps the caller's instance rather than a copy, so edits written
        /// here are seen by whoever passed it in.
        /// </summary>
        public RefugeLayer m_RL;
        #region 设计器内容
        private IContainer components = null;
        private GroupBox groupBox1;
        private Label label1;
        private NumberTextBox txtRefugeLayer;
        private Label label2;
        private NumberTextBox txtPerSquareMeterAirSupply;
        private Button btnCalculation;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Label label3;
        private NumberTextBox txtRefugeLayerAirSupplyNumber;
        #endregion

        /// <summary>
        /// Shows at most three decimals, so 1.23456 becomes "1.235" and 2.0 becomes "2".
        /// ParameterWrite parses the shown text back, so the model keeps the rounded value.
        /// </summary>
        private string m_sRD = "0.###";

        #region 构造函数
        public UIRefugeLayer(RefugeLayer rl)
        {
            // InitializeComponent must run before the update calls, because the text boxes they
            // fill are only created there.
            this.InitializeComponent();
            this.m_RL = rl;
            this.ParameterUpdata();
            this.ResultUpdata();
        }

        /// <summary>
        /// Builds a new model and sets fan position and service region before the first display.
        /// </summary>
        public UIRefugeLayer(string str, string sFP, string sSR)
        {
            this.InitializeComponent();
            this.m_RL = new RefugeLayer(str);
            this.m_RL.m_sFanPosition = sFP;
            this.m_RL.m_sServiceRegion = sSR;
            this.ParameterUpdata();
            this.ResultUpdata();
        }

        public RefugeLayer Clone(RefugeLayer RealObject)
        {
            return this.m_RL.Clone<RefugeLayer>(RealObject);
        }
        #endregion

        #region IUILimit 成员

        public void ParameterUpdata()
        {
            // Each value is formatted with m_sRD, so the box may show a rounded value that
            // ParameterWrite later stores back.
            this.txtRefugeLayer.Text = this.m_RL.m_dRefugeLayer.ToString(this.m_sRD);
            this.txtPerSquareMeterAirSupply.Text = this.m_RL.m_dPerSquareMeterAirSupply.ToString(this.m_sRD);
        }

        public void ParameterWrite()
        {
            // double.Parse throws on empty or non-numeric text. A field assigned before the
            // failing line keeps its new value.
            this.m_RL.m_dRefugeLayer = double.Parse(this.txtRefugeLayer.Text.Trim());
            this.m_RL.m_dPerSquareMeterAirSupply = double.Parse(this.txtPerSquareMeterAirSupply.Text.Trim());
        }

        public void ResultUpdata()
        {
            // The result box is set ReadOnly in InitializeComponent, so only this method changes
            // its text.
            this.txtRefugeLayerAirSupplyNumber.Text = this.m_RL.m_dRefugeLayerAirSupplyNumber.ToString(this.m_sRD);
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

        protected override void Dispose(bool disposing)
        {
            // The null check skips disposal when no component container was ever assigned.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtRefugeLayerAirSupplyNumber = new SmokeControl.NumberTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnCalculation = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtPerSquareMeterAirSupply = new SmokeControl.NumberTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRefugeLayer = new SmokeControl.NumberTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtRefugeLayerAirSupplyNumber);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Location = new System.Drawing.Point(404, 7);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(355, 60);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "避难层送风量计算结果";
            // 
            // txtRefugeLayerAirSupplyNumber
            // 
            this.txtRefugeLayerAirSupplyNumber.Location = new System.Drawing.Point(212, 24);
            this.txtRefugeLayerAirSupplyNumber.Name = "txtRefugeLayerAirSupplyNumber";
            this.txtRefugeLayerAirSupplyNumber.ReadOnly = true;
            this.txtRefugeLayerAirSupplyNumber.Size = new System.Drawing.Size(121, 21);
            this.txtRefugeLayerAirSupplyNumber.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "L-总送风量(m^3/h)";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(384, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(2, 380);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            // 
            // btnCalculation
            // 
            this.btnCalculation.Location = new System.Drawing.Point(297, 93);
            this.btnCalculation.Name = "btnCalculation";
            this.btnCalculation.Size = new System.Drawing.Size(70, 22);
            this.btnCalculation.TabIndex = 1;
            this.btnCalculation.Text = "计算";
            this.btnCalculation.UseVisualStyleBackColor = true;
            this.btnCalculation.Click += new System.EventHandler(this.btnCalculation_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtPerSquareMeterAirSupply);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtRefugeLayer);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(355, 80);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "避难层送风量计算参数";
            // 
            // txtPerSquareMeterAirSupply
            // 
            this.txtPerSquareMeterAirSupply.Location = new System.Drawing.Point(212, 47);
            this.txtPerSquareMeterAirSupply.Name = "txtPerSquareMeterAirSupply";
            this.txtPerSquareMeterAirSupply.Size = new System.Drawing.Size(121, 21);
            this.txtPerSquareMeterAirSupply.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(155, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "V-每平方米的送风量(m^3/h)";
            // 
            // txtRefugeLayer
            // 
            this.txtRefugeLayer.Location = new System.Drawing.Point(212, 20);
            this.txtRefugeLayer.Name = "txtRefugeLayer";
            this.txtRefugeLayer.Size = new System.Drawing.Size(121, 21);
            this.txtRefugeLayer.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(167, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "S-封闭避难层(间)净面积(m^2)";
            // 
            // UIRefugeLayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnCalculation);
            this.Controls.Add(this.groupBox1);
            this.Name = "UIRefugeLayer";
            this.Size = new System.Drawing.Size(1235, 765);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
