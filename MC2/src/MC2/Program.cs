using System;
using System.IO;
using System.Windows.Forms;

namespace MC2
{
    static class Program
    {
        /// <summary>
        /// ObdaNexApp.exe: works in its own folder (the text tables, Config.xml and the logs are
        /// read and written relative to it), sets up the ISFS client, signs the technician in and
        /// runs the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            ISFS.Service.Proxy.Proxy.Current = ISFS.Client.DSM.Facade.DsmFacade.CreateProxy("ISFSData.xml");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            using (SignIn signIn = new SignIn())
            {
                if (signIn.ShowDialog() != DialogResult.OK)
                    return;
            }
            Application.Run(Form1.getForm("Main"));
        }
    }
}
