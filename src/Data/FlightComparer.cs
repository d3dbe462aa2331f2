/*
 * Orders Flight objects by one member chosen by name at construction, for use wherever an
 * IComparer<Flight> is taken, such as List.Sort. Compare switches on the stored name and compares
 * that member of the two flights. It swaps the operands when the order is anything but Ascending.
 * Text members use ordinal comparison and the other members use their own CompareTo. An
 * unrecognised name sorts by CreatedOn.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Telrebex.Flight.Recorder.Data
{
    internal class FlightComparer : IComparer<Flight>
    {
        /// <summary>
        /// Only Ascending is tested, so Descending and None both give the reversed order.
        /// </summary>
        private readonly SortOrder _sortOrder;
        private readonly string _memberName = String.Empty;

        /// <summary>
        /// The name is kept as given and matched case-sensitively in Compare, so "createdon" falls
        /// through to the default branch.
        /// </summary>
        public FlightComparer(string strMemberName, SortOrder sortingOrder)
        {
            this._memberName = strMemberName;
            this._sortOrder = sortingOrder;   
        }

        /// <summary>
        /// Neither flight may be null, because each branch reads a member of both.
        /// </summary>
        public int Compare(Flight flight1, Flight flight2)
        {
            switch (_memberName)
            {
                case "CreatedOn":
                    if (_sortOrder == SortOrder.Ascending)
                    {
                        return flight1.CreatedOn.CompareTo(flight2.CreatedOn);
                    }

                    // Swapping the operands reverses the result: if flight1 is older, this returns
                    // a positive value and the newer flight sorts first.
                    return flight2.CreatedOn.CompareTo(flight1.CreatedOn);

                case "AircraftType":
                    if (_sortOrder == SortOrder.Ascending)
                    {
                        // Ordinal comparison uses raw character codes, so it is case-sensitive and
                        // "B" (66) sorts before "a" (97); a null string sorts before any non-null
                        // one.
                        return String.CompareOrdinal(flight1.AircraftType, flight2.AircraftType);
                    }
                    
                    return String.CompareOrdinal(flight2.AircraftType, flight1.AircraftType);

                case "AircraftModel":
                    if (_sortOrder == SortOrder.Ascending)
                    {
                        return String.CompareOrdinal(flight1.AircraftModel, flight2.AircraftModel);
                    }
                    
                    return String.CompareOrdinal(flight2.AircraftModel, flight1.AircraftModel);

                case "AircraftTitle":
                    if (_sortOrder == SortOrder.Ascending)
                    {
                        return String.CompareOrdinal(flight1.AircraftTitle, flight2.AircraftTitle);
                    }
                    
                    return String.CompareOrdinal(flight2.AircraftTitle, flight1.AircraftTitle);

                case "TailNumber":
                    if (_sortOrder == SortOrder.Ascending)
                    {
                        return String.CompareOrdinal(flight1.TailNumber, flight2.TailNumber);
                    }
                    
                    return String.CompareOrdinal(flight2.TailNumber, flight1.TailNumber);

                case "Airline":
                    if (_sortOrder == SortOrder.Ascending)
                    {
                        return String.CompareOrdinal(flight1.Airline, flight2.Airline);
                    }
                    
                    return String.CompareOrdinal(flight2.Airline, flight1.Airline);

                case "FlightNumber":
                    if (_sortOrder == SortOrder.Ascending)
                    {
                        return String.CompareOrdinal(flight1.FlightNumber, flight2.FlightNumber);
                    }
                    
                    return String.CompareOrdinal(flight2.FlightNumber, flight1.FlightNumber);

                // The time, fuel and distance members use the CompareTo of their own type rather
                // than string comparison.
                case "FlightTime":
                    if (_sortOrder == SortOrder.Ascending)
                    {
                        return flight1.FlightTime.CompareTo(flight2.FlightTime);
                    }
                    
                    return flight2.FlightTime.CompareTo(flight1.FlightTime);

                case "BlockTime":
                    if (_sortOrder == SortOrder.Ascending)
                    {
                        return flight1.BlockTime.CompareTo(flight2.BlockTime);
                    }
                    
                    return flight2.BlockTime.CompareTo(flight1.BlockTime);

                case "FlightFuel":
                    if (_sortOrder == SortOrder.Ascending)
                    {
                        return flight1.FlightFuel.CompareTo(flight2.FlightFuel);
                    }
                    
                    return flight2.FlightFuel.CompareTo(flight1.FlightFuel);

                case "BlockFuel":
                    if (_sortOrder == SortOrder.Ascending)
                    {
                        return flight1.BlockFuel.CompareTo(flight2.BlockFuel);
                    }
                    
                    return flight2.BlockFuel.CompareTo(flight1.BlockFuel);

                case "Distance":
                    if (_sortOrder == SortOrder.Ascending)
                    {
                        return flight1.Distance.CompareTo(flight2.Distance);
                    }
                    
                    return flight2.Distance.CompareTo(flight1.Distance);

                // Any other member name, including an empty one, sorts by creation time exactly
                // like the CreatedOn case.
                default:
                    if (_sortOrder == SortOrder.Ascending)
                    {
                        return flight1.CreatedOn.CompareTo(flight2.CreatedOn);
                    }

                    return flight2.CreatedOn.CompareTo(flight1.CreatedOn);
            }
        }
    }
}
