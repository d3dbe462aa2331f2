/*
 * Converts flight values (aircraft and fuel weight, altitude, distance, pressure, speed,
 * temperature) between units and renders them as text. Each ConvertX method returns its input
 * unchanged when both units match; otherwise a first switch brings the value into a base unit
 * (pounds, feet, nautical miles, inches of mercury, knots, Celsius) and a second switch takes it
 * from there to the destination, with base units having no case and passing through. The ToString
 * methods call the matching ConvertX, format the number and optionally append the text from the
 * matching GetXAbbreviation method. The class holds no state.
 */
using System;

namespace Telrebex.Flight.Recorder.Units
{
	internal static class Convert
	{
		public const double FeetToMeter = 0.3048;
		public const double InchesOfMercuryToHectoPascals = 33.864;
		public const double KnotsToKilometerPerHour = 1.852;
		public const double KnotsToMilesPerHour = 1.150779;
		public const double NauticalMilesToKilometer = 1.852;
		/// <summary>
		/// Pounds per gallon for each fuel kind, so multiplying gallons by these gives pounds.
		/// </summary>
		public const double GallonsAvgasToPounds = 6.0;
		public const double GallonsJetAToPounds = 6.69921875;
		/// <summary>
		/// Kilograms per pound: dividing by it turns kilograms into pounds, multiplying turns
		/// pounds into kilograms.
		/// </summary>
		public const double PoundsToKilogramm = 0.4536;

		public static string AircraftWeightToString(int weight, AircraftWeightUnit sourceUnit, AircraftWeightUnit destinationUnit, bool withAbbreviation)
		{
			// The pattern inserts the culture's group separators and keeps at least one digit, so
			// zero prints as "0". Trim drops the trailing space left when no abbreviation is
			// appended.
			return String.Format("{0:###,###,###,###,##0} {1}", ConvertAircraftWeight(weight, sourceUnit, destinationUnit), withAbbreviation ? GetAircraftWeightUnitAbbreviation(destinationUnit) : String.Empty).Trim();
		}

		public static string AltitudeToFlightLevelString(int altitude, AltitudeUnit sourceUnit, AltitudeUnit destinationUnit)
		{
			// Truncates to whole thousands of the destination unit, then scales by ten: 35,999 ft
			// gives 35 and then 350, shown as "FL350"; 5,500 ft gives "FL050".
			return String.Format("{0:FL000}", (((int)(ConvertAltitude(altitude, sourceUnit, destinationUnit) / 1000.0)) * 10));
		}

		public static string AltitudeToString(int altitude, AltitudeUnit sourceUnit, AltitudeUnit destinationUnit, bool withAbbreviation)
		{
			return String.Format("{0:###,###,###,###,##0} {1}", ConvertAltitude(altitude, sourceUnit, destinationUnit), withAbbreviation ? GetAltitudeUnitAbbreviation(destinationUnit) : String.Empty).Trim();
		}

		public static int ConvertAircraftWeight(int weight, AircraftWeightUnit sourceUnit, AircraftWeightUnit destinationUnit)
		{
			// Equal units return the value untouched, so no truncation happens in that case.
			if (sourceUnit == destinationUnit) return weight;

			switch (sourceUnit)
			{
				// 1,000 kg / 0.4536 = 2,204.59, truncated to 2,204 lbs.
				case AircraftWeightUnit.Kilogramms: weight = (int)(weight / PoundsToKilogramm); break;
			}

			switch (destinationUnit)
			{
				case AircraftWeightUnit.Kilogramms: weight = (int)(weight * PoundsToKilogramm); break;
			}

			return weight;
		}

		public static int ConvertAltitude(int altitude, AltitudeUnit sourceUnit, AltitudeUnit destinationUnit)
		{
			if (sourceUnit == destinationUnit) return altitude;

			switch (sourceUnit)
			{
				// 1,000 m / 0.3048 = 3,280.84, truncated to 3,280 ft.
				case AltitudeUnit.Meter: altitude = (int)(altitude / FeetToMeter); break;
			}

			switch (destinationUnit)
			{
				// 3,280 ft * 0.3048 = 999.74, truncated to 999 m, so a round trip can lose a unit.
				case AltitudeUnit.Meter: altitude = (int)(altitude * FeetToMeter); break;
			}

			return altitude;
		}

		/// <summary>
		/// Stays in double throughout, so unlike the integer converters nothing is truncated.
		/// </summary>
		public static double ConvertDistance(double distance, DistanceUnit sourceUnit, DistanceUnit destinationUnit)
		{
			if (sourceUnit == destinationUnit) return distance;

			switch (sourceUnit)
			{
				case DistanceUnit.Kilometer: distance = distance / NauticalMilesToKilometer; break;
			}

			switch (destinationUnit)
			{
				case DistanceUnit.Kilometer: distance = distance * NauticalMilesToKilometer; break;
			}

			return distance;
		}

		/// <summary>
		/// Converts through pounds. On the way in, kilogramms are divided by their factor and gallons
		/// multiplied by theirs (pounds per gallon); on the way out the other way round. Every step
		/// truncates to an integer.
		/// </summary>
		public static int ConvertFuelWeight(int weight, FuelWeightUnit sourceUnit, FuelWeightUnit destinationUnit)
		{
			if (sourceUnit == destinationUnit) return weight;

			switch (sourceUnit)
			{
				case FuelWeightUnit.Kilogramms: weight = (int)(weight / PoundsToKilogramm); break;
				// Example: 100 kg becomes 220 lbs (220.46 truncated), then 36 GallonsAvgas (36.67
				// truncated); 10 GallonsJetA becomes 66 lbs, then 11 GallonsAvgas.
				case FuelWeightUnit.GallonsAvgas: weight = (int)(weight * GallonsAvgasToPounds); break;
				case FuelWeightUnit.GallonsJetA: weight = (int)(weight * GallonsJetAToPounds); break;
			}

			switch (destinationUnit)
			{
				case FuelWeightUnit.Kilogramms: weight = (int)(weight * PoundsToKilogramm); break;
				case FuelWeightUnit.GallonsAvgas: weight = (int)(weight / GallonsAvgasToPounds); break;
				case FuelWeightUnit.GallonsJetA: weight = (int)(weight / GallonsJetAToPounds); break;
			}

			return weight;
		}

		public static double ConvertPressure(double pressure, PressureUnit sourceUnit, PressureUnit destinationUnit)
		{
			if (sourceUnit == destinationUnit) return pressure;

			switch (sourceUnit)
			{
				// Example: 29.92 inHg to hectopascals gives 29.92 * 33.864 = 1,013.21.
				case PressureUnit.HectoPascals: pressure = pressure / InchesOfMercuryToHectoPascals; break;
			}

			switch (destinationUnit)
			{
				case PressureUnit.HectoPascals: pressure = pressure * InchesOfMercuryToHectoPascals; break;
			}

			return pressure;
		}

		public static int ConvertSpeed(int speed, SpeedUnit sourceUnit, SpeedUnit destinationUnit)
		{
			if (sourceUnit == destinationUnit) return speed;

			switch (sourceUnit)
			{
				// Example: 100 mph / 1.150779 = 86.9, truncated to 86 kts, then 86 * 1.852 =
				// 159.27, truncated to 159 km/h.
				case SpeedUnit.KilometerPerHour: speed = (int)(speed / KnotsToKilometerPerHour); break;
				case SpeedUnit.MilesPerHour: speed = (int)(speed / KnotsToMilesPerHour); break;
			}

			switch (destinationUnit)
			{
				case SpeedUnit.KilometerPerHour: speed = (int)(speed * KnotsToKilometerPerHour); break;
				case SpeedUnit.MilesPerHour: speed = (int)(speed * KnotsToMilesPerHour); break;
			}

			return speed;
		}

		public static int ConvertTemperature(int temperature, TemperatureUnit sourceUnit, TemperatureUnit destinationUnit)
		{
			if (sourceUnit == destinationUnit) return temperature;

			switch (sourceUnit)
			{
				// Subtracts 32 before dividing by 1.8; the cast truncates toward zero: 100 °F
				// gives 37 °C, 0 °F gives -17 °C (not -18).
				case TemperatureUnit.Fahrenheit: temperature = temperature - 32; temperature = (int)(temperature / (9.0 / 5.0)); break;
			}

			switch (destinationUnit)
			{
				// Multiplies and truncates before adding 32: 37 °C gives 66.6, then 66, then 98
				// °F.
				case TemperatureUnit.Fahrenheit: temperature = (int)(temperature * (9.0 / 5.0)) + 32; break;
			}

			return temperature;
		}

		public static string DistanceToString(double distance, DistanceUnit sourceUnit, DistanceUnit destinationUnit, bool withAbbreviation)
		{
			// Shows up to two decimals and drops trailing zeros: 12.5 prints as "12.5", 12.0 as
			// "12".
			return String.Format("{0:###,###,###,###,##0.##} {1}", ConvertDistance(distance, sourceUnit, destinationUnit), withAbbreviation ? GetDistanceUnitAbbreviation(destinationUnit) : String.Empty).Trim();
		}

		public static string FuelWeightToString(int weight, FuelWeightUnit sourceUnit, FuelWeightUnit destinationUnit, bool withAbbreviation)
		{
			return String.Format("{0:###,###,###,###,##0} {1}", ConvertFuelWeight(weight, sourceUnit, destinationUnit), withAbbreviation ? GetFuelWeightUnitAbbreviation(destinationUnit) : String.Empty).Trim();
		}

		public static string GetAircraftWeightUnitAbbreviation(AircraftWeightUnit unit)
		{
			// A unit without a case yields an empty string, which the ToString methods then trim
			// away, leaving the bare number.
			switch (unit)
			{
				case AircraftWeightUnit.Pounds: return "lbs";
				case AircraftWeightUnit.Kilogramms: return "kg";
			}

			return String.Empty;
		}

		public static string GetAltitudeUnitAbbreviation(AltitudeUnit unit)
		{
			switch (unit)
			{
				case AltitudeUnit.Feet: return "ft";
				case AltitudeUnit.Meter: return "m";
			}

			return String.Empty;
		}

		public static string GetDistanceUnitAbbreviation(DistanceUnit unit)
		{
			switch (unit)
			{
				case DistanceUnit.NauticalMiles: return "nm";
				case DistanceUnit.Kilometer: return "km";
			}

			return String.Empty;
		}

		public static string GetFuelWeightUnitAbbreviation(FuelWeightUnit unit)
		{
			switch (unit)
			{
				case FuelWeightUnit.Pounds: return "lbs";
				case FuelWeightUnit.Kilogramms: return "kg";
				// Both gallon kinds share "gal", so formatted fuel text does not tell them apart.
				case FuelWeightUnit.GallonsJetA: return "gal";
				case FuelWeightUnit.GallonsAvgas: return "gal";
			}

			return String.Empty;
		}

		public static string GetPressureUnitAbbreviation(PressureUnit unit)
		{
			switch (unit)
			{
				case PressureUnit.InchesOfMercury: return "hg";
				case PressureUnit.HectoPascals: return "hp";
			}

			return String.Empty;
		}

		public static string GetSpeedUnitAbbreviation(SpeedUnit unit)
		{
			switch (unit)
			{
				case SpeedUnit.Knots: return "kts";
				case SpeedUnit.KilometerPerHour: return "km/h";
				case SpeedUnit.MilesPerHour: return "mph";
			}

			return String.Empty;
		}

		public static string GetTemperatureUnitAbbreviation(TemperatureUnit unit)
		{
			switch (unit)
			{
				case TemperatureUnit.Celsius: return "C";
				case TemperatureUnit.Fahrenheit: return "F";
			}

			return String.Empty;
		}

		public static string PressureToString(double pressure, PressureUnit sourceUnit, PressureUnit destinationUnit, bool withAbbreviation)
		{
			// The number format depends on the destination: two decimals for inches of mercury,
			// one for hectopascals. 29.92 inHg to hectopascals renders "1013.2 hp". Any other
			// destination returns an empty string without converting.
			switch (destinationUnit)
			{
				case PressureUnit.InchesOfMercury:
					return String.Format("{0:0.00} {1}", ConvertPressure(pressure, sourceUnit, destinationUnit), withAbbreviation ? GetPressureUnitAbbreviation(destinationUnit) : String.Empty).Trim();

				case PressureUnit.HectoPascals:
					return String.Format("{0:0.0} {1}", ConvertPressure(pressure, sourceUnit, destinationUnit), withAbbreviation ? GetPressureUnitAbbreviation(destinationUnit) : String.Empty).Trim();
			}

			return String.Empty;
		}

		public static string SpeedToString(int speed, SpeedUnit sourceUnit, SpeedUnit destinationUnit, bool withAbbreviation)
		{
			return String.Format("{0:###,###,###,###,##0} {1}", ConvertSpeed(speed, sourceUnit, destinationUnit), withAbbreviation ? GetSpeedUnitAbbreviation(destinationUnit) : String.Empty).Trim();
		}

		public static string TemperatureToString(int temperature, TemperatureUnit sourceUnit, TemperatureUnit destinationUnit, bool withAbbreviation)
		{
			// No space sits between number and suffix because the suffix itself is "° C" or "° F",
			// giving "21° C"; without abbreviation no degree sign is printed.
			return String.Format("{0:###,###,###,###,##0}{1}", ConvertTemperature(temperature, sourceUnit, destinationUnit), withAbbreviation ? String.Format("° {0}", GetTemperatureUnitAbbreviation(destinationUnit)) : String.Empty).Trim();
		}

		public static string TimeToDateTimeString(DateTime time, int zone, bool showLocal)
		{
			if (showLocal)
			{
				// zone is in minutes and is added only when showLocal is set: 120 shifts the time
				// forward two hours, a negative value shifts it back.
				time = time.AddMinutes(zone);
			}

			// Formats with the current culture's default date and time pattern, which includes
			// seconds.
			return time.ToString(System.Globalization.CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// zone is added only when showLocal is set. The output uses the culture's short date and
		/// time patterns.
		/// </summary>
		public static string TimeToShortDateTimeString(DateTime time, int zone, bool showLocal)
		{
			if (showLocal)
			{
				// Same minute shift as TimeToDateTimeString, applied before either half is
				// formatted so date and time stay consistent.
				time = time.AddMinutes(zone);
			}

			return String.Format("{0} {1}", time.ToShortDateString(), time.ToShortTimeString());
		}
	}
}
