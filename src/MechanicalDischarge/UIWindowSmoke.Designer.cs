namespace SmokeControl.MechanicalDischarge
{
    partial class UIWindowSmoke
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCalculation = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.labResult = new System.Windows.Forms.Label();
            this.btnNearSmokeEmission = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.txtVcrit_NearSmokeEmission = new SmokeControl.NumberTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtV_SmokeEmission = new SmokeControl.NumberTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.pang1 = new System.Windows.Forms.GroupBox();
            this.txtMP_MassFlowOfTobacco = new SmokeControl.NumberTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtT_AbsoluteTemperatureFlueGas = new SmokeControl.NumberTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtT0_AbsoluteTemperatureEnvironment = new SmokeControl.NumberTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtP0_GasDensityAtAmbientTemperature = new SmokeControl.NumberTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtTT_SmokeTemperatureDifference = new SmokeControl.NumberTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtCp_AirConstantPressure = new SmokeControl.NumberTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtaw_WindowSmokeCoff = new SmokeControl.NumberTextBox();
            this.txtZw_OpeningTopToSmokeHeight = new SmokeControl.NumberTextBox();
            this.txtHw_WindowOpeningHeight = new SmokeControl.NumberTextBox();
            this.txtAw_WindowOpeningArea = new SmokeControl.NumberTextBox();
            this.txtQc_ConvectivePartOfHeatRelease = new SmokeControl.NumberTextBox();
            this.btnModel = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radBtnHave = new System.Windows.Forms.RadioButton();
            this.radBtnNoHave = new System.Windows.Forms.RadioButton();
            this.comBoxQ_APlaceOfFire = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBuildingHeight = new SmokeControl.NumberTextBox();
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
            this.btnCalculation.Location = new System.Drawing.Point(387, 478);
            this.btnCalculation.Name = "btnCalculation";
            this.btnCalculation.Size = new System.Drawing.Size(70, 22);
            this.btnCalculation.TabIndex = 35;
            this.btnCalculation.Text = "计算";
            this.btnCalculation.UseVisualStyleBackColor = true;
            this.btnCalculation.Click += new System.EventHandler(this.btnCalculation_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Location = new System.Drawing.Point(475, 5);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(2, 524);
            this.groupBox7.TabIndex = 34;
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
            this.groupBox6.TabIndex = 33;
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
            this.label15.Size = new System.Drawing.Size(143, 12);
            this.label15.TabIndex = 21;
            this.label15.Text = "Vcrit-临界排烟量(m^3/h)";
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
            this.pang1.TabIndex = 32;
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
            this.groupBox4.Location = new System.Drawing.Point(12, 365);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(445, 105);
            this.groupBox4.TabIndex = 31;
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
            this.groupBox3.Location = new System.Drawing.Point(12, 281);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(445, 78);
            this.groupBox3.TabIndex = 30;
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
            this.label9.Size = new System.Drawing.Size(167, 12);
            this.label9.TabIndex = 21;
            this.label9.Text = "ΔT-烟气层与环境的温度差(K)";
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
            this.groupBox2.Controls.Add(this.txtaw_WindowSmokeCoff);
            this.groupBox2.Controls.Add(this.txtZw_OpeningTopToSmokeHeight);
            this.groupBox2.Controls.Add(this.txtHw_WindowOpeningHeight);
            this.groupBox2.Controls.Add(this.txtAw_WindowOpeningArea);
            this.groupBox2.Controls.Add(this.txtQc_ConvectivePartOfHeatRelease);
            this.groupBox2.Controls.Add(this.btnModel);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(12, 118);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(445, 157);
            this.groupBox2.TabIndex = 29;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "窗口型烟缕质量流量计算参数";
            // 
            // txtaw_WindowSmokeCoff
            // 
            this.txtaw_WindowSmokeCoff.IniValue = "0";
            this.txtaw_WindowSmokeCoff.Location = new System.Drawing.Point(209, 130);
            this.txtaw_WindowSmokeCoff.Name = "txtaw_WindowSmokeCoff";
            this.txtaw_WindowSmokeCoff.ReadOnly = true;
            this.txtaw_WindowSmokeCoff.Size = new System.Drawing.Size(159, 21);
            this.txtaw_WindowSmokeCoff.TabIndex = 30;
            // 
            // txtZw_OpeningTopToSmokeHeight
            // 
            this.txtZw_OpeningTopToSmokeHeight.IniValue = "0";
            this.txtZw_OpeningTopToSmokeHeight.Location = new System.Drawing.Point(209, 103);
            this.txtZw_OpeningTopToSmokeHeight.Name = "txtZw_OpeningTopToSmokeHeight";
            this.txtZw_OpeningTopToSmokeHeight.Size = new System.Drawing.Size(159, 21);
            this.txtZw_OpeningTopToSmokeHeight.TabIndex = 29;
            // 
            // txtHw_WindowOpeningHeight
            // 
            this.txtHw_WindowOpeningHeight.IniValue = "0";
            this.txtHw_WindowOpeningHeight.Location = new System.Drawing.Point(209, 76);
            this.txtHw_WindowOpeningHeight.Name = "txtHw_WindowOpeningHeight";
            this.txtHw_WindowOpeningHeight.Size = new System.Drawing.Size(159, 21);
            this.txtHw_WindowOpeningHeight.TabIndex = 28;
            // 
            // txtAw_WindowOpeningArea
            // 
            this.txtAw_WindowOpeningArea.IniValue = "0";
            this.txtAw_WindowOpeningArea.Location = new System.Drawing.Point(209, 49);
            this.txtAw_WindowOpeningArea.Name = "txtAw_WindowOpeningArea";
            this.txtAw_WindowOpeningArea.Size = new System.Drawing.Size(159, 21);
            this.txtAw_WindowOpeningArea.TabIndex = 27;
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
            this.btnModel.Location = new System.Drawing.Point(373, 20);
            this.btnModel.Name = "btnModel";
            this.btnModel.Size = new System.Drawing.Size(66, 23);
            this.btnModel.TabIndex = 25;
            this.btnModel.Text = "烟缕模型";
            this.btnModel.UseVisualStyleBackColor = true;
            this.btnModel.Click += new System.EventHandler(this.btnModel_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(9, 133);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(137, 12);
            this.label17.TabIndex = 24;
            this.label17.Text = "αw-窗口型烟缕修正系数";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 106);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(161, 12);
            this.label7.TabIndex = 23;
            this.label7.Text = "Zw-开口的顶部到烟层的高度(m)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 79);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(125, 12);
            this.label6.TabIndex = 21;
            this.label6.Text = "Hw-窗口的开口高度(m)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(131, 12);
            this.label5.TabIndex = 19;
            this.label5.Text = "Aw-窗口的开口面积(m^2)";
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
            this.groupBox1.TabIndex = 28;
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
            this.label1.Size = new System.Drawing.Size(95, 12);
            this.label1.TabIndex = 15;
            this.label1.Text = "H-建筑净高度(m)";
            // 
            // UIWindowSmoke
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
            this.Name = "UIWindowSmoke";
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
        private NumberTextBox txtaw_WindowSmokeCoff;
        private NumberTextBox txtZw_OpeningTopToSmokeHeight;
        private NumberTextBox txtHw_WindowOpeningHeight;
        private NumberTextBox txtAw_WindowOpeningArea;
        private NumberTextBox txtQc_ConvectivePartOfHeatRelease;
        private System.Windows.Forms.Button btnModel;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label7;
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
