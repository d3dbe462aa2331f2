/*
 * Lays out the V1 file header with no padding: a 15-character creation stamp followed by V1
 * aircraft details, 319 bytes in all.
 */
namespace Telrebex.Flight.Recorder.Data {
	using Telrebex.Flight.Recorder.Units;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	internal struct FlightFileHeaderV1 {
		#region Constants
		public const int Size = 319;
		#endregion

		#region General Instance fields
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 15)]
		public string CreatedOn;
		public AircraftDetailsV1 AircraftDetails;
		#endregion
	}
}
