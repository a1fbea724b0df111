using AfasSyncClient;
using Net2Base.DAO;

namespace Net2SrvBase
{
    /// <summary>
    /// Base of a service's logic: holds the settings, the Net2 connection and the scheduler, and
    /// hands start and stop on to the service's own code.
    /// </summary>
    public abstract class BaseLogic<T> where T : SettingsBase
    {
        protected T m_settings;
        protected Net2Connector m_net2XS;
        protected Scheduler m_scheduler;

        /// <summary>
        /// Connects to Net2 with the settings' database and runs CustomStart, which throws when the
        /// service must not start.
        /// </summary>
        public void Start(T settings)
        {
            m_settings = settings;
            m_net2XS = new Net2Connector(settings.GetNet2Database());
            m_scheduler = new Scheduler();
            CustomStart();
        }

        public void Stop()
        {
            CustomStop();
        }

        protected abstract void CustomStart();

        protected abstract void CustomStop();
    }
}
