using System.Diagnostics;

namespace Telrebex.Flight.Recorder.Common
{
    internal static class Prepar3D
    {
        private const string ProcessName = "Prepar3D";

        /// <summary>
        /// True if any process named Prepar3D exists, whatever its path or session.
        /// </summary>
        public static bool IsRunning()
        {
            return Process.GetProcessesByName(ProcessName).Length > 0;
        }
    }
}
