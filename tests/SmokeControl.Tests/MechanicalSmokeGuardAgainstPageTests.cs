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
            Ui.Get<System.Windows.Forms.RadioButton>(ui, "radBtnSingleOpenDoor").Checked = true;
            Ui.Type(ui, "txtd4_OpenElevatorDoorTotal", "20");
            Ui.Type(ui, "txtElevatorDoorHeight", "2.2");
            Ui.Click(ui, "btnCalculation_Click");
            Assert.False(ui.m_ES.m_bOpenDoorMode);
            Assert.Equal(20, ui.m_ES.m_nd4_OpenElevatorDoorTotal);
            // f = (2.2+0.9)*2; L = 5.4*(0.0038*0.5*6.2*20+0.0014*0.5*756.9)*3600
            Assert.Equal("6.2", Ui.Text(ui, "txtf_EachElevatorDoorCreviceLength"));
            Assert.Equal("14879.959", Ui.Text(ui, "txtElevatorShaftAirSupplyNumber"));
        }
    }
}
