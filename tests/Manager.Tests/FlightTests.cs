/*
 * Tests how Flight reads recorder files and derives its figures from the recorded events. Each
 * test uses the FlightFiles helpers to write a recording into a temporary folder owned by this
 * test instance, reads it back with Flight.FromFile and checks the header, times, fuel, level and
 * distance. The KML test also checks the export text, including escaping and unit conversion. The
 * constructor fixes the thread culture so that formatted numbers and dates compare the same on any
 * machine.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Telrebex.Flight.Recorder;
using Telrebex.Flight.Recorder.Manager;
using Telrebex.Flight.Recorder.Units;
using Xunit;
using static FlightFiles;
using Flight = Telrebex.Flight.Recorder.Data.Flight;

public class FlightTests : IDisposable
{
    /// <summary>
    /// A GUID in the folder name gives each test instance its own folder, so tests never see each
    /// other's files; Dispose removes the folder with everything in it.
    /// </summary>
    private readonly string _folder = Path.Combine(Path.GetTempPath(), "FlightTests-" + Guid.NewGuid());

    public FlightTests()
    {
        // Under the invariant culture, texts such as "12/01/2026" and "5,443 kg" below do not
        // depend on the machine's regional settings.
        Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
    }

    public void Dispose()
    {
        if (Directory.Exists(_folder))
        {
            Directory.Delete(_folder, true);
        }
    }

    /// <summary>
    /// Writes the given events as a version-2 file under a fresh GUID name, then parses it, so each
    /// call yields an independent flight.
    /// </summary>
    private Flight Read(params Telrebex.Flight.Recorder.Data.FlightEvent[] events)
    {
        return Flight.FromFile(Write(Path.Combine(_folder, Guid.NewGuid() + ".fdr"), 2, "Rule Air", events));
    }

    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    public void FromFileReadsTheHeaderAndDerivesTheFigures(int version)
    {
        var flight = Flight.FromFile(WriteFlight(Path.Combine(_folder, "flight.fdr"), version, "Header Air"));

        Assert.Equal("Header Air", flight.Airline);
        Assert.Equal(new DateTime(2026, 12, 1, 10, 0, 0), flight.CreatedOn);
        // A version-1 file yields a passenger weight of 0, while version 2 carries 18500.
        Assert.Equal(version == 1 ? 0 : 18500, flight.PaxWeight);
        Assert.Equal(5, flight.FlightEvents.Count);
        Assert.Equal(new DateTime(2026, 12, 1, 10, 0, 0), flight.OutTime);
        Assert.Equal(new TimeSpan(0, 16, 0), flight.BlockTime);
        Assert.Equal(new TimeSpan(0, 8, 0), flight.FlightTime);
        Assert.Equal(2000, flight.BlockFuel);
        Assert.Equal(1000, flight.FlightFuel);
        Assert.Equal(350, flight.FlightLevel);
        Assert.Equal(120.08, flight.Distance, 2);
    }

    [Fact]
    public void TimesCountOnlyStepsUnderSixMinutesAndRestartAtOutAndOff()
    {
        var flight = Read(Event(FlightEventType.Position, 0, 9000),
                          Event(FlightEventType.OUT, 3, 9000),
                          Event(FlightEventType.Position, 5, 9000),
                          Event(FlightEventType.OFF, 7, 9000),
                          Event(FlightEventType.Position, 13, 9000),
                          Event(FlightEventType.Position, 16, 9000),
                          Event(FlightEventType.ON, 21, 9000),
                          Event(FlightEventType.Position, 26, 9000),
                          Event(FlightEventType.IN, 31, 9000),
                          Event(FlightEventType.Position, 34, 9000));

        // Reading the second argument as minutes, the steps from OUT at 3 to IN at 31 are
        // 2+2+6+3+5+5+5+5; dropping the 6-minute step leaves 22. From OFF at 7 to ON at 21 the
        // steps are 6+3+5, and dropping the 6 leaves 8.
        Assert.Equal(new TimeSpan(0, 22, 0), flight.BlockTime);
        Assert.Equal(new TimeSpan(0, 8, 0), flight.FlightTime);
    }

    [Fact]
    public void BlockFuelStartsAtTheHighestFuelBeforeOutAndIsClampedAtZero()
    {
        var withoutOut = Read(Event(FlightEventType.Position, 0, 5000), Event(FlightEventType.Position, 1, 4000));
        var refuelled = Read(Event(FlightEventType.OUT, 0, 4000), Event(FlightEventType.Position, 1, 6000), Event(FlightEventType.IN, 2, 5000));

        // With no OUT event, 5000 minus the final 4000 gives 1000.
        Assert.Equal(1000, withoutOut.BlockFuel);
        // 4000 at OUT minus 5000 at IN is -1000, which is expected to clamp to 0.
        Assert.Equal(0, refuelled.BlockFuel);
        Assert.Equal(0, refuelled.FlightFuel);
    }

    [Fact]
    public void FlightLevelIsTheHighestAltitudeRoundedToThousands()
    {
        var flight = Read(Event(FlightEventType.Position, 0, 5000, altitude: 34600), Event(FlightEventType.Position, 1, 5000, altitude: 12000));

        // 34600 ft rounds to 35000, which gives level 350.
        Assert.Equal(350, flight.FlightLevel);
    }

    [Fact]
    public void FromFileRefusesAnUnsupportedVersion()
    {
        var fileName = Write(Path.Combine(_folder, "v3.fdr"), 3, "Future Air", Event(FlightEventType.OUT, 0, 5000));

        Assert.Throws<NotSupportedException>(() => Flight.FromFile(fileName));
    }

    [Fact]
    public void KmlExportWritesTheTrackAndPlacemarksInTheChosenUnits()
    {
        var flight = Flight.FromFile(WriteFlight(Path.Combine(_folder, "flight.fdr"), 2, "Kml & Air", "Top of <climb>"));
        var settings = new Settings(Point.Empty, Size.Empty, FormWindowState.Normal, string.Empty) { FuelWeightUnit = FuelWeightUnit.Kilogramms, AltitudeUnit = AltitudeUnit.Meter, ShowLocalTimes = false };
        var kmlFile = Path.Combine(_folder, "flight.kml");

        flight.ExportToKml(kmlFile, settings);

        var kml = File.ReadAllText(kmlFile);
        // After XML parsing the name holds a plain "&", which shows that the airline was escaped
        // once.
        Assert.StartsWith("Flight - 12/01/2026 10:00 - Kml & Air", XDocument.Parse(kml).Descendants().First(e => e.Name.LocalName == "name").Value);
        Assert.Contains("<coordinates>", kml);
        // 8,48,10668 reads as longitude, latitude and altitude; 35000 ft becomes 10668 m, as in
        // UnitsTests.
        Assert.Contains("8,48,10668", kml);
        Assert.Equal(6, Regex.Matches(kml, "<Placemark>").Count);
        Assert.Contains("<name>10:04 @ N47°30'00\"/E8°00'00\" [Takeoff]</name>", kml);
        // The remark's "<climb>" is escaped twice, once inside the HTML and once more in the XML.
        Assert.Contains("&lt;strong&gt;Top of &amp;lt;climb&amp;gt;&lt;/strong&gt;", kml);
        // 5,443 kg is 12000 lb converted to kilogramms, the same figure UnitsTests checks.
        Assert.Contains("5,443 kg", kml);
        Assert.Contains("10,668 m", kml);
    }
}
