/*
 * Checks the unit conversions and the texts that carry each unit. The worked numbers show that
 * whole-number results drop their fraction. The constructor sets the invariant culture so that
 * separators and dates compare the same on any machine.
 */
using System;
using System.Globalization;
using System.Threading;
using Telrebex.Flight.Recorder.Units;
using Xunit;
using Convert = Telrebex.Flight.Recorder.Units.Convert;

public class UnitsTests
{
    public UnitsTests()
    {
        Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
    }

    [Fact]
    public void ConversionsGoThroughTheStoredUnit()
    {
        // 1000 lb is 453.59 kg, and the fraction is dropped to give 453.
        Assert.Equal(453, Convert.ConvertFuelWeight(1000, FuelWeightUnit.Pounds, FuelWeightUnit.Kilogramms));
        // 6000 lb giving 1000 gallons means 6 lb per gallon of Avgas.
        Assert.Equal(1000, Convert.ConvertFuelWeight(6000, FuelWeightUnit.Pounds, FuelWeightUnit.GallonsAvgas));
        Assert.Equal(669, Convert.ConvertFuelWeight(100, FuelWeightUnit.GallonsJetA, FuelWeightUnit.Pounds));
        Assert.Equal(100, Convert.ConvertFuelWeight(100, FuelWeightUnit.Kilogramms, FuelWeightUnit.Kilogramms));
        Assert.Equal(220, Convert.ConvertAircraftWeight(100, AircraftWeightUnit.Kilogramms, AircraftWeightUnit.Pounds));
        Assert.Equal(10668, Convert.ConvertAltitude(35000, AltitudeUnit.Feet, AltitudeUnit.Meter));
        // 1000 m is 3280.84 ft, kept as 3280.
        Assert.Equal(3280, Convert.ConvertAltitude(1000, AltitudeUnit.Meter, AltitudeUnit.Feet));
        Assert.Equal(185, Convert.ConvertSpeed(100, SpeedUnit.Knots, SpeedUnit.KilometerPerHour));
        // 115 mph is 99.93 kt, kept as 99.
        Assert.Equal(99, Convert.ConvertSpeed(115, SpeedUnit.MilesPerHour, SpeedUnit.Knots));
        // 100 °F is 37.78 °C, and 37 °C is 98.6 °F; both drop the fraction.
        Assert.Equal(37, Convert.ConvertTemperature(100, TemperatureUnit.Fahrenheit, TemperatureUnit.Celsius));
        Assert.Equal(98, Convert.ConvertTemperature(37, TemperatureUnit.Celsius, TemperatureUnit.Fahrenheit));
        Assert.Equal(185.2, Convert.ConvertDistance(100, DistanceUnit.NauticalMiles, DistanceUnit.Kilometer), 6);
        Assert.Equal(1013.2, Convert.ConvertPressure(29.92, PressureUnit.InchesOfMercury, PressureUnit.HectoPascals), 1);
    }

    [Fact]
    public void TextsCarryTheDestinationUnit()
    {
        Assert.Equal("5,443 kg", Convert.FuelWeightToString(12000, FuelWeightUnit.Pounds, FuelWeightUnit.Kilogramms, true));
        Assert.Equal("5,443", Convert.FuelWeightToString(12000, FuelWeightUnit.Pounds, FuelWeightUnit.Kilogramms, false));
        Assert.Equal("12.5 nm", Convert.DistanceToString(12.5, DistanceUnit.NauticalMiles, DistanceUnit.NauticalMiles, true));
        Assert.Equal("15° C", Convert.TemperatureToString(15, TemperatureUnit.Celsius, TemperatureUnit.Celsius, true));
        Assert.Equal("29.92 hg", Convert.PressureToString(29.92, PressureUnit.InchesOfMercury, PressureUnit.InchesOfMercury, true));
        Assert.Equal("1013.2 hp", Convert.PressureToString(1013.2, PressureUnit.HectoPascals, PressureUnit.HectoPascals, true));
        Assert.Equal("185 km/h", Convert.SpeedToString(100, SpeedUnit.Knots, SpeedUnit.KilometerPerHour, true));
        // 35999 ft gives FL350, not FL360.
        Assert.Equal("FL350", Convert.AltitudeToFlightLevelString(35999, AltitudeUnit.Feet, AltitudeUnit.Feet));
        // When the flag is true the 60-minute offset moves 10:00 to 11:00; when it is false the
        // offset is ignored.
        Assert.Equal("12/01/2026 11:00", Convert.TimeToShortDateTimeString(new DateTime(2026, 12, 1, 10, 0, 0), 60, true));
        Assert.Equal("12/01/2026 10:00", Convert.TimeToShortDateTimeString(new DateTime(2026, 12, 1, 10, 0, 0), 60, false));
    }
}
