/*
 * Checks that great-circle distances come out in nautical miles and that the "D" format writes
 * hemisphere, degrees, minutes and seconds.
 */
using Telrebex.Flight.Recorder.Common;
using Xunit;

public class GpsCoordinateTests
{
    [Fact]
    public void GreatCircleDistanceIsInNauticalMiles()
    {
        // One degree of latitude gives about 60 nm, and 90 degrees along the equator gives 5403.6
        // nm.
        Assert.Equal(60.04, GpsCoordinate.CalculateGreatCircleDistance(47, 8, 48, 8), 2);
        Assert.Equal(5403.6, GpsCoordinate.CalculateGreatCircleDistance(0, -45, 0, 45), 1);
    }

    [Fact]
    public void DFormatWritesHemisphereDegreesMinutesAndSeconds()
    {
        // .458333 of a degree is 27.5 minutes, which prints as 27'30".
        Assert.Equal("N47°27'30\"", GpsCoordinate.LatitudeFromDecimal(47.458333m).ToString("D"));
        Assert.Equal("S33°30'00\"", GpsCoordinate.LatitudeFromDecimal(-33.5m).ToString("D"));
        Assert.Equal("W0°07'30\"", GpsCoordinate.LongitudeFromDecimal(-0.125m).ToString("D"));
    }
}
