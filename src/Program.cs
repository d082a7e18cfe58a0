/*
 * Loads log4net settings, turns on visual styles, then runs MainForm until it closes.
 */
using System;
using System.Windows.Forms;
using BrariTia.Winform;
using log4net.Config;



namespace BrariTia.Winform
{   



    static class Program
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(Program));

        [STAThread]
        static void Main()
        {   //load Log4net configuration file
            // The path is built from the working directory, not the executable's folder.
            XmlConfigurator.Configure(new System.IO.FileInfo(System.IO.Directory.GetCurrentDirectory() + "/log4net.config"));

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
