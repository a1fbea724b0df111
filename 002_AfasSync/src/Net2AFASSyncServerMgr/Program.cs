using System;
using System.Windows.Forms;
using AfasSyncClient;
using log4net;
using Net2AFASSyncServerMgr.Resources;
using Net2Base.DAO;

namespace Net2AFASSyncServerMgr
{
    /// <summary>
    /// The settings manager's start: opens the settings store and the Net2 database, then shows
    /// the main window until it is closed.
    /// </summary>
    public static class Program
    {
        private static readonly ILog m_logger = LogManager.GetLogger("MGR");

        [STAThread]
        public static void Main()
        {
            log4net.Config.BasicConfigurator.Configure();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            var settings = new SyncSettings();
            m_logger.InfoFormat("Settings file: {0}", settings.GetPath());
            // The pages' lists come from Net2, so the manager does not open without it.
            var net2 = new Net2Connector(settings.GetNet2Database());
            if (!net2.F())
            {
                m_logger.ErrorFormat("Net2 database {0} can't be opened: {1}", settings.GetNet2Database(), net2.m());
                MessageBox.Show(net2.m(), Lang.failed, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Application.Run(new MainForm(settings, net2));
        }
    }
}
