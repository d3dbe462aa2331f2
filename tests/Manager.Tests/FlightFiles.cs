using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using Telrebex.Flight.Recorder;
using Telrebex.Flight.Recorder.Data;

/// <summary>
/// Writes flight data files the way the recorder does: version, header, then the event records.
/// </summary>
internal static class FlightFiles
{
    /// <summary>
    /// An event of 1 December 2026, at 10:00 UTC plus the given minutes, in time zone +60 minutes.
    /// </summary>
    public static FlightEvent Event(FlightEventType type, double minutes, int fuel, float latitude = 47f, float longitude = 8f, int altitude = 0)
    {
        return new FlightEvent
        {
            EventType = type,
            ValueType = FlightEventValueType.String,
            StringValue = type.ToString(),
            Message = string.Empty,
            Fuel = fuel,
            Latitude = latitude,
            Longitude = longitude,
            Altitude = altitude,
            IAS = 250,
            EventYear = 2026,
            EventMonth = 12,
            EventDay = 1,
            EventTime = 36000 + (int)(minutes * 60),
            EventTimeZone = 60
        };
    }

    public static string Write(string fileName, int version, string airline, params FlightEvent[] events)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(fileName));
        using (var stream = new FileStream(fileName, FileMode.Create))
        {
            Append(stream, new FlightFileHeaderVersion { Version = version });
            var details = new AircraftDetails { AircraftTitle = "Airbus A320 Test", TailNumber = "D-ABCD", Airline = airline, FlightNumber = "TX100", AircraftType = "A320", AircraftModel = "200", EmptyWeight = 90000, ZeroFuelWeight = 120000, PaxWeight = 18500, CargoWeight = 2000 };
            if (version == 1)
            {
                Append(stream, new FlightFileHeaderV1 { CreatedOn = "20261201100000", AircraftDetails = Copy<AircraftDetailsV1>(details) });
            }
            else
            {
                Append(stream, new FlightFileHeader { CreatedOn = "20261201100000", AircraftDetails = details });
            }
            foreach (var flightEvent in events)
            {
                if (version == 1)
                {
                    Append(stream, Copy<FlightEventV1>(flightEvent));
                }
                else
                {
                    Append(stream, flightEvent);
                }
            }
        }
        return fileName;
    }

    /// <summary>
    /// A short flight: OUT, OFF, a custom report, ON and IN, four minutes apart, 0.5 degrees each.
    /// </summary>
    public static string WriteFlight(string fileName, int version, string airline, string message = "")
    {
        var report = Event(FlightEventType.Custom, 8, 11000, 48f, 8f, 35000);
        report.Message = message;
        return Write(fileName, version, airline,
                     Event(FlightEventType.OUT, 0, 12000, 47f, 8f),
                     Event(FlightEventType.OFF, 4, 11500, 47.5f, 8f),
                     report,
                     Event(FlightEventType.ON, 12, 10500, 48.5f, 8f),
                     Event(FlightEventType.IN, 16, 10000, 49f, 8f));
    }

    private static T Copy<T>(object source)
    {
        object target = Activator.CreateInstance<T>();
        foreach (var field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            field.SetValue(target, source.GetType().GetField(field.Name).GetValue(source));
        }
        return (T)target;
    }

    private static void Append<T>(Stream stream, T structure)
    {
        var buffer = new byte[Marshal.SizeOf(typeof(T))];
        var handle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
        Marshal.StructureToPtr(structure, handle.AddrOfPinnedObject(), false);
        handle.Free();
        stream.Write(buffer, 0, buffer.Length);
    }
}
