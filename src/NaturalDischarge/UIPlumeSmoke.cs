using System;
using System.Windows.Forms;
using ScSystem;

namespace SmokeControl.NaturalDischarge
{
    /// <summary>
    /// 自然排烟：轴对称型、墙型、角型烟缕的页面（三种模型成员相同）。本页只有布局与 IUILimit 成员，
    /// 模型由派生页面 UIAxisymmetricSmoke / UIWallSmoke / UICornerSmoke 通过 m_cModel 给出。
    /// </summary>
    public partial class UIPlumeSmoke : UserControl, IUILimit
    {
        /// <summary>
        /// 烟缕种类，查看烟缕模型时用
        /// </summary>
        private NaturalDischargeContent m_eContent;
        /// <summary>
        /// Shows up to three decimals with no trailing zeros, so 2.5 gives "2.5" and 1.23456 gives
        /// "1.235".
        /// </summary>
        string m_sRD = "0.###";

        #region 构造函数
        /// <summary>
        /// 只建控件；派生页面给出模型后调用 ParameterUpdata 与 ResultUpdata
        /// </summary>
        /// <param name="content">烟缕种类</param>
        protected UIPlumeSmoke(NaturalDischargeContent content)
        {
            InitializeComponent();
            m_eContent = content;
            this.groupBox2.Text = FormSmoke_Model.SmokeName(content) + "质量流量计算参数";
        }

        /// <summary>
        /// 页面编辑的模型（轴对称型、墙型或角型烟缕，成员同名），由派生页面返回其模型字段
        /// </summary>
        protected virtual dynamic m_cModel
        {
            get { return null; }
        }
        #endregion

        #region IUILimit 成员
        /// <summary>
        /// 把参数传递到页面
        /// </summary>
        public void ParameterUpdata()
        {
            dynamic model = m_cModel;
            this.txtBuildingHeight.Text = model.m_dBuildingHeight.ToString(m_sRD);
            // m_sQ must match an item string exactly for a selection to show.
            this.comBoxQ_APlaceOfFire.SelectedItem = model.m_sQ;
            // Both buttons are set so exactly one shows as checked.
            this.radBtnHave.Checked = model.m_bHaveNozzle;
            this.radBtnNoHave.Checked = !model.m_bHaveNozzle;
            this.txtZ_FuelToSomkeHeight.Text = model.m_dZ_FuelToSomkeHeight.ToString(m_sRD);
            this.txtCp_AirConstantPressure.Text = model.m_dCp_AirConstantPressure.ToString(m_sRD);
            this.txtP0_GasDensityAtAmbientTemperature.Text = model.m_dP0_GasDensityAtAmbientTemperature.ToString(m_sRD);
            this.txtT0_AbsoluteTemperatureEnvironment.Text = model.m_dT0_AbsoluteTemperatureEnvironment.ToString(m_sRD);
            // Natural exhaust has no check dialog, so the intake and port data are edited here.
            this.txtAo_AllAirIntakeArea.Text = model.m_dAo_AllAirIntakeArea.ToString(m_sRD);
            this.txtCv_FlowCoffExhaustPort.Text = model.m_dCv_FlowCoffExhaustPort.ToString(m_sRD);
            this.txtCo_FlowCoffAorIntake.Text = model.m_dCo_FlowCoffAorIntake.ToString(m_sRD);
            this.txtdb_FlueGasUnderSmokeExhaustPortThick.Text = model.m_ddb_FlueGasUnderSmokeExhaustPortThick.ToString(m_sRD);
        }
        /// <summary>
        /// 从页面获取数据
        /// </summary>
        public void ParameterWrite()
        {
            dynamic model = m_cModel;
            // double.Parse uses the current culture and throws on empty or non-numeric text.
            // Fields written before a failing parse keep their new values.
            model.m_dBuildingHeight = double.Parse(this.txtBuildingHeight.Text);
            // The number before the first "-" in the item text is the fire size, so "3.0-设有喷淋的商场"
            // gives 3.0. With no item selected, as when the stored text matches none, the stored
            // fire size is kept.
            if (comBoxQ_APlaceOfFire.SelectedIndex >= 0)
            {
                model.m_dQ_APlaceOfFire = double.Parse(this.comBoxQ_APlaceOfFire.Text.Substring(0, comBoxQ_APlaceOfFire.Text.IndexOf("-")));
                model.m_sQ = this.comBoxQ_APlaceOfFire.Text;
            }
            model.m_bHaveNozzle = this.radBtnHave.Checked;
            model.m_dZ_FuelToSomkeHeight = double.Parse(this.txtZ_FuelToSomkeHeight.Text);
            model.m_dCp_AirConstantPressure = double.Parse(this.txtCp_AirConstantPressure.Text);
            model.m_dP0_GasDensityAtAmbientTemperature = double.Parse(this.txtP0_GasDensityAtAmbientTemperature.Text);
            model.m_dT0_AbsoluteTemperatureEnvironment = double.Parse(this.txtT0_AbsoluteTemperatureEnvironment.Text);
            model.m_dAo_AllAirIntakeArea = double.Parse(this.txtAo_AllAirIntakeArea.Text);
            model.m_dCv_FlowCoffExhaustPort = double.Parse(this.txtCv_FlowCoffExhaustPort.Text);
            model.m_dCo_FlowCoffAorIntake = double.Parse(this.txtCo_FlowCoffAorIntake.Text);
            model.m_ddb_FlueGasUnderSmokeExhaustPortThick = double.Parse(this.txtdb_FlueGasUnderSmokeExhaustPortThick.Text);
        }
        /// <summary>
        /// 计算结果显示在页面
        /// </summary>
        public void ResultUpdata()
        {
            dynamic model = m_cModel;
            // Every value is a model property, so each read recomputes from the current inputs.
            this.txtQc_ConvectivePartOfHeatRelease.Text = model.m_dQc_ConvectivePartOfHeatRelease.ToString(m_sRD);
            this.txtHq_MinClearHeight.Text = model.m_dHq_MinClearHeight.ToString(m_sRD);
            this.txtZ1_FlameLimitHeight.Text = model.m_dZ1_FlameLimitHeight.ToString(m_sRD);
            this.txtMP_MassFlowOfTobacco.Text = model.m_dMP_MassFlowOfTobacco.ToString(m_sRD);
            this.txtTT_SmokeTemperatureDifference.Text = model.m_dTT_SmokeTemperatureDifference.ToString(m_sRD);
            this.txtT_AbsoluteTemperatureFlueGas.Text = model.m_dT_AbsoluteTemperatureFlueGas.ToString(m_sRD);
            this.txtAv_ExhaustPortSectionalArea.Text = model.m_dAv_ExhaustPortSectionalArea.ToString(m_sRD);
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
            using (FormSmoke_Model fmodel = FormSmoke_Model.FormOpen(m_eContent))
            {
                fmodel.ShowDialog();
            }
        }
        #endregion
    }
}
