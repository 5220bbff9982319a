using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The control shown in a real form under Mono's Windows Forms, reached as a host program reaches it.
// Keys reach a field as the window system delivers them: WM_KEYDOWN, WM_CHAR and WM_KEYUP through
// the field's own WndProc, which raises the KeyPress and KeyUp events that the designer wires.
public class IPAddressTests : IDisposable
{
    const int WM_KEYDOWN = 0x100, WM_KEYUP = 0x101, WM_CHAR = 0x102;
    /// <summary>
    /// Each field is cast to TextBox, so this one MethodInfo can be invoked on any of the four.
    /// </summary>
    static readonly MethodInfo WndProc = typeof(TextBox).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);

    readonly Form form = new Form();
    readonly IPAddress.IPAddress ip = new IPAddress.IPAddress("192.168.1.20");

    public IPAddressTests()
    {
        form.Controls.Add(ip);
        form.Show();
        // Lets the form handle the messages queued by Show before a test reads focus, selection or
        // colours.
        Application.DoEvents();
    }

    public void Dispose() => form.Dispose();

    TextBox Field(int n) => (TextBox)ip.Controls["IP" + n];

    string Mark => ip.Controls["ErrMsg"].Text;

    string[] Fields => new[] { Field(1).Text, Field(2).Text, Field(3).Text, Field(4).Text };

    static void Send(TextBox box, int msg, int wParam)
    {
        // Reading box.Handle creates the window handle if it does not exist yet. wParam carries
        // the key code for key down and up, and the character for WM_CHAR.
        WndProc.Invoke(box, new object[] { Message.Create(box.Handle, msg, (IntPtr)wParam, IntPtr.Zero) });
    }

    static void Type(TextBox box, string chars)
    {
        foreach (char c in chars)
            Press(box, c == '.' ? Keys.OemPeriod : c == '-' ? Keys.OemMinus : (Keys)char.ToUpper(c), c);
        Application.DoEvents();
    }

    static void Press(TextBox box, Keys key, char c = '\0')
    {
        Send(box, WM_KEYDOWN, (int)key);
        // Keys with no character, such as Left or Delete, send only key down and key up.
        if (c != '\0')
            Send(box, WM_CHAR, c);
        Send(box, WM_KEYUP, (int)key);
    }

    // Sets Text while a timer closes the message boxes it shows; returns how many there were.
    int SetTextCountingMessages(string value)
    {
        int shown = 0;
        // A Windows Forms timer ticks on the UI thread, so it can still fire while the assignment
        // below is blocked by a message box.
        using (var timer = new Timer { Interval = 200 })
        {
            timer.Tick += (s, e) =>
            {
                // The loop runs backwards because Close can remove a form from OpenForms, and
                // counting down keeps the remaining indices valid.
                for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                    if (Application.OpenForms[i] != form)
                    {
                        shown++;
                        Application.OpenForms[i].Close();
                    }
            };
            timer.Start();
            ip.Text = value;
        }
        // The timer is disposed when the using block ends, so no ticks come after Text returns. If
        // nothing else opened, the result is 0.
        return shown;
    }

    [Fact]
    public void SetAddressFillsTheFourFields()
    {
        Assert.Equal(new[] { "192", "168", "1", "20" }, Fields);
        ip.Text = "10.0.255.0";
        Assert.Equal(new[] { "10", "0", "255", "0" }, Fields);
    }

    [Fact]
    public void ReadAddressJoinsTheFields()
    {
        Field(4).Text = "7";
        Assert.Equal("192.168.1.7", ip.Text);
        Assert.Equal("192.168.1.7", ip.ToString());
    }

    [Fact]
    public void TypingTakesDigitsAndTheDotKeyMovesOn()
    {
        Field(1).Text = "";
        Field(1).Focus();
        // The letter and the space are expected to be dropped. The dot moves focus to field 2 and
        // selects all three characters of "168".
        Type(Field(1), "1a 2.");
        Assert.Equal("12", Field(1).Text);
        Assert.True(Field(2).Focused);
        Assert.Equal(3, Field(2).SelectionLength);

        Field(3).Text = "";
        Field(3).Paste("2.5");
        Assert.Equal("25", Field(3).Text);

        // Number-pad digits and editing, arrow, shift and Delete keys stay in the field.
        Field(3).Focus();
        Press(Field(3), Keys.NumPad1, '1');
        Press(Field(3), Keys.Back, '\b');
        Press(Field(3), Keys.Left);
        Press(Field(3), Keys.ShiftKey);
        Press(Field(3), Keys.Delete);
        Application.DoEvents();
        Assert.True(Field(3).Focused);
    }

    [Fact]
    public void ValidAddressShowsTheCheckMark()
    {
        Assert.True(ip.IsCorrectIPAddress);
        Assert.Equal("√", Mark);
        Assert.Equal(Color.White, Field(4).BackColor);
    }

    [Fact]
    public void MarkChangesOnlyOnceAllFourFieldsAreFilled()
    {
        // With field 4 empty, the mark keeps its check even though field 3 holds 300.
        Field(4).Text = "";
        Field(3).Text = "300";
        Assert.Equal("√", Mark);
        Field(4).Text = "1";
        Assert.Equal("×", Mark);
    }

    // Error paths of the jobs above.

    [Fact]
    public void FieldOverRangeTurnsYellowWithTheCross()
    {
        Field(4).Focus();
        Field(4).Text = "";
        Type(Field(4), "300");
        Assert.Equal(Color.Yellow, Field(4).BackColor);
        Assert.Equal(3, Field(4).SelectionLength);
        Assert.Equal("×", Mark);
        Assert.False(ip.IsCorrectIPAddress);
        Assert.Equal("0.0.0.0", ip.Text);
        Assert.Equal("192.168.1.300", ip.ToString());
    }

    [Fact]
    public void FieldStrippedToNothingCountsAsEmpty()
    {
        Field(4).Text = "";
        Type(Field(4), "-");
        Assert.Equal("", Field(4).Text);
        Assert.False(ip.IsCorrectIPAddress);
        Assert.Equal("0.0.0.0", ip.Text);
    }

    [Fact]
    public void PartOverRangeChangesNothingWithoutMessage()
    {
        // 256 is over range, and the expected result is no message and no change to the fields.
        Assert.Equal(0, SetTextCountingMessages("10.0.0.256"));
        Assert.Equal(new[] { "192", "168", "1", "20" }, Fields);
    }

    [Theory]
    [InlineData("10.0.1")]
    [InlineData("10.0.1.x")]
    public void ValueNotFourNumbersShowsOneMessageAndChangesNothing(string value)
    {
        Assert.Equal(1, SetTextCountingMessages(value));
        Assert.Equal(new[] { "192", "168", "1", "20" }, Fields);
    }
}
