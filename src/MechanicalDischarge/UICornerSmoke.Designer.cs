using System.ComponentModel;
using System.Windows.Forms;
using System;
using ScSystem;
namespace SmokeControl.MechanicalDischarge
{
    partial class UICornerSmoke : UserControl, IUILimit
    {
        public CornerSmoke m_CS;
        #region 窗体构造
        public UICornerSmoke(CornerSmoke cs)
        {
            InitializeComponent();
            m_CS = cs;
            ParameterUpdata();
            ResultUpdata();
        }
        public UICornerSmoke(string str, string sFP, string sSR)
        {
            InitializeComponent();
            m_CS = new CornerSmoke(str);
            m_CS.m_sFanPosition = sFP;
            m_CS.m_sServiceRegion = sSR;
            ParameterUpdata();
            ResultUpdata();
        }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        public CornerSmoke Clone(CornerSmoke RealObject)
        {
            return m_CS.Clone(RealObject);
        }
        const string m_sRD = "0.###";
        public void ParameterUpdata()
        {
            txtBuildingHeight.Text                      = m_CS.m_dBuildingHeight.ToString(m_sRD);
            comBoxQ_APlaceOfFire.SelectedItem           = m_CS.m_sQ;
            radBtnHave.Checked      = m_CS.m_bHaveNozzle;
            radBtnNoHave.Checked    =!m_CS.m_bHaveNozzle;
            txtZ_FuelToSomkeHeight.Text                 = m_CS.m_dZ_FuelToSomkeHeight.ToString(m_sRD);
            txtCp_AirConstantPressure.Text              = m_CS.m_dCp_AirConstantPressure.ToString(m_sRD);
            txtP0_GasDensityAtAmbientTemperature.Text   = m_CS.m_dP0_GasDensityAtAmbientTemperature.ToString(m_sRD);
            txtT0_AbsoluteTemperatureEnvironment.Text   = m_CS.m_dT0_AbsoluteTemperatureEnvironment.ToString(m_sRD);
        }
        public void ParameterWrite()
        {
            m_CS.m_dBuildingHeight                      = (double)double.Parse(txtBuildingHeight.Text);
            if (comBoxQ_APlaceOfFire.SelectedIndex >= 0)
            {
                m_CS.m_dQ_APlaceOfFire                      = (double)double.Parse(comBoxQ_APlaceOfFire.Text.Substring(0,comBoxQ_APlaceOfFire.Text.IndexOf("-")));
                m_CS.m_sQ                                   = comBoxQ_APlaceOfFire.Text;
            }
            m_CS.m_bHaveNozzle                          = radBtnHave.Checked;
            m_CS.m_dZ_FuelToSomkeHeight                 = (double)double.Parse(txtZ_FuelToSomkeHeight.Text);
            m_CS.m_dCp_AirConstantPressure              = (double)double.Parse(txtCp_AirConstantPressure.Text);
            m_CS.m_dP0_GasDensityAtAmbientTemperature   = (double)double.Parse(txtP0_GasDensityAtAmbientTemperature.Text);
            m_CS.m_dT0_AbsoluteTemperatureEnvironment   = (double)double.Parse(txtT0_AbsoluteTemperatureEnvironment.Text);
        }
        public void ResultUpdata()
        {
            txtQc_ConvectivePartOfHeatRelease.Text      = m_CS.m_dQc_ConvectivePartOfHeatRelease.ToString(m_sRD);
            txtZ1_FlameLimitHeight.Text                 = m_CS.m_dZ1_FlameLimitHeight.ToString(m_sRD);
            txtTT_SmokeTemperatureDifference.Text       = m_CS.m_dTT_SmokeTemperatureDifference.ToString(m_sRD);
            txtT_AbsoluteTemperatureFlueGas.Text        = m_CS.m_dT_AbsoluteTemperatureFlueGas.ToString(m_sRD);
            txtMP_MassFlowOfTobacco.Text                = m_CS.m_dMP_MassFlowOfTobacco.ToString(m_sRD);
            txtV_SmokeEmission.Text                     = m_CS.m_dV_SmokeEmission.ToString(m_sRD);
            txtVcrit_NearSmokeEmission.Text             = m_CS.m_dVcrit_NearSmokeEmission.ToString(m_sRD);
            labResult.Text                              = m_CS.m_sProofreadingResults;
            if (m_CS.m_sProofreadingResults=="未超过临界排烟量")
                labResult.ForeColor       = System.Drawing.Color.ForestGreen;
            else
                labResult.ForeColor       = System.Drawing.Color.Red;
        }
        private void btnCalculation_Click(object sender, System.EventArgs e)
        {
            ParameterWrite();
            ResultUpdata();
        }

        private void btnModel_Click(object sender, EventArgs e)
        {
            using (FormSmoke_Model Smoke = FormSmoke_Model.FormOpen(ScSystem.NaturalDischargeContent.CornerSmoke))
            {
                Smoke.ShowDialog();
            }
        }

        private void btnNearSmokeEmission_Click(object sender, EventArgs e)
        {
            using (FormSmoke_Check FSC = FormSmoke_Check.FormOpen(NaturalDischargeContent.CornerSmoke, m_CS))
            {
                if (FSC.ShowDialog()==DialogResult.OK)
                {
                    ResultUpdata();
                }
            }
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码
        private void InitializeComponent()
        {
            this.btnCalculation = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.labResult = new System.Windows.Forms.Label();
            this.btnNearSmokeEmission = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.txtVcrit_NearSmokeEmission = new NumberTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtV_SmokeEmission = new NumberTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.pang1 = new System.Windows.Forms.GroupBox();
            this.txtMP_MassFlowOfTobacco = new NumberTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtT_AbsoluteTemperatureFlueGas = new NumberTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtT0_AbsoluteTemperatureEnvironment = new NumberTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtP0_GasDensityAtAmbientTemperature = new NumberTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtTT_SmokeTemperatureDifference = new NumberTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtCp_AirConstantPressure = new NumberTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtZ1_FlameLimitHeight = new NumberTextBox();
            this.txtZ_FuelToSomkeHeight = new NumberTextBox();
            this.txtQc_ConvectivePartOfHeatRelease = new NumberTextBox();
            this.btnModel = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radBtnHave = new System.Windows.Forms.RadioButton();
            this.radBtnNoHave = new System.Windows.Forms.RadioButton();
            this.comBoxQ_APlaceOfFire = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBuildingHeight = new NumberTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox6.SuspendLayout();
            this.pang1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCalculation
            // 
            this.btnCalculation.Location = new System.Drawing.Point(387, 424);
            this.btnCalculation.Name = "btnCalculation";
            this.btnCalculation.Size = new System.Drawing.Size(70, 22);
            this.btnCalculation.TabIndex = 43;
            this.btnCalculation.Text = "计算";
            this.btnCalculation.UseVisualStyleBackColor = true;
            this.btnCalculation.Click += new System.EventHandler(this.btnCalculation_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Location = new System.Drawing.Point(475, 5);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(2, 470);
            this.groupBox7.TabIndex = 42;
            this.groupBox7.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.labResult);
            this.groupBox6.Controls.Add(this.btnNearSmokeEmission);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Controls.Add(this.txtVcrit_NearSmokeEmission);
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.Controls.Add(this.txtV_SmokeEmission);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Location = new System.Drawing.Point(495, 70);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(445, 105);
            this.groupBox6.TabIndex = 41;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "机械排烟计算结果";
            // 
            // labResult
            // 
            this.labResult.AutoSize = true;
            this.labResult.ForeColor = System.Drawing.Color.ForestGreen;
            this.labResult.Location = new System.Drawing.Point(165, 79);
            this.labResult.Name = "labResult";
            this.labResult.Size = new System.Drawing.Size(101, 12);
            this.labResult.TabIndex = 26;
            this.labResult.Text = "未超过临界排烟量";
            // 
            // btnNearSmokeEmission
            // 
            this.btnNearSmokeEmission.Location = new System.Drawing.Point(329, 45);
            this.btnNearSmokeEmission.Name = "btnNearSmokeEmission";
            this.btnNearSmokeEmission.Size = new System.Drawing.Size(110, 23);
            this.btnNearSmokeEmission.TabIndex = 25;
            this.btnNearSmokeEmission.Text = "临界排烟量校核";
            this.btnNearSmokeEmission.UseVisualStyleBackColor = true;
            this.btnNearSmokeEmission.Click += new System.EventHandler(this.btnNearSmokeEmission_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 79);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(101, 12);
            this.label16.TabIndex = 23;
            this.label16.Text = "临界排烟校对结果";
            // 
            // txtVcrit_NearSmokeEmission
            // 
            this.txtVcrit_NearSmokeEmission.IniValue = "0";
            this.txtVcrit_NearSmokeEmission.Location = new System.Drawing.Point(164, 47);
            this.txtVcrit_NearSmokeEmission.Name = "txtVcrit_NearSmokeEmission";
            this.txtVcrit_NearSmokeEmission.ReadOnly = true;
            this.txtVcrit_NearSmokeEmission.Size = new System.Drawing.Size(159, 21);
            this.txtVcrit_NearSmokeEmission.TabIndex = 22;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 52);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(107, 12);
            this.label15.TabIndex = 21;
            this.label15.Text = "临界排烟量(m^3/h)";
            // 
            // txtV_SmokeEmission
            // 
            this.txtV_SmokeEmission.IniValue = "0";
            this.txtV_SmokeEmission.Location = new System.Drawing.Point(164, 20);
            this.txtV_SmokeEmission.Name = "txtV_SmokeEmission";
            this.txtV_SmokeEmission.ReadOnly = true;
            this.txtV_SmokeEmission.Size = new System.Drawing.Size(159, 21);
            this.txtV_SmokeEmission.TabIndex = 20;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 25);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(95, 12);
            this.label14.TabIndex = 19;
            this.label14.Text = "V-排烟量(m^3/h)";
            // 
            // pang1
            // 
            this.pang1.Controls.Add(this.txtMP_MassFlowOfTobacco);
            this.pang1.Controls.Add(this.label13);
            this.pang1.Location = new System.Drawing.Point(495, 7);
            this.pang1.Name = "pang1";
            this.pang1.Size = new System.Drawing.Size(445, 57);
            this.pang1.TabIndex = 40;
            this.pang1.TabStop = false;
            this.pang1.Text = "烟缕质量流量计算结果";
            // 
            // txtMP_MassFlowOfTobacco
            // 
            this.txtMP_MassFlowOfTobacco.IniValue = "0";
            this.txtMP_MassFlowOfTobacco.Location = new System.Drawing.Point(164, 20);
            this.txtMP_MassFlowOfTobacco.Name = "txtMP_MassFlowOfTobacco";
            this.txtMP_MassFlowOfTobacco.ReadOnly = true;
            this.txtMP_MassFlowOfTobacco.Size = new System.Drawing.Size(159, 21);
            this.txtMP_MassFlowOfTobacco.TabIndex = 20;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 25);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(137, 12);
            this.label13.TabIndex = 19;
            this.label13.Text = "Mρ-烟缕质量流量(kg/s)";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtT_AbsoluteTemperatureFlueGas);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.txtT0_AbsoluteTemperatureEnvironment);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.txtP0_GasDensityAtAmbientTemperature);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Location = new System.Drawing.Point(12, 311);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(445, 105);
            this.groupBox4.TabIndex = 39;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "机械排烟量计算参数";
            // 
            // txtT_AbsoluteTemperatureFlueGas
            // 
            this.txtT_AbsoluteTemperatureFlueGas.IniValue = "0";
            this.txtT_AbsoluteTemperatureFlueGas.Location = new System.Drawing.Point(209, 74);
            this.txtT_AbsoluteTemperatureFlueGas.Name = "txtT_AbsoluteTemperatureFlueGas";
            this.txtT_AbsoluteTemperatureFlueGas.ReadOnly = true;
            this.txtT_AbsoluteTemperatureFlueGas.Size = new System.Drawing.Size(159, 21);
            this.txtT_AbsoluteTemperatureFlueGas.TabIndex = 24;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 79);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(107, 12);
            this.label12.TabIndex = 23;
            this.label12.Text = "T-烟气绝对温度(K)";
            // 
            // txtT0_AbsoluteTemperatureEnvironment
            // 
            this.txtT0_AbsoluteTemperatureEnvironment.IniValue = "0";
            this.txtT0_AbsoluteTemperatureEnvironment.Location = new System.Drawing.Point(209, 47);
            this.txtT0_AbsoluteTemperatureEnvironment.Name = "txtT0_AbsoluteTemperatureEnvironment";
            this.txtT0_AbsoluteTemperatureEnvironment.Size = new System.Drawing.Size(159, 21);
            this.txtT0_AbsoluteTemperatureEnvironment.TabIndex = 22;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(9, 52);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(113, 12);
            this.label11.TabIndex = 21;
            this.label11.Text = "T0-环境绝对温度(K)";
            // 
            // txtP0_GasDensityAtAmbientTemperature
            // 
            this.txtP0_GasDensityAtAmbientTemperature.IniValue = "0";
            this.txtP0_GasDensityAtAmbientTemperature.Location = new System.Drawing.Point(209, 20);
            this.txtP0_GasDensityAtAmbientTemperature.Name = "txtP0_GasDensityAtAmbientTemperature";
            this.txtP0_GasDensityAtAmbientTemperature.Size = new System.Drawing.Size(159, 21);
            this.txtP0_GasDensityAtAmbientTemperature.TabIndex = 20;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(9, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(185, 12);
            this.label10.TabIndex = 19;
            this.label10.Text = "ρ0-环境温度下气体密度(kg/m^3)";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtTT_SmokeTemperatureDifference);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.txtCp_AirConstantPressure);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Location = new System.Drawing.Point(12, 227);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(445, 78);
            this.groupBox3.TabIndex = 38;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "烟气平均温度与环境温度差";
            // 
            // txtTT_SmokeTemperatureDifference
            // 
            this.txtTT_SmokeTemperatureDifference.IniValue = "0";
            this.txtTT_SmokeTemperatureDifference.Location = new System.Drawing.Point(209, 47);
            this.txtTT_SmokeTemperatureDifference.Name = "txtTT_SmokeTemperatureDifference";
            this.txtTT_SmokeTemperatureDifference.ReadOnly = true;
            this.txtTT_SmokeTemperatureDifference.Size = new System.Drawing.Size(159, 21);
            this.txtTT_SmokeTemperatureDifference.TabIndex = 22;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 52);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(179, 12);
            this.label9.TabIndex = 21;
            this.label9.Text = "△T-烟气层与环境的温度差(°C)";
            // 
            // txtCp_AirConstantPressure
            // 
            this.txtCp_AirConstantPressure.IniValue = "0";
            this.txtCp_AirConstantPressure.Location = new System.Drawing.Point(209, 20);
            this.txtCp_AirConstantPressure.Name = "txtCp_AirConstantPressure";
            this.txtCp_AirConstantPressure.Size = new System.Drawing.Size(159, 21);
            this.txtCp_AirConstantPressure.TabIndex = 20;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(161, 12);
            this.label8.TabIndex = 19;
            this.label8.Text = "Cp-空气的定压比热(kJ/kg.K)";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtZ1_FlameLimitHeight);
            this.groupBox2.Controls.Add(this.txtZ_FuelToSomkeHeight);
            this.groupBox2.Controls.Add(this.txtQc_ConvectivePartOfHeatRelease);
            this.groupBox2.Controls.Add(this.btnModel);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(12, 118);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(445, 103);
            this.groupBox2.TabIndex = 37;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "角型烟缕质量流量计算参数";
            // 
            // txtZ1_FlameLimitHeight
            // 
            this.txtZ1_FlameLimitHeight.IniValue = "0";
            this.txtZ1_FlameLimitHeight.Location = new System.Drawing.Point(209, 76);
            this.txtZ1_FlameLimitHeight.Name = "txtZ1_FlameLimitHeight";
            this.txtZ1_FlameLimitHeight.ReadOnly = true;
            this.txtZ1_FlameLimitHeight.Size = new System.Drawing.Size(159, 21);
            this.txtZ1_FlameLimitHeight.TabIndex = 28;
            // 
            // txtZ_FuelToSomkeHeight
            // 
            this.txtZ_FuelToSomkeHeight.IniValue = "0";
            this.txtZ_FuelToSomkeHeight.Location = new System.Drawing.Point(209, 49);
            this.txtZ_FuelToSomkeHeight.Name = "txtZ_FuelToSomkeHeight";
            this.txtZ_FuelToSomkeHeight.Size = new System.Drawing.Size(159, 21);
            this.txtZ_FuelToSomkeHeight.TabIndex = 27;
            // 
            // txtQc_ConvectivePartOfHeatRelease
            // 
            this.txtQc_ConvectivePartOfHeatRelease.IniValue = "0";
            this.txtQc_ConvectivePartOfHeatRelease.Location = new System.Drawing.Point(209, 22);
            this.txtQc_ConvectivePartOfHeatRelease.Name = "txtQc_ConvectivePartOfHeatRelease";
            this.txtQc_ConvectivePartOfHeatRelease.ReadOnly = true;
            this.txtQc_ConvectivePartOfHeatRelease.Size = new System.Drawing.Size(159, 21);
            this.txtQc_ConvectivePartOfHeatRelease.TabIndex = 26;
            // 
            // btnModel
            // 
            this.btnModel.Enabled = false;
            this.btnModel.Location = new System.Drawing.Point(373, 20);
            this.btnModel.Name = "btnModel";
            this.btnModel.Size = new System.Drawing.Size(66, 23);
            this.btnModel.TabIndex = 25;
            this.btnModel.Text = "烟缕模型";
            this.btnModel.UseVisualStyleBackColor = true;
            this.btnModel.Click += new System.EventHandler(this.btnModel_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 79);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(113, 12);
            this.label6.TabIndex = 21;
            this.label6.Text = "Z1-火焰极限高度(m)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(167, 12);
            this.label5.TabIndex = 19;
            this.label5.Text = "Z-燃料面到烟层底部的高度(m)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(155, 12);
            this.label4.TabIndex = 17;
            this.label4.Text = "Qc-热释放量的对流部分(kw)";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radBtnHave);
            this.groupBox1.Controls.Add(this.radBtnNoHave);
            this.groupBox1.Controls.Add(this.comBoxQ_APlaceOfFire);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtBuildingHeight);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(445, 105);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基础参数";
            // 
            // radBtnHave
            // 
            this.radBtnHave.AutoSize = true;
            this.radBtnHave.Location = new System.Drawing.Point(307, 73);
            this.radBtnHave.Name = "radBtnHave";
            this.radBtnHave.Size = new System.Drawing.Size(59, 16);
            this.radBtnHave.TabIndex = 21;
            this.radBtnHave.TabStop = true;
            this.radBtnHave.Text = "有喷头";
            this.radBtnHave.UseVisualStyleBackColor = true;
            // 
            // radBtnNoHave
            // 
            this.radBtnNoHave.AutoSize = true;
            this.radBtnNoHave.Location = new System.Drawing.Point(209, 73);
            this.radBtnNoHave.Name = "radBtnNoHave";
            this.radBtnNoHave.Size = new System.Drawing.Size(59, 16);
            this.radBtnNoHave.TabIndex = 20;
            this.radBtnNoHave.TabStop = true;
            this.radBtnNoHave.Text = "无喷头";
            this.radBtnNoHave.UseVisualStyleBackColor = true;
            // 
            // comBoxQ_APlaceOfFire
            // 
            this.comBoxQ_APlaceOfFire.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comBoxQ_APlaceOfFire.FormattingEnabled = true;
            this.comBoxQ_APlaceOfFire.Items.AddRange(new object[] {
            "3.0-设有喷淋的商场",
            "1.5-设有喷淋的办公室、客房",
            "2.5-设有喷淋的公共场所",
            "1.5-设有喷淋的汽车库",
            "4.0-设有喷淋的超市、仓库",
            "1.0-设有喷淋的中庭",
            "6.0-无喷淋的办公室、客房",
            "3.0-无喷淋的汽车库",
            "4.0-无喷淋的中庭",
            "8.0-无喷淋的公共场所",
            "20.0-无喷淋的超市、仓库",
            "1.5-设有喷淋的厂房",
            "8.0-无喷淋的的厂房"});
            this.comBoxQ_APlaceOfFire.Location = new System.Drawing.Point(209, 47);
            this.comBoxQ_APlaceOfFire.Name = "comBoxQ_APlaceOfFire";
            this.comBoxQ_APlaceOfFire.Size = new System.Drawing.Size(210, 20);
            this.comBoxQ_APlaceOfFire.TabIndex = 19;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(137, 12);
            this.label3.TabIndex = 18;
            this.label3.Text = "是否设有快速响应的喷头";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 12);
            this.label2.TabIndex = 17;
            this.label2.Text = "Q-火灾发生的场所(Mw)";
            // 
            // txtBuildingHeight
            // 
            this.txtBuildingHeight.IniValue = "0";
            this.txtBuildingHeight.Location = new System.Drawing.Point(209, 18);
            this.txtBuildingHeight.Name = "txtBuildingHeight";
            this.txtBuildingHeight.Size = new System.Drawing.Size(159, 21);
            this.txtBuildingHeight.TabIndex = 16;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 12);
            this.label1.TabIndex = 15;
            this.label1.Text = "建筑净高度(m)";
            // 
            // UICornerSmoke
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCalculation);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.pang1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "UICornerSmoke";
            this.Size = new System.Drawing.Size(1235, 765);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.pang1.ResumeLayout(false);
            this.pang1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Button btnCalculation;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label labResult;
        private System.Windows.Forms.Button btnNearSmokeEmission;
        private System.Windows.Forms.Label label16;
        private NumberTextBox txtVcrit_NearSmokeEmission;
        private System.Windows.Forms.Label label15;
        private NumberTextBox txtV_SmokeEmission;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox pang1;
        private NumberTextBox txtMP_MassFlowOfTobacco;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox4;
        private NumberTextBox txtT_AbsoluteTemperatureFlueGas;
        private System.Windows.Forms.Label label12;
        private NumberTextBox txtT0_AbsoluteTemperatureEnvironment;
        private System.Windows.Forms.Label label11;
        private NumberTextBox txtP0_GasDensityAtAmbientTemperature;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox3;
        private NumberTextBox txtTT_SmokeTemperatureDifference;
        private System.Windows.Forms.Label label9;
        private NumberTextBox txtCp_AirConstantPressure;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox2;
        private NumberTextBox txtZ1_FlameLimitHeight;
        private NumberTextBox txtZ_FuelToSomkeHeight;
        private NumberTextBox txtQc_ConvectivePartOfHeatRelease;
        private System.Windows.Forms.Button btnModel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radBtnHave;
        private System.Windows.Forms.RadioButton radBtnNoHave;
        private System.Windows.Forms.ComboBox comBoxQ_APlaceOfFire;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private NumberTextBox txtBuildingHeight;
        private System.Windows.Forms.Label label1;
    }
}
