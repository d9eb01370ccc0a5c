/*
 * A WinForms panel that edits one AxisymmetricSmoke object held in m_AS and displays it. Each
 * constructor either wraps a given object or builds one from a system name, fan position and
 * service region, then fills the input boxes and the result boxes from its fields. The calculate
 * button copies the control text back into m_AS, then reads the result fields out again. Two more
 * buttons open modal dialogs: one for the plume model and one for the critical exhaust check,
 * which gets m_AS itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SmokeControl.MechanicalDischarge
{
    public partial class UIAxisymmetricSmoke : UserControl, IUILimit
    {
        public AxisymmetricSmoke m_AS;
        /// <summary>
        /// The format keeps at most three decimals and drops trailing zeros, so 2.50 shows as
        /// "2.5", 1.23456 as "1.235" and 3 as "3".
        /// </summary>
        string m_sRD = "0.###";
        /// <summary>
        /// 初始化接口显示
        /// </summary>
        /// <param name="a">传入数据</param>
        public UIAxisymmetricSmoke(AxisymmetricSmoke a)
        {
            InitializeComponent();
            m_AS = a;
            // Inputs are shown before results, and both read m_AS, so m_AS must be assigned before
            // either call.
            ParameterUpdata();
            ResultUpdata();
        }
        /// <summary>
        /// 初始化接口显示
        /// </summary>
        /// <param name="str">系统名</param>
        /// <param name="sFP">风机位置</param>
        /// <param name="sSR">服务区域</param>
        public UIAxisymmetricSmoke(string str, string sFP, string sSR)
        {
            InitializeComponent();
            m_AS = new AxisymmetricSmoke(str);
            // Fan position and service region are set after construction, so they are in place
            // before the controls are filled.
            m_AS.m_sFanPosition = sFP;
            m_AS.m_sServiceRegion = sSR;
            ParameterUpdata();
            ResultUpdata();
        }
        /// <summary>
        /// 复制数据接口
        /// </summary>
        /// <param name="RealObject"></param>
        /// <returns></returns>
        public AxisymmetricSmoke Clone(AxisymmetricSmoke RealObject)
        {
            return m_AS.Clone<AxisymmetricSmoke>(RealObject);
        }
        /// <summary>
        /// 把参数传递到页面
        /// </summary>
        public void ParameterUpdata()
        {
            this.txtBuildingHeight.Text = m_AS.m_dBuildingHeight.ToString(m_sRD);
            this.comBoxQ_APlaceOfFire.SelectedItem = m_AS.m_sQ;
            // Both radio buttons are set from the one flag, so exactly one of them ends up
            // checked.
            this.radBtnHave.Checked = m_AS.m_bHaveNozzle;
            this.radBtnNoHave.Checked = !m_AS.m_bHaveNozzle;
            this.txtZ_FuelToSomkeHeight.Text = m_AS.m_dZ_FuelToSomkeHeight.ToString(m_sRD);
            this.txtCp_AirConstantPressure.Text = m_AS.m_dCp_AirConstantPressure.ToString(m_sRD);
            this.txtP0_GasDensityAtAmbientTemperature.Text = m_AS.m_dP0_GasDensityAtAmbientTemperature.ToString(m_sRD);
            this.txtT0_AbsoluteTemperatureEnvironment.Text = m_AS.m_dT0_AbsoluteTemperatureEnvironment.ToString(m_sRD);
        }
        /// <summary>
        /// 从页面获取数据
        /// </summary>
        public void ParameterWrite()
        {
            // Fields are written in order with double.Parse, so empty or non-numeric text throws
            // here and leaves earlier fields updated and later ones unchanged.
            m_AS.m_dBuildingHeight = double.Parse(this.txtBuildingHeight.Text);
            // The number before the first "-" in the item text is the fire size, so "3.0-设有喷淋的商场"
            // gives 3.0. With no item selected, as when the stored text matches none, the stored
            // fire size is kept.
            if (comBoxQ_APlaceOfFire.SelectedIndex >= 0)
            {
                m_AS.m_dQ_APlaceOfFire = double.Parse(this.comBoxQ_APlaceOfFire.Text.Substring(0, comBoxQ_APlaceOfFire.Text.IndexOf("-")));
                m_AS.m_sQ = this.comBoxQ_APlaceOfFire.Text;
            }
            // Only the "have" button is read; the "no-have" state is just its opposite.
            m_AS.m_bHaveNozzle = this.radBtnHave.Checked;
            m_AS.m_dZ_FuelToSomkeHeight = double.Parse(this.txtZ_FuelToSomkeHeight.Text);
            m_AS.m_dCp_AirConstantPressure = double.Parse(this.txtCp_AirConstantPressure.Text);
            m_AS.m_dP0_GasDensityAtAmbientTemperature = double.Parse(this.txtP0_GasDensityAtAmbientTemperature.Text);
            m_AS.m_dT0_AbsoluteTemperatureEnvironment = double.Parse(this.txtT0_AbsoluteTemperatureEnvironment.Text);
        }
        /// <summary>
        /// 计算结果显示在页面
        /// </summary>
        public void ResultUpdata()
        {
            this.txtQc_ConvectivePartOfHeatRelease.Text = m_AS.m_dQc_ConvectivePartOfHeatRelease.ToString(m_sRD);
            this.txtZ1_FlameLimitHeight.Text = m_AS.m_dZ1_FlameLimitHeight.ToString(m_sRD);
            this.txtHq_MinClearHeight.Text = m_AS.m_dHq_MinClearHeight.ToString(m_sRD);
            this.txtTT_SmokeTemperatureDifference.Text = m_AS.m_dTT_SmokeTemperatureDifference.ToString(m_sRD);
            this.txtT_AbsoluteTemperatureFlueGas.Text = m_AS.m_dT_AbsoluteTemperatureFlueGas.ToString(m_sRD);
            this.txtMP_MassFlowOfTobacco.Text = m_AS.m_dMP_MassFlowOfTobacco.ToString(m_sRD);
            this.txtV_SmokeEmission.Text = m_AS.m_dV_SmokeEmission.ToString(m_sRD);
            this.txtVcrit_NearSmokeEmission.Text = m_AS.m_dVcrit_NearSmokeEmission.ToString(m_sRD);
            // The label takes its text and its colour from the same string.
            this.labResult.Text = m_AS.m_sProofreadingResults;
            // This is an exact string match: any other text, including empty or null, turns the
            // label red.
            if (m_AS.m_sProofreadingResults == "未超过临界排烟量")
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
            // Inputs must be written before results are read, or the old results are shown again.
            // A parse failure in ParameterWrite escapes this handler before ResultUpdata runs.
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
            // The using block disposes the dialog once the modal ShowDialog returns. The dialog
            // gets only the content kind and no data from m_AS.
            using (FormSmoke_Model fmodel = FormSmoke_Model.FormOpen(ScSystem.NaturalDischargeContent.AxisymmetricSmoke))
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
            // The check dialog gets this.m_AS itself, so it works on the same object this panel
            // displays.
            using (FormSmoke_Check frmCheck = FormSmoke_Check.FormOpen(ScSystem.NaturalDischargeContent.AxisymmetricSmoke, this.m_AS))
            {
                if (frmCheck.ShowDialog() == DialogResult.OK)
                {
                    // The dialog writes β, db, a and b1 into this.m_AS only on OK, so the results
                    // are shown again only then.
                    this.ResultUpdata();
                }
            }
        }
    }
}
