/*
 * Runs a yield calculation by selecting from the COMPUTE_YIELD database procedure, and returns its
 * rows either as typed objects or as JSON. The string overload deserializes a JSON request and
 * passes it to the typed overload, then serializes the list that comes back. The typed overload
 * builds the query text from the request's fields and loads the rows as dynamic objects through
 * the database adapter. It then maps each row's output columns onto a YieldResponse. The adapter
 * is created once per instance from the connection string and reused by every call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Newtonsoft.Json;

namespace hAPIReservation.CommonContract
{
    public class Yield
    {
        private readonly fbAdapter.DB _db;

        public Yield(string connectionString)
        {
            _db = new fbAdapter.DB(connectionString);
        }

        /// <summary>
        /// Entry point for JSON callers: on success it returns a JSON array of YieldResponse
        /// objects.
        /// </summary>
        public string ComputeYield(string jsonRequest)
        {
            try
            {
                var request = JsonConvert.DeserializeObject<YieldRequest>(jsonRequest);
                // A JSON literal null deserializes to null, so the caller gets an empty object
                // rather than an empty array.
                if (request == null)
                    return "{}";

                var responses = ComputeYield(request);
                object os = responses;
                LormeRa.XMLManager.SanitizeObject(ref os, "?");

                return JsonConvert.SerializeObject(responses);
            }
            catch (Exception ex)
            {
                // Any failure, such as malformed JSON or a database error, is returned as the
                // serialized exception instead of being thrown. Callers must tell an error from a
                // result by the shape of the JSON.
                return JsonConvert.SerializeObject(ex);
            }
        }

        public List<YieldResponse> ComputeYield(YieldRequest request)
        {
            // The arguments must follow the procedure's parameter order, 17 in all. Text fields
            // are wrapped in single quotes after EscapeSql; the other fields are written through
            // string.Format in their default string form, so a NumberDays of 7 contributes "7,".
            var query = "select * from COMPUTE_YIELD(" +
                        string.Format("{0}, ", request.AuditDateFlag) +
                        string.Format("{0}, ", request.RateFlag) +
                        string.Format("{0},", request.RecomputeDataFlag) +
                        "'" + EscapeSql(request.AuditDate) + "'," +
                        "'" + EscapeSql(request.StartDate) + "'," +
                        string.Format("{0},", request.NumberDays) +
                        "'" + EscapeSql(request.RrRecordNoListString) + "'," +
                        "'" + EscapeSql(request.GroupingCodeListString) + "'," +
                        string.Format("{0},", request.RgRecordNo) +
                        string.Format("{0},", request.IndividualReservation) +
                        string.Format("{0},", request.GroupReservation) +
                        string.Format("{0},", request.AllotmentReservation) +
                        string.Format("{0},", request.GroupDef) +
                        string.Format("{0},", request.GroupTent) +
                        string.Format("{0},", request.Allotment) +
                        string.Format("{0} ,", request.OutOfService) +
                        "'" + EscapeSql(request.RateCode) + "'" +
                        ")";

            var results = _db.LoadAllObject<dynamic>(query, "");
            return results.Select(result => new YieldResponse
            {
                Date = result.OUTDATE ?? DateTime.MinValue,
                RoomType = result.OUTROOMTYPE ?? "",
                RrRecordNo = result.OUTRRRECORDNO ?? 0,
                SoldCount = result.OUTSOLDCOUNT ?? 0,
                SoldSameDayCount = result.OUTSOLDSAMEDAYCOUNT ?? 0,
                TotalRooms = result.OUTTOTALROOMS ?? 0,
                OccupancyRate = Convert.ToDouble(result.OUTOCCUPANCYRATE ?? 0),
                RoomCharge = Convert.ToDouble(result.OUTROOMCHARGE ?? 0),
                NumberPersons = result.OUTNUMBERPERSONS ?? 0,
                ADR = Convert.ToDouble(result.OUTADR ?? 0),
                RevPar = Convert.ToDouble(result.OUTREVPAR ?? 0),
                RevPac = Convert.ToDouble(result.OUTREVPAC ?? 0),
                IndividualSold = result.OUTINDIVIDUALSOLD ?? 0,
                GroupSold = result.OUTGROUPSOLD ?? 0,
                AllotmentSold = result.OUTALLOTMENTSOLD ?? 0,
                GroupTentSold = result.OUTGROUPTENTSOLD ?? 0,
                AllotmentTentSold = result.OUTALLOTMENTTENTSOLD ?? 0,
                OutOfService = result.OUTOUTOFSERVICE ?? 0,
                Unavailable = result.OUTUNAVAILABLE ?? 0,
                IndividualRoomCharge = Convert.ToDouble(result.OUTINDIVIDUALROOMCHARGE ?? 0),
                IndividualADR = Convert.ToDouble(result.OUTINDIVIDUALADR ?? 0),
                GroupRoomCharge = Convert.ToDouble(result.OUTGROUPROOMCHARGE ?? 0),
                GroupADR = Convert.ToDouble(result.OUTGROUPADR ?? 0),
                AllotmentRoomCharge = Convert.ToDouble(result.OUTALLOTMENTROOMCHARGE ?? 0),
                AllotmentADR = Convert.ToDouble(result.OUTALLOTMENTADR ?? 0),
                GroupTentRoomCharge = Convert.ToDouble(result.OUTGROUPTENTROOMCHARGE ?? 0),
                GroupTentADR = Convert.ToDouble(result.OUTGROUPTENTADR ?? 0),
                AllotmentTentRoomCharge = Convert.ToDouble(result.OUTALLOTMENTTENTROOMCHARGE ?? 0),
                AllotmentTentADR = Convert.ToDouble(result.OUTALLOTMENTTENTADR ?? 0),
                Adults1base = Convert.ToDouble(result.OUTADULTS1BASE ?? 0),
                Adults2base = Convert.ToDouble(result.OUTADULTS2BASE ?? 0),
                Adults3base = Convert.ToDouble(result.OUTADULTS3BASE ?? 0),
                Adults4base = Convert.ToDouble(result.OUTADULTS4BASE ?? 0),
                Adults1extra = Convert.ToDouble(result.OUTADULTS1EXTRA ?? 0),
                Adults2extra = Convert.ToDouble(result.OUTADULTS2EXTRA ?? 0),
                Adults3extra = Convert.ToDouble(result.OUTADULTS3EXTRA ?? 0),
                Adults4extra = Convert.ToDouble(result.OUTADULTS4EXTRA ?? 0),
                Extraadultbase = Convert.ToDouble(result.OUTEXTRAADULTBASE ?? 0),
                Extraadultextra = Convert.ToDouble(result.OUTEXTRAADULTEXTRA ?? 0),
                Extrateenbase = Convert.ToDouble(result.OUTEXTRATEENBASE ?? 0),
                Extrateenextra = Convert.ToDouble(result.OUTEXTRATEENEXTRA ?? 0),
                Extrachildbase = Convert.ToDouble(result.OUTEXTRACHILDBASE ?? 0),
                Extrachildextra = Convert.ToDouble(result.OUTEXTRACHILDEXTRA ?? 0),
                Availableprice = (short)(result.OUTAVAILABLEPRICE ?? 0)
            }).ToList();
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted literal; for example,
        /// O'Brien becomes O''Brien. A null value becomes an empty string, so the procedure
        /// receives '' rather than NULL.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }
    }
}
