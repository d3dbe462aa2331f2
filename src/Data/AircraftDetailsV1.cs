/*
 * Declares the packed aircraft record with the same six text fields but only two integer weights,
 * for data laid out in that shorter form.
 */
using System.Runtime.InteropServices;

namespace Telrebex.Flight.Recorder.Data
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct AircraftDetailsV1
    {
        /// <summary>
        /// 296 bytes of strings plus two 4-byte ints gives 304, which is eight bytes less than
        /// AircraftDetails.
        /// </summary>
        public const int Size = 304;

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
    }
}
