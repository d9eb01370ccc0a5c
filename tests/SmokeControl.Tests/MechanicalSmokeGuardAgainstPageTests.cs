/*
 * Drives the mechanical pressurisation pages for the elevator shaft, anterior chamber, smoke-proof
 * staircase and refuge floor through their controls. Each test checks that typed or selected
 * inputs reach the page's model and that the derived result boxes show the expected numbers. Most
 * expected values are worked by hand rather than read from the model, so these tests check the
 * formulas as well as the display.
 */
using SmokeControl.MechanicalSmokeGuardAgainst;
using Xunit;

namespace SmokeControl.Tests
{
    /// <summary>
    /// 机械防烟 pages: typed inputs, 计算, and the result boxes show what the model computes.
    /// </summary>
    public class MechanicalSmokeGuardAgainstPageTests
    {
        [Fact]
        public void ElevatorShaftPageCalculates()
        {
            UIElevatorShaft ui = new UIElevatorShaft("电梯井1", "屋顶", "1-28层");
            // The single-door radio button maps to m_bOpenDoorMode being false, which gives the
            // 2*(height+0.9) crevice length below instead of the 2*0.9+3*2.1 form seen on the
            // defaults in ModelTests.
            Ui.Get<System.Windows.Forms.RadioButton>(ui, "radBtnSingleOpenDoor").Checked = true;
            Ui.Type(ui, "txtd4_OpenElevatorDoorTotal", "20");
            Ui.Type(ui, "txtElevatorDoorHeight", "2.2");
            Ui.Click(ui, "btnCalculation_Click");
            Assert.False(ui.m_ES.m_bOpenDoorMode);
            Assert.Equal(20, ui.m_ES.m_nd4_OpenElevatorDoorTotal);
            // f = (2.2+0.9)*2; L = 5.4*(0.0038*0.5*6.2*20+0.0014*0.5*756.9)*3600
            Assert.Equal("6.2", Ui.Text(ui, "txtf_EachElevatorDoorCreviceLength"));
            // With f = 6.2 and 20 open doors: 0.0038*0.5*6.2*20 = 0.2356, plus 0.0014*0.5*756.9 =
            // 0.52983; multiplying the sum by 5.4 and by 3600 gives 14879.959.
            Assert.Equal("14879.959", Ui.Text(ui, "txtElevatorShaftAirSupplyNumber"));
        }

        [Fact]
        public void AnteriorChamberPageCalculates()
        {
            UIAnteriorChamber ui = new UIAnteriorChamber("前室1", "屋顶", "1-10层");
            Ui.Type(ui, "txtBurdenLayerNumber", "10");
            // The fan radio button clears m_bTuyereType. In that mode N1 and N2 are fixed at 1 and
            // N3 follows the typed layer count.
            Ui.Get<System.Windows.Forms.RadioButton>(ui, "radBtnFan").Checked = true;
            Ui.Click(ui, "btnCalculation_Click");
            Assert.Equal(10, ui.m_AC.m_nBurdenLayerNumber);
            Assert.False(ui.m_AC.m_bTuyereType);
            // 送风机: N1 = N2 = 1, N3 = 负担层数; L3 = 0.083*10*0.7*3600
            Assert.Equal("1", Ui.Text(ui, "txtN1_VentilationLeakageDoorNum"));
            Assert.Equal("1", Ui.Text(ui, "txtN2_OperDoorNumber"));
            Assert.Equal("10", Ui.Text(ui, "txtN3_VentilationLeakagValveNumber"));
            Assert.Equal("2091.6", Ui.Text(ui, "txtL3_SupplyWindValve"));
            Assert.Equal(ui.m_AC.m_dFinalResult.ToString("0.###"), Ui.Text(ui, "txtFinalResult"));
        }

        [Fact]
        public void SmokeProofStaircasePageCalculates()
        {
            UISmokeProofStaircase ui = new UISmokeProofStaircase("楼梯间1", "屋顶", "1-29层");
            // The staircase has no lift doors, so those rows are disabled and blank.
            Assert.False(Ui.Get<System.Windows.Forms.Control>(ui, "txtDoubleElevatorDoorHeight").Enabled);
            // A disabled row still has its text box, and that box must be empty rather than show a
            // door count.
            Assert.Equal("", Ui.Text(ui, "txtSingleElevatorDoorNumber"));
            Ui.Type(ui, "txtPressureDifference", "40");
            Ui.Get<System.Windows.Forms.ComboBox>(ui, "comBoxCalculationFormula").SelectedIndex = 1;
            Ui.Click(ui, "btnCalculation_Click");
            Assert.Equal(40, ui.m_SPS.m_dPressureDifference);
            Assert.Equal(1, ui.m_SPS.m_nCalculationFormula);
            // The staircase model holds two door entries, the list that the leakage area is summed
            // over.
            Assert.Equal(2, ui.m_SPS.lstDoor.Count);
            // L1 is compared with the model's own value because it depends on the typed 40 Pa
            // pressure difference.
            Assert.Equal(ui.m_SPS.m_dL1_WindSupply.ToString("0.###"), Ui.Text(ui, "txtL1_WindSupply"));
            // L2 = 3.2*0.7*3*3600 exceeds L1, so L = max(L1,L2)+L3 = L2
            Assert.Equal("24192", Ui.Text(ui, "txtFinalResult"));
        }

        [Fact]
        public void RefugeLayerPageCalculates()
        {
            UIRefugeLayer ui = new UIRefugeLayer("避难层1", "屋顶", "15层");
            Ui.Type(ui, "txtRefugeLayer", "200");
            Ui.Click(ui, "btnCalculation_Click");
            Assert.Equal(200, ui.m_RL.m_dRefugeLayer);
            // L = 200*40
            Assert.Equal("8000", Ui.Text(ui, "txtRefugeLayerAirSupplyNumber"));
        }
    }
}
