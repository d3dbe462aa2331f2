using System;

namespace Telrebex.Flight.Recorder.Common
{
    /// <summary>
    /// A latitude or longitude in decimal degrees, written with its hemisphere letter.
    /// </summary>
    internal class GpsCoordinate
    {
        private const double EarthRadiusNauticalMiles = 3440.065;

        private readonly char _negativeHemisphere;
        private readonly char _positiveHemisphere;
        private readonly decimal _value;

        private GpsCoordinate(decimal value, char positiveHemisphere, char negativeHemisphere)
        {
            _value = value;
            _positiveHemisphere = positiveHemisphere;
            _negativeHemisphere = negativeHemisphere;
        }

        /// <summary>
        /// Great-circle (haversine) distance in nautical miles between two points given in degrees.
        /// </summary>
        public static double CalculateGreatCircleDistance(double latitude1, double longitude1, double latitude2, double longitude2)
        {
            var phi1 = latitude1 * Math.PI / 180;
            var phi2 = latitude2 * Math.PI / 180;
            var deltaPhi = phi2 - phi1;
            var deltaLambda = (longitude2 - longitude1) * Math.PI / 180;
            var a = Math.Pow(Math.Sin(deltaPhi / 2), 2) + Math.Cos(phi1) * Math.Cos(phi2) * Math.Pow(Math.Sin(deltaLambda / 2), 2);

            return 2 * EarthRadiusNauticalMiles * Math.Asin(Math.Min(1, Math.Sqrt(a)));
        }

        public static GpsCoordinate LatitudeFromDecimal(decimal latitude)
        {
            return new GpsCoordinate(latitude, 'N', 'S');
        }

        public static GpsCoordinate LongitudeFromDecimal(decimal longitude)
        {
            return new GpsCoordinate(longitude, 'E', 'W');
        }

        /// <summary>
        /// "D" writes the hemisphere letter, then degrees, minutes and seconds, e.g. N47°27'30".
        /// </summary>
        public string ToString(string format)
        {
            if (format != "D")
            {
                throw new FormatException(string.Format("The format '{0}' is not supported.", format));
            }

            var seconds = (int)Math.Round(Math.Abs(_value) * 3600);
            return string.Format("{0}{1}°{2:00}'{3:00}\"", _value < 0 ? _negativeHemisphere : _positiveHemisphere, seconds / 3600, seconds / 60 % 60, seconds % 60);
        }
    }
}
