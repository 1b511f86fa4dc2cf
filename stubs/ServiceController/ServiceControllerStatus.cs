// Stand-in for the Windows service manager's System.ServiceProcess: the service states, with the
// values the Windows service manager uses.
namespace System.ServiceProcess
{
    /// <summary>
    /// Indicates the current state of the service.
    /// </summary>
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        StartPending = 2,
        StopPending = 3,
        Running = 4,
        ContinuePending = 5,
        PausePending = 6,
        Paused = 7
    }

    /// <summary>
    /// Thrown by <see cref="ServiceController.WaitForStatus(ServiceControllerStatus, TimeSpan)"/> when the
    /// service does not reach the state in time.
    /// </summary>
    public class TimeoutException : SystemException
    {
        public TimeoutException(string message)
            : base(message)
        {
        }
    }
}
