// Stand-in for FS Flight Keeper, the logbook program the Manager hands flights to. It is not the
// real program: it plays only the parts the Manager relies on.
//   FSFK.exe /install      records its own folder as InstallLocation under the user's settings
//                          key, the part the installer plays.
//   FSFK.exe /FDR "file"   reads the flight file's version and appends the path and the version
//                          to FSFK.log beside itself; the logbook import is not rebuilt.
// Built with product version 3.5.0.1571, the first build that takes Flight Recorder flights.
using System;
using System.IO;
using Microsoft.Win32;

namespace FlightKeeperStandIn
{
    internal static class Program
    {
        private const string SettingsKey = @"Software\Example Vendor\FS Flight Keeper\3.0\Settings";

        private static int Main(string[] args)
        {
            var folder = AppDomain.CurrentDomain.BaseDirectory;

            if (args.Length == 1 && string.Equals(args[0], "/install", StringComparison.OrdinalIgnoreCase))
            {
                using (var key = Registry.CurrentUser.CreateSubKey(SettingsKey))
                {
                    key.SetValue("InstallLocation", folder);
                }
                Console.WriteLine("Installed in {0}", folder);
                return 0;
            }

            if (args.Length == 2 && string.Equals(args[0], "/FDR", StringComparison.OrdinalIgnoreCase))
            {
                int version;
                using (var reader = new BinaryReader(File.OpenRead(args[1])))
                {
                    version = reader.ReadInt32();
                }
                File.AppendAllText(Path.Combine(folder, "FSFK.log"), string.Format("{0} version {1}{2}", args[1], version, Environment.NewLine));
                return 0;
            }

            Console.Error.WriteLine("Usage: FSFK.exe /install | FSFK.exe /FDR \"flight file\"");
            return 1;
        }
    }
}
