/*
 * Checks the natural smoke exhaust pages from input to result. Each test builds one page from a
 * name, a fan position and a floor, enters values into named input boxes, and fires the
 * calculation click handler. It then checks that the inputs reached the page's model as numbers.
 * It also checks that each result box equals the matching model field formatted with RD, so page
 * and model stay in step without fixing any computed value.
 */
using SmokeControl.NaturalDischarge;
using System.Windows.Forms;
using Xunit;

namespace SmokeControl.Tests
{
    /// <summary>
    /// 自然排烟 pages: typed inputs, 计算, and the result boxes show what the model computes.
    /// </summary>
    public class NaturalDischargePageTests
    {
        /// <summary>
        /// Shows up to three decimals and drops trailing zeros, so 3.14159 becomes "3.142" and 2.5
        /// becomes "2.5"; the result boxes must use this same format.
        /// </summary>
        private const string RD = "0.###";

        [Fact]
        public void AxisymmetricPageCalculates()
        {
            UIAxisymmetricSmoke ui = new UIAxisymmetricSmoke("轴对称1", "屋顶", "1层");
            Ui.Type(ui, "txtZ_FuelToSomkeHeight", "3");
            Ui.Type(ui, "txtAo_AllAirIntakeArea", "30");
            Ui.Click(ui, "btnCalculation_Click");
            Assert.Equal(3, ui.m_AS.m_dZ_FuelToSomkeHeight);
            Assert.Equal(30, ui.m_AS.m_dAo_AllAirIntakeArea);
            // Compared through RD rather than against a fixed number, so a change to the formula
            // alone keeps this passing while a change in how the box formats its value fails it.
            Assert.Equal(ui.m_AS.m_dZ1_FlameLimitHeight.ToString(RD), Ui.Text(ui, "txtZ1_FlameLimitHeight"));
            Assert.Equal(ui.m_AS.m_dMP_MassFlowOfTobacco.ToString(RD), Ui.Text(ui, "txtMP_MassFlowOfTobacco"));
            Assert.Equal(ui.m_AS.m_dAv_ExhaustPortSectionalArea.ToString(RD), Ui.Text(ui, "txtAv_ExhaustPortSectionalArea"));
        }

        [Fact]
        public void BalconyPageCalculates()
        {
            UIBalconySmoke ui = new UIBalconySmoke("阳台1", "屋顶", "1层");
            // The fire size comes from the combo box label: the model must keep the whole label in
            // m_sQ and read 3.0 from it as the number.
            Ui.Get<ComboBox>(ui, "comBoxQ_APlaceOfFire").SelectedItem = "3.0-设有喷淋的商场";
            Ui.Type(ui, "txtw_FireSourceRegionOpeningWidth", "3");
            // With the default Ao of 20 m^2 the trial solution for Av runs off to infinity.
            Ui.Type(ui, "txtAo_AllAirIntakeArea", "100");
            Ui.Click(ui, "btnCalculation_Click");
            Assert.Equal(3.0, ui.m_BS.m_dQ_APlaceOfFire);
            Assert.Equal("3.0-设有喷淋的商场", ui.m_BS.m_sQ);
            Assert.Equal(100, ui.m_BS.m_dAo_AllAirIntakeArea);
            // Unlike the model-based checks, this box is held to the fixed text "3.5" for an
            // opening width of 3.
            Assert.Equal("3.5", Ui.Text(ui, "txtW_SmokeSpreadWidth"));
            Assert.False(double.IsInfinity(ui.m_BS.m_dAv_ExhaustPortSectionalArea));
            Assert.Equal(ui.m_BS.m_dAv_ExhaustPortSectionalArea.ToString(RD), Ui.Text(ui, "txtAv_ExhaustPortSectionalArea"));
        }

        [Fact]
        public void WindowPageCalculates()
        {
            UIWindowSmoke ui = new UIWindowSmoke("窗口1", "屋顶", "1层");
            // Choosing the no-nozzle option must clear m_bHaveNozzle, and the convective heat box
            // is then expected to read exactly "1050".
            Ui.Get<RadioButton>(ui, "radBtnNoHave").Checked = true;
            Ui.Type(ui, "txtAw_WindowOpeningArea", "3");
            Ui.Click(ui, "btnCalculation_Click");
            Assert.False(ui.m_WS.m_bHaveNozzle);
            Assert.Equal(3, ui.m_WS.m_dAw_WindowOpeningArea);
            Assert.Equal("1050", Ui.Text(ui, "txtQc_ConvectivePartOfHeatRelease"));
            Assert.Equal(ui.m_WS.m_daw_WindowSmokeCoff.ToString(RD), Ui.Text(ui, "txtaw_WindowSmokeCoff"));
            Assert.Equal(ui.m_WS.m_dAv_ExhaustPortSectionalArea.ToString(RD), Ui.Text(ui, "txtAv_ExhaustPortSectionalArea"));
        }

        [Fact]
        public void WallPageCalculates()
        {
            UIWallSmoke ui = new UIWallSmoke("墙1", "屋顶", "1层");
            Ui.Type(ui, "txtT0_AbsoluteTemperatureEnvironment", "300");
            Ui.Type(ui, "txtdb_FlueGasUnderSmokeExhaustPortThick", "2");
            Ui.Click(ui, "btnCalculation_Click");
            Assert.Equal(300, ui.m_WS.m_dT0_AbsoluteTemperatureEnvironment);
            Assert.Equal(2, ui.m_WS.m_ddb_FlueGasUnderSmokeExhaustPortThick);
            Assert.Equal(ui.m_WS.m_dT_AbsoluteTemperatureFlueGas.ToString(RD), Ui.Text(ui, "txtT_AbsoluteTemperatureFlueGas"));
            Assert.Equal(ui.m_WS.m_dAv_ExhaustPortSectionalArea.ToString(RD), Ui.Text(ui, "txtAv_ExhaustPortSectionalArea"));
        }

        [Fact]
        public void CornerPageCalculates()
        {
            UICornerSmoke ui = new UICornerSmoke("角1", "屋顶", "1层");
            // Both heights are entered before the click; the test then checks that each reached
            // m_CS and that three result boxes match it.
            Ui.Type(ui, "txtBuildingHeight", "10");
            Ui.Type(ui, "txtZ_FuelToSomkeHeight", "3");
            Ui.Click(ui, "btnCalculation_Click");
            Assert.Equal(10, ui.m_CS.m_dBuildingHeight);
            Assert.Equal(3, ui.m_CS.m_dZ_FuelToSomkeHeight);
            Assert.Equal(ui.m_CS.m_dHq_MinClearHeight.ToString(RD), Ui.Text(ui, "txtHq_MinClearHeight"));
            Assert.Equal(ui.m_CS.m_dMP_MassFlowOfTobacco.ToString(RD), Ui.Text(ui, "txtMP_MassFlowOfTobacco"));
            Assert.Equal(ui.m_CS.m_dAv_ExhaustPortSectionalArea.ToString(RD), Ui.Text(ui, "txtAv_ExhaustPortSectionalArea"));
        }
    }
}
