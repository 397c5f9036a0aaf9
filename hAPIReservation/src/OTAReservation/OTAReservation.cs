/*
 * Data holders for a parsed OTA reservation request. A group carries its CRS number, type, credit
 * card, contacts, services, and the list of room-level items added to it after construction. Each
 * room item carries its dates, RPH number, guest counts, comments, raw RoomStay and source, plus
 * the room type, rate and hold type items. SetRoomStay replaces those resolved values once
 * validation has run. OTARoomRateDetailItem pairs an amount with a date range.
 */
using System;
using System.Collections.Generic;

namespace OTAReservation
{
    public class OTAReservationGroupItem
    {
        /// <summary>
        /// Not set by the constructor; callers add the room items after creating the group, and the
        /// update process walks them in list order.
        /// </summary>
        public List<OTAReservationItem> OTAReservationItemList = new List<OTAReservationItem>();

        /// <summary>
        /// For OTA only.
        /// </summary>
        public OTAReservationGroupItem(string crsNumber, string type, hAPIReservation.CommonContract.CreditCardItem creditCardItem, 
                                        List<hAPIReservation.CommonContract.ContactItem> contactItemList, 
                                        List<Structure.Service> services)
        {
            CRSNumber = crsNumber;
            Type = type;
            CreditCardItem = creditCardItem;
            // A null list becomes an empty one, so consumers can enumerate without a null check; a
            // non-null list is stored by reference and shared with the caller.
            if (contactItemList == null)
                ContactItemList = new List<hAPIReservation.CommonContract.ContactItem>();
            else
                ContactItemList = contactItemList;
            // Same rule as contacts: a null services list becomes empty, otherwise the caller's
            // list is kept.
            if (services == null)
                Services = new List<Structure.Service>();
            else
                Services = services;
        }

        /// <summary>
        /// CrsNumber from the ReservationGroup.
        /// </summary>
        public string CRSNumber { get; private set; }

        /// <summary>
        /// Type from the ReservationGroup.
        /// </summary>
        public string Type { get; private set; }

        public hAPIReservation.CommonContract.CreditCardItem CreditCardItem { get; private set; }
        public List<hAPIReservation.CommonContract.ContactItem> ContactItemList { get; private set; }
        public List<Structure.Service> Services { get; private set; }
    }

    public class OTAReservationItem
    {
        /// <summary>
        /// Stays this empty list when the constructor receives null comments.
        /// </summary>
        public List<string> CRSCommentList = new List<string>();

        /// <summary>
        /// For OTA only.
        /// </summary>
        public OTAReservationItem(DateTime startDate, DateTime endDate, string rPHNumber,
                                        short numberAdult, short numberTeen, short numberChild,
                                        hAPIReservation.CommonContract.RoomTypeItem otaRoomTypeItem,
                                        hAPIReservation.CommonContract.RoomRateItem otaRoomRateItem,
                                        hAPIReservation.CommonContract.HoldTypeItem otaHoldTypeItem,
                                        List<string> crsCommentList, Structure.RoomStay roomStay, string source)
        {
            StartDate = startDate;
            EndDate = endDate;
            RPHNumber = rPHNumber;
            NumberAdult = numberAdult;
            NumberTeen = numberTeen;
            NumberChild = numberChild;
            OTARoomTypeItem = otaRoomTypeItem;
            OTARoomRateItem = otaRoomRateItem;
            OTAHoldTypeItem = otaHoldTypeItem;
            Source = source;
            // A non-null list is copied, so later changes to the caller's list do not reach this
            // item.
            if (crsCommentList != null)
                CRSCommentList = new List<string>(crsCommentList);
            RoomStay = roomStay;
        }

        /// <summary>
        /// Overwrites only the dates and the three resolved items. RPH number, guest counts,
        /// comments, RoomStay and Source keep their constructor values. For a canceled stay the
        /// validator passes default dates here.
        /// </summary>
        public void SetRoomStay(DateTime startDate, DateTime endDate, hAPIReservation.CommonContract.RoomTypeItem otaRoomTypeItem,
                                hAPIReservation.CommonContract.RoomRateItem otaRoomRateItem, hAPIReservation.CommonContract.HoldTypeItem otaHoldTypeItem)
        {
            StartDate = startDate;
            EndDate = endDate;
            OTARoomTypeItem = otaRoomTypeItem;
            OTARoomRateItem = otaRoomRateItem;
            OTAHoldTypeItem = otaHoldTypeItem;
        }

        public DateTime EndDate { get; private set; }
        public short NumberAdult { get; private set; }
        public short NumberChild { get; private set; }
        public short NumberTeen { get; private set; }
        public hAPIReservation.CommonContract.HoldTypeItem OTAHoldTypeItem { get; private set; }
        public hAPIReservation.CommonContract.RoomRateItem OTARoomRateItem { get; private set; }
        public hAPIReservation.CommonContract.RoomTypeItem OTARoomTypeItem { get; private set; }
        public Structure.RoomStay RoomStay { get; private set; }
        public string RPHNumber { get; private set; }
        public DateTime StartDate { get; private set; }
        public string Source { get; private set; }
    }
    /// <summary>
    /// Holds values only; nothing checks that StartDate is before EndDate or that Amount is
    /// positive.
    /// </summary>
    public class OTARoomRateDetailItem
    {
        public OTARoomRateDetailItem(DateTime startDate, DateTime endDate, decimal amount)
        {
            StartDate = startDate;
            EndDate = endDate;
            Amount = amount;
        }
        public DateTime StartDate { get; private set; }
        public DateTime EndDate { get; private set; }
        public decimal Amount { get; private set; }
    }
}
