/*
 * A user control for typing an IPv4 address into four text fields separated by dots. IPKeyPress
 * filters characters before they land, IPKeyUp strips typed dots, letters and punctuation and
 * moves focus to the next field, and every non-blank text change runs ValideIpAddress.
 * ValideIpAddress strips non-digits, colours each field by its 0 to 255 range and sets the check
 * or cross label. The Text property reads and writes the whole dotted address through the four
 * fields, and reading it, like IsCorrectIPAddress, runs the same validation with its colouring
 * side effects.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace IPAddress
{
    public partial class IPAddress : UserControl
    {
        /// <summary>
        /// Characters allowed to remain in a field; ClearOtherChar removes every other character.
        /// </summary>
        private string AllowStr = "0123456789";
        public IPAddress()
        {
            InitializeComponent();
        }

        public IPAddress(string ip)
        {
            // The fields must exist before the Text setter writes to them, so this call comes
            // first.
            InitializeComponent();
            Text = ip;
        }

        /// <summary>
        /// IP地址
        /// </summary>
        public override string Text
        {
            get
            {
                string result = "0.0.0.0";
                if (this.ValideIpAddress())
                    result = this.ToString();
                return result;
            }
            set
            {
                // Exactly four parts are needed; "1.2.3" or "1.2.3.4.5" shows the message and
                // leaves the fields unchanged.
                string[] values = value.Split('.');
                if (values.Length == 4)
                {
                    bool result = true;
                    foreach (string ip in values)
                    {
                        int p = 0;
                        // A part that parses but is out of range, such as 300, fails silently.
                        // Each part that does not parse shows its own message, so "a.b.1.2" shows
                        // two.
                        if (int.TryParse(ip, out p))
                        {
                            if (p < 0 || p > 255)
                                result = false;
                        }
                        else
                        {
                            MessageBox.Show("错误的IP地址【" + value + "】!");
                            result = false;
                        }
                    }
                    // The fields are written only when all four parts pass, and each write raises
                    // IPTextChanged, which validates again.
                    if (result)
                    {
                        IP1.Text = values[0].Trim();
                        IP2.Text = values[1].Trim();
                        IP3.Text = values[2].Trim();
                        IP4.Text = values[3].Trim();
                    }
                }
                else {
                    MessageBox.Show("错误的IP地址【" + value + "】!");
                }
            }
        }

        /// <summary>
        /// 是否是正确的IP地址
        /// </summary>
        public bool IsCorrectIPAddress
        {
            get
            {
                // Reading this runs the full validation, so it also recolours the fields and may
                // change the mark.
                return this.ValideIpAddress();
            }
        }

        private void IPTextChanged(object sender, EventArgs e)
        {
            TextBox txtbox = sender as TextBox;
            // Blank fields skip both cleanup and validation, so clearing a field leaves the
            // colours and the mark as they were.
            if (!string.IsNullOrEmpty(txtbox.Text.Trim()))
            {
                if (txtbox.Text.Contains('.'))
                {
                    // Setting Text re-enters this handler with the dot-free text before the
                    // validation below runs.
                    txtbox.Text = txtbox.Text.Replace(".", "");
                }
                this.ValideIpAddress();
            }
        }

        public override string ToString()
        {
            // The trimmed fields are joined without any check, so empty fields give strings such
            // as "192.168..1"; the Text getter validates before using this.
            return IP1.Text.Trim() + "." + IP2.Text.Trim() + "." + IP3.Text.Trim() + "." + IP4.Text.Trim();
        }

        private void IPKeyUp(object sender, KeyEventArgs e)
        {
            TextBox txtbox = sender as TextBox;
            // Both the main period key and the number-pad decimal key remove any dot that reached
            // the field and move on.
            if (e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Decimal)
            {
                txtbox.Text = txtbox.Text.Replace(".", "");
                this.TabToNextTextBox(txtbox);
            }
            else
            {
                // Only a key that types a letter, a space or punctuation moves on; editing, arrow,
                // modifier and number-pad keys stay in the field.
                if (e.KeyCode == Keys.Space || (e.KeyCode >= Keys.A && e.KeyCode <= Keys.Z) || e.KeyCode >= Keys.OemSemicolon)
                {
                    // Every occurrence of the key's character code is removed, and the caret is
                    // moved to the end so that typing continues after the text.
                    txtbox.Text = txtbox.Text.Replace(((char)e.KeyValue).ToString(), "");
                    txtbox.SelectionStart = txtbox.Text.Length;
                    this.TabToNextTextBox(txtbox);
                }
            }
        }

        /// <summary>
        /// Empty fields are not coloured, but make the result false. Each field in range turns
        /// white, and each out of range turns yellow and is selected.
        /// </summary>
        private bool ValideIpAddress()
        {
            bool valid = true;
            //IP地址不能大于255并且IP地址只包括数字
            // Non-digits are stripped first because Convert.ToInt32 would throw on them; a field
            // left empty is not checked. Setting Text here raises TextChanged again, which validates
            // again.
            this.ClearOtherChar(IP1);
            if (IP1.Text.Trim() != "")
            {
                // For example, "256" converts to 256, fails the upper bound, turns yellow and is
                // selected, so the next digit typed replaces it.
                if (Convert.ToInt32(IP1.Text.Trim()) >= 0 && Convert.ToInt32(IP1.Text.Trim()) <= 255)
                {
                    IP1.BackColor = Color.White;
                }
                else
                {
                    IP1.BackColor = Color.Yellow;
                    IP1.SelectAll();
                    valid = false;
                }
            }
            this.ClearOtherChar(IP2);
            if (IP2.Text.Trim() != "")
            {
                if (Convert.ToInt32(IP2.Text.Trim()) >= 0 && Convert.ToInt32(IP2.Text.Trim()) <= 255)
                {
                    IP2.BackColor = Color.White;
                }
                else
                {
                    IP2.BackColor = Color.Yellow;
                    IP2.SelectAll();
                    valid = false;
                }
            }
            this.ClearOtherChar(IP3);
            if (IP3.Text.Trim() != "")
            {
                if (Convert.ToInt32(IP3.Text.Trim()) >= 0 && Convert.ToInt32(IP3.Text.Trim()) <= 255)
                {
                    IP3.BackColor = Color.White;
                }
                else
                {
                    IP3.BackColor = Color.Yellow;
                    IP3.SelectAll();
                    valid = false;
                }
            }
            this.ClearOtherChar(IP4);
            if (IP4.Text.Trim() != "")
            {
                if (Convert.ToInt32(IP4.Text.Trim()) >= 0 && Convert.ToInt32(IP4.Text.Trim()) <= 255)
                {
                    IP4.BackColor = Color.White;
                }
                else
                {
                    IP4.BackColor = Color.Yellow;
                    IP4.SelectAll();
                    valid = false;
                }
            }
            // The check or cross changes only when all four fields are filled; otherwise the last
            // mark stays and the address is not correct.
            if (IP1.Text.Trim() != "" && IP2.Text.Trim() != "" && IP3.Text.Trim() != "" && IP4.Text.Trim() != "")
                ErrMsg.Text = valid ? "√" : "×";
            else
                valid = false;
            return valid;
        }

        private void TabToNextTextBox(TextBox textBox)
        {
            // Focus moves by the designer's TabIndex values 0 to 2 for IP1 to IP3; IP4 has 3 and
            // falls to the default, so it stays put. Selecting before focusing makes typing
            // overwrite the next field.
            switch (textBox.TabIndex)
            {
                case 0:
                    IP2.SelectAll();
                    IP2.Focus();
                    break;
                case 1:
                    IP3.SelectAll();
                    IP3.Focus();
                    break;
                case 2:
                    IP4.SelectAll();
                    IP4.Focus();
                    break;
                default:
                    break;
            }
        }

        private void ClearOtherChar(TextBox textBox)
        {
            char fndChar;
            string str = textBox.Text.Trim();
            int i;
            // The loop walks a trimmed snapshot, so removing characters from Text does not shift
            // its index. Each Replace removes all copies of that character and raises TextChanged
            // again; for example, "1a2" becomes "12".
            for (i = 0; i < str.Length; i++)
            {
                fndChar = str[i];
                if (!AllowStr.Contains(fndChar))
                    textBox.Text = textBox.Text.Replace(fndChar.ToString(), "");//赋空OK!
            }
        }

        private void IPKeyPress(object sender, KeyPressEventArgs e)
        {
            // Space is suppressed by clearing KeyChar to '\0'.
            if (e.KeyChar == 32)
            {
                e.KeyChar = '\0';
            }

            TextBox textBox = (TextBox)sender;
            // A minus is let into an empty field unchecked, because "-" alone would fail the parse
            // below.
            if (e.KeyChar == '-' && textBox.Text.Length == 0)
                return;
            // Control characters such as backspace are below 32 and pass unchecked. A printable
            // character is appended to the end of the text, whatever the caret position, and
            // parsed; if that fails it is dropped. For example, "12" plus 'x' is dropped, while
            // "99" plus '9' passes as 999 and is left for ValideIpAddress to mark yellow.
            if (e.KeyChar > 32)
            {
                try
                {

                    int.Parse(textBox.Text + e.KeyChar);
                }
                catch
                {
                    e.KeyChar = '\0';
                }
            }
        }
    }
}
