// 电梯井图示。The lift-shaft illustration is not in the commit: the picture box is a blank
// placeholder.
using System.Windows.Forms;

namespace SmokeControl
{
    /// <summary>
    /// 电梯井图示
    /// </summary>
    public class FormElevatorShaft_Illustration : Form
    {
        private PictureBox picIllustration;

        private FormElevatorShaft_Illustration()
        {
            InitializeComponent();
        }

        public static FormElevatorShaft_Illustration OpenForm()
        {
            return new FormElevatorShaft_Illustration();
        }

        private void InitializeComponent()
        {
            this.picIllustration = new System.Windows.Forms.PictureBox();
            // 
            // picIllustration
            // 
            this.picIllustration.BackColor = System.Drawing.Color.White;
            this.picIllustration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picIllustration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picIllustration.Name = "picIllustration";
            // 
            // FormElevatorShaft_Illustration
            // 
            this.ClientSize = new System.Drawing.Size(480, 360);
            this.Controls.Add(this.picIllustration);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormElevatorShaft_Illustration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "电梯井图示";
        }
    }
}
