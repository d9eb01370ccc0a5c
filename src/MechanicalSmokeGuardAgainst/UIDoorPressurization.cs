/*
 * Edits one pressurization model through WinForms controls. ParameterUpdata copies the model's
 * inputs into the text boxes, ParameterWrite parses them back, and ResultUpdata shows the model's
 * result fields in read-only boxes. The model comes only from the overridable m_cModel property
 * and is read late-bound, so one page serves both model classes. Four door rows are matched to the
 * model's door list by door type and opening mode through parallel control arrays. A row with no
 * matching door is disabled and blank. The Calculate button writes the inputs and then refreshes
 * the results, so the results are refreshed only after every input has parsed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SmokeControl.MechanicalSmokeGuardAgainst
{
    /// <summary>
    /// 前室与防烟楼梯间的加压送风页面（两种模型成员相同）。本页只有布局与 IUILimit 成员，
    /// 模型由派生页面 UIAnteriorChamber / UISmokeProofStaircase 通过 m_cModel 给出。
    /// </summary>
    public partial class UIDoorPressurization : System.Windows.Forms.UserControl, IUILimit
    {
        #region 设计器内容
        /// <summary>
        /// Stays null because InitializeComponent adds nothing to it, so the guard in Dispose skips
        /// it.
        /// </summary>
        private IContainer components = null;
        private GroupBox groupBox1;
        private Label label1;
        private IntegerTextBox txtBurdenLayerNumber;
        private Label label2;
        private RadioButton radBtnTuyere;
        private RadioButton radBtnFan;
        private GroupBox groupBox2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label labDoubleEvacuationDoor;
        private NumberTextBox txtDoubleEvacuationDoorHeight;
        private NumberTextBox txtDoubleEvacuationDoorWidth;
        private NumberTextBox txtDoubleEvacuationDoorSeamWidth;
        private IntegerTextBox txtDoubleEvacuationDoorNumber;
        private Label labSingleEvacuationDoor;
        private NumberTextBox txtSingleEvacuationDoorHeight;
        private NumberTextBox txtSingleEvacuationDoorWidth;
        private NumberTextBox txtSingleEvacuationDoorSeamWidth;
        private IntegerTextBox txtSingleEvacuationDoorNumber;
        private Label labDoubleElevatorDoor;
        private NumberTextBox txtDoubleElevatorDoorHeight;
        private NumberTextBox txtDoubleElevatorDoorWidth;
        private NumberTextBox txtDoubleElevatorDoorSeamWidth;
        private IntegerTextBox txtDoubleElevatorDoorNumber;
        private Label labSingleElevatorDoor;
        private NumberTextBox txtSingleElevatorDoorHeight;
        private NumberTextBox txtSingleElevatorDoorWidth;
        private NumberTextBox txtSingleElevatorDoorSeamWidth;
        private IntegerTextBox txtSingleElevatorDoorNumber;
        private GroupBox groupBox3;
        private Label label7;
        private NumberTextBox txtPressureDifference;
        private Label label8;
        private NumberTextBox txtn_Index;
        private Label label9;
        private IntegerTextBox txtN1_VentilationLeakageDoorNum;
        private Label label10;
        private NumberTextBox txtV_DoorwayAvgWindSpeed;
        private Label label11;
        private IntegerTextBox txtN2_OperDoorNumber;
        private Label label12;
        private NumberTextBox txtAF_EachLayerWindSupplyValve;
        private Label label13;
        private IntegerTextBox txtN3_VentilationLeakagValveNumber;
        private Label label14;
        private NumberTextBox txtCompressionSupplyDuctWindSpeed;
        private Label label15;
        private NumberTextBox txtCompressionSupplyTuyereWindSpeed;
        private Label label16;
        private NumberTextBox txtCompressionSupplyTuyereCoefficient;
        private Label label17;
        private ComboBox comBoxCalculationFormula;
        private Label label18;
        private NumberTextBox txtQueryTableValue;
        private Button btnCalculation;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private Label label19;
        private NumberTextBox txtL1_WindSupply;
        private Label label20;
        private NumberTextBox txtL2_DoorwayWindSpeed;
        private Label label21;
        private NumberTextBox txtL3_SupplyWindValve;
        private Label label22;
        private NumberTextBox txtCompressionSupplyDuctArea;
        private Label label23;
        private NumberTextBox txtCompressionSupplyTuyereArea;
        private Label label24;
        private NumberTextBox txtFinalResult;
        #endregion

        /// <summary>
        /// Shows at most three decimals, so 1.23456 becomes "1.235" and 2.0 becomes "2".
        /// ParameterWrite parses the shown text back, so the model keeps the rounded value.
        /// </summary>
        private string m_sRD = "0.###";

        /// <summary>
        /// 四行门参数对应的门类型，顺序同页面上的行：双开疏散门、单开疏散门、双开电梯门、单开电梯门
        /// </summary>
        private static readonly string[] m_sDoorTypes = { "疏散门", "疏散门", "电梯门", "电梯门" };

        /// <summary>
        /// 四行门参数对应的开门方式，与 m_sDoorTypes 一一对应
        /// </summary>
        private static readonly string[] m_sOpenDoorModes = { "双开", "单开", "双开", "单开" };

        /// <summary>
        /// 每行门参数的控件（行名、H、W、WL、NUM），下标同 m_sDoorTypes
        /// </summary>
        private Label[] m_cDoorLabels;
        /// <summary>
        /// The five arrays are parallel: index i in each refers to the same door row. Each array
        /// holds the four controls set by the constructor.
        /// </summary>
        private NumberTextBox[] m_cDoorHeights;
        private NumberTextBox[] m_cDoorWidths;
        private NumberTextBox[] m_cDoorSeamWidths;
        private IntegerTextBox[] m_cDoorNumbers;

        #region 构造函数
        /// <summary>
        /// Only builds the controls. The derived page sets its model and then calls
        /// ParameterUpdata and ResultUpdata.
        /// </summary>
        public UIDoorPressurization()
        {
            // Must run first, because the control fields are null until it returns and the arrays
            // below would otherwise hold nulls.
            this.InitializeComponent();
            // The array order must match m_sDoorTypes and m_sOpenDoorModes, because FindDoor and
            // SetDoorRowEnabled both index by the same row number.
            this.m_cDoorLabels = new Label[] { this.labDoubleEvacuationDoor, this.labSingleEvacuationDoor, this.labDoubleElevatorDoor, this.labSingleElevatorDoor };
            this.m_cDoorHeights = new NumberTextBox[] { this.txtDoubleEvacuationDoorHeight, this.txtSingleEvacuationDoorHeight, this.txtDoubleElevatorDoorHeight, this.txtSingleElevatorDoorHeight };
            this.m_cDoorWidths = new NumberTextBox[] { this.txtDoubleEvacuationDoorWidth, this.txtSingleEvacuationDoorWidth, this.txtDoubleElevatorDoorWidth, this.txtSingleElevatorDoorWidth };
            this.m_cDoorSeamWidths = new NumberTextBox[] { this.txtDoubleEvacuationDoorSeamWidth, this.txtSingleEvacuationDoorSeamWidth, this.txtDoubleElevatorDoorSeamWidth, this.txtSingleElevatorDoorSeamWidth };
            this.m_cDoorNumbers = new IntegerTextBox[] { this.txtDoubleEvacuationDoorNumber, this.txtSingleEvacuationDoorNumber, this.txtDoubleElevatorDoorNumber, this.txtSingleElevatorDoorNumber };
        }

        /// <summary>
        /// 页面编辑的模型：AnteriorChamber 或 SmokeProofStaircase（成员同名），由派生页面返回其模型字段。
        /// Read through dynamic, so a member missing from the model fails only at run time.
        /// </summary>
        protected virtual dynamic m_cModel
        {
            // Without an override the model is null, and any member access on it in the IUILimit
            // methods throws at run time.
            get { return null; }
        }
        #endregion

        #region IUILimit 成员

        /// <summary>
        /// Copies every input field of the model into the controls and writes nothing back. Call it
        /// after the model is set or replaced and before ParameterWrite, so that the enabled rows
        /// match the model's door list.
        /// </summary>
        public void ParameterUpdata()
        {
            dynamic model = this.m_cModel;
            this.txtBurdenLayerNumber.Text = model.m_nBurdenLayerNumber.ToString();
            // Setting both buttons explicitly leaves exactly one of them checked, even on first
            // display.
            bool bTuyereType = model.m_bTuyereType;
            this.radBtnTuyere.Checked = bTuyereType;
            this.radBtnFan.Checked = !bTuyereType;

            // A row whose door is not in lstDoor is disabled and left blank, so ParameterWrite
            // skips it and the list keeps its doors.
            List<Door> lstDoor = model.lstDoor;
            // The row count comes from the label array, which has four entries, so every parallel
            // array and both door-key arrays must have at least four entries.
            for (int i = 0; i < this.m_cDoorLabels.Length; i++)
            {
                Door door = FindDoor(lstDoor, i);
                this.SetDoorRowEnabled(i, door != null);
                if (door == null)
                {
                    // Blank text marks a row with no door in the model, as opposed to a door whose
                    // size is zero.
                    this.m_cDoorHeights[i].Text = "";
                    this.m_cDoorWidths[i].Text = "";
                    this.m_cDoorSeamWidths[i].Text = "";
                    this.m_cDoorNumbers[i].Text = "";
                }
                else
                {
                    // Rounded through m_sRD, so a door 2.1049 m high shows as 2.105.
                    this.m_cDoorHeights[i].Text = door.m_dDoorHeight.ToString(this.m_sRD);
                    this.m_cDoorWidths[i].Text = door.m_dDoorWidth.ToString(this.m_sRD);
                    this.m_cDoorSeamWidths[i].Text = door.m_dDoorSeamWidth.ToString(this.m_sRD);
                    this.m_cDoorNumbers[i].Text = door.m_nNumber.ToString();
                }
            }

            this.txtPressureDifference.Text = model.m_dPressureDifference.ToString(this.m_sRD);
            this.txtn_Index.Text = model.m_dn_Index.ToString(this.m_sRD);
            this.txtN1_VentilationLeakageDoorNum.Text = model.m_nN1_VentilationLeakageDoorNum.ToString();
            this.txtV_DoorwayAvgWindSpeed.Text = model.m_dV_DoorwayAvgWindSpeed.ToString(this.m_sRD);
            this.txtN2_OperDoorNumber.Text = model.m_nN2_OperDoorNumber.ToString();
            this.txtAF_EachLayerWindSupplyValve.Text = model.m_dAF_EachLayerWindSupplyValve.ToString(this.m_sRD);
            this.txtN3_VentilationLeakagValveNumber.Text = model.m_nN3_VentilationLeakagValveNumber.ToString();
            this.txtCompressionSupplyDuctWindSpeed.Text = model.m_dCompressionSupplyDuctWindSpeed.ToString(this.m_sRD);
            this.txtCompressionSupplyTuyereWindSpeed.Text = model.m_dCompressionSupplyTuyereWindSpeed.ToString(this.m_sRD);
            this.txtCompressionSupplyTuyereCoefficient.Text = model.m_dCompressionSupplyTuyereCoefficient.ToString(this.m_sRD);
            // The formula number is the item index. A value with no item (from a hand-edited file)
            // shows no selection rather than throwing.
            int nCalculationFormula = model.m_nCalculationFormula;
            // The combo box holds two items, so only 0 and 1 select an item; a stored 2 or -1
            // clears the selection.
            if (nCalculationFormula >= 0 && nCalculationFormula < this.comBoxCalculationFormula.Items.Count)
            {
                this.comBoxCalculationFormula.SelectedIndex = nCalculationFormula;
            }
            else
            {
                this.comBoxCalculationFormula.SelectedIndex = -1;
            }
            this.txtQueryTableValue.Text = model.m_dQueryTableValue.ToString(this.m_sRD);
        }

        /// <summary>
        /// Parses every input control into the model in a fixed order and then refreshes N1..N3
        /// from the model. Parsing uses the current culture, as ToString does in ParameterUpdata,
        /// so text written by ParameterUpdata parses back.
        /// </summary>
        public void ParameterWrite()
        {
            dynamic model = this.m_cModel;

            // N1, N2 and N3 are written first. The floor count and outlet type setters rewrite
            // them, so those two are assigned afterwards and only when they really change;
            // otherwise the typed N1..N3 stay as entered.
            // int.Parse and double.Parse throw on empty or non-numeric text. Fields assigned
            // before the failing line keep their new values.
            model.m_nN1_VentilationLeakageDoorNum = int.Parse(this.txtN1_VentilationLeakageDoorNum.Text.Trim());
            model.m_nN2_OperDoorNumber = int.Parse(this.txtN2_OperDoorNumber.Text.Trim());
            model.m_nN3_VentilationLeakagValveNumber = int.Parse(this.txtN3_VentilationLeakagValveNumber.Text.Trim());

            // Parsed before the comparison, so non-numeric floor text throws after N1..N3 have
            // already been stored.
            int nBurdenLayerNumber = int.Parse(this.txtBurdenLayerNumber.Text.Trim());
            int nOldBurdenLayerNumber = model.m_nBurdenLayerNumber;
            if (nBurdenLayerNumber != nOldBurdenLayerNumber)
            {
                model.m_nBurdenLayerNumber = nBurdenLayerNumber;
            }
            bool bTuyereType = this.radBtnTuyere.Checked;
            bool bOldTuyereType = model.m_bTuyereType;
            // Example: the floor count stays 10 and the outlet type is unchanged, so neither
            // setter runs and the typed N1=2, N2=1, N3=9 remain. If the floor count changes to 12,
            // that setter runs and may replace them.
            if (bTuyereType != bOldTuyereType)
            {
                model.m_bTuyereType = bTuyereType;
            }

            // Only the doors already in lstDoor are edited; the list is never added to or
            // removed from. Disabled rows have no door and are skipped.
            List<Door> lstDoor = model.lstDoor;
            for (int i = 0; i < this.m_cDoorLabels.Length; i++)
            {
                Door door = FindDoor(lstDoor, i);
                if (door != null)
                {
                    // A disabled row has blank text but is never parsed, because its door is null.
                    // An enabled row left empty throws here.
                    door.m_dDoorHeight = double.Parse(this.m_cDoorHeights[i].Text.Trim());
                    door.m_dDoorWidth = double.Parse(this.m_cDoorWidths[i].Text.Trim());
                    door.m_dDoorSeamWidth = double.Parse(this.m_cDoorSeamWidths[i].Text.Trim());
                    door.m_nNumber = int.Parse(this.m_cDoorNumbers[i].Text.Trim());
                }
            }

            model.m_dPressureDifference = double.Parse(this.txtPressureDifference.Text.Trim());
            model.m_dn_Index = double.Parse(this.txtn_Index.Text.Trim());
            model.m_dV_DoorwayAvgWindSpeed = double.Parse(this.txtV_DoorwayAvgWindSpeed.Text.Trim());
            model.m_dAF_EachLayerWindSupplyValve = double.Parse(this.txtAF_EachLayerWindSupplyValve.Text.Trim());
            model.m_dCompressionSupplyDuctWindSpeed = double.Parse(this.txtCompressionSupplyDuctWindSpeed.Text.Trim());
            model.m_dCompressionSupplyTuyereWindSpeed = double.Parse(this.txtCompressionSupplyTuyereWindSpeed.Text.Trim());
            model.m_dCompressionSupplyTuyereCoefficient = double.Parse(this.txtCompressionSupplyTuyereCoefficient.Text.Trim());
            // 0: L=L1+L2+L3, 1: L=max(L1,L2)+L3 (the item order in comBoxCalculationFormula).
            model.m_nCalculationFormula = this.comBoxCalculationFormula.SelectedIndex;
            // Written after m_nCalculationFormula, which receives -1 when the combo box has no
            // selection.
            model.m_dQueryTableValue = double.Parse(this.txtQueryTableValue.Text.Trim());

            // After writing, the page shows the model's N1..N3, which the setters may have changed.
            this.txtN1_VentilationLeakageDoorNum.Text = model.m_nN1_VentilationLeakageDoorNum.ToString();
            this.txtN2_OperDoorNumber.Text = model.m_nN2_OperDoorNumber.ToString();
            this.txtN3_VentilationLeakagValveNumber.Text = model.m_nN3_VentilationLeakagValveNumber.ToString();
        }

        /// <summary>
        /// Only reads result fields from the model and writes nothing back, so it shows whatever
        /// the model holds. The button calls it after ParameterWrite.
        /// </summary>
        public void ResultUpdata()
        {
            dynamic model = this.m_cModel;
            this.txtL1_WindSupply.Text = model.m_dL1_WindSupply.ToString(this.m_sRD);
            this.txtL2_DoorwayWindSpeed.Text = model.m_dL2_DoorwayWindSpeed.ToString(this.m_sRD);
            this.txtL3_SupplyWindValve.Text = model.m_dL3_SupplyWindValve.ToString(this.m_sRD);
            this.txtCompressionSupplyDuctArea.Text = model.m_dCompressionSupplyDuctArea.ToString(this.m_sRD);
            this.txtCompressionSupplyTuyereArea.Text = model.m_dCompressionSupplyTuyereArea.ToString(this.m_sRD);
            // The total shown is the final result: the larger of the computed L and the table value.
            this.txtFinalResult.Text = model.m_dFinalResult.ToString(this.m_sRD);
        }

        #endregion

        /// <summary>
        /// 第 nRow 行对应的门：lstDoor 中第一扇类型与开门方式都相同的门，没有则为 null
        /// </summary>
        private static Door FindDoor(List<Door> lstDoor, int nRow)
        {
            // Linear scan using string equality on both keys. When two doors share a type and
            // mode, only the first is shown and edited. A door whose pair matches no row never
            // appears. Example: row 1 looks for 疏散门 with 单开.
            foreach (Door door in lstDoor)
            {
                if (door.m_sDoorType == m_sDoorTypes[nRow] && door.m_sOpenDoorMode == m_sOpenDoorModes[nRow])
                {
                    return door;
                }
            }
            return null;
        }

        /// <summary>
        /// Sets the label and all four inputs of a row together, so a row is never partly editable.
        /// </summary>
        private void SetDoorRowEnabled(int nRow, bool bEnabled)
        {
            this.m_cDoorLabels[nRow].Enabled = bEnabled;
            this.m_cDoorHeights[nRow].Enabled = bEnabled;
            this.m_cDoorWidths[nRow].Enabled = bEnabled;
            this.m_cDoorSeamWidths[nRow].Enabled = bEnabled;
            this.m_cDoorNumbers[nRow].Enabled = bEnabled;
        }

        #region 事件
        /// <summary>
        /// Inputs are written to the model before results are read, so the result boxes show values
        /// for the edited inputs.
        /// </summary>
        private void btnCalculation_Click(object sender, EventArgs e)
        {
            this.ParameterWrite();
            // Not reached when a parse in ParameterWrite throws, so the result boxes keep their
            // previous text.
            this.ResultUpdata();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // base.Dispose disposes the child controls in Controls; this guard covers only the
            // separate components container.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the fixed layout: four group boxes of controls, a 2-pixel-wide groupBox4 used as
        /// a vertical divider, and the Calculate button. Layout is suspended while the controls are
        /// placed and is resumed at the end. The order of the combo items sets the formula index
        /// used by ParameterUpdata and ParameterWrite. The result boxes are ReadOnly, so their text
        /// comes only from ResultUpdata.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtFinalResult = new SmokeControl.NumberTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtCompressionSupplyTuyereArea = new SmokeControl.NumberTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtCompressionSupplyDuctArea = new SmokeControl.NumberTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtL3_SupplyWindValve = new SmokeControl.NumberTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtL2_DoorwayWindSpeed = new SmokeControl.NumberTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtL1_WindSupply = new SmokeControl.NumberTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnCalculation = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtQueryTableValue = new SmokeControl.NumberTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.comBoxCalculationFormula = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtCompressionSupplyTuyereCoefficient = new SmokeControl.NumberTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtCompressionSupplyTuyereWindSpeed = new SmokeControl.NumberTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtCompressionSupplyDuctWindSpeed = new SmokeControl.NumberTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtN3_VentilationLeakagValveNumber = new SmokeControl.IntegerTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtAF_EachLayerWindSupplyValve = new SmokeControl.NumberTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtN2_OperDoorNumber = new SmokeControl.IntegerTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtV_DoorwayAvgWindSpeed = new SmokeControl.NumberTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtN1_VentilationLeakageDoorNum = new SmokeControl.IntegerTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtn_Index = new SmokeControl.NumberTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPressureDifference = new SmokeControl.NumberTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtSingleElevatorDoorNumber = new SmokeControl.IntegerTextBox();
            this.txtSingleElevatorDoorSeamWidth = new SmokeControl.NumberTextBox();
            this.txtSingleElevatorDoorWidth = new SmokeControl.NumberTextBox();
            this.txtSingleElevatorDoorHeight = new SmokeControl.NumberTextBox();
            this.labSingleElevatorDoor = new System.Windows.Forms.Label();
            this.txtDoubleElevatorDoorNumber = new SmokeControl.IntegerTextBox();
            this.txtDoubleElevatorDoorSeamWidth = new SmokeControl.NumberTextBox();
            this.txtDoubleElevatorDoorWidth = new SmokeControl.NumberTextBox();
            this.txtDoubleElevatorDoorHeight = new SmokeControl.NumberTextBox();
            this.labDoubleElevatorDoor = new System.Windows.Forms.Label();
            this.txtSingleEvacuationDoorNumber = new SmokeControl.IntegerTextBox();
            this.txtSingleEvacuationDoorSeamWidth = new SmokeControl.NumberTextBox();
            this.txtSingleEvacuationDoorWidth = new SmokeControl.NumberTextBox();
            this.txtSingleEvacuationDoorHeight = new SmokeControl.NumberTextBox();
            this.labSingleEvacuationDoor = new System.Windows.Forms.Label();
            this.txtDoubleEvacuationDoorNumber = new SmokeControl.IntegerTextBox();
            this.txtDoubleEvacuationDoorSeamWidth = new SmokeControl.NumberTextBox();
            this.txtDoubleEvacuationDoorWidth = new SmokeControl.NumberTextBox();
            this.txtDoubleEvacuationDoorHeight = new SmokeControl.NumberTextBox();
            this.labDoubleEvacuationDoor = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radBtnFan = new System.Windows.Forms.RadioButton();
            this.radBtnTuyere = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBurdenLayerNumber = new SmokeControl.IntegerTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtFinalResult);
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Controls.Add(this.txtCompressionSupplyTuyereArea);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.txtCompressionSupplyDuctArea);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.txtL3_SupplyWindValve);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.txtL2_DoorwayWindSpeed);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.txtL1_WindSupply);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Location = new System.Drawing.Point(470, 7);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(400, 188);
            this.groupBox5.TabIndex = 5;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "加压送风量计算结果";
            // 
            // txtFinalResult
            // 
            this.txtFinalResult.Location = new System.Drawing.Point(260, 155);
            this.txtFinalResult.Name = "txtFinalResult";
            this.txtFinalResult.ReadOnly = true;
            this.txtFinalResult.Size = new System.Drawing.Size(121, 21);
            this.txtFinalResult.TabIndex = 11;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(8, 158);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(107, 12);
            this.label24.TabIndex = 10;
            this.label24.Text = "L-总送风量(m^3/h)";
            // 
            // txtCompressionSupplyTuyereArea
            // 
            this.txtCompressionSupplyTuyereArea.Location = new System.Drawing.Point(260, 128);
            this.txtCompressionSupplyTuyereArea.Name = "txtCompressionSupplyTuyereArea";
            this.txtCompressionSupplyTuyereArea.ReadOnly = true;
            this.txtCompressionSupplyTuyereArea.Size = new System.Drawing.Size(121, 21);
            this.txtCompressionSupplyTuyereArea.TabIndex = 9;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(8, 131);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(149, 12);
            this.label23.TabIndex = 8;
            this.label23.Text = "FKMJ-加压送风口面积(m^2)";
            // 
            // txtCompressionSupplyDuctArea
            // 
            this.txtCompressionSupplyDuctArea.Location = new System.Drawing.Point(260, 101);
            this.txtCompressionSupplyDuctArea.Name = "txtCompressionSupplyDuctArea";
            this.txtCompressionSupplyDuctArea.ReadOnly = true;
            this.txtCompressionSupplyDuctArea.Size = new System.Drawing.Size(121, 21);
            this.txtCompressionSupplyDuctArea.TabIndex = 7;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(8, 104);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(161, 12);
            this.label22.TabIndex = 6;
            this.label22.Text = "FGMJ-加压送风管截面积(m^2)";
            // 
            // txtL3_SupplyWindValve
            // 
            this.txtL3_SupplyWindValve.Location = new System.Drawing.Point(260, 74);
            this.txtL3_SupplyWindValve.Name = "txtL3_SupplyWindValve";
            this.txtL3_SupplyWindValve.ReadOnly = true;
            this.txtL3_SupplyWindValve.Size = new System.Drawing.Size(121, 21);
            this.txtL3_SupplyWindValve.TabIndex = 5;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 77);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(173, 12);
            this.label21.TabIndex = 4;
            this.label21.Text = "L3-送风阀门总漏风风量(m^3/h)";
            // 
            // txtL2_DoorwayWindSpeed
            // 
            this.txtL2_DoorwayWindSpeed.Location = new System.Drawing.Point(260, 47);
            this.txtL2_DoorwayWindSpeed.Name = "txtL2_DoorwayWindSpeed";
            this.txtL2_DoorwayWindSpeed.ReadOnly = true;
            this.txtL2_DoorwayWindSpeed.Size = new System.Drawing.Size(121, 21);
            this.txtL2_DoorwayWindSpeed.TabIndex = 3;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 50);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(197, 12);
            this.label20.TabIndex = 2;
            this.label20.Text = "L2-保持门洞处风速所需风量(m^3/h)";
            // 
            // txtL1_WindSupply
            // 
            this.txtL1_WindSupply.Location = new System.Drawing.Point(260, 20);
            this.txtL1_WindSupply.Name = "txtL1_WindSupply";
            this.txtL1_WindSupply.ReadOnly = true;
            this.txtL1_WindSupply.Size = new System.Drawing.Size(121, 21);
            this.txtL1_WindSupply.TabIndex = 1;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(8, 23);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(221, 12);
            this.label19.TabIndex = 0;
            this.label19.Text = "L1-保持固定加压值所需的送风量(m^3/h)";
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(455, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(2, 640);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            // 
            // btnCalculation
            // 
            this.btnCalculation.Location = new System.Drawing.Point(372, 612);
            this.btnCalculation.Name = "btnCalculation";
            this.btnCalculation.Size = new System.Drawing.Size(70, 22);
            this.btnCalculation.TabIndex = 3;
            this.btnCalculation.Text = "计算";
            this.btnCalculation.UseVisualStyleBackColor = true;
            this.btnCalculation.Click += new System.EventHandler(this.btnCalculation_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtQueryTableValue);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.comBoxCalculationFormula);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.txtCompressionSupplyTuyereCoefficient);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.txtCompressionSupplyTuyereWindSpeed);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.txtCompressionSupplyDuctWindSpeed);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.txtN3_VentilationLeakagValveNumber);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.txtAF_EachLayerWindSupplyValve);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.txtN2_OperDoorNumber);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.txtV_DoorwayAvgWindSpeed);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.txtN1_VentilationLeakageDoorNum);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.txtn_Index);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.txtPressureDifference);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Location = new System.Drawing.Point(12, 254);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(430, 350);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "加压送风量计算参数";
            // 
            // txtQueryTableValue
            // 
            this.txtQueryTableValue.Location = new System.Drawing.Point(230, 317);
            this.txtQueryTableValue.Name = "txtQueryTableValue";
            this.txtQueryTableValue.Size = new System.Drawing.Size(121, 21);
            this.txtQueryTableValue.TabIndex = 23;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(8, 320);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(155, 12);
            this.label18.TabIndex = 22;
            this.label18.Text = "L-总送风量(查表值)(m^3/h)";
            // 
            // comBoxCalculationFormula
            // 
            this.comBoxCalculationFormula.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comBoxCalculationFormula.FormattingEnabled = true;
            this.comBoxCalculationFormula.Items.AddRange(new object[] {
            "L=L1+L2+L3",
            "L=max(L1,L2)+L3"});
            this.comBoxCalculationFormula.Location = new System.Drawing.Point(230, 291);
            this.comBoxCalculationFormula.Name = "comBoxCalculationFormula";
            this.comBoxCalculationFormula.Size = new System.Drawing.Size(121, 20);
            this.comBoxCalculationFormula.TabIndex = 21;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 293);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 20;
            this.label17.Text = "计算公式";
            // 
            // txtCompressionSupplyTuyereCoefficient
            // 
            this.txtCompressionSupplyTuyereCoefficient.Location = new System.Drawing.Point(230, 263);
            this.txtCompressionSupplyTuyereCoefficient.Name = "txtCompressionSupplyTuyereCoefficient";
            this.txtCompressionSupplyTuyereCoefficient.Size = new System.Drawing.Size(121, 21);
            this.txtCompressionSupplyTuyereCoefficient.TabIndex = 19;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 266);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(143, 12);
            this.label16.TabIndex = 18;
            this.label16.Text = "FKXS-加压送风口遮挡系数";
            // 
            // txtCompressionSupplyTuyereWindSpeed
            // 
            this.txtCompressionSupplyTuyereWindSpeed.Location = new System.Drawing.Point(230, 236);
            this.txtCompressionSupplyTuyereWindSpeed.Name = "txtCompressionSupplyTuyereWindSpeed";
            this.txtCompressionSupplyTuyereWindSpeed.Size = new System.Drawing.Size(121, 21);
            this.txtCompressionSupplyTuyereWindSpeed.TabIndex = 17;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 239);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(149, 12);
            this.label15.TabIndex = 16;
            this.label15.Text = "FKFS-加压送风口风速(m/s)";
            // 
            // txtCompressionSupplyDuctWindSpeed
            // 
            this.txtCompressionSupplyDuctWindSpeed.Location = new System.Drawing.Point(230, 209);
            this.txtCompressionSupplyDuctWindSpeed.Name = "txtCompressionSupplyDuctWindSpeed";
            this.txtCompressionSupplyDuctWindSpeed.Size = new System.Drawing.Size(121, 21);
            this.txtCompressionSupplyDuctWindSpeed.TabIndex = 15;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 212);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(149, 12);
            this.label14.TabIndex = 14;
            this.label14.Text = "FGFS-加压送风管风速(m/s)";
            // 
            // txtN3_VentilationLeakagValveNumber
            // 
            this.txtN3_VentilationLeakagValveNumber.Location = new System.Drawing.Point(230, 182);
            this.txtN3_VentilationLeakagValveNumber.Name = "txtN3_VentilationLeakagValveNumber";
            this.txtN3_VentilationLeakagValveNumber.Size = new System.Drawing.Size(121, 21);
            this.txtN3_VentilationLeakagValveNumber.TabIndex = 13;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 185);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(107, 12);
            this.label13.TabIndex = 12;
            this.label13.Text = "N3-漏风阀门的数量";
            // 
            // txtAF_EachLayerWindSupplyValve
            // 
            this.txtAF_EachLayerWindSupplyValve.Location = new System.Drawing.Point(230, 155);
            this.txtAF_EachLayerWindSupplyValve.Name = "txtAF_EachLayerWindSupplyValve";
            this.txtAF_EachLayerWindSupplyValve.Size = new System.Drawing.Size(121, 21);
            this.txtAF_EachLayerWindSupplyValve.TabIndex = 11;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 158);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(173, 12);
            this.label12.TabIndex = 10;
            this.label12.Text = "AF-每层送风阀门的总面积(m^2)";
            // 
            // txtN2_OperDoorNumber
            // 
            this.txtN2_OperDoorNumber.Location = new System.Drawing.Point(230, 128);
            this.txtN2_OperDoorNumber.Name = "txtN2_OperDoorNumber";
            this.txtN2_OperDoorNumber.Size = new System.Drawing.Size(121, 21);
            this.txtN2_OperDoorNumber.TabIndex = 9;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 131);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(83, 12);
            this.label11.TabIndex = 8;
            this.label11.Text = "N2-开启门数量";
            // 
            // txtV_DoorwayAvgWindSpeed
            // 
            this.txtV_DoorwayAvgWindSpeed.Location = new System.Drawing.Point(230, 101);
            this.txtV_DoorwayAvgWindSpeed.Name = "txtV_DoorwayAvgWindSpeed";
            this.txtV_DoorwayAvgWindSpeed.Size = new System.Drawing.Size(121, 21);
            this.txtV_DoorwayAvgWindSpeed.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 104);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(167, 12);
            this.label10.TabIndex = 6;
            this.label10.Text = "V-保持门洞处的平均风速(m/s)";
            // 
            // txtN1_VentilationLeakageDoorNum
            // 
            this.txtN1_VentilationLeakageDoorNum.Location = new System.Drawing.Point(230, 74);
            this.txtN1_VentilationLeakageDoorNum.Name = "txtN1_VentilationLeakageDoorNum";
            this.txtN1_VentilationLeakageDoorNum.Size = new System.Drawing.Size(121, 21);
            this.txtN1_VentilationLeakageDoorNum.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 77);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(83, 12);
            this.label9.TabIndex = 4;
            this.label9.Text = "N1-漏风门数量";
            // 
            // txtn_Index
            // 
            this.txtn_Index.Location = new System.Drawing.Point(230, 47);
            this.txtn_Index.Name = "txtn_Index";
            this.txtn_Index.Size = new System.Drawing.Size(121, 21);
            this.txtn_Index.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 50);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "n-指数";
            // 
            // txtPressureDifference
            // 
            this.txtPressureDifference.Location = new System.Drawing.Point(230, 20);
            this.txtPressureDifference.Name = "txtPressureDifference";
            this.txtPressureDifference.Size = new System.Drawing.Size(121, 21);
            this.txtPressureDifference.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "ΔP-压力差(Pa)";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtSingleElevatorDoorNumber);
            this.groupBox2.Controls.Add(this.txtSingleElevatorDoorSeamWidth);
            this.groupBox2.Controls.Add(this.txtSingleElevatorDoorWidth);
            this.groupBox2.Controls.Add(this.txtSingleElevatorDoorHeight);
            this.groupBox2.Controls.Add(this.labSingleElevatorDoor);
            this.groupBox2.Controls.Add(this.txtDoubleElevatorDoorNumber);
            this.groupBox2.Controls.Add(this.txtDoubleElevatorDoorSeamWidth);
            this.groupBox2.Controls.Add(this.txtDoubleElevatorDoorWidth);
            this.groupBox2.Controls.Add(this.txtDoubleElevatorDoorHeight);
            this.groupBox2.Controls.Add(this.labDoubleElevatorDoor);
            this.groupBox2.Controls.Add(this.txtSingleEvacuationDoorNumber);
            this.groupBox2.Controls.Add(this.txtSingleEvacuationDoorSeamWidth);
            this.groupBox2.Controls.Add(this.txtSingleEvacuationDoorWidth);
            this.groupBox2.Controls.Add(this.txtSingleEvacuationDoorHeight);
            this.groupBox2.Controls.Add(this.labSingleEvacuationDoor);
            this.groupBox2.Controls.Add(this.txtDoubleEvacuationDoorNumber);
            this.groupBox2.Controls.Add(this.txtDoubleEvacuationDoorSeamWidth);
            this.groupBox2.Controls.Add(this.txtDoubleEvacuationDoorWidth);
            this.groupBox2.Controls.Add(this.txtDoubleEvacuationDoorHeight);
            this.groupBox2.Controls.Add(this.labDoubleEvacuationDoor);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(12, 93);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(430, 155);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "门参数";
            // 
            // txtSingleElevatorDoorNumber
            // 
            this.txtSingleElevatorDoorNumber.Location = new System.Drawing.Point(345, 121);
            this.txtSingleElevatorDoorNumber.Name = "txtSingleElevatorDoorNumber";
            this.txtSingleElevatorDoorNumber.Size = new System.Drawing.Size(75, 21);
            this.txtSingleElevatorDoorNumber.TabIndex = 23;
            // 
            // txtSingleElevatorDoorSeamWidth
            // 
            this.txtSingleElevatorDoorSeamWidth.Location = new System.Drawing.Point(260, 121);
            this.txtSingleElevatorDoorSeamWidth.Name = "txtSingleElevatorDoorSeamWidth";
            this.txtSingleElevatorDoorSeamWidth.Size = new System.Drawing.Size(75, 21);
            this.txtSingleElevatorDoorSeamWidth.TabIndex = 22;
            // 
            // txtSingleElevatorDoorWidth
            // 
            this.txtSingleElevatorDoorWidth.Location = new System.Drawing.Point(175, 121);
            this.txtSingleElevatorDoorWidth.Name = "txtSingleElevatorDoorWidth";
            this.txtSingleElevatorDoorWidth.Size = new System.Drawing.Size(75, 21);
            this.txtSingleElevatorDoorWidth.TabIndex = 21;
            // 
            // txtSingleElevatorDoorHeight
            // 
            this.txtSingleElevatorDoorHeight.Location = new System.Drawing.Point(90, 121);
            this.txtSingleElevatorDoorHeight.Name = "txtSingleElevatorDoorHeight";
            this.txtSingleElevatorDoorHeight.Size = new System.Drawing.Size(75, 21);
            this.txtSingleElevatorDoorHeight.TabIndex = 20;
            // 
            // labSingleElevatorDoor
            // 
            this.labSingleElevatorDoor.AutoSize = true;
            this.labSingleElevatorDoor.Location = new System.Drawing.Point(8, 124);
            this.labSingleElevatorDoor.Name = "labSingleElevatorDoor";
            this.labSingleElevatorDoor.Size = new System.Drawing.Size(65, 12);
            this.labSingleElevatorDoor.TabIndex = 19;
            this.labSingleElevatorDoor.Text = "单开电梯门";
            // 
            // txtDoubleElevatorDoorNumber
            // 
            this.txtDoubleElevatorDoorNumber.Location = new System.Drawing.Point(345, 94);
            this.txtDoubleElevatorDoorNumber.Name = "txtDoubleElevatorDoorNumber";
            this.txtDoubleElevatorDoorNumber.Size = new System.Drawing.Size(75, 21);
            this.txtDoubleElevatorDoorNumber.TabIndex = 18;
            // 
            // txtDoubleElevatorDoorSeamWidth
            // 
            this.txtDoubleElevatorDoorSeamWidth.Location = new System.Drawing.Point(260, 94);
            this.txtDoubleElevatorDoorSeamWidth.Name = "txtDoubleElevatorDoorSeamWidth";
            this.txtDoubleElevatorDoorSeamWidth.Size = new System.Drawing.Size(75, 21);
            this.txtDoubleElevatorDoorSeamWidth.TabIndex = 17;
            // 
            // txtDoubleElevatorDoorWidth
            // 
            this.txtDoubleElevatorDoorWidth.Location = new System.Drawing.Point(175, 94);
            this.txtDoubleElevatorDoorWidth.Name = "txtDoubleElevatorDoorWidth";
            this.txtDoubleElevatorDoorWidth.Size = new System.Drawing.Size(75, 21);
            this.txtDoubleElevatorDoorWidth.TabIndex = 16;
            // 
            // txtDoubleElevatorDoorHeight
            // 
            this.txtDoubleElevatorDoorHeight.Location = new System.Drawing.Point(90, 94);
            this.txtDoubleElevatorDoorHeight.Name = "txtDoubleElevatorDoorHeight";
            this.txtDoubleElevatorDoorHeight.Size = new System.Drawing.Size(75, 21);
            this.txtDoubleElevatorDoorHeight.TabIndex = 15;
            // 
            // labDoubleElevatorDoor
            // 
            this.labDoubleElevatorDoor.AutoSize = true;
            this.labDoubleElevatorDoor.Location = new System.Drawing.Point(8, 97);
            this.labDoubleElevatorDoor.Name = "labDoubleElevatorDoor";
            this.labDoubleElevatorDoor.Size = new System.Drawing.Size(65, 12);
            this.labDoubleElevatorDoor.TabIndex = 14;
            this.labDoubleElevatorDoor.Text = "双开电梯门";
            // 
            // txtSingleEvacuationDoorNumber
            // 
            this.txtSingleEvacuationDoorNumber.Location = new System.Drawing.Point(345, 67);
            this.txtSingleEvacuationDoorNumber.Name = "txtSingleEvacuationDoorNumber";
            this.txtSingleEvacuationDoorNumber.Size = new System.Drawing.Size(75, 21);
            this.txtSingleEvacuationDoorNumber.TabIndex = 13;
            // 
            // txtSingleEvacuationDoorSeamWidth
            // 
            this.txtSingleEvacuationDoorSeamWidth.Location = new System.Drawing.Point(260, 67);
            this.txtSingleEvacuationDoorSeamWidth.Name = "txtSingleEvacuationDoorSeamWidth";
            this.txtSingleEvacuationDoorSeamWidth.Size = new System.Drawing.Size(75, 21);
            this.txtSingleEvacuationDoorSeamWidth.TabIndex = 12;
            // 
            // txtSingleEvacuationDoorWidth
            // 
            this.txtSingleEvacuationDoorWidth.Location = new System.Drawing.Point(175, 67);
            this.txtSingleEvacuationDoorWidth.Name = "txtSingleEvacuationDoorWidth";
            this.txtSingleEvacuationDoorWidth.Size = new System.Drawing.Size(75, 21);
            this.txtSingleEvacuationDoorWidth.TabIndex = 11;
            // 
            // txtSingleEvacuationDoorHeight
            // 
            this.txtSingleEvacuationDoorHeight.Location = new System.Drawing.Point(90, 67);
            this.txtSingleEvacuationDoorHeight.Name = "txtSingleEvacuationDoorHeight";
            this.txtSingleEvacuationDoorHeight.Size = new System.Drawing.Size(75, 21);
            this.txtSingleEvacuationDoorHeight.TabIndex = 10;
            // 
            // labSingleEvacuationDoor
            // 
            this.labSingleEvacuationDoor.AutoSize = true;
            this.labSingleEvacuationDoor.Location = new System.Drawing.Point(8, 70);
            this.labSingleEvacuationDoor.Name = "labSingleEvacuationDoor";
            this.labSingleEvacuationDoor.Size = new System.Drawing.Size(65, 12);
            this.labSingleEvacuationDoor.TabIndex = 9;
            this.labSingleEvacuationDoor.Text = "单开疏散门";
            // 
            // txtDoubleEvacuationDoorNumber
            // 
            this.txtDoubleEvacuationDoorNumber.Location = new System.Drawing.Point(345, 40);
            this.txtDoubleEvacuationDoorNumber.Name = "txtDoubleEvacuationDoorNumber";
            this.txtDoubleEvacuationDoorNumber.Size = new System.Drawing.Size(75, 21);
            this.txtDoubleEvacuationDoorNumber.TabIndex = 8;
            // 
            // txtDoubleEvacuationDoorSeamWidth
            // 
            this.txtDoubleEvacuationDoorSeamWidth.Location = new System.Drawing.Point(260, 40);
            this.txtDoubleEvacuationDoorSeamWidth.Name = "txtDoubleEvacuationDoorSeamWidth";
            this.txtDoubleEvacuationDoorSeamWidth.Size = new System.Drawing.Size(75, 21);
            this.txtDoubleEvacuationDoorSeamWidth.TabIndex = 7;
            // 
            // txtDoubleEvacuationDoorWidth
            // 
            this.txtDoubleEvacuationDoorWidth.Location = new System.Drawing.Point(175, 40);
            this.txtDoubleEvacuationDoorWidth.Name = "txtDoubleEvacuationDoorWidth";
            this.txtDoubleEvacuationDoorWidth.Size = new System.Drawing.Size(75, 21);
            this.txtDoubleEvacuationDoorWidth.TabIndex = 6;
            // 
            // txtDoubleEvacuationDoorHeight
            // 
            this.txtDoubleEvacuationDoorHeight.Location = new System.Drawing.Point(90, 40);
            this.txtDoubleEvacuationDoorHeight.Name = "txtDoubleEvacuationDoorHeight";
            this.txtDoubleEvacuationDoorHeight.Size = new System.Drawing.Size(75, 21);
            this.txtDoubleEvacuationDoorHeight.TabIndex = 5;
            // 
            // labDoubleEvacuationDoor
            // 
            this.labDoubleEvacuationDoor.AutoSize = true;
            this.labDoubleEvacuationDoor.Location = new System.Drawing.Point(8, 43);
            this.labDoubleEvacuationDoor.Name = "labDoubleEvacuationDoor";
            this.labDoubleEvacuationDoor.Size = new System.Drawing.Size(65, 12);
            this.labDoubleEvacuationDoor.TabIndex = 4;
            this.labDoubleEvacuationDoor.Text = "双开疏散门";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(345, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 3;
            this.label6.Text = "数量 NUM";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(260, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "门缝宽度 WL(m)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(175, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "宽度 W(m)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(90, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "高度 H(m)";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radBtnFan);
            this.groupBox1.Controls.Add(this.radBtnTuyere);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtBurdenLayerNumber);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(430, 80);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基础参数";
            // 
            // radBtnFan
            // 
            this.radBtnFan.AutoSize = true;
            this.radBtnFan.Location = new System.Drawing.Point(300, 49);
            this.radBtnFan.Name = "radBtnFan";
            this.radBtnFan.Size = new System.Drawing.Size(59, 16);
            this.radBtnFan.TabIndex = 4;
            this.radBtnFan.TabStop = true;
            this.radBtnFan.Text = "送风机";
            this.radBtnFan.UseVisualStyleBackColor = true;
            // 
            // radBtnTuyere
            // 
            this.radBtnTuyere.AutoSize = true;
            this.radBtnTuyere.Location = new System.Drawing.Point(230, 49);
            this.radBtnTuyere.Name = "radBtnTuyere";
            this.radBtnTuyere.Size = new System.Drawing.Size(59, 16);
            this.radBtnTuyere.TabIndex = 3;
            this.radBtnTuyere.TabStop = true;
            this.radBtnTuyere.Text = "送风口";
            this.radBtnTuyere.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "风口类型";
            // 
            // txtBurdenLayerNumber
            // 
            this.txtBurdenLayerNumber.Location = new System.Drawing.Point(230, 20);
            this.txtBurdenLayerNumber.Name = "txtBurdenLayerNumber";
            this.txtBurdenLayerNumber.Size = new System.Drawing.Size(121, 21);
            this.txtBurdenLayerNumber.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "负担层数";
            // 
            // UIDoorPressurization
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.btnCalculation);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "UIDoorPressurization";
            this.Size = new System.Drawing.Size(1235, 765);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
