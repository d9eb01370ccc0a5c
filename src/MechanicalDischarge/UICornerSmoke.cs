using System.Windows.Forms;
namespace SmokeControl.MechanicalDischarge
{
    public partial class UICornerSmoke : UserControl
    {
    }
}
