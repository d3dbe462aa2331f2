/*
 * Holds one recorded flight event with no padding between fields: a sequence number, a typed
 * value, a message, a snapshot of flight readings, and the event's date and time parts.
 */
namespace Telrebex.Flight.Recorder.Data {
	using System.Runtime.InteropServices;
	using System.Windows.Forms;

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	internal struct FlightEventV1 {
		#region Constants
		/// <summary>
		/// Size is 260 when both enums take four bytes and each 64-character string takes 64 bytes:
		/// 148 bytes for the leading seven fields plus 112 for the 28 four-byte fields that follow.
		/// </summary>
		public const int Size = 260;
		#endregion

		#region General Instance fields
		public int SequenceNumber;
		public FlightEventType EventType;
		public FlightEventValueType ValueType;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
		public string StringValue;
		public int NumberValue;
		public float DoubleValue;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
		public string Message;
		public int Altitude;
		public int GroundAltitude;
		public int IAS;
		public int TAS;
		public int GroundSpeed;
		public int WindHeading;
		public int WindSpeed;
		public int Fuel;
		public int OAT;
		public int TAT;
		public float Latitude;
		public float Longitude;
		public int Heading;
		public int TrueHeading;
		public int GlideslopeNeedle;
		public int LocalizerNeedle;
		public int VerticalSpeed;
		public float PitchAngle;
		public float BankAngle;
		public float GForce;
		public float ElevatorTrim;
		public float RuderTrim;
		// Date and time this event was recorded
		public int EventYear;
		public int EventMonth;
		public int EventDay;
		public int EventTime;
		public int EventTimeZone;
		public int EventTimeOfDay;
		#endregion
	}
}
