using System;
using System.Drawing;
using System.Windows.Forms;

// The one start of this library: a window hosting the control, filled with the address given as the
// first argument, and a button that shows what the control reads back.
static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        var ip = new IPAddress.IPAddress(args.Length > 0 ? args[0] : "192.168.1.20") { Location = new Point(10, 10) };
        var button = new Button { Text = "Read", Location = new Point(10, 45) };
        var label = new Label { Location = new Point(95, 50), AutoSize = true };
        button.Click += (s, e) => label.Text = ip.Text + "  " + ip.IsCorrectIPAddress;
        var form = new Form { Text = "IPAddress example", ClientSize = new Size(260, 80) };
        form.Controls.AddRange(new Control[] { ip, button, label });
        Application.Run(form);
    }
}
