namespace Telrebex.Flight.Recorder.Data
{
    /// <summary>
    /// Flight phases in the order a flight runs through them, from 0 to 9; Crash is -1 so it stays
    /// outside that sequence.
    /// </summary>
    internal enum AircraftMode
    {
        Crash = -1, //CRASH -1
        ParkingOrigin = 0, //PARKING “ = 0
        TaxiingOrigin = 1, //TAXI “ = 1
        Takeoff = 2, //TAKEOFF “ = 2
        Climbing = 3, //CLIMBING “ = 3
        Cruising = 4, //CRUISE “ = 4
        Descending = 5, //DESCENT “ = 5
        Landing = 6, //LANDING “ = 6
        Rollout = 7, //ROLLOUT “ = 7
        TaxiingDestination = 8, //TAXI“ = 8
        ParkingDestination = 9 //PARKING “ = 9
    }
}
