using System.Threading;

namespace Net2SrvBase
{
    /// <summary>
    /// Runs a callback once after a delay, on a thread pool thread. After Shutdown() nothing more
    /// runs.
    /// </summary>
    public class Scheduler
    {
        private readonly object m_lock = new object();
        private Timer m_timer;
        private bool m_shutDown;

        /// <summary>
        /// Schedules one run of the callback after the given milliseconds.
        /// </summary>
        public void Schedule(int delayMs, TimerCallback callback, object state)
        {
            lock (m_lock)
            {
                if (m_shutDown)
                    return;
                if (m_timer != null)
                    m_timer.Dispose();
                m_timer = new Timer(callback, state, delayMs, Timeout.Infinite);
            }
        }

        /// <summary>
        /// Shuts the scheduler down: a run not yet started is cancelled; a running one goes on.
        /// </summary>
        public void Shutdown()
        {
            lock (m_lock)
            {
                m_shutDown = true;
                if (m_timer != null)
                    m_timer.Dispose();
                m_timer = null;
            }
        }
    }
}
