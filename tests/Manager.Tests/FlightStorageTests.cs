using System;
using System.Collections.Generic;
using System.IO;
using Telrebex.Flight.Recorder.Manager;
using Xunit;
using Flight = Telrebex.Flight.Recorder.Data.Flight;

public class FlightStorageTests : IDisposable
{
    private readonly string _folder = Path.Combine(Path.GetTempPath(), "FlightStorageTests-" + Guid.NewGuid());

    public void Dispose()
    {
        Directory.Delete(_folder, true);
    }

    [Fact]
    public void DeleteFlightKeepsTheListForAnUnknownFlightOrAFileThatCannotBeDeleted()
    {
        var flight = Flight.FromFile(FlightFiles.WriteFlight(Path.Combine(_folder, "flight.fdr"), 2, "Delete Air"));
        var storage = new FlightStorage(_folder, new List<string>());
        storage.Flights.Add(flight);

        Assert.False(storage.DeleteFlight(Guid.NewGuid()));
        flight.DataFullFileName = Directory.CreateDirectory(Path.Combine(_folder, "folder.fdr")).FullName;
        Assert.False(storage.DeleteFlight(flight.Id));

        Assert.Single(storage.Flights);
    }
}
