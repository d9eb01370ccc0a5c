using System;
using System.Windows.Forms;

namespace SmokeControl.NaturalDischarge
{
    /// <summary>
    /// 自然排烟：阳台型烟缕页面
    /// </summary>
    public partial class UIBalconySmoke : UserControl, IUILimit
    {
        public BalconySmoke m_BS;
        /// <summary>
        /// Shows up to three decimals with no trailing zeros, so 2.5 gives "2.5" and 1.23456 gives
        /// "1.235".
        /// </summary>
        string m_sRD = "0.###";

        #region 构造函数
        /// <summary>
        /// 初始化接口显示（读取工程文件时使用）
        /// </summary>
        /// <param name="bs">传入数据</param>
        public UIBalconySmoke(BalconySmoke bs)
        {
            InitializeComponent();
            m_BS = bs;
            ParameterUpdata();
            ResultUpdata();
        }
        /// <summary>
        /// 初始化接口显示（新建系统时使用）
        /// </summary>
        /// <param name="str">系统名称</param>
        /// <param name="sFP">风机位置</param>
        /// <param name="sSR">服务区域</param>
        public UIBalconySmoke(string str, string sFP, string sSR)
        {
            InitializeComponent();
            m_BS = new BalconySmoke(str);
            // Set before display, on the newly built data object.
            m_BS.m_sFanPosition = sFP;
            m_BS.m_sServiceRegion = sSR;
            ParameterUpdata();
            ResultUpdata();
        }
        /// <summary>
        /// 复制数据接口
        /// </summary>
        /// <param name="RealObject"></param>
        /// <returns></returns>
        public BalconySmoke Clone(BalconySmoke RealObject)
        {
            return m_BS.Clone<BalconySmoke>(RealObject);
        }
        #endregion

        #region IUILimit 成员
        /// <summary>
        /// 把参数传递到页面
        /// </summary>
        public void ParameterUpdata()
        {
            this.txtBuildingHeight.Text = m_BS.m_dBuildingHeight.ToString(m_sRD);
            // m_sQ must match an item string exactly for a selection to show.
            this.comBoxQ_APlaceOfFire.SelectedItem = m_BS.m_sQ;
            // Both buttons are set so exactly one shows as checked.
            this.radBtnHave.Checked = m_BS.m_bHaveNozzle;
            this.radBtnNoHave.Checked = !m_BS.m_bHaveNozzle;
            this.txtH1_FuelToBalconyHeight.Text = m_BS.m_dH1_FuelToBalconyHeight.ToString(m_sRD);
            this.txtZb_AboveBalconyHeight.Text = m_BS.m_dZb_AboveBalconyHeight.ToString(m_sRD);
            this.txtw_FireSourceRegionOpeningWidth.Text = m_BS.m_dw_FireSourceRegionOpeningWidth.ToString(m_sRD);
            this.txtb_OpeningToBalconyDist.Text = m_BS.m_db_OpeningToBalconyDist.ToString(m_sRD);
            this.txtCp_AirConstantPressure.Text = m_BS.m_dCp_AirConstantPressure.ToString(m_sRD);
            this.txtP0_GasDensityAtAmbientTemperature.Text = m_BS.m_dP0_GasDensityAtAmbientTemperature.ToString(m_sRD);
            this.txtT0_AbsoluteTemperatureEnvironment.Text = m_BS.m_dT0_AbsoluteTemperatureEnvironment.ToString(m_sRD);
            // Natural exhaust has no check dialog, so the intake and port data are edited here.
            this.txtAo_AllAirIntakeArea.Text = m_BS.m_dAo_AllAirIntakeArea.ToString(m_sRD);
            this.txtCv_FlowCoffExhaustPort.Text = m_BS.m_dCv_FlowCoffExhaustPort.ToString(m_sRD);
            this.txtCo_FlowCoffAorIntake.Text = m_BS.m_dCo_FlowCoffAorIntake.ToString(m_sRD);
            this.txtdb_FlueGasUnderSmokeExhaustPortThick.Text = m_BS.m_ddb_FlueGasUnderSmokeExhaustPortThick.ToString(m_sRD);
        }
        /// <summary>
        /// 从页面获取数据
        /// </summary>
        public void ParameterWrite()
        {
            // double.Parse uses the current culture and throws on empty or non-numeric text.
            // Fields written before a failing parse keep their new values.
            m_BS.m_dBuildingHeight = double.Parse(this.txtBuildingHeight.Text);
            // The number before the first "-" in the item text is the fire size, so "3.0-设有喷淋的商场"
            // gives 3.0. With no item selected, as when the stored text matches none, the stored
            // fire size is kept.
            if (comBoxQ_APlaceOfFire.SelectedIndex >= 0)
            {
                m_BS.m_dQ_APlaceOfFire = double.Parse(this.comBoxQ_APlaceOfFire.Text.Substring(0, comBoxQ_APlaceOfFire.Text.IndexOf("-")));
                m_BS.m_sQ = this.comBoxQ_APlaceOfFire.Text;
            }
            m_BS.m_bHaveNozzle = this.radBtnHave.Checked;
            m_BS.m_dH1_FuelToBalconyHeight = double.Parse(this.txtH1_FuelToBalconyHeight.Text);
            m_BS.m_dZb_AboveBalconyHeight = double.Parse(this.txtZb_AboveBalconyHeight.Text);
            m_BS.m_dw_FireSourceRegionOpeningWidth = double.Parse(this.txtw_FireSourceRegionOpeningWidth.Text);
            m_BS.m_db_OpeningToBalconyDist = double.Parse(this.txtb_OpeningToBalconyDist.Text);
            m_BS.m_dCp_AirConstantPressure = double.Parse(this.txtCp_AirConstantPressure.Text);
            m_BS.m_dP0_GasDensityAtAmbientTemperature = double.Parse(this.txtP0_GasDensityAtAmbientTemperature.Text);
            m_BS.m_dT0_AbsoluteTemperatureEnvironment = double.Parse(this.txtT0_AbsoluteTemperatureEnvironment.Text);
            m_BS.m_dAo_AllAirIntakeArea = double.Parse(this.txtAo_AllAirIntakeArea.Text);
            m_BS.m_dCv_FlowCoffExhaustPort = double.Parse(this.txtCv_FlowCoffExhaustPort.Text);
            m_BS.m_dCo_FlowCoffAorIntake = double.Parse(this.txtCo_FlowCoffAorIntake.Text);
            m_BS.m_ddb_FlueGasUnderSmokeExhaustPortThick = double.Parse(this.txtdb_FlueGasUnderSmokeExhaustPortThick.Text);
        }
        /// <summary>
        /// 计算结果显示在页面
        /// </summary>
        public void ResultUpdata()
        {
            // Every value is a model property, so each read recomputes from the current inputs.
            this.txtQc_ConvectivePartOfHeatRelease.Text = m_BS.m_dQc_ConvectivePartOfHeatRelease.ToString(m_sRD);
            // The balcony model has no flame height or clear height; the spread width is shown
            // instead.
            this.txtW_SmokeSpreadWidth.Text = m_BS.m_dW_SmokeSpreadWidth.ToString(m_sRD);
            this.txtMP_MassFlowOfTobacco.Text = m_BS.m_dMP_MassFlowOfTobacco.ToString(m_sRD);
            this.txtTT_SmokeTemperatureDifference.Text = m_BS.m_dTT_SmokeTemperatureDifference.ToString(m_sRD);
            this.txtT_AbsoluteTemperatureFlueGas.Text = m_BS.m_dT_AbsoluteTemperatureFlueGas.ToString(m_sRD);
            this.txtAv_ExhaustPortSectionalArea.Text = m_BS.m_dAv_ExhaustPortSectionalArea.ToString(m_sRD);
        }
        #endregion

        #region 事件
        /// <summary>
        /// 计算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCalculation_Click(object sender, EventArgs e)
        {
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
            using (FormSmoke_Model fmodel = FormSmoke_Model.FormOpen(ScSystem.NaturalDischargeContent.BalconySmoke))
            {
                fmodel.ShowDialog();
            }
        }
        #endregion
    }
}
