/*
 * Declares two property bags with no logic. YieldRequest carries the parameters of a yield query
 * as integer flags, dates held as text, list values packed into single strings and a rate code.
 * YieldResponse carries one result keyed by a DateTime, a room type string and a record number,
 * with counts, charges, ratios and per-person price figures. Neither class fills, checks or
 * derives anything.
 */
using System;
using hAPIReservation.CommonContract;
using Structure;

namespace hAPIReservation.CommonContract
{
    /// <summary>
    /// Nothing sets defaults, so any flag or count left unset reads as 0 and any string left unset
    /// reads as null.
    /// </summary>
    public class YieldRequest
    {
        public int AuditDateFlag { get; set; }
        public int RateFlag { get; set; }
        public int RecomputeDataFlag { get; set; }
        /// <summary>
        /// Dates are strings rather than DateTime values, so their format is not checked when they
        /// are set.
        /// </summary>
        public String AuditDate { get; set; }
        public String StartDate { get; set; }
        public int NumberDays { get; set; }
        /// <summary>
        /// Each list is held as one string rather than as a collection, and this class fixes no
        /// separator for it.
        /// </summary>
        public String RrRecordNoListString { get; set; }
        public String GroupingCodeListString { get; set; }
        public int RgRecordNo { get; set; }
        public int IndividualReservation { get; set; }
        public int GroupReservation { get; set; }
        public int AllotmentReservation { get; set; }
        public int GroupDef { get; set; }
        public int GroupTent { get; set; }
        public int Allotment { get; set; }
        public int OutOfService { get; set; }
        public String RateCode { get; set; }
    }

    /// <summary>
    /// Nothing here computes values, so ratio fields such as OccupancyRate, ADR or RevPar agree
    /// with SoldCount, TotalRooms and RoomCharge only if whoever fills the object keeps them in
    /// step.
    /// </summary>
    public class YieldResponse
    {
        public DateTime Date { get; set; }
        public String RoomType { get; set; }
        public int RrRecordNo { get; set; }
        public int SoldCount { get; set; }
        public int SoldSameDayCount { get; set; }
        public int TotalRooms { get; set; }
        public double OccupancyRate { get; set; }
        public double RoomCharge { get; set; }
        public int NumberPersons { get; set; }
        public double ADR { get; set; }
        public double RevPar { get; set; }
        public double RevPac { get; set; }
        public int IndividualSold { get; set; }
        public int GroupSold { get; set; }
        public int AllotmentSold { get; set; }
        public int GroupTentSold { get; set; }
        public int AllotmentTentSold { get; set; }
        public int OutOfService { get; set; }
        public int Unavailable { get; set; }
        public double IndividualRoomCharge { get; set; }
        public double IndividualADR { get; set; }
        public double GroupRoomCharge { get; set; }
        public double GroupADR { get; set; }
        public double AllotmentRoomCharge { get; set; }
        public double AllotmentADR { get; set; }
        public double GroupTentRoomCharge { get; set; }
        public double GroupTentADR { get; set; }
        public double AllotmentTentRoomCharge { get; set; }
        public double AllotmentTentADR { get; set; }
        public double Adults1base { get; set; }
        public double Adults2base { get; set; }
        public double Adults3base { get; set; }
        public double Adults4base { get; set; }
        public double Adults1extra { get; set; }
        public double Adults2extra { get; set; }
        public double Adults3extra { get; set; }
        public double Adults4extra { get; set; }
        public double Extraadultbase { get; set; }
        public double Extraadultextra { get; set; }
        public double Extrateenbase { get; set; }
        public double Extrateenextra { get; set; }
        public double Extrachildbase { get; set; }
        public double Extrachildextra { get; set; }
        /// <summary>
        /// This is Int16 rather than int like the other counts, so its values are limited to -32768
        /// to 32767.
        /// </summary>
        public Int16 Availableprice { get; set; }
    }
}
