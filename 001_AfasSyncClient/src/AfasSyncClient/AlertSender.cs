using log4net;

namespace AfasSyncClient
{
    /// <summary>
    /// Sends alerts. Alerts go to the log, at warning level, under the logger "Alert".
    /// </summary>
    public static class AlertSender
    {
        private static readonly ILog s_log = LogManager.GetLogger("Alert");

        public static void Send(string subject, AlertBuilder body)
        {
            s_log.WarnFormat("ALERT {0}: {1}", subject, body);
        }
    }
}
