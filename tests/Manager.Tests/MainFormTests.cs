/*
 * Drives the main window through the Ui helper, which calls its private methods and reads its
 * private fields by reflection. Each test starts from an emptied home folder and checks imports,
 * the command line, forwarded WM_COPYDATA messages, sorting, deletion, details, units and restored
 * settings. Parallel runs are turned off for the whole assembly because every test shares the same
 * data and settings folders. Dispose releases whichever form the test last created.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Telrebex.Flight.Recorder.Common;
using Telrebex.Flight.Recorder.Manager;
using Xunit;
using Flight = Telrebex.Flight.Recorder.Data.Flight;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MainFormTests : IDisposable
{
    /// <summary>
    /// Set by each test; the restore test replaces it with a second form.
    /// </summary>
    private MainForm _form;

    public MainFormTests()
    {
        Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        // Deletes the database, the recordings and the import files, so each start begins with no
        // flights and no saved settings.
        Ui.ClearHome();
    }

    public void Dispose()
    {
        if (_form != null)
        {
            _form.Dispose();
        }
    }

    private DataGridView Grid
    {
        get { return Ui.Get<DataGridView>(_form, "GridFlights"); }
    }

    private FlightStorage Storage
    {
        get { return Ui.Get<FlightStorage>(_form, "_flightStorage"); }
    }

    /// <summary>
    /// Lists the airlines in the grid's display order, which is what the sort test compares.
    /// </summary>
    private string[] Airlines()
    {
        return Grid.Rows.Cast<DataGridViewRow>().Select(row => ((Flight)row.DataBoundItem).Airline).ToArray();
    }

    /// <summary>
    /// Writes one version-2 recording per airline, named by its index, then imports them all in one
    /// ImportFlights call.
    /// </summary>
    private void StartWithFlights(params string[] airlines)
    {
        _form = Ui.Start();
        Ui.Call(_form, "ImportFlights", new object[] { airlines.Select((airline, i) => FlightFiles.WriteFlight(Path.Combine(Ui.ImportFolder, i + ".fdr"), 2, airline)).ToArray() });
    }

    [Fact]
    public void StartLoadsTheDatabaseAndPicksUpNewRecordings()
    {
        // Sets up one flight already saved in the database and one new recording in the recorder
        // folder; the start should merge both.
        Directory.CreateDirectory(Ui.FlightsFolder);
        var stored = Flight.FromFile(FlightFiles.WriteFlight(Path.Combine(Ui.FlightsFolder, "stored.fdr"), 2, "Stored Air"));
        var database = new FlightStorage(Ui.ManagerFolder, null);
        database.Flights.Add(stored);
        database.SaveFlights();
        var recording = FlightFiles.WriteFlight(Path.Combine(Ui.AirbusFolder, "new.fdr"), 2, "New Air");

        _form = Ui.Start();

        Assert.Equal(new[] { "New Air", "Stored Air" }, Storage.Flights.Select(f => f.Airline).OrderBy(a => a).ToArray());
        // The new recording should be moved into the Flights folder under its Id and the original
        // removed, while a fresh FlightStorage reads both flights back from disk.
        Assert.False(File.Exists(recording));
        var picked = Storage.Flights.Single(f => f.Airline == "New Air");
        Assert.True(File.Exists(Path.Combine(Ui.FlightsFolder, picked.Id + ".fdr")));
        Assert.Equal(2, new FlightStorage(Ui.ManagerFolder, null).Flights.Count);
        Assert.Equal("Successfully imported 1 flight. ", Ui.Get<ToolStripStatusLabel>(_form, "StatusStripPanel").Text);
        // 240.16 nm is twice the 120.08 nm of the sample flight.
        Assert.StartsWith("2" + Environment.NewLine + "240.16 nm", Ui.Get<Label>(_form, "SummaryValuesLabel").Text);
        Assert.Equal(2, Grid.Rows.Count);
        Assert.True(Grid.Visible);
    }

    [Fact]
    public void StartKeepsTheRecordingsWhenTheDatabaseCannotBeSaved()
    {
        // A folder where Flights.db should be makes the database save fail, and then the recording
        // must stay in place.
        Directory.CreateDirectory(Path.Combine(Ui.ManagerFolder, "Flights.db"));
        var recording = FlightFiles.WriteFlight(Path.Combine(Ui.AirbusFolder, "new.fdr"), 2, "New Air");

        _form = Ui.Start();

        Assert.True(File.Exists(recording));
    }

    [Fact]
    public void ImportTakesBothFileVersionsAndReportsAnUnsupportedFile()
    {
        _form = Ui.Start();
        var unsupported = FlightFiles.Write(Path.Combine(Ui.ImportFolder, "v3.fdr"), 3, "Future Air");
        var files = new[] { FlightFiles.WriteFlight(Path.Combine(Ui.ImportFolder, "v1.fdr"), 1, "One Air"), FlightFiles.WriteFlight(Path.Combine(Ui.ImportFolder, "v2.fdr"), 2, "Two Air"), unsupported };

        var boxes = Ui.AnswerDialogs(dialog => DialogResult.OK, () => Ui.Call(_form, "ImportFlights", new object[] { files }));

        // Only the version-3 file raises a box; both older versions import with the same 16-minute
        // block time.
        Assert.Single(boxes);
        Assert.Equal(new[] { "One Air", "Two Air" }, Storage.Flights.Select(f => f.Airline).OrderBy(a => a).ToArray());
        Assert.All(Storage.Flights, f => Assert.Equal(new TimeSpan(0, 16, 0), f.BlockTime));
        Assert.Equal(2, Directory.GetFiles(Ui.FlightsFolder).Length);
        Assert.Equal("Successfully imported 2 flights. ", Ui.Get<ToolStripStatusLabel>(_form, "StatusStripPanel").Text);
    }

    [Fact]
    public void CommandLineImportsTheFilesItNamesAndSkipsOptions()
    {
        _form = Ui.Start();
        var file = FlightFiles.WriteFlight(Path.Combine(Ui.ImportFolder, "a.fdr"), 2, "Command Air");

        // The first element is the program itself, and "-quiet" and the empty string are skipped,
        // so only the file is imported.
        Ui.Call(_form, "ParseCommandLine", new object[] { new[] { "Manager.exe", "-quiet", "", file } });

        Assert.Equal("Command Air", Storage.Flights.Single().Airline);
    }

    [Fact]
    public void CopyDataMessageImportsTheForwardedCommandLine()
    {
        _form = Ui.Start();
        var file = FlightFiles.WriteFlight(Path.Combine(Ui.ImportFolder, "a.fdr"), 2, "Forwarded Air");
        // The lines are joined with newlines as a forwarded command line.
        var commandLine = string.Join(Environment.NewLine, "Manager.exe", file);
        // cbData covers only the command line, so the appended "garbage" checks that reading stops
        // at that length.
        var data = new WinApi.StringCopyDataStruct { cbData = commandLine.Length, lpData = commandLine + "garbage" };
        // The structure is copied to unmanaged memory so that its pointer can serve as the lParam
        // of message 0x004A (WM_COPYDATA); the memory is freed once the call returns.
        var pointer = Marshal.AllocHGlobal(Marshal.SizeOf(data));
        Marshal.StructureToPtr(data, pointer, false);

        Ui.Call(_form, "WndProc", Message.Create(_form.Handle, 0x004A, IntPtr.Zero, pointer));
        Marshal.FreeHGlobal(pointer);

        Assert.Equal("Forwarded Air", Storage.Flights.Single().Airline);
    }

    [Fact]
    public void HeaderClickSortsAscendingThenDescendingAndKeepsTheSelection()
    {
        StartWithFlights("Bravo", "Alpha", "Charlie");
        var airline = Grid.Columns["Airline"].Index;
        Grid.ClearSelection();
        Grid.Rows.Cast<DataGridViewRow>().Single(row => ((Flight)row.DataBoundItem).Airline == "Charlie").Selected = true;
        // Row index -1 marks a click on the column header of the Airline column.
        var click = new DataGridViewCellMouseEventArgs(airline, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));

        // OnColumnHeaderMouseClick is protected on DataGridView, so it is reached through
        // reflection.
        Ui.Call(Grid, "OnColumnHeaderMouseClick", click);
        Assert.Equal(new[] { "Alpha", "Bravo", "Charlie" }, Airlines());
        Assert.Equal(SortOrder.Ascending, Grid.Columns["Airline"].HeaderCell.SortGlyphDirection);

        Ui.Call(Grid, "OnColumnHeaderMouseClick", click);
        Assert.Equal(new[] { "Charlie", "Bravo", "Alpha" }, Airlines());
        // The selection follows the Charlie flight through both sorts instead of staying on a row
        // position.
        Assert.Equal("Charlie", ((Flight)Grid.SelectedRows.Cast<DataGridViewRow>().Single().DataBoundItem).Airline);
    }

    [Fact]
    public void DeleteRemovesTheFlightAfterYesAndKeepsItAfterNo()
    {
        StartWithFlights("Alpha", "Bravo", "Charlie");
        // Making row 2 current chooses the flight that the delete command acts on.
        Grid.CurrentCell = Grid.Rows[2].Cells["Airline"];
        var flight = (Flight)Grid.Rows[2].DataBoundItem;
        var delete = Ui.Get<ToolStripMenuItem>(_form, "FlightDeleteFlightToolStripMenuItem");

        // After "No" all three rows remain; after "Yes" the row, its data file and its database
        // entry are gone.
        Ui.AnswerDialogs(dialog => DialogResult.No, delete.PerformClick);
        Assert.Equal(3, Grid.Rows.Count);

        Ui.AnswerDialogs(dialog => DialogResult.Yes, delete.PerformClick);
        Assert.Equal(2, Grid.Rows.Count);
        Assert.False(File.Exists(flight.DataFullFileName));
        Assert.DoesNotContain(new FlightStorage(Ui.ManagerFolder, null).Flights, f => f.Id == flight.Id);
    }

    [Fact]
    public void DetailsShowTheFiguresAndEventsInTheChosenUnits()
    {
        _form = Ui.Start();
        Ui.Call(_form, "ImportFlights", new object[] { new[] { FlightFiles.WriteFlight(Path.Combine(Ui.ImportFolder, "a.fdr"), 2, "Detail Air", "At %7 with %2") } });
        // Kilogramms, meters and UTC are chosen before the dialog opens, so the details show them.
        Ui.Get<ToolStripMenuItem>(_form, "UnitsFuelWeightKilogrammsToolStripMenuItem").PerformClick();
        Ui.Get<ToolStripMenuItem>(_form, "UnitsAltitudeMeterToolStripMenuItem").PerformClick();
        Ui.Get<ToolStripMenuItem>(_form, "UnitsTimeUtcToolStripMenuItem").PerformClick();
        Grid.Rows[0].Selected = true;
        string[] fuel = null, values = null, times = null;
        string altitudeHeader = null, blockFuel = null;

        // The modal dialog exists only while open, so its values are read inside the answer
        // callback before it closes.
        Ui.AnswerDialogs(dialog =>
        {
            var grid = Ui.Get<DataGridView>(dialog, "GridFlightEvents");
            fuel = grid.Rows.Cast<DataGridViewRow>().Select(row => (string)row.Cells["Fuel"].FormattedValue).ToArray();
            values = grid.Rows.Cast<DataGridViewRow>().Select(row => (string)row.Cells["Value"].FormattedValue).ToArray();
            times = grid.Rows.Cast<DataGridViewRow>().Select(row => (string)row.Cells["TimeUtc"].FormattedValue).ToArray();
            altitudeHeader = grid.Columns["Altitude"].HeaderText;
            blockFuel = Ui.Get<Label>(dialog, "BlockFuelValueLabel").Text;
            return DialogResult.OK;
        }, () => Ui.Get<ToolStripMenuItem>(_form, "FlightShowFlightDetailsToolStripMenuItem").PerformClick());

        Assert.Equal(new[] { "5,443", "5,216", "4,989", "4,762", "4,536" }, fuel);
        // The remark's placeholders are expected to turn into the position and the fuel in
        // kilogramms.
        Assert.Equal("At N48°00'00\" / E8°00'00\" with 4,989 kg", values[2]);
        Assert.Equal("OUT", values[0]);
        Assert.Equal("10:00", times[0]);
        Assert.Equal("Altitude (m)", altitudeHeader);
        // 907 kg is the block fuel of 2000 lb converted to kilogramms.
        Assert.Equal("907 kg", blockFuel);
    }

    [Fact]
    public void UnitMenuChecksTheUnitAndConvertsTheDisplay()
    {
        StartWithFlights("Unit Air");

        Ui.Get<ToolStripMenuItem>(_form, "UnitsDistanceKilometerToolStripMenuItem").PerformClick();

        Assert.True(Ui.Get<ToolStripMenuItem>(_form, "UnitsDistanceKilometerToolStripMenuItem").Checked);
        Assert.False(Ui.Get<ToolStripMenuItem>(_form, "UnitsDistanceNauticalMilesToolStripMenuItem").Checked);
        Assert.Equal("Distance (km)", Grid.Columns["Distance"].HeaderText);
        // 120.08 nm × 1.852 = 222.39 km.
        Assert.Equal("222.39", Grid.Rows[0].Cells["Distance"].FormattedValue);
        Assert.Contains("222.39 km", Ui.Get<Label>(_form, "SummaryValuesLabel").Text);
    }

    [Fact]
    public void UnitsAndWindowPlacementAreRestoredOnTheNextStart()
    {
        _form = Ui.Start();
        Ui.Get<ToolStripMenuItem>(_form, "UnitsSpeedMilesPerHourToolStripMenuItem").PerformClick();
        _form.Size = new System.Drawing.Size(700, 500);
        // Closing saves the chosen units and the window size, and a new form reads them back
        // without being shown.
        _form.Close();

        _form = new MainForm();

        Assert.True(Ui.Get<ToolStripMenuItem>(_form, "UnitsSpeedMilesPerHourToolStripMenuItem").Checked);
        Assert.False(Ui.Get<ToolStripMenuItem>(_form, "UnitsSpeedKnotsToolStripMenuItem").Checked);
        Assert.Equal(new System.Drawing.Size(700, 500), _form.Size);
    }
}
