/*
 * Declares a byte-packed record of six fixed-width aircraft text fields followed by four integer
 * weights, laid out for copying to and from unmanaged memory.
 */
using System.Runtime.InteropServices;

namespace Telrebex.Flight.Recorder.Data
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct AircraftDetails
    {
        /// <summary>
        /// Marshalled size: the strings take 128+32+64+8+32+32 = 296 bytes at one byte per ANSI
        /// character, plus four 4-byte ints, giving 312.
        /// </summary>
        public const int Size = 312;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string AircraftTitle;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string TailNumber;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string Airline;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
        public string FlightNumber;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string AircraftType;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string AircraftModel;

        public int EmptyWeight;

        public int ZeroFuelWeight;

        public int PaxWeight;

        public int CargoWeight;
    }
}
