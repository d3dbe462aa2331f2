/*
 * Holds a single four-byte int version number, packed with no padding, so Size is 4.
 */
namespace Telrebex.Flight.Recorder.Data {
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	internal struct FlightFileHeaderVersion {
		#region Constants
		public const int Size = 4;
		#endregion

		#region General Instance fields
		public int Version;
		#endregion
	}
}
