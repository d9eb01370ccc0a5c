/*
 * Binds a WallSmoke object to a panel of editable inputs and read-only result boxes for a
 * wall-type smoke plume and its mechanical exhaust. Both constructors load the object's stored
 * parameters into the controls, then show its stored result fields. The calculate button copies
 * control values back into the object with ParameterWrite and then refreshes the result boxes with
 * ResultUpdata. The check button opens a dialog on the same object and refreshes results only when
 * that dialog returns OK. Every number is shown with the shared "0.###" format.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SmokeControl.MechanicalDischarge
{
    public partial class UIWallSmoke : UserControl,IUILimit
    {
        /// <summary>
        /// The one object that all methods read and write; it is also handed to the check dialog,
        /// so changes made there show up here once ResultUpdata runs.
        /// </summary>
        public WallSmoke m_WS;
        /// <summary>
        /// Shows up to three decimal places and drops trailing zeros, so 2.50 displays as "2.5" and
        /// 1.23456 as "1.235".
        /// </summary>
        string m_sRD = "0.###";
        /// <summary>
        /// 初始化接口显示
        /// </summary>
        /// <param name="ws">传入数据</param>
        public UIWallSmoke(WallSmoke ws)
        {
            InitializeComponent();
            m_WS = ws;
            // No calculation runs here; the result boxes show whatever values the object already
            // holds.
            ParameterUpdata();
            ResultUpdata();
        }
        /// <summary>
        /// 初始化接口显示
        /// </summary>
        public UIWallSmoke(string str,string sFP,string sSR)
        {
            InitializeComponent();
            m_WS = new WallSmoke(str);
            // These two values are kept on the object only; this panel never displays them.
            m_WS.m_sFanPosition = sFP;
            m_WS.m_sServiceRegion = sSR;
            ParameterUpdata();
            ResultUpdata();
        }
        /// <summary>
        /// 复制数据接口
        /// </summary>
        /// <param name="RealObject"></param>
        /// <returns></returns>
        public WallSmoke Clone(WallSmoke RealObject)
        {
            // Delegates entirely to m_WS; no control state takes part.
            return m_WS.Clone(RealObject);
        }
        /// <summary>
        /// 把参数传递到页面
        /// </summary>
        public void ParameterUpdata()
        {
            this.txtBuildingHeight.Text = m_WS.m_dBuildingHeight.ToString(m_sRD);
            // If the stored text matches no item, the list is left with no selection, which
            // ParameterWrite's index check then handles.
            this.comBoxQ_APlaceOfFire.SelectedItem = m_WS.m_sQ;
            this.radBtnHave.Checked = m_WS.m_bHaveNozzle;
            // Both buttons are set explicitly so that exactly one of them is checked.
            this.radBtnNoHave.Checked = !m_WS.m_bHaveNozzle;
            this.txtZ_FuelToSomkeHeight.Text = m_WS.m_dZ_FuelToSomkeHeight.ToString(m_sRD);
            this.txtCp_AirConstantPressure.Text = m_WS.m_dCp_AirConstantPressure.ToString(m_sRD);
            this.txtP0_GasDensityAtAmbientTemperature.Text = m_WS.m_dP0_GasDensityAtAmbientTemperature.ToString(m_sRD);
            this.txtT0_AbsoluteTemperatureEnvironment.Text = m_WS.m_dT0_AbsoluteTemperatureEnvironment.ToString(m_sRD);
        }
        /// <summary>
        /// 从页面获取数据
        /// </summary>
        public void ParameterWrite()
        {
            // double.Parse throws on text it cannot read, and fields assigned before that point
            // keep their new values.
            m_WS.m_dBuildingHeight = double.Parse(this.txtBuildingHeight.Text);
            // The number before the first "-" in the item text is the fire size, so "3.0-设有喷淋的商场"
            // gives 3.0. With no item selected, as when the stored text matches none, the stored
            // fire size is kept.
            if (comBoxQ_APlaceOfFire.SelectedIndex >= 0)
            {
                m_WS.m_dQ_APlaceOfFire = double.Parse(this.comBoxQ_APlaceOfFire.Text.Substring(0, comBoxQ_APlaceOfFire.Text.IndexOf("-")));
                m_WS.m_sQ = this.comBoxQ_APlaceOfFire.Text;
            }
            // Only radBtnHave is read, so any state other than checked counts as no nozzle.
            m_WS.m_bHaveNozzle = this.radBtnHave.Checked;
            m_WS.m_dZ_FuelToSomkeHeight = double.Parse(this.txtZ_FuelToSomkeHeight.Text);
            m_WS.m_dCp_AirConstantPressure = double.Parse(this.txtCp_AirConstantPressure.Text);
            m_WS.m_dP0_GasDensityAtAmbientTemperature = double.Parse(this.txtP0_GasDensityAtAmbientTemperature.Text);
            m_WS.m_dT0_AbsoluteTemperatureEnvironment = double.Parse(this.txtT0_AbsoluteTemperatureEnvironment.Text);
        }
        /// <summary>
        /// 计算结果显示在页面
        /// </summary>
        public void ResultUpdata()
        {
            this.txtQc_ConvectivePartOfHeatRelease.Text = m_WS.m_dQc_ConvectivePartOfHeatRelease.ToString(m_sRD);
            this.txtZ1_FlameLimitHeight.Text = m_WS.m_dZ1_FlameLimitHeight.ToString(m_sRD);
            this.txtTT_SmokeTemperatureDifference.Text = m_WS.m_dTT_SmokeTemperatureDifference.ToString(m_sRD);
            this.txtT_AbsoluteTemperatureFlueGas.Text = m_WS.m_dT_AbsoluteTemperatureFlueGas.ToString(m_sRD);
            this.txtMP_MassFlowOfTobacco.Text = m_WS.m_dMP_MassFlowOfTobacco.ToString(m_sRD);
            this.txtV_SmokeEmission.Text = m_WS.m_dV_SmokeEmission.ToString(m_sRD);
            this.txtVcrit_NearSmokeEmission.Text = m_WS.m_dVcrit_NearSmokeEmission.ToString(m_sRD);
            this.labResult.Text = m_WS.m_sProofreadingResults;
            // The colour depends on an exact match with this text; any other value, including null
            // or empty, shows in red.
            if (m_WS.m_sProofreadingResults == "未超过临界排烟量")
            {
                this.labResult.ForeColor = Color.ForestGreen;
            }
            else
            {
                this.labResult.ForeColor = Color.Red;
            }
        }
        /// <summary>
        /// 计算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCalculation_Click(object sender, EventArgs e)
        {
            // Inputs go into m_WS before the result boxes are refreshed from it.
            ParameterWrite();
            ResultUpdata();
        }
        /// <summary>
        /// 烟缕模型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModel_Click(object sender, EventArgs e)
        {
            // The dialog is modal, and the using block disposes it once it closes.
            using (FormSmoke_Model fmodel = FormSmoke_Model.FormOpen(ScSystem.NaturalDischargeContent.WallSmoke))
            {
                fmodel.ShowDialog();
            }
        }
        /// <summary>
        /// 临界排烟校核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNearSmokeEmission_Click(object sender, EventArgs e)
        {
            using (FormSmoke_Check frmCheck = FormSmoke_Check.FormOpen(ScSystem.NaturalDischargeContent.WallSmoke, this.m_WS))
            {
                // Any other dialog result leaves the displayed results unchanged.
                if (frmCheck.ShowDialog() == DialogResult.OK)
                {
                    this.ResultUpdata();
                }
            }
        }
    }
}
