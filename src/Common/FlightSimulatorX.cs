/*
 * Locates the simulator's user-files folder under the current user's Personal folder, and reports
 * whether the simulator process is running. GetUserFilesFolder reads the install path from a
 * registry value and loads the language library in that directory. It then joins one of the
 * library's string resources to the Personal folder path. A missing key or value, a failed load,
 * an empty string or any exception falls back to a fixed folder name.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Microsoft.Win32;

namespace Telrebex.Flight.Recorder.Common
{
    internal class FlightSimulatorX
    {
        private const string DefaultUserPath = "Flight Simulator X Files";
        private const string LanguageFileName = "language.dll";
        private const string ProcessName = "fsx";
        private const string RegistryInstallationPath = "SOFTWARE\\Microsoft\\microsoft games\\Flight Simulator\\10.0";
        private const string RegistrySetupPath = "SetupPath";
        private const uint UserPathResourceId = 36864;

        public static string GetUserFilesFolder()
        {
            try
            {
                using (var fsxRegKey = Registry.LocalMachine.OpenSubKey(RegistryInstallationPath))
                if (fsxRegKey != null)
                {
                    var fsxInstallationPath = (string)fsxRegKey.GetValue(RegistrySetupPath);

                    if (!String.IsNullOrEmpty(fsxInstallationPath))
                    {
                        var fsxLanguageFileName = Path.Combine(fsxInstallationPath, LanguageFileName);
                        // A zero handle means the library could not be loaded, and control drops
                        // to the default path.
                        var fsxLanguageFileHandle = WinApi.LoadLibraryEx(fsxLanguageFileName, IntPtr.Zero, 0);

                        if (fsxLanguageFileHandle != IntPtr.Zero)
                        {
                            var fsxUserPathBuffer = new StringBuilder(255);

                            WinApi.LoadString(fsxLanguageFileHandle, UserPathResourceId, fsxUserPathBuffer, fsxUserPathBuffer.Capacity + 1);

                            // The library is released as soon as the one string has been copied.
                            WinApi.FreeLibrary(fsxLanguageFileHandle);

                            if (fsxUserPathBuffer.Length > 0)
                            {
                                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                                                    fsxUserPathBuffer.ToString());
                            }
                        }
                    }
                }
            }
            catch
            {
            }

            // Fallback for every failure above, because the empty catch swallows registry, IO and
            // interop errors.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), DefaultUserPath);
        }

        public static bool IsRunning()
        {
            // True when at least one process on the local machine has that name.
            return Process.GetProcessesByName(ProcessName).Length > 0;
        }
    }
}
