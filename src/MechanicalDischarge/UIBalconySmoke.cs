/*
 * Links one BalconySmoke object, m_BS, to the controls on this form. ParameterUpdata copies its
 * stored inputs into the controls, ParameterWrite parses the controls back into it, and
 * ResultUpdata shows its result fields. Both constructors run InitializeComponent first so the
 * controls exist, then fill inputs and results. The calculate button writes the inputs and then
 * redisplays the results. The check dialog works on the same m_BS instance.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ScSystem;
using Aspose.Cells;

namespace SmokeControl.MechanicalDischarge
{
    public partial class UIBalconySmoke : UserControl, IUILimit
    {
        /// <summary>
        /// Keeps the caller's instance rather than a copy, so ParameterWrite changes the object the
        /// caller holds.
        /// </summary>
        public UIBalconySmoke(BalconySmoke bs)
        {
            InitializeComponent();
            m_BS = bs;
            ParameterUpdata();
            ResultUpdata();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="str">参数字符串</param>
        /// <param name="sFP">布局形式</param>
        /// <param name="sSR">防烟分区，按阳台选择</param>
        public UIBalconySmoke(string str, string sFP, string sSR)
        {
            InitializeComponent();
            // The object is built from the parameter string, then the two passed values replace
            // its own before the form is filled.
            m_BS = new BalconySmoke(str);
            m_BS.m_sFanPosition = sFP;
            m_BS.m_sServiceRegion = sSR;
            ParameterUpdata();
            ResultUpdata();
        }
        #region 功能区
        /// <summary>
        /// 深复制
        /// </summary>
        /// <param name="RealObject"></param>
        /// <returns></returns>
        public BalconySmoke Clone(BalconySmoke RealObject)
        {
            return m_BS.Clone<BalconySmoke>(RealObject);
        }

        /// <summary>
        /// 参数更新
        /// </summary>
        public void ParameterUpdata()
        {
            // Every number is shown with "0.###", at most three decimals: 12.34567 shows as
            // "12.346". ParameterWrite parses that shown text back, so an unedited value can
            // change after a round trip.
            txtBuildingHeight.Text = m_BS.m_dBuildingHeight.ToString(m_sRD);
            comBoxQ_APlaceOfFire.SelectedItem = m_BS.m_sQ;
            radBtnHave.Checked = m_BS.m_bHaveNozzle;
            // Both buttons are set explicitly, so exactly one is checked after every fill.
            radBtnNoHave.Checked =! m_BS.m_bHaveNozzle;
            txtH1_FuelToBalconyHeight.Text = m_BS.m_dH1_FuelToBalconyHeight.ToString(m_sRD);
            txtZb_AboveBalconyHeight.Text = m_BS.m_dZb_AboveBalconyHeight.ToString(m_sRD);
            txtw_FireSourceRegionOpeningWidth.Text = m_BS.m_dw_FireSourceRegionOpeningWidth.ToString(m_sRD);
            txtb_OpeningToBalconyDist.Text = m_BS.m_db_OpeningToBalconyDist.ToString(m_sRD);
            txtCp_AirConstantPressure.Text = m_BS.m_dCp_AirConstantPressure.ToString(m_sRD);
            txtP0_GasDensityAtAmbientTemperature.Text = m_BS.m_dP0_GasDensityAtAmbientTemperature.ToString(m_sRD);
            txtT0_AbsoluteTemperatureEnvironment.Text = m_BS.m_dT0_AbsoluteTemperatureEnvironment.ToString(m_sRD);
        }

        /// <summary>
        /// 参数写进
        /// </summary>
        public void ParameterWrite()
        {
            // Double.Parse uses the current culture and throws FormatException on empty or
            // non-numeric text. Nothing here catches it, and fields parsed before the failing one
            // have already been written to m_BS.
            m_BS.m_dBuildingHeight = Double.Parse(txtBuildingHeight.Text);
            // Takes the number before the first "-" in the selected text, e.g. "3.0-设有喷淋的商场" gives
            // 3.0. With no selection, as when the stored text matches no item, the stored fire size is kept.
            if (comBoxQ_APlaceOfFire.SelectedIndex >= 0)
            {
                m_BS.m_dQ_APlaceOfFire = Double.Parse(comBoxQ_APlaceOfFire.Text.Substring(0, comBoxQ_APlaceOfFire.Text.IndexOf("-")));
                m_BS.m_sQ = comBoxQ_APlaceOfFire.Text ;
            }
            // Only radBtnHave is read, so if neither button is checked the flag is stored as
            // false.
            m_BS.m_bHaveNozzle = radBtnHave.Checked;
            m_BS.m_dH1_FuelToBalconyHeight = Double.Parse(txtH1_FuelToBalconyHeight.Text) ;
            m_BS.m_dZb_AboveBalconyHeight = Double.Parse(txtZb_AboveBalconyHeight.Text);
            m_BS.m_dw_FireSourceRegionOpeningWidth = Double.Parse(txtw_FireSourceRegionOpeningWidth.Text);
            m_BS.m_db_OpeningToBalconyDist = Double.Parse(txtb_OpeningToBalconyDist.Text);
            m_BS.m_dCp_AirConstantPressure = Double.Parse(txtCp_AirConstantPressure.Text);
            m_BS.m_dP0_GasDensityAtAmbientTemperature = Double.Parse(txtP0_GasDensityAtAmbientTemperature.Text);
            m_BS.m_dT0_AbsoluteTemperatureEnvironment = Double.Parse(txtT0_AbsoluteTemperatureEnvironment.Text);
        }

  
  
        /// <summary>
        /// 结果显示
        /// </summary>
        public void ResultUpdata()
        {
            // Results use the same "0.###" format as the inputs.
            txtW_SmokeSpreadWidth.Text = m_BS.m_dW_SmokeSpreadWidth.ToString(m_sRD);
            txtT_AbsoluteTemperatureFlueGas.Text = m_BS.m_dT_AbsoluteTemperatureFlueGas.ToString(m_sRD);
            txtMP_MassFlowOfTobacco.Text = m_BS.m_dMP_MassFlowOfTobacco.ToString(m_sRD);
            txtV_SmokeEmission.Text = m_BS.m_dV_SmokeEmission.ToString(m_sRD);
            txtVcrit_NearSmokeEmission.Text = m_BS.m_dVcrit_NearSmokeEmission.ToString(m_sRD);
            labResult.Text = m_BS.m_sProofreadingResults;
            txtTT_SmokeTemperatureDifference.Text = m_BS.m_dTT_SmokeTemperatureDifference.ToString(m_sRD);

            // Only this exact text, the label's designer default, shows green. Any other text,
            // including empty, shows red.
            if (m_BS.m_sProofreadingResults == "未超过临界排烟量")
            { 
                labResult.ForeColor = Color.ForestGreen;
            }
            else
            {
                labResult.ForeColor = Color.Red;
            }
        }
        #endregion
        #region 事件
        /// <summary>
        /// 计算按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCalculation_Click(object sender, EventArgs e)
        {
            // Inputs go into m_BS before its result fields are shown. If parsing throws,
            // ResultUpdata never runs and the old results stay on screen.
            ParameterWrite();
            ResultUpdata();
        }

        /// <summary>
        /// 查看烟缕模型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModel_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog once the modal ShowDialog returns.
            using (FormSmoke_Model fsm = FormSmoke_Model.FormOpen(NaturalDischargeContent.BalconySmoke))
            {
                fsm.ShowDialog();
            }

        }
        /// <summary>
        /// 临界排烟量校核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNearSmokeEmission_Click(object sender, EventArgs e)
        {
            // The dialog gets m_BS itself, not a copy. Results are redisplayed only when it closes
            // with OK; on any other result the screen keeps its old values, even if m_BS was
            // changed.
            using (FormSmoke_Check fsc = FormSmoke_Check.FormOpen(NaturalDischargeContent.BalconySmoke, m_BS))
            {
                if (fsc.ShowDialog() == DialogResult.OK)
                {
                    ResultUpdata();
                }
            }
        }

        #endregion
    }
}
