/*
 * Dialog that edits one host IP pattern entry. The caller sets hostIpString before showing the
 * form. Load splits that string into its leading action character ('-' deny, '?' query, anything
 * else allow) and its address text. On OK, the text and the chosen radio button are rebuilt into a
 * normalized "<char>ip/mask" string that is stored back in hostIpString, and the dialog closes
 * with DialogResult.OK. Parse errors surface as FormatException and keep the dialog open.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace CeVncConfig
{
    public partial class ConnectionIpInputForm : Form
    {
        public string hostIpString = "";

        public ConnectionIpInputForm()
        {
            InitializeComponent();
        }

        private void ConnectionIpInputForm_Load(object sender, EventArgs e)
        {
            // Allow is the default choice. It stays checked when the string is shorter than two
            // characters or its first character is neither '-' nor '?'.
            radioButton_Allow.Checked = true ;

            if( hostIpString.Length > 1 )
            {
                // Drops the action character so the text box shows only the address part.
                textBox_HostIp.Text = hostIpString.Substring(1) ;
                radioButton_Deny.Checked = hostIpString[0] == '-' ;
                radioButton_Query.Checked = hostIpString[0] == '?' ;
            }

        }

        /// <summary>
        /// Maps the selected radio button back to the action character, with '+' standing for
        /// Allow.
        /// </summary>
        string getHostIpStartChar()
        {
            if (radioButton_Deny.Checked)
                return "-";
            else if (radioButton_Query.Checked)
                return "?";
            else
                return "+";
        }

        /// <summary>
        /// Returns true for an empty string or for an address whose parsed octets are all zero.
        /// Missing trailing octets stay zero, so "0" and "0.0" both count as zero. Throws
        /// FormatException when a part is not 0 to 255.
        /// </summary>
        bool checkIpStringIsZero( string str )
        {
            if (str.Length <= 0)
                return true;

            string tmp = "";

            byte[] ip = new byte[4];
            int i = 0;

            Galvefen.CommaBlockString cbs = new Galvefen.CommaBlockString();
            cbs.Set(str);
            cbs.SetBlockCode('.');

            for (i = 0; i < 4; i++)
            {
                if (cbs.IsEOS())
                {
                    break;
                }

                cbs.GetString(ref tmp);
                try
                {
                    ip[i] = Convert.ToByte(tmp);
                }
                catch
                {
                    // The bare catch turns both non-numeric text and overflow (such as "300") into
                    // a FormatException, so callers only need to handle that one type.
                    throw new FormatException("\"" + tmp + "\" is not a number from 0 to 255.");
                }
            }

            if (ip[0] == 0 && ip[1] == 0 && ip[2] == 0 && ip[3] == 0)
                return true;

            return false;
        }


        string getHostIpStr(string str, Boolean bIp)
        {
            if (str.Length <= 0)
            {
                if( bIp == true )
                    return "0.0.0.0";
                else
                    return "255.255.255.255";
            }

            string tmp = "";

            byte[] ip = new byte[4];
            int i = 0;

            Galvefen.CommaBlockString cbs = new Galvefen.CommaBlockString();
            cbs.Set(str);
            cbs.SetBlockCode('.');

            for (i = 0; i < 4; i++)
            {
                if (cbs.IsEOS())
                {
                    break;
                }

                cbs.GetString(ref tmp);
                try
                {
                    ip[i] = Convert.ToByte(tmp);
                }
                catch
                {
                    throw new FormatException("\"" + tmp + "\" is not a number from 0 to 255.");
                }
            }

            return string.Format("{0}.{1}.{2}.{3}", ip[0], ip[1], ip[2], ip[3]);
        }



        string getHostIpString(string str)
        {
            if (str.Length <= 0)
                return string.Format("{0}0.0.0.0/0.0.0.0",  getHostIpStartChar());

            string ip_tmp = "";
            string mask_tmp = "";

            Galvefen.CommaBlockString cbs = new Galvefen.CommaBlockString();
            cbs.Set(str);
            cbs.SetBlockCode('/');

            cbs.GetString(ref ip_tmp);
            if (cbs.IsEOS() == false)
                cbs.GetString(ref mask_tmp);


            if (checkIpStringIsZero(ip_tmp) == true)
                return string.Format("{0}0.0.0.0/0.0.0.0", getHostIpStartChar());

            return string.Format("{0}{1}/{2}", getHostIpStartChar(), getHostIpStr(ip_tmp, true), getHostIpStr(mask_tmp, false));
        }


        private void button_OK_Click(object sender, EventArgs e)
        {
            if (textBox_HostIp.Text.Length <= 0)
            {
                MessageBox.Show("Please input Host IP address.");
            }
            else
            {
                try
                {
                    hostIpString = getHostIpString(textBox_HostIp.Text);
                }
                catch( FormatException ex )
                {
                    MessageBox.Show("Please input a valid Host IP address. " + ex.Message);
                    // Returning here leaves the dialog open and hostIpString unchanged.
                    return;
                }

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
