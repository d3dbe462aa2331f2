/*
 * Loads recorded flights from binary flight data files, derives block and airborne statistics from
 * their event records, and writes those events out as a KML document. FromFile reads only the
 * versioned header to fill the aircraft and weight fields. It then touches FlightEvents, whose
 * lazy getter reopens the same file through DataFullFileName and reads every event record after
 * the header. Version 1 files are converted on the fly into the current header and event layouts,
 * both in FromFile and in the event reader, so the two version switches must stay in step.
 * ExportToKml walks the same cached event list and formats values with the caller's display
 * settings.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security;
using Telrebex.Flight.Recorder.Common;
using Telrebex.Flight.Recorder.Manager;
using Telrebex.Flight.Recorder.Units;

namespace Telrebex.Flight.Recorder.Data
{
    /// <summary>
    /// Serialized instances keep the header values and computed statistics but not the full path or
    /// the event list, because both of those fields are marked NonSerialized.
    /// </summary>
    [Serializable]
    internal class Flight
    {
        /// <summary>
        /// Reads as many bytes as the marshalled size of T from the stream's current position and
        /// converts them into a T. The stream advances by that size, so successive calls walk
        /// through fixed-size records, and the struct's layout attributes decide how many bytes
        /// each record consumes.
        /// </summary>
        private static T ReadStructure<T>(FileStream fileStream)
        {
            var buffer = new byte[Marshal.SizeOf(typeof (T))];
            fileStream.Read(buffer, 0, Marshal.SizeOf(typeof (T)));
            // Pinning keeps the garbage collector from moving the buffer while the marshaller
            // works from its raw address.
            var handle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
            // PtrToStructure builds a new T from the pinned bytes, so freeing the handle right
            // after does not affect the returned value.
            var structure = (T)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof (T));
            handle.Free();

            return structure;
        }

        /// <summary>
        /// Fills _flightEvents from the file at DataFullFileName. Only the FlightEvents getter
        /// calls it, and that getter catches any exception thrown here and substitutes an empty
        /// list.
        /// </summary>
        private void ReadFlightEventsFromFile()
        {
            // Opened read-only with FileShare.Read, so other readers can open the file at the same
            // time while writers are refused.
            using (var fileStream = new FileStream(DataFullFileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                // The version record is read first and decides which header and event layouts
                // follow; reading it also moves the stream past it, so the header read below
                // starts where it ends.
                var fileVersion = ReadStructure<FlightFileHeaderVersion>(fileStream);
                // Only versions from FlightFileFormatMinVersion to FlightFileFormatVersion, that
                // is 1 and 2, are accepted; anything else throws before any header or event is
                // read.
                if (fileVersion.Version < FlightFileFormatMinVersion || fileVersion.Version > FlightFileFormatVersion)
                {
                    throw new NotSupportedException(string.Format("The flight data file version '{0}' is not supported.", fileVersion.Version));
                }

                switch (fileVersion.Version)
                {
                    case 1:
                        {
                            // fields of the structure
                            FieldInfo[] flightEventFields = typeof(FlightEventV1).GetFields();

                            // Preallocates the list for the expected record count. The cast
                            // applies to the difference before the integer division, so, for
                            // example, a 10,000-byte file with a 200-byte header and 98-byte
                            // records gives 9,800 / 98 = 100. The capacity is only a hint; the
                            // loop adds however many records it actually reads.
                            _flightEvents = new List<FlightEvent>((int)(fileStream.Length - FlightFileHeaderV1.Size) / FlightEventV1.Size);
                            // The header's value is discarded here: the event reader only needs to
                            // step past it so that the stream sits at the first event record.
                            ReadStructure<FlightFileHeaderV1>(fileStream);
                            // Each ReadStructure call advances by one record, and the loop stops
                            // once the position reaches the end of the file.
                            while (fileStream.Length != fileStream.Position)
                            {
                                var v1Data = ReadStructure<FlightEventV1>(fileStream);
                                // The event is held as object so every SetValue writes into this
                                // one instance, which is cast back when added; if FlightEvent is a
                                // value type, this boxing is what keeps the writes.
                                object eventData = new FlightEvent();
                                var eventType = eventData.GetType();
                                // Copies each public field of the version 1 record into the
                                // same-named field of the new event by reflection. Fields that
                                // FlightEvent lacks, or whose value does not fit its field type,
                                // throw inside the try and are skipped, and FlightEvent fields
                                // with no version 1 counterpart keep their default values.
                                foreach (var f in flightEventFields)
                                {
                                    try
                                    {
                                        // GetFields also returns public static fields, which
                                        // belong to the type rather than to a record, so they are
                                        // left out of the copy.
                                        if (f.IsStatic == false)
                                        {
                                            eventType.GetField(f.Name).SetValue(eventData, f.GetValue(v1Data));
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }

                                _flightEvents.Add((FlightEvent)eventData);
                            }

                            break;
                        }
                    default:
                        {
                            // Any accepted version other than 1 is read in the current layout, so
                            // records map straight onto FlightEvent with no conversion; the
                            // capacity hint works as above with the current header and record
                            // sizes.
                            _flightEvents = new List<FlightEvent>((int)(fileStream.Length - FlightFileHeader.Size) / FlightEvent.Size);

                            ReadStructure<FlightFileHeader>(fileStream);
                            while (fileStream.Length != fileStream.Position)
                            {
                                // Each record read advances the stream by FlightEvent's marshalled
                                // size until the end of the file.
                                _flightEvents.Add(ReadStructure<FlightEvent>(fileStream));
                            }

                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Builds a Flight from the header of the file at fileName, then computes its statistics
        /// from the events. Unknown versions throw NotSupportedException; a CreatedOn text without
        /// digits in the expected positions makes int.Parse or the DateTime constructor throw. File
        /// open errors also reach the caller, since only the lazy event read is guarded.
        /// </summary>
        public static Flight FromFile(string fileName)
        {
            Flight flight;
            FlightFileHeader header;

            using (var fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                // This read repeats the version check the event reader makes, because header and
                // events are read through separate streams.
                var fileVersion = ReadStructure<FlightFileHeaderVersion>(fileStream);
                if (fileVersion.Version < FlightFileFormatMinVersion || fileVersion.Version > FlightFileFormatVersion)
                {
                    throw new NotSupportedException(string.Format("The flight data file version '{0}' is not supported.", fileVersion.Version));
                }

                switch (fileVersion.Version)
                {
                    case 1:
                        {
                            // Version 1 headers are converted field by field into the current
                            // header type; PaxWeight and CargoWeight are not copied, so flights
                            // from version 1 files keep default values for both.
                            var v1 = ReadStructure<FlightFileHeaderV1>(fileStream);
                            header = new FlightFileHeader { CreatedOn = v1.CreatedOn, AircraftDetails = new AircraftDetails { AircraftTitle = v1.AircraftDetails.AircraftTitle, TailNumber = v1.AircraftDetails.TailNumber, Airline = v1.AircraftDetails.Airline, FlightNumber = v1.AircraftDetails.FlightNumber, AircraftType = v1.AircraftDetails.AircraftType, AircraftModel = v1.AircraftDetails.AircraftModel, EmptyWeight = v1.AircraftDetails.EmptyWeight, ZeroFuelWeight = v1.AircraftDetails.ZeroFuelWeight } };
                            break;
                        }
                    default:
                        {
                            // Current-format headers are read straight into FlightFileHeader with
                            // no conversion.
                            header = ReadStructure<FlightFileHeader>(fileStream);
                            break;
                        }
                }

                // Every load gets a new Guid, so loading one file twice gives two different Ids.
                // CreatedOn is parsed from the first 14 characters of the header text as a 4-digit
                // year followed by 2-digit month, day, hour, minute and second. DataFileName keeps
                // only the name, while DataFullFileName keeps the path that the lazy event reader
                // reopens.
                flight = new Flight
                             {
                                 Id = Guid.NewGuid(),
                                 CreatedOn = new DateTime(int.Parse(header.CreatedOn.Substring(0, 4)), int.Parse(header.CreatedOn.Substring(4, 2)), int.Parse(header.CreatedOn.Substring(6, 2)), int.Parse(header.CreatedOn.Substring(8, 2)), int.Parse(header.CreatedOn.Substring(10, 2)), int.Parse(header.CreatedOn.Substring(12, 2))),
                                 DataFileName = new FileInfo(fileName).Name,
                                 DataFullFileName = fileName,
                                 AircraftModel = header.AircraftDetails.AircraftModel,
                                 AircraftTitle = header.AircraftDetails.AircraftTitle,
                                 AircraftType = header.AircraftDetails.AircraftType,
                                 Airline = header.AircraftDetails.Airline,
                                 FlightNumber = header.AircraftDetails.FlightNumber,
                                 TailNumber = header.AircraftDetails.TailNumber,
                                 EmptyWeight = header.AircraftDetails.EmptyWeight,
                                 ZeroFuelWeight = header.AircraftDetails.ZeroFuelWeight,
                                 PaxWeight = header.AircraftDetails.PaxWeight,
                                 CargoWeight = header.AircraftDetails.CargoWeight
                             };
            }

            // Reading FlightEvents here opens the file a second time, after the header stream is
            // closed, and caches the events. An unreadable or event-free file gives an empty list,
            // and all statistics below then stay at their defaults.
            if (flight.FlightEvents != null && flight.FlightEvents.Count > 0)
            {
                // int.MinValue lets the first event always set the maximum, even at an altitude
                // below zero.
                int maxAltitude = int.MinValue;
                int maxFuel = 0;
                // Until an ON or IN event overrides them, the fuel at the end of the airborne part
                // and at the end of the block both default to the last stored event's fuel.
                int minFuel = flight.FlightEvents[flight.FlightEvents.Count - 1].Fuel;
                int outFuel = 0;
                int inFuel = minFuel;
                // float.MaxValue marks that no earlier position exists yet, so the first event
                // adds no distance.
                float previousLatitude = float.MaxValue;
                float previousLongitude = float.MaxValue;

                // ignore all frames with a time difference > 5 minutes
                TimeSpan blockTime = new TimeSpan();
                // A default DateTime marks that no earlier event exists; the same default value on
                // OutTime, OnTime and InTime below means that block event has not been seen yet.
                DateTime previousTime = new DateTime();
                TimeSpan flightTime = new TimeSpan();

                // Events are processed in stored order: gaps and distances are measured between
                // neighbours in that order, and the last stored event supplies the default end
                // fuel.
                foreach (var evt in flight.FlightEvents)
                {
                    if (evt.Altitude >= maxAltitude) { maxAltitude = evt.Altitude; }
                    // Before OUT, the highest fuel seen becomes the block start fuel. Once OUT is
                    // set, OUT's own fuel fixes the start value.
                    if (flight.OutTime == new DateTime() && evt.Fuel > maxFuel)
                    {
                        maxFuel = evt.Fuel;
                        outFuel = maxFuel;
                    }

                    DateTime utc = FlightEvent.GetUtcDateTimeFromEvent(evt);
                    if (previousTime != new DateTime())
                    {
                        TimeSpan diff = utc.Subtract(previousTime);
                        // Only gaps strictly between zero and six minutes are counted, so repeated
                        // timestamps, backward steps and pauses of six minutes or more add
                        // nothing. For example, events at 10:00:00 and 10:05:30 add 5.5 minutes,
                        // while 10:00:00 to 10:06:00 adds none.
                        if (diff.TotalMinutes > 0 && diff.TotalMinutes < 6)
                        {
                            // Block time grows until IN is seen and flight time until ON is seen;
                            // since the gap is added before the switch below, the interval that
                            // ends at the IN or ON event itself is still counted.
                            if (flight.InTime == new DateTime()) { blockTime = blockTime.Add(diff); }
                            if (flight.OnTime == new DateTime()) { flightTime = flightTime.Add(diff); }
                        }
                    }
                    previousTime = utc;

                    if (previousLatitude != float.MaxValue)
                    {
                        // Distance sums great-circle legs over every consecutive pair of events in
                        // the file, including those before OUT and after IN, in whatever unit
                        // CalculateGreatCircleDistance returns.
                        flight.Distance += GpsCoordinate.CalculateGreatCircleDistance(previousLatitude, previousLongitude, evt.Latitude, evt.Longitude);
                    }
                    previousLatitude = evt.Latitude;
                    previousLongitude = evt.Longitude;

                    // Block events overwrite their fields each time they occur, so if a type
                    // appears twice, the last occurrence's values remain.
                    switch (evt.EventType)
                    {
                        case FlightEventType.OUT:
                            {
                                // OUT restarts block accounting: the start fuel becomes the OUT
                                // fuel, and both timers go back to zero, so time logged before the
                                // last OUT is discarded.
                                flight.OutTime = FlightEvent.GetUtcDateTimeFromEvent(evt);
                                flight.OutTimeZone = evt.EventTimeZone;
                                flight.OutFuel = evt.Fuel;
                                maxFuel = flight.OutFuel;
                                outFuel = maxFuel;
                                blockTime = new TimeSpan();
                                flightTime = new TimeSpan();
                                break;
                            }
                        case FlightEventType.OFF:
                            {
                                // OFF restarts the airborne timer and makes the OFF fuel the start
                                // value for flight fuel, while block time keeps running; the
                                // takeoff speed is taken from this event.
                                flight.OffTime = FlightEvent.GetUtcDateTimeFromEvent(evt);
                                flight.OffTimeZone = evt.EventTimeZone;
                                flight.OffFuel = evt.Fuel;
                                flight.TakeoffIas = evt.IAS;
                                outFuel = flight.OffFuel;
                                flightTime = new TimeSpan();
                                break;
                            }
                        case FlightEventType.ON:
                            {
                                // Setting OnTime stops the airborne timer for later gaps; the ON
                                // fuel becomes the end value for flight fuel, and the landing
                                // speed and vertical speed come from this event.
                                flight.OnTime = FlightEvent.GetUtcDateTimeFromEvent(evt);
                                flight.OnTimeZone = evt.EventTimeZone;
                                flight.OnFuel = evt.Fuel;
                                flight.LandingIas = evt.IAS;
                                flight.LandingVs = evt.VerticalSpeed;
                                inFuel = flight.OnFuel;
                                break;
                            }
                        case FlightEventType.IN:
                            {
                                // Setting InTime stops block time for later gaps, and the IN fuel
                                // becomes the end value for block fuel in place of the last
                                // event's fuel.
                                flight.InTime = FlightEvent.GetUtcDateTimeFromEvent(evt);
                                flight.InTimeZone = evt.EventTimeZone;
                                flight.InFuel = evt.Fuel;
                                minFuel = flight.InFuel;
                                break;
                            }
                    }
                }

                // Flight level is the highest altitude in feet, rounded to thousands and
                // multiplied by ten. Math.Round rounds halves to even, so 34,600 ft gives 35 and
                // FL350, while 34,500 ft gives 34 and FL340.
                flight.FlightLevel = ((int)Math.Round(maxAltitude / 1000d)) * 10;
                flight.BlockTime = blockTime;
                flight.FlightTime = flightTime;
                // Block fuel is start fuel minus end fuel; for example, an OUT of 20,000 and an IN
                // of 8,500 give 11,500. A negative result, where the end fuel exceeds the start,
                // is clamped to zero.
                flight.BlockFuel = maxFuel - minFuel;
                if (flight.BlockFuel < 0) { flight.BlockFuel = 0; }
                // Flight fuel takes the OFF fuel if OFF occurred, otherwise the block start fuel,
                // minus the ON fuel or else the last event's fuel, and is clamped the same way.
                flight.FlightFuel = outFuel - inFuel;
                if (flight.FlightFuel < 0) { flight.FlightFuel = 0; }
            }

            return flight;
        }

        #region Properties
        public string DataFileName
        {
            get { return _dataFileName; }
            set { _dataFileName = value; }
        }
        public string DataFullFileName
        {
            get { return _dataFullFileName; }
            set { _dataFullFileName = value; }
        }
        /// <summary>
        /// Loads the events on first access and caches them. Any failure, such as a missing file,
        /// an unsupported version or an unreadable record, discards what was read and caches an
        /// empty list, so later calls do not retry. After deserialization the path and list are
        /// both null, so the first access yields an empty list unless DataFullFileName is set
        /// beforehand.
        /// </summary>
        public List<FlightEvent> FlightEvents
        {
            get
            {
                if (_flightEvents == null)
                {
                    try
                    {
                        ReadFlightEventsFromFile();
                    }
                    catch
                    {
                        _flightEvents = new List<FlightEvent>();
                    }
                }
                return _flightEvents;
            }
        }
        public string AircraftModel
        {
            get { return _aircraftModel; }
            set { _aircraftModel = value; }
        }
        public string AircraftTitle
        {
            get { return _aircraftTitle; }
            set { _aircraftTitle = value; }
        }
        public string AircraftType
        {
            get { return _aircraftType; }
            set { _aircraftType = value; }
        }
        public string Airline
        {
            get { return _airline; }
            set { _airline = value; }
        }
        public int BlockFuel
        {
            get { return _blockFuel; }
            set { _blockFuel = value; }
        }
        public TimeSpan BlockTime
        {
            get { return _blockTime; }
            set { _blockTime = value; }
        }
        public int CargoWeight
        {
            get { return _cargoWeight; }
            set { _cargoWeight = value; }
        }
        public DateTime CreatedOn
        {
            get { return _createdOn; }
            set { _createdOn = value; }
        }
        public double Distance
        {
            get { return _distance; }
            set { _distance = value; }
        }
        public int EmptyWeight
        {
            get { return _emptyWeight; }
            set { _emptyWeight = value; }
        }
        public int FlightFuel
        {
            get { return _flightFuel; }
            set { _flightFuel = value; }
        }
        public int FlightLevel
        {
            get { return _flightLevel; }
            set { _flightLevel = value; }
        }
        public string FlightNumber
        {
            get { return _flightNumber; }
            set { _flightNumber = value; }
        }
        public TimeSpan FlightTime
        {
            get { return _flightTime; }
            set { _flightTime = value; }
        }
        public Guid Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public int InFuel
        {
            get { return _inFuel; }
            set { _inFuel = value; }
        }
        public DateTime InTime
        {
            get { return _inTime; }
            set { _inTime = value; }
        }
        public int InTimeZone
        {
            get { return _inTimeZone; }
            set { _inTimeZone = value; }
        }
        /// <summary>
        /// Each block weight is that event's fuel plus ZeroFuelWeight. It is computed on every
        /// read, so it follows later changes to either value.
        /// </summary>
        public int InWeight { get { return _inFuel + _zeroFuelWeight; } }
        public int LandingIas
        {
            get { return _landingIas; }
            set { _landingIas = value; }
        }
        public int LandingVs
        {
            get { return _landingVs; }
            set { _landingVs = value; }
        }
        public int OffFuel
        {
            get { return _offFuel; }
            set { _offFuel = value; }
        }
        public DateTime OffTime
        {
            get { return _offTime; }
            set { _offTime = value; }
        }
        public int OffTimeZone
        {
            get { return _offTimeZone; }
            set { _offTimeZone = value; }
        }
        public int OffWeight { get { return _offFuel + _zeroFuelWeight; } }
        public int OnFuel
        {
            get { return _onFuel; }
            set { _onFuel = value; }
        }
        public DateTime OnTime
        {
            get { return _onTime; }
            set { _onTime = value; }
        }
        public int OnTimeZone
        {
            get { return _onTimeZone; }
            set { _onTimeZone = value; }
        }
        public int OnWeight { get { return _onFuel + _zeroFuelWeight; } }
        public int OutFuel
        {
            get { return _outFuel; }
            set { _outFuel = value; }
        }
        public DateTime OutTime
        {
            get { return _outTime; }
            set { _outTime = value; }
        }
        public int OutTimeZone
        {
            get { return _outTimeZone; }
            set { _outTimeZone = value; }
        }
        public int OutWeight { get { return _outFuel + _zeroFuelWeight; } }
        public int PaxWeight
        {
            get { return _paxWeight; }
            set { _paxWeight = value; }
        }
        /// <summary>
        /// Payload is ZeroFuelWeight minus EmptyWeight; for example, 62,000 and 41,000 give 21,000.
        /// It is not built from PaxWeight or CargoWeight.
        /// </summary>
        public int PayloadWeight { get { return _zeroFuelWeight - _emptyWeight; } }
        public string TailNumber
        {
            get { return _tailNumber; }
            set { _tailNumber = value; }
        }
        public int TakeoffIas
        {
            get { return _takeoffIas; }
            set { _takeoffIas = value; }
        }
        public int ZeroFuelWeight
        {
            get { return _zeroFuelWeight; }
            set { _zeroFuelWeight = value; }
        }
        #endregion

        string _aircraftModel;
        string _aircraftTitle;
        string _aircraftType;
        string _airline;
        int _blockFuel;
        TimeSpan _blockTime;
        int _cargoWeight;
        DateTime _createdOn;
        string _dataFileName;
        /// <summary>
        /// Left out of serialization, so a deserialized Flight has no path for the lazy event
        /// reader until one is set again.
        /// </summary>
        [NonSerialized]
        string _dataFullFileName;
        double _distance;
        int _emptyWeight;
        /// <summary>
        /// Left out of serialization; the FlightEvents getter fills it from the file on demand.
        /// </summary>
        [NonSerialized]
        List<FlightEvent> _flightEvents;
        int _flightFuel;
        int _flightLevel;
        string _flightNumber;
        TimeSpan _flightTime;
        Guid _id;
        int _inFuel;
        DateTime _inTime;
        int _inTimeZone;
        int _landingIas;
        int _landingVs;
        int _offFuel;
        DateTime _offTime;
        int _offTimeZone;
        int _onFuel;
        DateTime _onTime;
        int _onTimeZone;
        int _outFuel;
        DateTime _outTime;
        int _outTimeZone;
        int _paxWeight;
        string _tailNumber;
        int _takeoffIas;
        int _zeroFuelWeight;

        /// <summary>
        /// The readers accept versions from the minimum up to this value; raising it alone sends
        /// the new version through their default branches, which read it with the current header
        /// and event layouts.
        /// </summary>
        const int FlightFileFormatVersion = 2;
        const int FlightFileFormatMinVersion = 1;

        /// <summary>
        /// The extension is given without a leading dot.
        /// </summary>
        public const string FlightFileExtension = "fdr";

        /// <summary>
        /// Writes the flight as a KML document, creating or overwriting fileName. The document
        /// holds shared styles and then, only when events exist, one line for the whole path and a
        /// folder of point placemarks. Times follow settings.ShowLocalTimes, and the popup values
        /// are converted to the units chosen in settings.
        /// </summary>
        public void ExportToKml(string fileName, Settings settings)
        {
            if (string.IsNullOrEmpty(fileName)) { throw new ArgumentNullException(fileName); }
            // StreamWriter's default encoding is UTF-8 without a byte order mark, which matches
            // the encoding named in the declaration written first.
            using (var fileStream = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.None))
            using (var writer = new StreamWriter(fileStream))
            {
                writer.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                writer.WriteLine("<kml xmlns=\"http://www.opengis.net/kml/2.2\">");
                writer.WriteLine("  <Document>");
                // Empty header fields leave doubled spaces in the name, and the Replace collapses
                // one level of them. The header texts are escaped so that the name stays XML.
                writer.WriteLine(string.Format("      <name>Flight - {0} - {1} {2} [{3} - {4} {5} {6}]</name>", Units.Convert.TimeToShortDateTimeString(_createdOn, 0, false), SecurityElement.Escape(_airline), SecurityElement.Escape(_flightNumber), SecurityElement.Escape(_aircraftTitle), SecurityElement.Escape(_aircraftType), SecurityElement.Escape(_aircraftModel), SecurityElement.Escape(_tailNumber)).Replace("  ", " "));
                // The description carries the executing assembly's version number.
                writer.WriteLine("      <description>Exported with Telrebex Flight Recorder Manager v{0}</description>", Assembly.GetExecutingAssembly().GetName().Version);

                // KML colours are written as alpha, blue, green, red. Each normal style hides its
                // label with alpha 00 and draws a 3-pixel line, and its highlight counterpart uses
                // a higher alpha, a 6-pixel line and an icon at 1.5 times size.
                writer.WriteLine("      <Style id=\"normalTrack\">");
                writer.WriteLine("          <LabelStyle>");
                writer.WriteLine("              <color>00000000</color>");
                writer.WriteLine("          </LabelStyle>");
                writer.WriteLine("          <LineStyle>");
                writer.WriteLine("              <color>7f8080ff</color>");
                writer.WriteLine("              <width>3</width>");
                writer.WriteLine("          </LineStyle>");
                writer.WriteLine("          <IconStyle>");
                writer.WriteLine("              <Icon><href>http://maps.google.com/mapfiles/kml/paddle/blu-circle.png</href></Icon>");
                writer.WriteLine("              <hotSpot x=\"0.5\" y=\"0.0\" xunits=\"fraction\" yunits=\"fraction\"/>");
                writer.WriteLine("          </IconStyle>");
                writer.WriteLine("          <PolyStyle>");
                writer.WriteLine("              <color>7f0000ff</color>");
                writer.WriteLine("          </PolyStyle>");
                writer.WriteLine("      </Style>");

                writer.WriteLine("      <Style id=\"highlightTrack\">");
                writer.WriteLine("          <LineStyle>");
                writer.WriteLine("              <color>9f8080ff</color>");
                writer.WriteLine("              <width>6</width>");
                writer.WriteLine("          </LineStyle>");
                writer.WriteLine("          <IconStyle>");
                writer.WriteLine("              <scale>1.5</scale>");
                writer.WriteLine("              <Icon><href>http://maps.google.com/mapfiles/kml/paddle/blu-circle.png</href></Icon>");
                writer.WriteLine("              <hotSpot x=\"0.5\" y=\"0.0\" xunits=\"fraction\" yunits=\"fraction\"/>");
                writer.WriteLine("          </IconStyle>");
                writer.WriteLine("          <PolyStyle>");
                writer.WriteLine("              <color>7f0000ff</color>");
                writer.WriteLine("          </PolyStyle>");
                writer.WriteLine("      </Style>");

                writer.WriteLine("      <Style id=\"normalBlock\">");
                writer.WriteLine("          <LabelStyle>");
                writer.WriteLine("              <color>00000000</color>");
                writer.WriteLine("          </LabelStyle>");
                writer.WriteLine("          <LineStyle>");
                writer.WriteLine("              <color>7f80ff80</color>");
                writer.WriteLine("              <width>3</width>");
                writer.WriteLine("          </LineStyle>");
                writer.WriteLine("          <IconStyle>");
                writer.WriteLine("              <Icon><href>http://maps.google.com/mapfiles/kml/paddle/red-circle.png</href></Icon>");
                writer.WriteLine("              <hotSpot x=\"0.5\" y=\"0.0\" xunits=\"fraction\" yunits=\"fraction\"/>");
                writer.WriteLine("          </IconStyle>");
                writer.WriteLine("          <PolyStyle>");
                writer.WriteLine("              <color>7f00ff00</color>");
                writer.WriteLine("          </PolyStyle>");
                writer.WriteLine("      </Style>");

                writer.WriteLine("      <Style id=\"highlightBlock\">");
                writer.WriteLine("          <LineStyle>");
                writer.WriteLine("              <color>9f80ff80</color>");
                writer.WriteLine("              <width>6</width>");
                writer.WriteLine("          </LineStyle>");
                writer.WriteLine("          <IconStyle>");
                writer.WriteLine("              <scale>1.5</scale>");
                writer.WriteLine("              <Icon><href>http://maps.google.com/mapfiles/kml/paddle/red-circle.png</href></Icon>");
                writer.WriteLine("              <hotSpot x=\"0.5\" y=\"0.0\" xunits=\"fraction\" yunits=\"fraction\"/>");
                writer.WriteLine("          </IconStyle>");
                writer.WriteLine("          <PolyStyle>");
                writer.WriteLine("              <color>7f00ff00</color>");
                writer.WriteLine("          </PolyStyle>");
                writer.WriteLine("      </Style>");

                writer.WriteLine("      <Style id=\"normalSpecial\">");
                writer.WriteLine("          <LabelStyle>");
                writer.WriteLine("              <color>00000000</color>");
                writer.WriteLine("          </LabelStyle>");
                writer.WriteLine("          <LineStyle>");
                writer.WriteLine("              <color>7f80ff80</color>");
                writer.WriteLine("              <width>3</width>");
                writer.WriteLine("          </LineStyle>");
                writer.WriteLine("          <IconStyle>");
                writer.WriteLine("              <Icon><href>http://maps.google.com/mapfiles/kml/paddle/grn-circle.png</href></Icon>");
                writer.WriteLine("              <hotSpot x=\"0.5\" y=\"0.0\" xunits=\"fraction\" yunits=\"fraction\"/>");
                writer.WriteLine("          </IconStyle>");
                writer.WriteLine("          <PolyStyle>");
                writer.WriteLine("              <color>7f00ff00</color>");
                writer.WriteLine("          </PolyStyle>");
                writer.WriteLine("      </Style>");

                writer.WriteLine("      <Style id=\"highlightSpecial\">");
                writer.WriteLine("          <LineStyle>");
                writer.WriteLine("              <color>9f80ff80</color>");
                writer.WriteLine("              <width>6</width>");
                writer.WriteLine("          </LineStyle>");
                writer.WriteLine("          <IconStyle>");
                writer.WriteLine("              <scale>1.5</scale>");
                writer.WriteLine("              <Icon><href>http://maps.google.com/mapfiles/kml/paddle/grn-circle.png</href></Icon>");
                writer.WriteLine("              <hotSpot x=\"0.5\" y=\"0.0\" xunits=\"fraction\" yunits=\"fraction\"/>");
                writer.WriteLine("          </IconStyle>");
                writer.WriteLine("          <PolyStyle>");
                writer.WriteLine("              <color>7f00ff00</color>");
                writer.WriteLine("          </PolyStyle>");
                writer.WriteLine("      </Style>");

                // Each style map pairs a normal and a highlight style; placemarks refer to the
                // map, so a viewer can switch between the two, for example when the pointer rests
                // on the placemark.
                writer.WriteLine("      <StyleMap id=\"flighttrack\">");
                writer.WriteLine("          <Pair>");
                writer.WriteLine("              <key>normal</key>");
                writer.WriteLine("              <styleUrl>#normalTrack</styleUrl>");
                writer.WriteLine("          </Pair>");
                writer.WriteLine("          <Pair>");
                writer.WriteLine("              <key>highlight</key>");
                writer.WriteLine("              <styleUrl>#highlightTrack</styleUrl>");
                writer.WriteLine("          </Pair>");
                writer.WriteLine("      </StyleMap>");

                writer.WriteLine("      <StyleMap id=\"blockevent\">");
                writer.WriteLine("          <Pair>");
                writer.WriteLine("              <key>normal</key>");
                writer.WriteLine("              <styleUrl>#normalBlock</styleUrl>");
                writer.WriteLine("          </Pair>");
                writer.WriteLine("          <Pair>");
                writer.WriteLine("              <key>highlight</key>");
                writer.WriteLine("              <styleUrl>#highlightBlock</styleUrl>");
                writer.WriteLine("          </Pair>");
                writer.WriteLine("      </StyleMap>");

                writer.WriteLine("      <StyleMap id=\"specialevent\">");
                writer.WriteLine("          <Pair>");
                writer.WriteLine("              <key>normal</key>");
                writer.WriteLine("              <styleUrl>#normalSpecial</styleUrl>");
                writer.WriteLine("          </Pair>");
                writer.WriteLine("          <Pair>");
                writer.WriteLine("              <key>highlight</key>");
                writer.WriteLine("              <styleUrl>#highlightSpecial</styleUrl>");
                writer.WriteLine("          </Pair>");
                writer.WriteLine("      </StyleMap>");

                // With no events the file holds only the styles and still closes properly, so an
                // empty or unreadable recording still yields a complete document.
                if (FlightEvents.Count > 0)
                {
                    writer.WriteLine("      <Placemark>");
                    writer.WriteLine("          <name>Flight Path</name>");
                    writer.WriteLine("          <visibility>1</visibility>");
                    writer.WriteLine("          <styleUrl>#flighttrack</styleUrl>");
                    writer.WriteLine("          <LineString>");
                    // Extrude joins the path to the ground, and absolute altitude places it at the
                    // recorded height above sea level rather than relative to the terrain.
                    writer.WriteLine("              <extrude>1</extrude>");
                    writer.WriteLine("              <tessellate>1</tessellate>");
                    writer.WriteLine("              <altitudeMode>absolute</altitudeMode>");
                    writer.WriteLine("              <coordinates>");
                    foreach (var evt in FlightEvents)
                    {
                        // KML expects longitude, then latitude, then altitude in metres. The
                        // invariant culture keeps a dot as the decimal separator whatever the
                        // system locale, since a comma would split the values.
                        writer.WriteLine("                  {0},{1},{2}", evt.Longitude.ToString(CultureInfo.InvariantCulture), evt.Latitude.ToString(CultureInfo.InvariantCulture), (evt.Altitude * Units.Convert.FeetToMeter).ToString(CultureInfo.InvariantCulture));
                    }
                    writer.WriteLine("              </coordinates>");
                    writer.WriteLine("          </LineString>");
                    writer.WriteLine("      </Placemark>");

                    writer.WriteLine("      <Folder>");
                    writer.WriteLine("          <name>Position Reports</name>");
                    writer.WriteLine("          <visibility>1</visibility>");
                    foreach (var evt in FlightEvents)
                    {
                        // Only position, block and custom events become points; events of any
                        // other type still appear in the path line but get no placemark.
                        if (evt.EventType == FlightEventType.Position || evt.EventType == FlightEventType.OUT ||
                            evt.EventType == FlightEventType.OFF || evt.EventType == FlightEventType.ON ||
                            evt.EventType == FlightEventType.IN || evt.EventType == FlightEventType.Custom)
                        {
                            writer.WriteLine("          <Placemark>");
                            // The name shows the event time in local or UTC form, the position as
                            // GpsCoordinate formats it, and a suffix only for OFF and ON.
                            writer.WriteLine("              <name>{0} @ {1}/{2}{3}</name>", settings.ShowLocalTimes ? FlightEvent.GetLocaleDateTimeFromEvent(evt).ToShortTimeString() : FlightEvent.GetUtcDateTimeFromEvent(evt).ToShortTimeString(), GpsCoordinate.LatitudeFromDecimal((decimal)evt.Latitude).ToString("D"), GpsCoordinate.LongitudeFromDecimal((decimal)evt.Longitude).ToString("D"), (evt.EventType == FlightEventType.OFF ? " [Takeoff]" : evt.EventType == FlightEventType.ON ? " [Landing]" : string.Empty));
                            writer.WriteLine("              <description>");
                            // The popup is HTML written as escaped text inside the description
                            // element, so the viewer receives the tags once XML unescaping is
                            // done.
                            writer.WriteLine("                  &lt;table width=\"250\"&gt;&lt;tr&gt;&lt;td&gt;");
                            {
                                string cEventDescription;
                                switch (evt.EventType)
                                {
                                    case FlightEventType.OUT:
                                        cEventDescription = "Block OUT";
                                        break;
                                    case FlightEventType.OFF:
                                        cEventDescription = "Block OFF - Takeoff";
                                        break;
                                    case FlightEventType.ON:
                                        cEventDescription = "Block ON - Landing";
                                        break;
                                    case FlightEventType.IN:
                                        cEventDescription = "Block IN";
                                        break;
                                    case FlightEventType.Custom:
                                        // Escaped once as HTML and once as XML, like the markup
                                        // around it.
                                        cEventDescription = SecurityElement.Escape(SecurityElement.Escape(evt.Message));
                                        break;
                                    default:
                                        cEventDescription = "Position";
                                        break;
                                }

                                writer.WriteLine("                      &lt;strong&gt;{0}&lt;/strong&gt;&lt;br&gt;&lt;br&gt;", cEventDescription);
                                // The 000 format pads to three digits, so a heading of 5 shows as
                                // 005; the bracketed value is the true heading.
                                writer.WriteLine("                      &lt;span style=\"width: 150px; display: inline-block;\"&gt;Heading: &lt;/span&gt;&lt;span style=\"\"&gt;{0:000} [{1:000}]&lt;/span&gt;&lt;br&gt;", evt.Heading, evt.TrueHeading);
                                // Recorded values are taken as pounds, feet, knots and Celsius and
                                // converted to the units in settings; the last argument to each
                                // converter is the same in every call.
                                writer.WriteLine("                      &lt;span style=\"width: 150px; display: inline-block;\"&gt;Fuel: &lt;/span&gt;&lt;span style=\"\"&gt;{0}&lt;/span&gt;&lt;br&gt;", Units.Convert.FuelWeightToString(evt.Fuel, FuelWeightUnit.Pounds, settings.FuelWeightUnit, true));
                                writer.WriteLine("                      &lt;span style=\"width: 150px; display: inline-block;\"&gt;Altitude: &lt;/span&gt;&lt;span style=\"\"&gt;{0}&lt;/span&gt;&lt;br&gt;", Units.Convert.AltitudeToString(evt.Altitude, AltitudeUnit.Feet, settings.AltitudeUnit, true));
                                writer.WriteLine("                      &lt;span style=\"width: 150px; display: inline-block;\"&gt;Ground Altitude: &lt;/span&gt;&lt;span style=\"\"&gt;{0}&lt;/span&gt;&lt;br&gt;", Units.Convert.AltitudeToString(evt.GroundAltitude, AltitudeUnit.Feet, settings.AltitudeUnit, true));
                                writer.WriteLine("                      &lt;span style=\"width: 150px; display: inline-block;\"&gt;IAS: &lt;/span&gt;&lt;span style=\"\"&gt;{0}&lt;/span&gt;&lt;br&gt;", Units.Convert.SpeedToString(evt.IAS, SpeedUnit.Knots, settings.SpeedUnit, true));
                                writer.WriteLine("                      &lt;span style=\"width: 150px; display: inline-block;\"&gt;TAS: &lt;/span&gt;&lt;span style=\"\"&gt;{0}&lt;/span&gt;&lt;br&gt;", Units.Convert.SpeedToString(evt.TAS, SpeedUnit.Knots, settings.SpeedUnit, true));
                                writer.WriteLine("                      &lt;span style=\"width: 150px; display: inline-block;\"&gt;Ground Speed: &lt;/span&gt;&lt;span style=\"\"&gt;{0}&lt;/span&gt;&lt;br&gt;", Units.Convert.SpeedToString(evt.GroundSpeed, SpeedUnit.Knots, settings.SpeedUnit, true));
                                // Vertical speed shows an up or down arrow with the magnitude, so
                                // -700 becomes "↓ 700 ft/min", and zero shows no arrow.
                                writer.WriteLine("                      &lt;span style=\"width: 150px; display: inline-block;\"&gt;Vertical Speed: &lt;/span&gt;&lt;span style=\"\"&gt;{0}&lt;/span&gt;&lt;br&gt;", string.Format("{0}{1} ft/min", evt.VerticalSpeed == 0 ? string.Empty : evt.VerticalSpeed > 0 ? "↑ " : "↓ ", Math.Abs(evt.VerticalSpeed)));
                                writer.WriteLine("                      &lt;span style=\"width: 150px; display: inline-block;\"&gt;OAT: &lt;/span&gt;&lt;span style=\"\"&gt;{0}&lt;/span&gt;&lt;br&gt;", Units.Convert.TemperatureToString(evt.OAT, TemperatureUnit.Celsius, settings.TemperatureUnit, true));
                                writer.WriteLine("                      &lt;span style=\"width: 150px; display: inline-block;\"&gt;TAT: &lt;/span&gt;&lt;span style=\"\"&gt;{0}&lt;/span&gt;&lt;br&gt;", Units.Convert.TemperatureToString(evt.TAT, TemperatureUnit.Celsius, settings.TemperatureUnit, true));
                                writer.WriteLine("                      &lt;span style=\"width: 150px; display: inline-block;\"&gt;Wind: &lt;/span&gt;&lt;span style=\"\"&gt;{0:000}/{1:00}&lt;/span&gt;&lt;br&gt;", evt.WindHeading, evt.WindSpeed);
                                writer.WriteLine("                      &lt;/td&gt;&lt;/tr&gt;&lt;/table&gt;");
                                writer.WriteLine("              </description>");
                            }
                            writer.WriteLine("              <visibility>1</visibility>");
                            // Position points use the track style, custom events the special
                            // style, and the four block events the block style, matching the
                            // filter above.
                            switch (evt.EventType)
                            {
                                case FlightEventType.Position:
                                    {
                                        writer.WriteLine("              <styleUrl>#flighttrack</styleUrl>");
                                        break;
                                    }
                                case FlightEventType.Custom:
                                    {
                                        writer.WriteLine("              <styleUrl>#specialevent</styleUrl>");
                                        break;
                                    }
                                default:
                                    {
                                        writer.WriteLine("              <styleUrl>#blockevent</styleUrl>");
                                        break;
                                    }
                            }

                            writer.WriteLine("              <Point>");
                            writer.WriteLine("                  <extrude>0</extrude>");
                            writer.WriteLine("                  <altitudeMode>absolute</altitudeMode>");
                            writer.WriteLine("                  <coordinates>");
                            // The point uses the same longitude, latitude and metre conversion as
                            // the path line, so each marker sits on the drawn track.
                            writer.WriteLine("                      {0},{1},{2}", evt.Longitude.ToString(CultureInfo.InvariantCulture), evt.Latitude.ToString(CultureInfo.InvariantCulture), (evt.Altitude * Units.Convert.FeetToMeter).ToString(CultureInfo.InvariantCulture));
                            writer.WriteLine("                  </coordinates>");
                            writer.WriteLine("              </Point>");
                            writer.WriteLine("          </Placemark>");
                        }
                    }
                    writer.WriteLine("      </Folder>");
                }

                // The closing elements are written whether or not events existed, so the document
                // always ends well-formed.
                writer.WriteLine("  </Document>");
                writer.WriteLine("</kml>");
            }
        }
    }
}
