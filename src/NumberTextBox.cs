/*
 * Restricts a TextBox to unsigned numeric text with at most one decimal point, restoring IniValue
 * when it is left blank or holding only a point.
 */
using System;
using System.Windows.Forms;
using System.Linq;

namespace SmokeControl
{
    public class NumberTextBox : TextBox
    {
        string iniValue = "0";

        public NumberTextBox()
        {
            this.KeyPress += new KeyPressEventHandler(NumberTextBox_KeyPressNew);
            this.Validated += new EventHandler(NumberTextBox_Validated);
            this.TextChanged +=new EventHandler(IntegerTextBox_TextChanged);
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
                // Text containing a point fails int.Parse with a format error, which the bare
                // catch ignores, so the overflow trimming applies only to whole-number text.
                int.Parse(this.Text);
            }
            catch (OverflowException)
            {

                MessageBox.Show("输入数值较大，请重新输入");
                this.Text= this.Text.Substring(0,this.Text.Count()-1);
            }
            catch
            { }
        }

        private void NumberTextBox_Validated(object sender, EventArgs e)
        {
            if (this.Text.Trim() == string.Empty||this.Text.Trim()==".")
            {
                this.Text = IniValue;
            }
        }

        private void NumberTextBox_KeyPressNew(object sender, KeyPressEventArgs e)
        {
            //对小数点进行特殊处理
            if (this.Text.Contains(".") && e.KeyChar == '.')
            {
                // A second point is refused here; a first one passes, because the check below
                // exempts '.'.
                e.Handled = true;
            }


            // Backspace (char 8), digits and one point are the only characters kept; for example,
            // typing 1.2.3 yields 1.23.
            if (e.KeyChar != 8 && e.KeyChar != '.')
            {
                if (e.KeyChar < '0' || e.KeyChar > '9')
                {
                    e.Handled = true;
                }
            }
        }
    }
}
