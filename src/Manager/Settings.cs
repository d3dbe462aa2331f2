/*
 * Holds the manager's display units and main-window placement, and persists them to a file with
 * BinaryFormatter. The constructor takes the window placement and fixes the default units.
 * SaveToFile writes every field, and LoadFromFile reads them back through a binder. The binder
 * admits only the Settings type and enum, primitive, string, Point and Size field types, and
 * throws SerializationException for anything else.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing;
using System.Windows.Forms;
using Telrebex.Flight.Recorder.Units;

namespace Telrebex.Flight.Recorder.Manager
{
    /// <summary>
    /// Every private field is written by name, so renaming a field or changing its type breaks
    /// loading of existing settings files.
    /// </summary>
    [Serializable()]
    internal class Settings
    {
        private AircraftWeightUnit _aircraftWeightUnit;
        private AltitudeUnit _altitudeUnit;
        private DistanceUnit _distanceUnit;
        private FuelWeightUnit _fuelWeightUnit;
        private PressureUnit _pressureUnit;
        private bool _showLocalTimes;
        private SpeedUnit _speedUnit;
        private TemperatureUnit _temperatureUnit;
        private Point _windowLocation;
        private string _windowScreenName;
        private Size _windowSize;
        private FormWindowState _windowState;

        /// <summary>
        /// Units always start at feet, nautical miles, kilograms, Celsius, hectopascals and knots
        /// with local times shown; only the window values come from the caller.
        /// </summary>
        public Settings(Point windowLocation, Size windowSize, FormWindowState windowState, string windowScreenName)
        {
            _altitudeUnit = AltitudeUnit.Feet;
            _distanceUnit = DistanceUnit.NauticalMiles;
            _fuelWeightUnit = FuelWeightUnit.Kilogramms;
            _aircraftWeightUnit = AircraftWeightUnit.Kilogramms;
            _temperatureUnit = TemperatureUnit.Celsius;
            _pressureUnit = PressureUnit.HectoPascals;
            _speedUnit = SpeedUnit.Knots;
            _showLocalTimes = true;

            _windowLocation = windowLocation;
            _windowSize = windowSize;
            _windowState = windowState;
            _windowScreenName = windowScreenName;
        }

        public AircraftWeightUnit AircraftWeightUnit
        {
            get { return _aircraftWeightUnit; }
            set { _aircraftWeightUnit = value; }
        }

        public AltitudeUnit AltitudeUnit
        {
            get { return _altitudeUnit; }
            set { _altitudeUnit = value; }
        }

        public DistanceUnit DistanceUnit
        {
            get { return _distanceUnit; }
            set { _distanceUnit = value; }
        }

        public FuelWeightUnit FuelWeightUnit
        {
            get { return _fuelWeightUnit; }
            set { _fuelWeightUnit = value; }
        }

        public PressureUnit PressureUnit
        {
            get { return _pressureUnit; }
            set { _pressureUnit = value; }
        }

        public bool ShowLocalTimes
        {
            get { return _showLocalTimes; }
            set { _showLocalTimes = value; }
        }

        public SpeedUnit SpeedUnit
        {
            get { return _speedUnit; }
            set { _speedUnit = value; }
        }

        public TemperatureUnit TemperatureUnit
        {
            get { return _temperatureUnit; }
            set { _temperatureUnit = value; }
        }

        public Point WindowLocation
        {
            get { return _windowLocation; }
            set { _windowLocation = value; }
        }

        public string WindowScreenName
        {
            get { return _windowScreenName; }
            set { _windowScreenName = value; }
        }

        public Size WindowSize
        {
            get { return _windowSize; }
            set { _windowSize = value; }
        }

        public FormWindowState WindowState
        {
            get { return _windowState; }
            set { _windowState = value; }
        }

        public static Settings LoadFromFile(string fileName)
        {
            // Throws if the file is missing; FileShare.Read still lets other readers open the file
            // meanwhile.
            using (var fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                var binaryFormatter = new BinaryFormatter { Binder = new SettingsBinder() };
                // The as cast yields null if the root object is an allowed type other than
                // Settings.
                return binaryFormatter.Deserialize(fs) as Settings;
            }
        }

        public void SaveToFile(string fileName)
        {
            // FileMode.Create truncates an existing file, and FileShare.None keeps others from
            // opening it until the write is done.
            using (var fs = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                var binaryFormatter = new BinaryFormatter();
                binaryFormatter.Serialize(fs, this);
            }
        }

        private sealed class SettingsBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Settings is matched by full type name alone, whatever assembly name the file
                // records.
                if (typeName == typeof(Settings).FullName)
                {
                    return typeof(Settings);
                }

                // Other types resolve from the recorded assembly-qualified name; throwOnError
                // false makes an unknown type return null and reach the exception below.
                var type = Type.GetType(String.Format("{0}, {1}", typeName, assemblyName), false);

                // Enums such as FormWindowState pass, but a DateTime field would be refused
                // because it is neither primitive nor in this list.
                if (type != null && (type.IsEnum || type.IsPrimitive || type == typeof(string) || type == typeof(Point) || type == typeof(Size)))
                {
                    return type;
                }

                throw new SerializationException(String.Format("Type {0} is not allowed in the settings file.", typeName));
            }
        }
    }
}
