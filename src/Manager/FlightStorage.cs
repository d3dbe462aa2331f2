using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Telrebex.Flight.Recorder.Common;

namespace Telrebex.Flight.Recorder.Manager
{
    /// <summary>
    /// The flight database: the list of stored flights, kept in one file written by BinaryFormatter,
    /// and the folders where the recorder leaves new recordings.
    /// </summary>
    internal class FlightStorage
    {
        private const string FlightsFileName = "Flights.db";

        private readonly List<Data.Flight> _flights;
        private readonly string _flightsFileName;
        private readonly List<string> _recordingFolders;

        /// <summary>
        /// Loads the stored flights; with no database file yet the list starts empty.
        /// </summary>
        public FlightStorage(string storageFolder, List<string> recordingFolders)
        {
            _flightsFileName = Path.Combine(storageFolder, FlightsFileName);
            _recordingFolders = recordingFolders;

            if (!File.Exists(_flightsFileName))
            {
                _flights = new List<Data.Flight>();
                return;
            }

            using (var fs = new FileStream(_flightsFileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                _flights = (List<Data.Flight>)new BinaryFormatter().Deserialize(fs);
            }
        }

        public List<Data.Flight> Flights
        {
            get { return _flights; }
        }

        /// <summary>
        /// Deletes the flight's data file and removes it from the list; false when there is no such
        /// flight or its file could not be deleted.
        /// </summary>
        public bool DeleteFlight(Guid id)
        {
            var flight = GetFlight(id);
            if (flight == null)
            {
                return false;
            }

            try
            {
                File.Delete(flight.DataFullFileName);
            }
            catch
            {
                return false;
            }

            return Flights.Remove(flight);
        }

        /// <summary>
        /// Reads every recording left in the simulator's user files folder and in the recording
        /// folders; it does not add them to Flights. A folder that does not exist is skipped.
        /// </summary>
        public List<Data.Flight> DetectNewFlightRecordings()
        {
            var flights = new List<Data.Flight>();
            var folders = new List<string> { FlightSimulatorX.GetUserFilesFolder() };
            folders.AddRange(_recordingFolders);

            foreach (var folder in folders)
            {
                if (!Directory.Exists(folder))
                {
                    continue;
                }

                foreach (var fileName in Directory.GetFiles(folder, "*." + Data.Flight.FlightFileExtension))
                {
                    flights.Add(Data.Flight.FromFile(fileName));
                }
            }

            return flights;
        }

        public Data.Flight GetFlight(Guid id)
        {
            return Flights.Find(flight => flight.Id == id);
        }

        /// <summary>
        /// FileMode.Create truncates any existing file before the list is written.
        /// </summary>
        public void SaveFlights()
        {
            using (var fs = new FileStream(_flightsFileName, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                new BinaryFormatter().Serialize(fs, Flights);
            }
        }
    }
}
