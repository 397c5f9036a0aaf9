/*
 * Carries one availability row for a room category, block and date, with its counts, rate codes,
 * closure flags and length-of-stay limits. The constructor copies each of the twenty arguments
 * into a property with a private setter, so outside code cannot change the row once it is built.
 * Unlike the other item classes, every number, bool and date here is non-nullable, so a caller
 * must supply a concrete value for each one.
 */
using System;
using Telerik.OpenAccess.Exceptions;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Query;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.Query.Impl;
using System.Data.SqlClient;

namespace Belsatra
{
    public class RepComputeAvailabilityItem
    {
        /// <summary>
        /// Values are stored as given, with no range or consistency check: negative counts, sold
        /// counts above PhysicalCount, or a MinLOS greater than MaxLOS all pass through unchanged.
        /// </summary>
        public RepComputeAvailabilityItem(string roomCategory, string rrcExternalId, string blockCode, string blockDescription, System.DateTime date, int physicalCount, int definitiveAvailability, int definiteSold, int groupDefinitiveSold, int groupPickup, int groupTentativeSold, int allotmentTentativeSold, int outOfOrderCount, string ratePlanCode, string rateCode, bool closedOnArrival, bool closedOnDeparture, bool closedOnStay, int minLOS, int maxLOS)
        {
            RoomCategory = roomCategory;
            RRCExternalId = rrcExternalId;
            BlockCode = blockCode;
            BlockDescription = blockDescription;
            Date = date;
            PhysicalCount = physicalCount;
            DefinitiveAvailability = definitiveAvailability;
            DefiniteSold = definiteSold;
            GroupDefinitiveSold = groupDefinitiveSold;
            GroupPickup = groupPickup;
            GroupTentativeSold = groupTentativeSold;
            AllotmentTentativeSold = allotmentTentativeSold;
            OutOfOrderCount = outOfOrderCount;
            RatePlanCode = ratePlanCode;
            RateCode = rateCode;
            ClosedOnArrival = closedOnArrival;
            ClosedOnDeparture = closedOnDeparture;
            ClosedOnStay = closedOnStay;
            MinLOS = minLOS;
            MaxLOS = maxLOS;
        }

        public string RoomCategory { get; private set; } 
        public string RRCExternalId { get; private set; } 
        public string BlockCode { get; private set; } 
        public string BlockDescription { get; private set; } 
        public System.DateTime Date { get; private set; } 
        public int PhysicalCount { get; private set; } 
        public int DefinitiveAvailability { get; private set; } 
        public int DefiniteSold { get; private set; } 
        public int GroupDefinitiveSold { get; private set; } 
        public int GroupPickup { get; private set; } 
        public int GroupTentativeSold { get; private set; } 
        public int AllotmentTentativeSold { get; private set; } 
        public int OutOfOrderCount { get; private set; } 
        public string RatePlanCode { get; private set; } 
        public string RateCode { get; private set; } 
        /// <summary>
        /// The three closure flags are independent; nothing here stops more than one of them from
        /// being true at once.
        /// </summary>
        public bool ClosedOnArrival { get; private set; } 
        public bool ClosedOnDeparture { get; private set; } 
        public bool ClosedOnStay { get; private set; } 
        public int MinLOS { get; private set; } 
        public int MaxLOS { get; private set; } 

    }
}
