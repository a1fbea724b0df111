using System;
using System.IO;
using System.Reflection;
using System.Threading;
using AfasSyncClient;
using log4net;
using log4net.Config;

namespace Net2SrvBase
{
    /// <summary>
    /// Console start of a service: reads the settings, starts the logic and runs it until Ctrl+C
    /// or Enter, then stops it. Logging is set up from log4net.config beside the program.
    /// </summary>
    public class BaseProgram<T> where T : SettingsBase, new()
    {
        protected static readonly ILog m_logger;

        private static string s_name;
        private static string s_description;
        private static Assembly s_assembly;
        private static BaseLogic<T> s_logic;

        static BaseProgram()
        {
            XmlConfigurator.Configure(LogManager.GetRepository(Assembly.GetEntryAssembly() ?? typeof(T).Assembly),
                new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log4net.config")));
            m_logger = LogManager.GetLogger("Net2SrvBase");
        }

        protected static void SetService(Assembly assembly, string name, string description)
        {
            s_assembly = assembly;
            s_name = name;
            s_description = description;
        }

        protected static void SetLogic(BaseLogic<T> logic)
        {
            s_logic = logic;
        }

        /// <summary>
        /// Runs the service; the exit code is 1 when it refused to start.
        /// </summary>
        protected static void HandleMain(string[] args)
        {
            m_logger.InfoFormat("{0} ({1}) {2} starting", s_name, s_description, s_assembly.GetName().Version);
            var settings = new T();
            m_logger.InfoFormat("Settings file: {0}", settings.GetPath());
            try
            {
                s_logic.Start(settings);
            }
            catch (Exception ex)
            {
                m_logger.ErrorFormat("{0} not started: {1}", s_name, ex.Message);
                Environment.ExitCode = 1;
                return;
            }
            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
            // Enter stops too; an input that is closed (no console) does not.
            new Thread(() => { if (Console.In.ReadLine() != null) stop.Set(); }) { IsBackground = true }.Start();
            m_logger.InfoFormat("{0} running; press Ctrl+C or Enter to stop", s_name);
            stop.WaitOne();
            m_logger.InfoFormat("{0} stopping", s_name);
            s_logic.Stop();
            m_logger.InfoFormat("{0} stopped", s_name);
        }
    }
}
