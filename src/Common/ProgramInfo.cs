using System.Reflection;

namespace Telrebex.Flight.Recorder.Common
{
    internal static class ProgramInfo
    {
        /// <summary>
        /// The title attribute of the program's assembly.
        /// </summary>
        public static string AssemblyTitle
        {
            get { return ((AssemblyTitleAttribute)typeof(ProgramInfo).Assembly.GetCustomAttribute(typeof(AssemblyTitleAttribute))).Title; }
        }
    }
}
