/*
 * Drives ConnectionIpInputForm through its named controls: Enter shows the form, checks that Allow
 * is preselected, picks a radio button, types a pattern and clicks OK. The tests check that OK
 * stores the pattern with a +, - or ? sign for Allow, Deny or Query and hides the form. They also
 * check that input is normalised, that a bad octet keeps the form open and that an existing
 * pattern is split back into sign and text.
 */
using System.Windows.Forms;
using Xunit;

namespace CeVncConfig.Tests
{
    public class ConnectionIpInputFormTests
    {
        static ConnectionIpInputForm Enter(string radio_name, string text)
        {
            ConnectionIpInputForm form = new ConnectionIpInputForm();
            form.Show();
            Assert.True(((RadioButton)form.Controls["radioButton_Allow"]).Checked);

            ((RadioButton)form.Controls[radio_name]).Checked = true;
            form.Controls["textBox_HostIp"].Text = text;
            ((Button)form.Controls["button_OK"]).PerformClick();
            return form;
        }

        [Theory]
        [InlineData("radioButton_Allow", "+192.168.1.50/255.255.255.0")]
        [InlineData("radioButton_Deny", "-192.168.1.50/255.255.255.0")]
        [InlineData("radioButton_Query", "?192.168.1.50/255.255.255.0")]
        public void OkGivesPatternWithTheSignPicked(string radio_name, string expected)
        {
            ConnectionIpInputForm form = Enter(radio_name, "192.168.1.50/255.255.255.0");

            Assert.Equal(expected, form.hostIpString);
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.False(form.Visible);
        }

        [Theory]
        [InlineData("10.1.2.3", "+10.1.2.3/255.255.255.255")]
        [InlineData("10.1/255.255", "+10.1.0.0/255.255.0.0")]
        [InlineData("0.0.0.0/255.255.255.0", "+0.0.0.0/0.0.0.0")]
        public void OkNormalisesAddressAndMask(string text, string expected)
        {
            Assert.Equal(expected, Enter("radioButton_Allow", text).hostIpString);
        }

        [Theory]
        [InlineData("abc")]
        [InlineData("10.1.2.3/255.255.300")]
        public void OkRefusesAnOctetThatIsNoByte(string text)
        {
            // A bad octet is expected to make the OK click open a modal window that blocks Enter;
            // the tick runs inside that window's message loop and closes the newest open form so
            // that Enter can return.
            Timer timer = new Timer();
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                Application.OpenForms[Application.OpenForms.Count - 1].Close();
            };
            timer.Start();

            ConnectionIpInputForm form = Enter("radioButton_Allow", text);

            // A stopped timer shows that the tick fired, so the modal window did appear, and the
            // pattern stays unset.
            Assert.False(timer.Enabled);
            Assert.Equal("", form.hostIpString);
            Assert.True(form.Visible);
        }

        [Fact]
        public void EditShowsPatternWithoutSignAndCloseKeepsIt()
        {
            ConnectionIpInputForm form = new ConnectionIpInputForm();
            form.hostIpString = "-10.0.0.0/255.0.0.0";
            form.Show();

            // A pattern set before Show is split on load: its sign picks the radio button and the
            // rest fills the text box.
            Assert.Equal("10.0.0.0/255.0.0.0", form.Controls["textBox_HostIp"].Text);
            Assert.True(((RadioButton)form.Controls["radioButton_Deny"]).Checked);
            Assert.False(((RadioButton)form.Controls["radioButton_Allow"]).Checked);

            ((Button)form.Controls["button_Close"]).PerformClick();
            Assert.Equal(DialogResult.Cancel, form.DialogResult);
            Assert.Equal("-10.0.0.0/255.0.0.0", form.hostIpString);
        }
    }
}
