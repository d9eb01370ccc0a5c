/*
 * A WinForms control edits the inputs of an ElevatorShaft model and shows two result values held
 * by that model. Both constructors bind the model to m_ES. They then call ParameterUpdata to copy
 * the model's inputs into the controls and ResultUpdata to show its results. The calculate button
 * writes the control values back through ParameterWrite and then refreshes the results, so the
 * control does no arithmetic of its own. The radio pair for having an antechamber decides which
 * size text boxes are editable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SmokeControl.MechanicalSmokeGuardAgainst
{
    public class UIElevatorShaft : System.Windows.Forms.UserControl, IUILimit
    {
        /// <summary>
        /// Every IUILimit method reads or writes this model. If it is null, the first
        /// ParameterUpdata call throws a NullReferenceException.
        /// </summary>
        public ElevatorShaft m_ES ;
        #region 设计器内容
        private IContainer components;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private GroupBox groupBox6;
        private RadioButton radBtnSingleOpenDoor;
        private RadioButton radBtnDoubleOpenDoor;
        private GroupBox groupBox5;
        private RadioButton radBtnHaveAC;
        private RadioButton radBtnNoHaveAC;
        private NumberTextBox txtElevatorDoorWidth;
        private Label label4;
        private NumberTextBox txtElevatorDoorHeight;
        private Label label3;
        private ComboBox comBoxC2_EnclosureWall;
        private Label label2;
        private ComboBox comBoxC1_ElevatorDoorDevice;
        private Label label1;
        private NumberTextBox txtA4_ElevatorShaftACArea;
        private Label label9;
        private NumberTextBox txta4_ElevatorShaftEnclosureWallArea;
        private Label label8;
        private NumberTextBox txtd4_OpenElevatorDoorTotal;
        private Label label7;
        private NumberTextBox txtf_EachElevatorDoorCreviceLength;
        private Label label6;
        private NumberTextBox txtF4_ElevatorShaftAirSupplyCoff;
        private Label label5;
        private Button btnIllustration;
        private Button btnCalculation;
        private NumberTextBox txtElevatorShaftAirSupplyNumber;
        private Label label10;
        #endregion

        /// <summary>
        /// Format for every number shown: up to three decimals with trailing zeros dropped, so 2.5
        /// shows "2.5", 1.23456 shows "1.235" and 3.0 shows "3".
        /// </summary>
        private string m_sRD = "0.###";

        #region 构造函数
        /// <summary>
        /// Wraps the given model instead of building one, so edits made through this control land
        /// on the caller's object.
        /// </summary>
        public UIElevatorShaft(ElevatorShaft es)
        {
            this.InitializeComponent();
            this.m_ES = es;
            this.ParameterUpdata();
            this.ResultUpdata();
        }

        /// <summary>
        /// Fan position and service region are set before the controls are filled, so the model
        /// holds them before any later write-back or calculation.
        /// </summary>
        public UIElevatorShaft(string str, string sFP, string sSR)
        {
            this.InitializeComponent();
            this.m_ES = new ElevatorShaft(str);
            this.m_ES.m_sFanPosition = sFP;
            this.m_ES.m_sServiceRegion = sSR;
            this.ParameterUpdata();
            this.ResultUpdata();
        }

        /// <summary>
        /// Delegates entirely to the model's generic Clone, passing RealObject through unchanged.
        /// </summary>
        public ElevatorShaft Clone(ElevatorShaft RealObject)
        {
            return this.m_ES.Clone<ElevatorShaft>(RealObject);
        }
        #endregion

        #region IUILimit 成员

        /// <summary>
        /// Each boolean sets both radio buttons of its pair. Changing Checked can raise the
        /// CheckedChanged handlers below, which switch the read-only state of the size text boxes.
        /// </summary>
        public void ParameterUpdata()
        {
            this.radBtnHaveAC.Checked = this.m_ES.m_bHaveAC;
            this.radBtnNoHaveAC.Checked = !this.m_ES.m_bHaveAC;

            this.radBtnDoubleOpenDoor.Checked = this.m_ES.m_bOpenDoorMode;
            this.radBtnSingleOpenDoor.Checked = !this.m_ES.m_bOpenDoorMode;

            if (this.m_ES.m_bC1_ElevatorDoorDevice)
            {
                // The string must match an entry in the combo's Items exactly. ParameterWrite maps
                // the selection back by comparing against the same literal.
                this.comBoxC1_ElevatorDoorDevice.SelectedItem = "0.5-有密封";
            }
            else
            {
                this.comBoxC1_ElevatorDoorDevice.SelectedItem = "1-无密封";
            }

            if (this.m_ES.m_bC2_EnclosureWall)
            {
                this.comBoxC2_EnclosureWall.SelectedItem = "0.5-是";
            }
            else
            {
                this.comBoxC2_EnclosureWall.SelectedItem = "1-否";
            }

            this.txtElevatorDoorHeight.Text = this.m_ES.m_dElevatorDoorHeight.ToString(this.m_sRD);
            this.txtElevatorDoorWidth.Text = this.m_ES.m_dElevatorDoorWidth.ToString(this.m_sRD);
            this.txtF4_ElevatorShaftAirSupplyCoff.Text = this.m_ES.m_dF4_ElevatorShaftAirSupplyCoff.ToString(this.m_sRD);
            // The door count is an int; with "0.###" it prints with no decimals.
            this.txtd4_OpenElevatorDoorTotal.Text = this.m_ES.m_nd4_OpenElevatorDoorTotal.ToString(this.m_sRD);
            this.txta4_ElevatorShaftEnclosureWallArea.Text = this.m_ES.m_da4_ElevatorShaftEnclosureWallArea.ToString(this.m_sRD);
            this.txtA4_ElevatorShaftACArea.Text = this.m_ES.m_dA4_ElevatorShaftACArea.ToString(this.m_sRD);
        }

        /// <summary>
        /// double.Parse and int.Parse use the current culture and throw on empty or non-numeric
        /// text. Nothing here catches that, so the exception reaches the caller. Fields assigned
        /// before the failing parse keep their new values.
        /// </summary>
        public void ParameterWrite()
        {
            this.m_ES.m_bHaveAC = this.radBtnHaveAC.Checked;
            this.m_ES.m_bOpenDoorMode = this.radBtnDoubleOpenDoor.Checked;

            // Any text other than the sealed option, including an empty selection, sets the flag
            // to false.
            if (this.comBoxC1_ElevatorDoorDevice.Text == "0.5-有密封")
            {
                this.m_ES.m_bC1_ElevatorDoorDevice = true;
            }
            else
            {
                this.m_ES.m_bC1_ElevatorDoorDevice = false;
            }

            if (this.comBoxC2_EnclosureWall.Text == "0.5-是")
            {
                this.m_ES.m_bC2_EnclosureWall = true;
            }
            else
            {
                this.m_ES.m_bC2_EnclosureWall = false;
            }

            this.m_ES.m_dElevatorDoorHeight = double.Parse(this.txtElevatorDoorHeight.Text.Trim());
            this.m_ES.m_dElevatorDoorWidth = double.Parse(this.txtElevatorDoorWidth.Text.Trim());
            this.m_ES.m_dF4_ElevatorShaftAirSupplyCoff = double.Parse(this.txtF4_ElevatorShaftAirSupplyCoff.Text.Trim());
            // Parsed as an int, so text such as "2.5" throws.
            this.m_ES.m_nd4_OpenElevatorDoorTotal = int.Parse(this.txtd4_OpenElevatorDoorTotal.Text.Trim());
            this.m_ES.m_da4_ElevatorShaftEnclosureWallArea = double.Parse(this.txta4_ElevatorShaftEnclosureWallArea.Text.Trim());
            this.m_ES.m_dA4_ElevatorShaftACArea = double.Parse(this.txtA4_ElevatorShaftACArea.Text.Trim());
        }

        /// <summary>
        /// Only displays the model's current result fields; it starts no computation.
        /// </summary>
        public void ResultUpdata()
        {
            this.txtf_EachElevatorDoorCreviceLength.Text = this.m_ES.m_df_EachElevatorDoorCreviceLength.ToString(this.m_sRD);
            this.txtElevatorShaftAirSupplyNumber.Text = this.m_ES.m_dElevatorShaftAirSupplyNumber.ToString(this.m_sRD);
        }

        #endregion

        #region 事件
        /// <summary>
        /// Without an antechamber, door height and width are editable and the A4 antechamber wall
        /// area is locked.
        /// </summary>
        private void radBtnNoHaveAC_CheckedChanged(object sender, EventArgs e)
        {
            this.txtElevatorDoorHeight.ReadOnly = false;
            this.txtElevatorDoorWidth.ReadOnly = false;
            this.txtA4_ElevatorShaftACArea.ReadOnly = true;
        }

        /// <summary>
        /// With an antechamber, the locking is reversed: door sizes are locked and A4 is editable.
        /// </summary>
        private void radBtnHaveAC_CheckedChanged(object sender, EventArgs e)
        {
            this.txtElevatorDoorHeight.ReadOnly = true;
            this.txtElevatorDoorWidth.ReadOnly = true;
            this.txtA4_ElevatorShaftACArea.ReadOnly = false;
        }

        /// <summary>
        /// Shown modally. The using block disposes the form once the dialog closes.
        /// </summary>
        private void btnIllustration_Click(object sender, EventArgs e)
        {
            using (FormElevatorShaft_Illustration form = FormElevatorShaft_Illustration.OpenForm())
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// The order matters: the inputs are written into the model first, so the displayed results
        /// follow whatever the model holds after the write.
        /// </summary>
        private void btnCalculation_Click(object sender, EventArgs e)
        {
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
        /// <summary>
        /// The combo item strings set here must stay identical to the literals in ParameterUpdata
        /// and ParameterWrite. The two result boxes are set read-only here.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtElevatorDoorWidth = new SmokeControl.NumberTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtElevatorDoorHeight = new SmokeControl.NumberTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comBoxC2_EnclosureWall = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comBoxC1_ElevatorDoorDevice = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.radBtnSingleOpenDoor = new System.Windows.Forms.RadioButton();
            this.radBtnDoubleOpenDoor = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radBtnHaveAC = new System.Windows.Forms.RadioButton();
            this.radBtnNoHaveAC = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnIllustration = new System.Windows.Forms.Button();
            this.txtA4_ElevatorShaftACArea = new SmokeControl.NumberTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txta4_ElevatorShaftEnclosureWallArea = new SmokeControl.NumberTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtd4_OpenElevatorDoorTotal = new SmokeControl.NumberTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtf_EachElevatorDoorCreviceLength = new SmokeControl.NumberTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtF4_ElevatorShaftAirSupplyCoff = new SmokeControl.NumberTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtElevatorShaftAirSupplyNumber = new SmokeControl.NumberTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnCalculation = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtElevatorDoorWidth);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtElevatorDoorHeight);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.comBoxC2_EnclosureWall);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.comBoxC1_ElevatorDoorDevice);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Location = new System.Drawing.Point(12, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(355, 175);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基础参数";
            // 
            // txtElevatorDoorWidth
            // 
            this.txtElevatorDoorWidth.Location = new System.Drawing.Point(179, 148);
            this.txtElevatorDoorWidth.Name = "txtElevatorDoorWidth";
            this.txtElevatorDoorWidth.Size = new System.Drawing.Size(121, 21);
            this.txtElevatorDoorWidth.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 151);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 12);
            this.label4.TabIndex = 11;
            this.label4.Text = "电梯门宽度(m)";
            // 
            // txtElevatorDoorHeight
            // 
            this.txtElevatorDoorHeight.Location = new System.Drawing.Point(179, 122);
            this.txtElevatorDoorHeight.Name = "txtElevatorDoorHeight";
            this.txtElevatorDoorHeight.Size = new System.Drawing.Size(121, 21);
            this.txtElevatorDoorHeight.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 125);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 12);
            this.label3.TabIndex = 9;
            this.label3.Text = "电梯门高度(m)";
            // 
            // comBoxC2_EnclosureWall
            // 
            this.comBoxC2_EnclosureWall.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comBoxC2_EnclosureWall.FormattingEnabled = true;
            this.comBoxC2_EnclosureWall.Items.AddRange(new object[] {
            "0.5-是",
            "1-否"});
            this.comBoxC2_EnclosureWall.Location = new System.Drawing.Point(179, 94);
            this.comBoxC2_EnclosureWall.Name = "comBoxC2_EnclosureWall";
            this.comBoxC2_EnclosureWall.Size = new System.Drawing.Size(121, 20);
            this.comBoxC2_EnclosureWall.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(143, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "C2-围护墙采用混凝土墙体";
            // 
            // comBoxC1_ElevatorDoorDevice
            // 
            this.comBoxC1_ElevatorDoorDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comBoxC1_ElevatorDoorDevice.FormattingEnabled = true;
            this.comBoxC1_ElevatorDoorDevice.Items.AddRange(new object[] {
            "0.5-有密封",
            "1-无密封"});
            this.comBoxC1_ElevatorDoorDevice.Location = new System.Drawing.Point(179, 68);
            this.comBoxC1_ElevatorDoorDevice.Name = "comBoxC1_ElevatorDoorDevice";
            this.comBoxC1_ElevatorDoorDevice.Size = new System.Drawing.Size(121, 20);
            this.comBoxC1_ElevatorDoorDevice.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(155, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "C1-电梯门缝隙采用密封装置";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.radBtnSingleOpenDoor);
            this.groupBox6.Controls.Add(this.radBtnDoubleOpenDoor);
            this.groupBox6.Location = new System.Drawing.Point(179, 20);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(155, 40);
            this.groupBox6.TabIndex = 4;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "电梯开门方式";
            // 
            // radBtnSingleOpenDoor
            // 
            this.radBtnSingleOpenDoor.AutoSize = true;
            this.radBtnSingleOpenDoor.Location = new System.Drawing.Point(89, 17);
            this.radBtnSingleOpenDoor.Name = "radBtnSingleOpenDoor";
            this.radBtnSingleOpenDoor.Size = new System.Drawing.Size(59, 16);
            this.radBtnSingleOpenDoor.TabIndex = 1;
            this.radBtnSingleOpenDoor.TabStop = true;
            this.radBtnSingleOpenDoor.Text = "单开门";
            this.radBtnSingleOpenDoor.UseVisualStyleBackColor = true;
            // 
            // radBtnDoubleOpenDoor
            // 
            this.radBtnDoubleOpenDoor.AutoSize = true;
            this.radBtnDoubleOpenDoor.Location = new System.Drawing.Point(9, 17);
            this.radBtnDoubleOpenDoor.Name = "radBtnDoubleOpenDoor";
            this.radBtnDoubleOpenDoor.Size = new System.Drawing.Size(59, 16);
            this.radBtnDoubleOpenDoor.TabIndex = 0;
            this.radBtnDoubleOpenDoor.TabStop = true;
            this.radBtnDoubleOpenDoor.Text = "双开门";
            this.radBtnDoubleOpenDoor.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radBtnHaveAC);
            this.groupBox5.Controls.Add(this.radBtnNoHaveAC);
            this.groupBox5.Location = new System.Drawing.Point(6, 20);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(155, 40);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "电梯井有无前室";
            // 
            // radBtnHaveAC
            // 
            this.radBtnHaveAC.AutoSize = true;
            this.radBtnHaveAC.Location = new System.Drawing.Point(88, 17);
            this.radBtnHaveAC.Name = "radBtnHaveAC";
            this.radBtnHaveAC.Size = new System.Drawing.Size(59, 16);
            this.radBtnHaveAC.TabIndex = 1;
            this.radBtnHaveAC.TabStop = true;
            this.radBtnHaveAC.Text = "有前室";
            this.radBtnHaveAC.UseVisualStyleBackColor = true;
            this.radBtnHaveAC.CheckedChanged += new System.EventHandler(this.radBtnHaveAC_CheckedChanged);
            // 
            // radBtnNoHaveAC
            // 
            this.radBtnNoHaveAC.AutoSize = true;
            this.radBtnNoHaveAC.Location = new System.Drawing.Point(9, 17);
            this.radBtnNoHaveAC.Name = "radBtnNoHaveAC";
            this.radBtnNoHaveAC.Size = new System.Drawing.Size(59, 16);
            this.radBtnNoHaveAC.TabIndex = 0;
            this.radBtnNoHaveAC.TabStop = true;
            this.radBtnNoHaveAC.Text = "无前室";
            this.radBtnNoHaveAC.UseVisualStyleBackColor = true;
            this.radBtnNoHaveAC.CheckedChanged += new System.EventHandler(this.radBtnNoHaveAC_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnIllustration);
            this.groupBox2.Controls.Add(this.txtA4_ElevatorShaftACArea);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txta4_ElevatorShaftEnclosureWallArea);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txtd4_OpenElevatorDoorTotal);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtf_EachElevatorDoorCreviceLength);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txtF4_ElevatorShaftAirSupplyCoff);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(12, 188);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(355, 163);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "电梯井机械加压送风量计算参数";
            // 
            // btnIllustration
            // 
            this.btnIllustration.Location = new System.Drawing.Point(306, 18);
            this.btnIllustration.Name = "btnIllustration";
            this.btnIllustration.Size = new System.Drawing.Size(41, 23);
            this.btnIllustration.TabIndex = 4;
            this.btnIllustration.Text = "图示";
            this.btnIllustration.UseVisualStyleBackColor = true;
            this.btnIllustration.Click += new System.EventHandler(this.btnIllustration_Click);
            // 
            // txtA4_ElevatorShaftACArea
            // 
            this.txtA4_ElevatorShaftACArea.Location = new System.Drawing.Point(179, 128);
            this.txtA4_ElevatorShaftACArea.Name = "txtA4_ElevatorShaftACArea";
            this.txtA4_ElevatorShaftACArea.Size = new System.Drawing.Size(121, 21);
            this.txtA4_ElevatorShaftACArea.TabIndex = 20;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 131);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(161, 12);
            this.label9.TabIndex = 19;
            this.label9.Text = "A4-电梯井前室侧墙面积(m^2)";
            // 
            // txta4_ElevatorShaftEnclosureWallArea
            // 
            this.txta4_ElevatorShaftEnclosureWallArea.Location = new System.Drawing.Point(179, 101);
            this.txta4_ElevatorShaftEnclosureWallArea.Name = "txta4_ElevatorShaftEnclosureWallArea";
            this.txta4_ElevatorShaftEnclosureWallArea.Size = new System.Drawing.Size(121, 21);
            this.txta4_ElevatorShaftEnclosureWallArea.TabIndex = 18;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 104);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(161, 12);
            this.label8.TabIndex = 17;
            this.label8.Text = "a4-电梯井的围护墙面积(m^2)";
            // 
            // txtd4_OpenElevatorDoorTotal
            // 
            this.txtd4_OpenElevatorDoorTotal.Location = new System.Drawing.Point(179, 74);
            this.txtd4_OpenElevatorDoorTotal.Name = "txtd4_OpenElevatorDoorTotal";
            this.txtd4_OpenElevatorDoorTotal.Size = new System.Drawing.Size(121, 21);
            this.txtd4_OpenElevatorDoorTotal.TabIndex = 16;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 77);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(143, 12);
            this.label7.TabIndex = 15;
            this.label7.Text = "d4-开向电梯井的门的总数";
            // 
            // txtf_EachElevatorDoorCreviceLength
            // 
            this.txtf_EachElevatorDoorCreviceLength.Location = new System.Drawing.Point(179, 47);
            this.txtf_EachElevatorDoorCreviceLength.Name = "txtf_EachElevatorDoorCreviceLength";
            this.txtf_EachElevatorDoorCreviceLength.ReadOnly = true;
            this.txtf_EachElevatorDoorCreviceLength.Size = new System.Drawing.Size(121, 21);
            this.txtf_EachElevatorDoorCreviceLength.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(155, 12);
            this.label6.TabIndex = 13;
            this.label6.Text = "f-每扇电梯门的缝隙长度(m)";
            // 
            // txtF4_ElevatorShaftAirSupplyCoff
            // 
            this.txtF4_ElevatorShaftAirSupplyCoff.Location = new System.Drawing.Point(179, 20);
            this.txtF4_ElevatorShaftAirSupplyCoff.Name = "txtF4_ElevatorShaftAirSupplyCoff";
            this.txtF4_ElevatorShaftAirSupplyCoff.Size = new System.Drawing.Size(121, 21);
            this.txtF4_ElevatorShaftAirSupplyCoff.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(167, 12);
            this.label5.TabIndex = 11;
            this.label5.Text = "F4-电梯井的机械加压送风系数";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtElevatorShaftAirSupplyNumber);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Location = new System.Drawing.Point(404, 7);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(355, 60);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "电梯井机械加压送风量计算结果";
            // 
            // txtElevatorShaftAirSupplyNumber
            // 
            this.txtElevatorShaftAirSupplyNumber.Location = new System.Drawing.Point(212, 24);
            this.txtElevatorShaftAirSupplyNumber.Name = "txtElevatorShaftAirSupplyNumber";
            this.txtElevatorShaftAirSupplyNumber.ReadOnly = true;
            this.txtElevatorShaftAirSupplyNumber.Size = new System.Drawing.Size(121, 21);
            this.txtElevatorShaftAirSupplyNumber.TabIndex = 14;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 27);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(167, 12);
            this.label10.TabIndex = 13;
            this.label10.Text = "电梯井机械加压送风量(m^3/h)";
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(384, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(2, 380);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            // 
            // btnCalculation
            // 
            this.btnCalculation.Location = new System.Drawing.Point(297, 357);
            this.btnCalculation.Name = "btnCalculation";
            this.btnCalculation.Size = new System.Drawing.Size(70, 22);
            this.btnCalculation.TabIndex = 4;
            this.btnCalculation.Text = "计算";
            this.btnCalculation.UseVisualStyleBackColor = true;
            this.btnCalculation.Click += new System.EventHandler(this.btnCalculation_Click);
            // 
            // UIElevatorShaft
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCalculation);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "UIElevatorShaft";
            this.Size = new System.Drawing.Size(1235, 765);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
