using System;
using System.Globalization;
using Telrebex.Flight.Recorder.Data;

namespace Telrebex.Flight.Recorder.Manager
{
    /// <summary>
    /// One row of the flight events grid. The grid generates its columns from the public
    /// properties, so each property is a column addressed by its name.
    /// </summary>
    internal class FlightEventDataSource
    {
        private readonly FlightEvent _flightEvent;
        private readonly int _rowNumber;

        public FlightEventDataSource(FlightEvent flightEvent, int rowNumber)
        {
            _flightEvent = flightEvent;
            _rowNumber = rowNumber;
        }

        public int RowNumber
        {
            get { return _rowNumber; }
        }

        public FlightEventType EventType
        {
            get { return _flightEvent.EventType; }
        }

        /// <summary>
        /// The raw value as text: the string for string and date values, else the number.
        /// </summary>
        public string Value
        {
            get
            {
                switch (_flightEvent.ValueType)
                {
                    case FlightEventValueType.String:
                    case FlightEventValueType.DateTime:
                        return _flightEvent.StringValue;

                    case FlightEventValueType.Double:
                        return _flightEvent.DoubleValue.ToString(CultureInfo.InvariantCulture);

                    default:
                        return _flightEvent.NumberValue.ToString(CultureInfo.InvariantCulture);
                }
            }
        }

        public DateTime TimeUtc
        {
            get { return FlightEvent.GetUtcDateTimeFromEvent(_flightEvent); }
        }

        public DateTime TimeLocal
        {
            get { return FlightEvent.GetLocaleDateTimeFromEvent(_flightEvent); }
        }

        public int Fuel
        {
            get { return _flightEvent.Fuel; }
        }

        public int IAS
        {
            get { return _flightEvent.IAS; }
        }

        public int Altitude
        {
            get { return _flightEvent.Altitude; }
        }

        public FlightEvent GetFlightEvent()
        {
            return _flightEvent;
        }
    }
}
