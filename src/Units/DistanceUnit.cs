/*
 * Lists distance units stored as int: NauticalMiles is 0, Kilometer 1.
 */
namespace Telrebex.Flight.Recorder.Units {
	internal enum DistanceUnit : int {
		NauticalMiles,
		Kilometer
	}
}
