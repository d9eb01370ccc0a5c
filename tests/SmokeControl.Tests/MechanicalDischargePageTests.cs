/*
 * Drives each mechanical smoke-exhaust page through its controls and checks two things: that the
 * typed or selected inputs reach the page's model object, and that each result box shows that
 * model's computed value in the same number format. Each test builds a page from a name and two
 * location strings, sets a few inputs, triggers the calculate handler, then reads back both the
 * model fields and the box texts. The check dialog test also shows that calculating inside the
 * dialog works on a copy, and that only OK writes back into the model the dialog was opened with.
 */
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
        /// <summary>
        /// Format string used to compare result boxes with model values: up to three decimal places
        /// and no trailing zeros, so 1419.0 prints as "1419" and 0.38213 as "0.382".
        /// </summary>
        private const string RD = "0.###";

        [Fact]
        public void BalconyPageCalculates()
        {
            UIBalconySmoke ui = new UIBalconySmoke("阳台1", "屋顶", "1层");
            // Choosing the fire-size item must set both the numeric Q (3.0) and the label string
            // on the model, as the asserts below check.
            Ui.Get<ComboBox>(ui, "comBoxQ_APlaceOfFire").SelectedItem = "3.0-设有喷淋的商场";
            Ui.Type(ui, "txtH1_FuelToBalconyHeight", "4");
            Ui.Type(ui, "txtw_FireSourceRegionOpeningWidth", "3");
            Ui.Click(ui, "btnCalculation_Click");
            Assert.Equal(3.0, ui.m_BS.m_dQ_APlaceOfFire);
            Assert.Equal("3.0-设有喷淋的商场", ui.m_BS.m_sQ);
            // The spread width is derived from the typed opening width of 3, and the box must show
            // the same value the model holds.
            Assert.Equal(3.5, ui.m_BS.m_dW_SmokeSpreadWidth);
            Assert.Equal("3.5", Ui.Text(ui, "txtW_SmokeSpreadWidth"));
            // These compare each box with the model's own value formatted by RD rather than with
            // fixed numbers, so they check the display path and leave the formulas to ModelTests.
            Assert.Equal(ui.m_BS.m_dMP_MassFlowOfTobacco.ToString(RD), Ui.Text(ui, "txtMP_MassFlowOfTobacco"));
            Assert.Equal(ui.m_BS.m_dV_SmokeEmission.ToString(RD), Ui.Text(ui, "txtV_SmokeEmission"));
            Assert.Equal(ui.m_BS.m_dVcrit_NearSmokeEmission.ToString(RD), Ui.Text(ui, "txtVcrit_NearSmokeEmission"));
            // The label shows the exceeding text here, matching the balcony defaults in ModelTests
            // where V is far above Vcrit.
            Assert.Equal("超过临界排烟量", Ui.Text(ui, "labResult"));
        }

        [Fact]
        public void AStoredFireSizeThatNoItemMatchesIsKept()
        {
            // The fire size is set only on the model, with a label string of its own. Building the
            // page from this model and calculating must leave both the number and the label
            // unchanged rather than replacing them from the combo box.
            BalconySmoke bs = new BalconySmoke("阳台1") { m_dQ_APlaceOfFire = 2.0, m_sQ = "2.0-其他场所" };
            Ui.Click(new UIBalconySmoke(bs), "btnCalculation_Click");
            Assert.Equal(2.0, bs.m_dQ_APlaceOfFire);
            Assert.Equal("2.0-其他场所", bs.m_sQ);
            // The wall page gets the same check, though only the numeric Q is asserted.
            WallSmoke ws = new WallSmoke("墙1") { m_dQ_APlaceOfFire = 2.0, m_sQ = "2.0-其他场所" };
            Ui.Click(new UIWallSmoke(ws), "btnCalculation_Click");
            Assert.Equal(2.0, ws.m_dQ_APlaceOfFire);
        }

        [Fact]
        public void WallPageCalculates()
        {
            UIWallSmoke ui = new UIWallSmoke("墙1", "屋顶", "1层");
            // Checking the no-sprinkler radio button must clear m_bHaveNozzle on the model.
            Ui.Get<RadioButton>(ui, "radBtnNoHave").Checked = true;
            Ui.Type(ui, "txtZ_FuelToSomkeHeight", "3");
            Ui.Click(ui, "btnCalculation_Click");
            Assert.False(ui.m_WS.m_bHaveNozzle);
            Assert.Equal(3, ui.m_WS.m_dZ_FuelToSomkeHeight);
            // Without sprinklers, Qc is 70% of Q with no 0.6 factor: the default 1.5 MW gives
            // 0.7*1.5*1000 = 1050 kW, whatever height is typed.
            Assert.Equal("1050", Ui.Text(ui, "txtQc_ConvectivePartOfHeatRelease"));
            Assert.Equal(ui.m_WS.m_dMP_MassFlowOfTobacco.ToString(RD), Ui.Text(ui, "txtMP_MassFlowOfTobacco"));
            Assert.Equal(ui.m_WS.m_dV_SmokeEmission.ToString(RD), Ui.Text(ui, "txtV_SmokeEmission"));
            Assert.Equal("未超过临界排烟量", Ui.Text(ui, "labResult"));
        }

        [Fact]
        public void CornerPageCalculates()
        {
            UICornerSmoke ui = new UICornerSmoke("角1", "屋顶", "1层");
            // Only the ambient temperature is typed; every other input stays at the corner model's
            // defaults.
            Ui.Type(ui, "txtT0_AbsoluteTemperatureEnvironment", "300");
            Ui.Click(ui, "btnCalculation_Click");
            Assert.Equal(300, ui.m_CS.m_dT0_AbsoluteTemperatureEnvironment);
            // The flue gas temperature box is checked against the model, so the typed 300 K must
            // reach the calculation before the result boxes are filled.
            Assert.Equal(ui.m_CS.m_dT_AbsoluteTemperatureFlueGas.ToString(RD), Ui.Text(ui, "txtT_AbsoluteTemperatureFlueGas"));
            Assert.Equal(ui.m_CS.m_dV_SmokeEmission.ToString(RD), Ui.Text(ui, "txtV_SmokeEmission"));
            Assert.Equal(ui.m_CS.m_dVcrit_NearSmokeEmission.ToString(RD), Ui.Text(ui, "txtVcrit_NearSmokeEmission"));
        }

        [Fact]
        public void CheckDialogWritesOnOkOnly()
        {
            // The dialog opens on a model in its default state, which already reports the
            // exceeding text before anything is typed.
            BalconySmoke bs = new BalconySmoke("阳台1");
            using (FormSmoke_Check form = FormSmoke_Check.FormOpen(NaturalDischargeContent.BalconySmoke, bs))
            {
                Assert.Equal("超过临界排烟量", Ui.Text(form, "labResult"));
                Ui.Type(form, "txtdb_FlueGasUnderSmokeExhaustPortThick", "5");
                Ui.Type(form, "txta_SmokeExhaustPortLength", "2");
                // Calculating in the dialog updates the dialog's boxes and label but not the
                // model, whose db is still the default 2.2 in the assert below.
                Ui.Click(form, "btnCalculation_Click");
                // D = 2*2*1.1/(2+1.1); the copy is computed, the model is not touched yet.
                Assert.Equal("1.419", Ui.Text(form, "txtD_SmokeExhaustPortDiameter"));
                Assert.Equal("未超过临界排烟量", Ui.Text(form, "labResult"));
                Assert.Equal(2.2, bs.m_ddb_FlueGasUnderSmokeExhaustPortThick);
                form.Close();
            }
            // Closing without OK discards the typed exhaust port length 2, so the model keeps its
            // default 1.1.
            Assert.Equal(1.1, bs.m_da_SmokeExhaustPortLength);
            using (FormSmoke_Check form = FormSmoke_Check.FormOpen(NaturalDischargeContent.BalconySmoke, bs))
            {
                Ui.Type(form, "txtdb_FlueGasUnderSmokeExhaustPortThick", "5");
                // The second dialog changes only db. OK then sets DialogResult.OK and writes the
                // dialog's values and result text back, so the model ends up holding 5 and the
                // not-exceeded text.
                Ui.Click(form, "btnOK_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(5, bs.m_ddb_FlueGasUnderSmokeExhaustPortThick);
            Assert.Equal("未超过临界排烟量", bs.m_sProofreadingResults);
        }

        [Fact]
        public void UndergroundGaragePageCalculates()
        {
            UIUndergroundGarage ui = new UIUndergroundGarage("车库1", "屋顶", "B1层");
            Ui.Type(ui, "txtS_UndergroundGarageArea", "1000");
            Ui.Type(ui, "txtH_UndergroundGarageHeight", "4");
            Ui.Type(ui, "txtn_AirChangeTimes", "5");
            Ui.Click(ui, "btnCalculation_Click");
            // The area, height and air change count must all reach the model before V is computed.
            Assert.Equal(1000, ui.m_UG.m_dS_UndergroundGarageArea);
            Assert.Equal(4, ui.m_UG.m_dH_UndergroundGarageHeight);
            Assert.Equal(5, ui.m_UG.m_nn_AirChangeTimes);
            // V = S*H*n = 1000*4*5
            Assert.Equal("20000", Ui.Text(ui, "txtV_SmokeEmission"));
        }

        [Fact]
        public void AtriumPageCalculates()
        {
            UIAtrium ui = new UIAtrium("中庭1", "屋顶", "1层");
            Ui.Type(ui, "txtVo_AtriumVolume", "10000");
            Ui.Type(ui, "txtn_AirChangeTimes", "4");
            Ui.Click(ui, "btnCalculation_Click");
            Assert.Equal(10000, ui.m_A.m_dVo_AtriumVolume);
            Assert.Equal(4, ui.m_A.m_nn_AirChangeTimes);
            // V = Vo*n = 10000*4, with no floor applied.
            Assert.Equal("40000", Ui.Text(ui, "txtV_SmokeEmission"));
        }

        [Fact]
        public void ClosedWalkwayPageCalculates()
        {
            UIClosedWalkway ui = new UIClosedWalkway("走道1", "屋顶", "1层");
            // The one-zone radio button maps to m_bSmokeControlZoneNumber being true, and that
            // mode brings the 7200 floor into play.
            Ui.Get<RadioButton>(ui, "radBtnOneSmokeControlZone").Checked = true;
            Ui.Type(ui, "txtVu_SmokeEmissionPerUnitArea", "60");
            Ui.Type(ui, "txtS_MaxSmokeControlZoneArea", "100");
            Ui.Click(ui, "btnCalculation_Click");
            Assert.True(ui.m_CW.m_bSmokeControlZoneNumber);
            Assert.Equal(60, ui.m_CW.m_dVu_SmokeEmissionPerUnitArea);
            Assert.Equal(100, ui.m_CW.m_dS_MaxSmokeControlZoneArea);
            // 60*100 = 6000 is raised to the one-zone floor of 7200.
            Assert.Equal("7200", Ui.Text(ui, "txtV_SmokeEmission"));
        }

        [Fact]
        public void AxisymmetricPageCalculates()
        {
            UIAxisymmetricSmoke ui = new UIAxisymmetricSmoke("轴对称1", "屋顶", "1层");
            Ui.Get<ComboBox>(ui, "comBoxQ_APlaceOfFire").SelectedItem = "3.0-设有喷淋的商场";
            // Q of 3.0 without sprinklers gives Qc = 0.7*3*1000 = 2100 kW below. The typed
            // building height of 10 feeds the minimum clear height box, shown as "2.6".
            Ui.Get<RadioButton>(ui, "radBtnNoHave").Checked = true;
            Ui.Type(ui, "txtBuildingHeight", "10");
            Ui.Type(ui, "txtZ_FuelToSomkeHeight", "4");
            Ui.Click(ui, "btnCalculation_Click");
            Assert.Equal(3.0, ui.m_AS.m_dQ_APlaceOfFire);
            Assert.Equal("3.0-设有喷淋的商场", ui.m_AS.m_sQ);
            Assert.False(ui.m_AS.m_bHaveNozzle);
            Assert.Equal(4, ui.m_AS.m_dZ_FuelToSomkeHeight);
            Assert.Equal("2100", Ui.Text(ui, "txtQc_ConvectivePartOfHeatRelease"));
            Assert.Equal("2.6", Ui.Text(ui, "txtHq_MinClearHeight"));
            Assert.Equal(ui.m_AS.m_dMP_MassFlowOfTobacco.ToString(RD), Ui.Text(ui, "txtMP_MassFlowOfTobacco"));
            Assert.Equal(ui.m_AS.m_dV_SmokeEmission.ToString(RD), Ui.Text(ui, "txtV_SmokeEmission"));
            Assert.Equal(ui.m_AS.m_dVcrit_NearSmokeEmission.ToString(RD), Ui.Text(ui, "txtVcrit_NearSmokeEmission"));
            Assert.Equal("未超过临界排烟量", Ui.Text(ui, "labResult"));
        }

        [Fact]
        public void WindowPageCalculates()
        {
            UIWindowSmoke ui = new UIWindowSmoke("窗口1", "屋顶", "1层");
            Ui.Get<ComboBox>(ui, "comBoxQ_APlaceOfFire").SelectedItem = "3.0-设有喷淋的商场";
            Ui.Type(ui, "txtAw_WindowOpeningArea", "4");
            Ui.Type(ui, "txtHw_WindowOpeningHeight", "2");
            Ui.Type(ui, "txtZw_OpeningTopToSmokeHeight", "1.5");
            Ui.Click(ui, "btnCalculation_Click");
            Assert.Equal(3.0, ui.m_WS.m_dQ_APlaceOfFire);
            Assert.Equal(4, ui.m_WS.m_dAw_WindowOpeningArea);
            Assert.Equal(2, ui.m_WS.m_dHw_WindowOpeningHeight);
            Assert.Equal(1.5, ui.m_WS.m_dZw_OpeningTopToSmokeHeight);
            // With nozzles: 0.7*3*1000*0.6; αw = 2.4*4^(2/5)*2^(1/5)-2.1*2
            Assert.Equal("1260", Ui.Text(ui, "txtQc_ConvectivePartOfHeatRelease"));
            // αw comes out at exactly 0.6 because 4^(2/5)*2^(1/5) = 2^(4/5+1/5) = 2, so 2.4*2 -
            // 2.1*2 = 0.6. Qc keeps the 0.6 factor because this page leaves sprinklers on.
            Assert.Equal("0.6", Ui.Text(ui, "txtaw_WindowSmokeCoff"));
            Assert.Equal(ui.m_WS.m_dMP_MassFlowOfTobacco.ToString(RD), Ui.Text(ui, "txtMP_MassFlowOfTobacco"));
            Assert.Equal(ui.m_WS.m_dV_SmokeEmission.ToString(RD), Ui.Text(ui, "txtV_SmokeEmission"));
            Assert.Equal(ui.m_WS.m_dVcrit_NearSmokeEmission.ToString(RD), Ui.Text(ui, "txtVcrit_NearSmokeEmission"));
            Assert.Equal("未超过临界排烟量", Ui.Text(ui, "labResult"));
        }
    }
}
