using System;
using System.Threading;
using Microsoft.Win32;

namespace Telrebex.Flight.Recorder.Common
{
    /// <summary>
    /// Keeps one running instance per session (or machine) through a named mutex. The main window's
    /// handle is kept in the user's registry, where a second start finds it to bring the window
    /// forward and to hand over its command line.
    /// </summary>
    internal static class SingleInstance
    {
        private const string MutexName = "TelrebexFlightRecorderManager";
        private const string RegistryKey = @"Software\Telrebex\Flight Recorder Manager";
        private const string RegistryWindowValue = "MainWindow";
        private const int WmApp = 0x8000;
        private const int WmCopyData = 0x004A;

        /// <summary>
        /// Program message asking the first instance to come to the front.
        /// </summary>
        public const int WmShowFirstInstance = WmApp + 1;

        private static Mutex _mutex;

        /// <summary>
        /// Takes the named mutex; false when another instance already holds it.
        /// </summary>
        public static bool Start(bool machineWide)
        {
            bool createdNew;
            _mutex = new Mutex(true, (machineWide ? @"Global\" : @"Local\") + MutexName, out createdNew);
            if (!createdNew)
            {
                _mutex.Close();
                _mutex = null;
            }

            return createdNew;
        }

        public static void Stop()
        {
            if (_mutex == null)
            {
                return;
            }

            _mutex.ReleaseMutex();
            _mutex.Close();
            _mutex = null;
        }

        public static void RegisterWindow(IntPtr window)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(RegistryKey))
            {
                key.SetValue(RegistryWindowValue, window.ToInt64().ToString());
            }
        }

        public static void ShowFirstInstance()
        {
            WinApi.PostMessage(GetFirstInstanceWindow(), WmShowFirstInstance, IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// Sends this start's arguments, one a line, as WM_COPYDATA; the first line is the program.
        /// </summary>
        public static void SendCommandLineToFirstInstance()
        {
            var commandLine = string.Join(Environment.NewLine, Environment.GetCommandLineArgs());
            var copyData = new WinApi.StringCopyDataStruct { dwData = IntPtr.Zero, cbData = commandLine.Length, lpData = commandLine };
            WinApi.SendMessage(GetFirstInstanceWindow(), WmCopyData, IntPtr.Zero, ref copyData);
        }

        private static IntPtr GetFirstInstanceWindow()
        {
            using (var key = Registry.CurrentUser.OpenSubKey(RegistryKey))
            {
                var window = key != null ? key.GetValue(RegistryWindowValue) as string : null;
                return window != null ? new IntPtr(long.Parse(window)) : IntPtr.Zero;
            }
        }
    }
}
