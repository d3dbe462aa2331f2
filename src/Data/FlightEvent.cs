/*
 * Defines a byte-packed flight event record that holds an event's type and value along with a
 * snapshot of flight state. Two helpers rebuild the event's timestamp from its date fields, its
 * seconds into the day and a minute offset.
 */
using System;
using System.Runtime.InteropServices;

namespace Telrebex.Flight.Recorder.Data {
	/// <summary>
	/// Pack=1 removes padding, so the fields sit back to back in declared order, matching a packed
	/// binary record.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	struct FlightEvent {
		
		public const int Size = 268;

		public int SequenceNumber;

		public FlightEventType EventType;

		public FlightEventValueType ValueType;

		/// <summary>
		/// Marshaled inline as a fixed 64-character buffer; longer text is cut off when copied out.
		/// </summary>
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

		public int EventYear;

		public int EventMonth;

		public int EventDay;

		public int EventTime;

		public int EventTimeZone;

		public int EventTimeOfDay;

		public float AileronTrim;

		public float FramesPerSecond;

		/// <summary>
		/// Starts at midnight of the event date, adds EventTime seconds, then EventTimeZone
		/// minutes; for example, 3600 and -60 give 00:00. An invalid year, month or day throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public static DateTime GetLocaleDateTimeFromEvent(FlightEvent flightEvent) {
			var eventDate = new DateTime(flightEvent.EventYear, flightEvent.EventMonth, flightEvent.EventDay);
			eventDate=eventDate.AddSeconds(flightEvent.EventTime).AddMinutes(flightEvent.EventTimeZone);
			return eventDate;
		}

		/// <summary>
		/// Same as the local variant without the zone offset; the result's Kind stays Unspecified.
		/// </summary>
		public static DateTime GetUtcDateTimeFromEvent(FlightEvent flightEvent) {
			var eventDate = new DateTime(flightEvent.EventYear, flightEvent.EventMonth, flightEvent.EventDay);
			eventDate=eventDate.AddSeconds(flightEvent.EventTime);
			return eventDate;		}
			

	}

}
