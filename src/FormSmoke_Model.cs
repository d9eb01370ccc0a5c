// 烟缕模型图示。The plume model pictures are not in the commit: the picture box is a blank
// placeholder.
using System.Windows.Forms;
using ScSystem;

namespace SmokeControl
{
    /// <summary>
    /// 查看烟缕模型
    /// </summary>
    public class FormSmoke_Model : Form
    {
        private PictureBox picModel;

        /// <summary>
        /// The constructor is private, so callers get an instance only through FormOpen.
        /// </summary>
        private FormSmoke_Model()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 打开某一烟缕模型的图示，标题为该烟缕的名称
        /// </summary>
        public static FormSmoke_Model FormOpen(NaturalDischargeContent content)
        {
            FormSmoke_Model form = new FormSmoke_Model();
            // FormOpen only builds and titles the form. The caller must show it and dispose of it.
            form.Text = SmokeName(content);
            return form;
        }

        /// <summary>
        /// 烟缕的名称
        /// </summary>
        public static string SmokeName(NaturalDischargeContent content)
        {
            switch (content)
            {
                case NaturalDischargeContent.AxisymmetricSmoke:
                    return "轴对称型烟缕";
                case NaturalDischargeContent.BalconySmoke:
                    return "阳台型烟缕";
                case NaturalDischargeContent.WindowSmoke:
                    return "窗口型烟缕";
                case NaturalDischargeContent.WallSmoke:
                    return "墙型烟缕";
                // Any value other than the four listed, including a number outside the enum, gets
                // the corner plume title.
                default:
                    return "角型烟缕";
            }
        }

        /// <summary>
        /// The picture box fills a fixed 480×360 dialog that cannot be resized, maximized or
        /// minimized.
        /// </summary>
        private void InitializeComponent()
        {
            this.picModel = new System.Windows.Forms.PictureBox();
            // 
            // picModel
            // 
            this.picModel.BackColor = System.Drawing.Color.White;
            this.picModel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picModel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picModel.Name = "picModel";
            // 
            // FormSmoke_Model
            // 
            this.ClientSize = new System.Drawing.Size(480, 360);
            this.Controls.Add(this.picModel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSmoke_Model";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        }
    }
}
