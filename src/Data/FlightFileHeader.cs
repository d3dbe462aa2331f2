/*
 * Lays out a file header with no padding: a 15-character creation stamp followed by the aircraft
 * details, 327 bytes in all.
 */
namespace Telrebex.Flight.Recorder.Data {
	using Telrebex.Flight.Recorder.Units;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	internal struct FlightFileHeader {
		#region Constants
		public const int Size = 327;
		#endregion

		#region General Instance fields
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 15)]
		public string CreatedOn;
		public AircraftDetails AircraftDetails;
		#endregion
	}
}
