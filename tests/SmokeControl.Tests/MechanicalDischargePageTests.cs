using ScSystem;
using SmokeControl.MechanicalDischarge;
using System.Windows.Forms;
using Xunit;

namespace SmokeControl.Tests
{
    /// <summary>
    /// 机械排烟 pages: typed inputs, 计算, and the result boxes show what the model computes.
    /// </summary>
    public class MechanicalDischargePageTests
    {
        private const string RD = "0.###";

        [Fact]
        public void BalconyPageCalculates()
        {
            UIBalconySmoke ui = new UIBalconySmoke("阳台1", "屋顶", "1层");
            Ui.Get<ComboBox>(ui, "comBoxQ_APlaceOfFire").SelectedItem = "3.0-设有喷淋的商场";
            Ui.Type(ui, "txtH1_FuelToBalconyHeight", "4");
            Ui.Type(ui, "txtw_FireSourceRegionOpeningWidth", "3");
            Ui.Click(ui, "btnCalculation_Click");
            Assert.Equal(3.0, ui.m_BS.m_dQ_APlaceOfFire);
            Assert.Equal("3.0-设有喷淋的商场", ui.m_BS.m_sQ);
            Assert.Equal(3.5, ui.m_BS.m_dW_SmokeSpreadWidth);
            Assert.Equal("3.5", Ui.Text(ui, "txtW_SmokeSpreadWidth"));
            Assert.Equal(ui.m_BS.m_dMP_MassFlowOfTobacco.ToString(RD), Ui.Text(ui, "txtMP_MassFlowOfTobacco"));
            Assert.Equal(ui.m_BS.m_dV_SmokeEmission.ToString(RD), Ui.Text(ui, "txtV_SmokeEmission"));
            Assert.Equal(ui.m_BS.m_dVcrit_NearSmokeEmission.ToString(RD), Ui.Text(ui, "txtVcrit_NearSmokeEmission"));
            Assert.Equal("超过临界排烟量", Ui.Text(ui, "labResult"));
        }

        [Fact]
        public void WallPageCalculates()
        {
            UIWallSmoke ui = new UIWallSmoke("墙1", "屋顶", "1层");
            Ui.Get<RadioButton>(ui, "radBtnNoHave").Checked = true;
            Ui.Type(ui, "txtZ_FuelToSomkeHeight", "3");
            Ui.Click(ui, "btnCalculation_Click");
            Assert.False(ui.m_WS.m_bHaveNozzle);
            Assert.Equal(3, ui.m_WS.m_dZ_FuelToSomkeHeight);
            Assert.Equal("1050", Ui.Text(ui, "txtQc_ConvectivePartOfHeatRelease"));
            Assert.Equal(ui.m_WS.m_dMP_MassFlowOfTobacco.ToString(RD), Ui.Text(ui, "txtMP_MassFlowOfTobacco"));
            Assert.Equal(ui.m_WS.m_dV_SmokeEmission.ToString(RD), Ui.Text(ui, "txtV_SmokeEmission"));
            Assert.Equal("未超过临界排烟量", Ui.Text(ui, "labResult"));
        }

        [Fact]
        public void CornerPageCalculates()
        {
            UICornerSmoke ui = new UICornerSmoke("角1", "屋顶", "1层");
            Ui.Type(ui, "txtT0_AbsoluteTemperatureEnvironment", "300");
            Ui.Click(ui, "btnCalculation_Click");
            Assert.Equal(300, ui.m_CS.m_dT0_AbsoluteTemperatureEnvironment);
            Assert.Equal(ui.m_CS.m_dT_AbsoluteTemperatureFlueGas.ToString(RD), Ui.Text(ui, "txtT_AbsoluteTemperatureFlueGas"));
            Assert.Equal(ui.m_CS.m_dV_SmokeEmission.ToString(RD), Ui.Text(ui, "txtV_SmokeEmission"));
            Assert.Equal(ui.m_CS.m_dVcrit_NearSmokeEmission.ToString(RD), Ui.Text(ui, "txtVcrit_NearSmokeEmission"));
        }

        [Fact]
        public void CheckDialogWritesOnOkOnly()
        {
            BalconySmoke bs = new BalconySmoke("阳台1");
            using (FormSmoke_Check form = FormSmoke_Check.FormOpen(NaturalDischargeContent.BalconySmoke, bs))
            {
                Assert.Equal("超过临界排烟量", Ui.Text(form, "labResult"));
                Ui.Type(form, "txtdb_FlueGasUnderSmokeExhaustPortThick", "5");
                Ui.Type(form, "txta_SmokeExhaustPortLength", "2");
                Ui.Click(form, "btnCalculation_Click");
                // D = 2*2*1.1/(2+1.1); the copy is computed, the model is not touched yet.
                Assert.Equal("1.419", Ui.Text(form, "txtD_SmokeExhaustPortDiameter"));
                Assert.Equal("未超过临界排烟量", Ui.Text(form, "labResult"));
                Assert.Equal(2.2, bs.m_ddb_FlueGasUnderSmokeExhaustPortThick);
                form.Close();
            }
            Assert.Equal(1.1, bs.m_da_SmokeExhaustPortLength);
            using (FormSmoke_Check form = FormSmoke_Check.FormOpen(NaturalDischargeContent.BalconySmoke, bs))
            {
                Ui.Type(form, "txtdb_FlueGasUnderSmokeExhaustPortThick", "5");
                Ui.Click(form, "btnOK_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(5, bs.m_ddb_FlueGasUnderSmokeExhaustPortThick);
            Assert.Equal("未超过临界排烟量", bs.m_sProofreadingResults);
        }
    }
}
