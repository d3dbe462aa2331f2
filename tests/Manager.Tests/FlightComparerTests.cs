using System;
using System.Linq;
using System.Windows.Forms;
using Telrebex.Flight.Recorder.Data;
using Xunit;
using Flight = Telrebex.Flight.Recorder.Data.Flight;

public class FlightComparerTests
{
    private static readonly Flight[] Flights =
    {
        new Flight { Airline = "b", Distance = 20, CreatedOn = new DateTime(2026, 1, 2) },
        new Flight { Airline = "B", Distance = 30, CreatedOn = new DateTime(2026, 1, 1) },
        new Flight { Airline = "a", Distance = 10, CreatedOn = new DateTime(2026, 1, 3) }
    };

    private static string[] Sort(string member, SortOrder order)
    {
        var flights = Flights.ToList();
        flights.Sort(new FlightComparer(member, order));
        return flights.Select(f => f.Airline).ToArray();
    }

    [Fact]
    public void OrdersByTheNamedMemberBothWays()
    {
        Assert.Equal(new[] { "B", "a", "b" }, Sort("Airline", SortOrder.Ascending));
        Assert.Equal(new[] { "b", "a", "B" }, Sort("Airline", SortOrder.Descending));
        Assert.Equal(new[] { "a", "b", "B" }, Sort("Distance", SortOrder.Ascending));
    }

    [Fact]
    public void UnknownMemberFallsBackToTheDateAndNoneSortsDescending()
    {
        Assert.Equal(new[] { "B", "b", "a" }, Sort("Nothing", SortOrder.Ascending));
        Assert.Equal(new[] { "a", "b", "B" }, Sort(null, SortOrder.None));
    }
}
