/*
 * Restricts a TextBox to non-negative whole numbers that fit in an int. Key presses other than
 * digits and backspace are discarded, text that overflows int loses its last character, and blank
 * text is replaced by IniValue once the control is validated.
 */
using System;
using System.Windows.Forms;
using System.Linq;

namespace SmokeControl
{
    /// <summary>
    /// 允许用户输入整型
    /// </summary>
    /// <remarks>
    /// TextBox只允许用户输入数字
    /// </remarks>
    public class IntegerTextBox:TextBox
    {
        /// <summary>
        /// Fallback text written back when the box is left blank; callers may change it through
        /// IniValue.
        /// </summary>
        string iniValue = "0";
        public IntegerTextBox()
        {
            this.KeyPress += new KeyPressEventHandler(IntegerTextBox_KeyPressNew);
            this.Validated += new EventHandler(IntegerTextBox_Validated);
            this.TextChanged += new EventHandler(IntegerTextBox_TextChanged);
        }

        public string IniValue
        {
            get { return iniValue; }
            set { iniValue = value; }
        }

        private void IntegerTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Only OverflowException is acted on; empty or non-numeric text makes int.Parse
                // throw other exceptions, which the bare catch ignores.
                int.Parse(this.Text);
            }
            catch (OverflowException)
            {

                MessageBox.Show("输入数值较大，请重新输入");
                // For example, typing 2147483648 overflows, so the text becomes 214748364;
                // assigning Text raises TextChanged again and re-checks the shorter value.
                this.Text = this.Text.Substring(0, this.Text.Count() - 1);
            }
            catch
            { }
        }

        private void IntegerTextBox_Validated(object sender, EventArgs e)
        {
            if (this.Text.Trim() == string.Empty)
            {
                this.Text = IniValue;
            }
        }

        private void IntegerTextBox_KeyPressNew(object sender, KeyPressEventArgs e)
        {
            // Backspace (char 8) passes so digits can still be deleted.
            if (e.KeyChar != 8)
            {
                if (e.KeyChar < '0' || e.KeyChar > '9')
                {
                    e.Handled = true;
                }
            }
        }
    }
}
