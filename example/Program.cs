/*
 * Loads the stored host pattern from the registry into ConnectionIpInputForm and shows it as a
 * dialog; only when it returns OK is the edited pattern saved back and printed.
 */
using System;
using System.Windows.Forms;
using Galvefen;

namespace CeVncConfig
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            ConnectionIpInputForm form = new ConnectionIpInputForm();
            form.hostIpString = RegistryTool.LoadConfig("CeVncConfig", "Connection", "HostIp", "");

            if( form.ShowDialog() == DialogResult.OK )
            {
                RegistryTool.SaveConfig("CeVncConfig", "Connection", "HostIp", form.hostIpString);
                Console.WriteLine(form.hostIpString);
            }
        }
    }
}
