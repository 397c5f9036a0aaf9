/*
 * Carries the context of one contract operation for CommonLogManager.LogProblem: the hotel, hotel
 * info, database, origin, error code, and confirmation and RPH numbers. Its warning and error
 * lists receive entries from LogProblem. It can be built from an origin alone, from an origin and
 * an error code, or from database and hotel data with origin Api.
 */
using System.Collections.Generic;
using static LormeRa.Constant;
using Structure;

namespace CommonDatabase
{
    public class InformationContractLog
    {
        public List<Warning> WarningList { get; set; } = new List<Warning>();
        public List<Error> ErrorList { get; set; } = new List<Error>();

        public InformationContractLog(ErrorOrigin origin = ErrorOrigin.None)
        {
            Origin = origin;
        }

        public InformationContractLog(ErrorOrigin origin, string errorCode)
        {
            Origin = origin;
            ErrorCode = errorCode;
        }

        public InformationContractLog(ICommonDatabase Database, IHotelInfo hotelInfo, Hotel hotel)
        {
            this.Database = Database;
            HotelInfo = hotelInfo;
            Hotel = hotel;
            Origin = ErrorOrigin.Api;
        }

        public ErrorOrigin Origin { get; set; }

        public string ConfirmationNumber { get; set; }

        public string ErrorCode { get; set; }

        public Hotel Hotel { get; set; }

        public IHotelInfo HotelInfo { get; set; }

        public string RphNumber { get; set; }

        public ICommonDatabase Database { get; set; }
    }
}
