namespace Telrebex.Flight.Recorder
{
    /// <summary>
    /// Flight event value type.
    /// </summary>
    internal enum FlightEventValueType
    {
        /// <summary>
        /// String.
        /// </summary>
        String = 1,

        /// <summary>
        /// Int32.
        /// </summary>
        Int = 2,

        /// <summary>
        /// Double.
        /// </summary>
        Double = 3,

        /// <summary>
        /// Boolean.
        /// </summary>
        Boolean = 4,

        /// <summary>
        /// DateTime.
        /// </summary>
        DateTime = 5,

        /// <summary>
        /// Integer value with a defined select list.
        /// </summary>
        Select = 6,

        /// <summary>
        /// Integer value with a defined check list.
        /// </summary>
        Check = 7
    }
}
