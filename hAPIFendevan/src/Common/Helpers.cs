/*
 * Serves the kiosk calls from the hotel database. Each call that takes a reservation number loads
 * the reservation through GetReservation and answers null or -1 when it finds none.
 * GenerateFendevanReservation copies the master detail, contact, room, card and folio totals into
 * the kiosk form. The three update methods change the reservation's CONTACT record and write it
 * through SaveContact. UpdateCustomerProfile then also copies the contact's code and names onto
 * the master detail and saves the reservation. GetInventoryPrice prices a product for one night
 * through the Tax component.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Belsatra;
using CommonDatabase;
using ComputeTax;
using ComputeTax.Contract;
using LormeRa;
using priviLia;

namespace hAPIFendevan.Common
{
    /// <summary>
    /// What the kiosk calls share: a reservation found by its number ("master code-item number",
    /// e.g. "1234-1"), its kiosk form, the room status, a product's price with its taxes, and the
    /// guest's contact updates. The updates answer 0 when done and -1 when the reservation is not
    /// found.
    /// </summary>
    public static class Helpers
    {
        /// <summary>
        /// The three update methods return this; they return 0 when they succeed.
        /// </summary>
        private const int ReservationNotFound = -1;

        /// <summary>
        /// The reservation with its child records (contact, rates, extra, interfaces, other names,
        /// Paysafe pre-authorization), or null when the number is malformed or unknown.
        /// </summary>
        public static ReservationItem GetReservation(string reservationNumber, ICommonDatabase database, InformationContractLog informationContractLog, ICommonLogManager logManager, IHotelInfo hotelInfo)
        {
            // A null number becomes the empty string, which splits into one part and so returns
            // null. "1234-1" gives master code 1234 and item 1, while "1234", "1234-1-2" and "A-1"
            // all return null.
            var parts = (reservationNumber ?? string.Empty).Split('-');
            if (parts.Length != 2 || !int.TryParse(parts[0], out var masterCode) || !int.TryParse(parts[1], out var itemNumber))
                return null;

            // When several rows match, the first one returned is used.
            var masterDetail = database.LoadAllObjects<MASTER_DETAIL>(md => md.MASTER_CODE == masterCode && md.ITEM_NUMBER == itemNumber).FirstOrDefault();
            if (masterDetail == null)
                return null;

            var reservation = new ReservationItem(database, logManager, informationContractLog);
            reservation.Get(masterDetail, true, reservationNumber);
            return reservation;
        }

        /// <summary>
        /// The kiosk form of a reservation found by its number, or null.
        /// </summary>
        public static Reservation GetFendevanReservation(string reservationNumber, ICommonDatabase database, InformationContractLog informationContractLog, ICommonLogManager logManager, IHotelInfo hotelInfo)
        {
            var reservation = GetReservation(reservationNumber, database, informationContractLog, logManager, hotelInfo);
            if (reservation == null)
                return null;
            // The business date is the hotel's audit date, read from the hotel setup on each call.
            var auditDate = database.GetHotelSetup(hotelInfo.ConnectionString, informationContractLog.Hotel).AuditDate;
            return GenerateFendevanReservation(reservation, auditDate, database, logManager, informationContractLog, hotelInfo);
        }

        /// <summary>
        /// The kiosk form of a reservation: stay, guest, room, card on file and folio totals.
        /// </summary>
        public static Reservation GenerateFendevanReservation(ReservationItem reservation, DateTime auditDate, ICommonDatabase database, ICommonLogManager logManager, InformationContractLog informationContractLog, IHotelInfo hotelInfo)
        {
            var masterDetail = reservation.DBMasterDetailRecord;
            var contact = reservation.DBContactRecord;

            // A missing arrival or departure date falls back to the business date. Teens count as
            // adults, so 2 adults and 1 teen give 3. MessageCount runs one MESSAGE query for each
            // other-name record and adds up the results.
            var fendevanReservation = new Reservation
            {
                BusinessDate = auditDate,
                InternalReservationNumber = masterDetail.RECORD_NO.ToString(),
                PublicReservationNumber = masterDetail.MASTER_CODE + "-" + masterDetail.ITEM_NUMBER,
                StartDate = masterDetail.CHECK_IN_DATE ?? auditDate,
                EndDate = masterDetail.CHECK_OUT_DATE ?? auditDate,
                NumberOfAdults = (masterDetail.NUMBER_ADULTS ?? 0) + (masterDetail.NUMBER_TEENS ?? 0),
                NumberOfChildren = masterDetail.NUMBER_CHILDREN ?? 0,
                RateCode = masterDetail.RATE_TYPE ?? string.Empty,
                DepositIT = masterDetail.DEPOSIT_AMOUNT ?? 0m,
                IsGroupReservation = !string.IsNullOrWhiteSpace(masterDetail.GROUP_CODE),
                MessageCount = reservation.DBOtherNameItemList.Sum(otherName => database.LoadAllObjects<MESSAGE>(m => m.OTHER_NAMES == otherName.DBOtherNameRecord.RECORD_NO).Count)
            };

            // Guest
            var customer = fendevanReservation.Customer;
            customer.CustomerID = contact.CONTACT_CODE.ToString();
            customer.Title = contact.SALUTATION ?? string.Empty;
            customer.FirstName = contact.FIRST_NAME ?? string.Empty;
            customer.LastName = contact.LAST_NAME ?? string.Empty;
            // 1 is male, and any other value, 0 included, is female; UpdateCustomerProfile writes
            // 1 or 2 back.
            customer.Gender = contact.GENDER == 1 ? GenderEnum.Male : GenderEnum.Female;
            customer.ReservationNumber = fendevanReservation.PublicReservationNumber;
            // Blank values are left out, so their lists stay empty. TELEPHONE_1 is the mobile and
            // TELEPHONE_2 the phone, the same mapping the update methods write back.
            if (!string.IsNullOrWhiteSpace(contact.EMAIL_ADDRESS)) customer.Email.Add(contact.EMAIL_ADDRESS);
            if (!string.IsNullOrWhiteSpace(contact.TELEPHONE_1)) customer.MobilePhone.Add(contact.TELEPHONE_1);
            if (!string.IsNullOrWhiteSpace(contact.TELEPHONE_2)) customer.Phone.Add(contact.TELEPHONE_2);
            if (!string.IsNullOrWhiteSpace(contact.FAX)) customer.Fax.Add(contact.FAX);
            var address = new Address { PostCode = contact.POSTAL_CODE ?? string.Empty };
            if (!string.IsNullOrWhiteSpace(contact.ADDRESS_LINE_1)) address.AddressLines.Add(contact.ADDRESS_LINE_1);
            if (!string.IsNullOrWhiteSpace(contact.ADDRESS_LINE_2)) address.AddressLines.Add(contact.ADDRESS_LINE_2);
            // An unknown city id gives an empty city name.
            if (contact.CITY_ID.HasValue)
                address.City = database.LoadAllObjects<CITY>(c => c.CITY_ID == contact.CITY_ID.Value).FirstOrDefault()?.HOTEL_DESCRIPTION_1 ?? string.Empty;
            // Exactly one address is added, even when all of its fields are empty.
            customer.Addresses.Add(address);

            // Room
            var room = fendevanReservation.Room;
            room.RoomNumber = masterDetail.ROOM_NUMBER ?? string.Empty;
            // Floor and status are filled only when a room is assigned; otherwise they keep the
            // Room object's defaults.
            if (!string.IsNullOrWhiteSpace(masterDetail.ROOM_NUMBER))
            {
                room.Floor = database.LoadAllObjects<ROOM>(r => r.ROOM_NUMBER == masterDetail.ROOM_NUMBER).FirstOrDefault()?.FLOOR_NUMBER ?? string.Empty;
                room.RoomStatus = GetRoomStatus(database, masterDetail.ROOM_NUMBER);
            }
            var roomType = database.LoadAllObjects<ROOM_TYPE>(rt => rt.ROOM_TYPE_CODE == masterDetail.ROOM_TYPE).FirstOrDefault();
            room.RoomType.TypeCode = masterDetail.ROOM_TYPE ?? string.Empty;
            if (roomType != null)
            {
                room.RoomType.ShortDescription = roomType.CUSTOMER_DESCRIPTION_1 ?? string.Empty;
                room.RoomType.LongDescription = roomType.CUSTOMER_DESCRIPTION_1 ?? string.Empty;
                room.RoomType.Capacity = roomType.MAXIMUM_PERSONS ?? 0;
            }

            // Card on file, as stored (masked)
            var card = database.LoadAllObjects<M_CARD>(c => c.MC_RECORD_NO == masterDetail.MC_RECORD_NO).FirstOrDefault();
            // Without a card record, the CreditCard fields keep their defaults.
            if (card != null)
            {
                fendevanReservation.CreditCard.CardNumber = card.NUMBER ?? string.Empty;
                fendevanReservation.CreditCard.ExpireDate = card.EXPIRY ?? string.Empty;
                fendevanReservation.CreditCard.HolderName = card.HOLDER ?? string.Empty;
            }

            // Folio totals: charges with their taxes, and what is left once the payments are taken off
            var charges = database.FendevanGetCharges(hotelInfo, database, logManager, informationContractLog, masterDetail);
            // Worked example: charges 100, derivative charges 10, taxes 13 and derivative taxes
            // 1.5 give VAT 14.5 and amount 124.5. With an AllAmount of 24.5, the paid figure comes
            // out as 100.
            fendevanReservation.TotalVAT = charges.Total.TaxAmount + charges.Total.DerivativeTaxAmount;
            fendevanReservation.TotalAmountIT = charges.Total.ChargeAmount + charges.Total.DerivativeChargeAmount + fendevanReservation.TotalVAT;
            fendevanReservation.TotalBalanceIT = charges.Total.AllAmount;
            // Paid is not read from the payments; it is whatever the total has and the balance no
            // longer has.
            fendevanReservation.TotalPaidIT = fendevanReservation.TotalAmountIT - fendevanReservation.TotalBalanceIT;

            return fendevanReservation;
        }

        /// <summary>
        /// The room's housekeeping status (ROOM_STATUS): clean, being cleaned, or not available
        /// for an unknown room or status.
        /// </summary>
        public static Status GetRoomStatus(ICommonDatabase database, string roomNumber)
        {
            // The database's status number is read as a ConstantRoomchecking.Status. Cleaning is
            // reported as Dirty, and every other status maps to NotAvailable.
            switch ((ConstantRoomchecking.Status)database.RoomStatus(roomNumber))
            {
                case ConstantRoomchecking.Status.Clean:
                    return Status.Clean;
                case ConstantRoomchecking.Status.Cleaning:
                    return Status.Dirty;
                default:
                    return Status.NotAvailable;
            }
        }

        /// <summary>
        /// The unit price of a product and its taxes for the reservation's business date. The PMS
        /// code is an inventory code, or "ictp-" and the record number of one of its charge-type
        /// prices (ConstantFendevan.ProductPmsPrefix).
        /// </summary>
        public static InventoryPriceResponse GetInventoryPrice(ReservationItem reservation, string pmsCode, ICommonDatabase database, InformationContractLog informationContractLog, ICommonLogManager logManager, IHotelInfo hotelInfo)
        {
            var response = new InventoryPriceResponse();
            INVENTORY inventory;
            decimal sellPrice;
            // The prefix is matched without case, so "ICTP-42" reads charge-type price 42. A
            // non-numeric suffix makes int.Parse throw, and a missing row makes First throw; both
            // exceptions reach the caller.
            if (pmsCode.StartsWith(ConstantFendevan.ProductPmsPrefix, StringComparison.OrdinalIgnoreCase))
            {
                var recordNo = int.Parse(pmsCode.Substring(ConstantFendevan.ProductPmsPrefix.Length));
                var chargeTypePrice = database.LoadAllObjects<INVENTORY_CHARGE_TYPES_PRICE>(p => p.RECORD_NO == recordNo).First();
                inventory = database.LoadAllObjects<INVENTORY>(i => i.INVENTORY_CODE == chargeTypePrice.INVENTORY_INVENTORY_CODE).First();
                // The price comes from the charge-type price row. The inventory found through its
                // code still supplies the GL account, tax class and tax-inclusion flag.
                response.Origin = InventoryPriceOrigin.InventoryChargePricesType;
                response.chargeTypeRecordNo = chargeTypePrice.CHARGE_TYPES_RECORD_NO;
                sellPrice = chargeTypePrice.SELL_PRICE;
            }
            else
            {
                inventory = database.LoadAllObjects<INVENTORY>(i => i.INVENTORY_CODE == pmsCode).First();
                response.Origin = InventoryPriceOrigin.Inventory;
                // An inventory item with no sell price is priced at 0.
                sellPrice = inventory.SELL_PRICE ?? 0m;
            }
            response.GlAccountCode = (inventory.GL_ACCOUNT_CODE ?? 0).ToString();
            // Both the product and the contact tax class come from the inventory's
            // TAX_CLASS_RECORD_NO, and both are 0 when it is null.
            response.ProductTCRecordNo = inventory.TAX_CLASS_RECORD_NO ?? 0;
            response.ContactTCRecordNo = inventory.TAX_CLASS_RECORD_NO ?? 0;

            // A new Tax is built and its configuration reloaded for the hotel's DSN on every call.
            var tax = new Tax(hotelInfo.ConnectionString);
            tax.ReLoadTaxConfig(hotelInfo.DSN);
            // One night, with one night chargeable, so the result is for a single unit. The person
            // counts come from the reservation, and the billing date is the current audit date.
            var taxResponse = tax.ComputeTax(new ComputeTaxRequest
            {
                dsn = hotelInfo.DSN,
                Amount = sellPrice,
                NumberNights = 1,
                NumberNightsChargeable = 1,
                NumberAdults = reservation.DBMasterDetailRecord.NUMBER_ADULTS ?? 0,
                NumberTeens = reservation.DBMasterDetailRecord.NUMBER_TEENS ?? 0,
                NumberChildren = reservation.DBMasterDetailRecord.NUMBER_CHILDREN ?? 0,
                ProductTCRecordNo = response.ProductTCRecordNo,
                ContactTCRecordNo = response.ContactTCRecordNo,
                IncludeTaxes = inventory.INCLUDE_TAXES == 1,
                BillingDate = database.GetHotelSetup(hotelInfo.ConnectionString, informationContractLog.Hotel).AuditDate
            });
            // Any non-zero ErrorId becomes an exception that carries the tax component's message.
            if (taxResponse.ErrorId != 0)
                throw new Exception(taxResponse.Message);

            response.NetAmount = taxResponse.NetAmount;
            response.TaxesItems.AddRange(taxResponse.Taxes);
            // Taxes holds the same taxes as TaxesItems, in the same order, but only their amounts.
            response.Taxes.AddRange(taxResponse.Taxes.Select(t => t.TaxAmount));
            return response;
        }

        /// <summary>
        /// Replaces the guest's address (first two lines, postal code, and the city when the hotel
        /// knows it).
        /// </summary>
        public static int UpdateAdress(string reservationNumber, Address newAddress, ICommonDatabase database, InformationContractLog informationContractLog, ICommonLogManager logManager, IHotelInfo hotelInfo)
        {
            var reservation = GetReservation(reservationNumber, database, informationContractLog, logManager, hotelInfo);
            if (reservation == null)
                return ReservationNotFound;

            // The two lines and the postal code are overwritten, with missing lines stored as
            // empty strings; see SetAddress for the city.
            SetAddress(reservation.DBContactRecord, newAddress, database);
            SaveContact(reservation, database);
            return 0;
        }

        /// <summary>
        /// Replaces the guest's e-mail address and mobile phone; a blank value leaves the stored
        /// one.
        /// </summary>
        public static int UpdateContactDetails(string reservationNumber, string emailAddress, string mobilePhone, ICommonDatabase database, InformationContractLog informationContractLog, ICommonLogManager logManager, IHotelInfo hotelInfo)
        {
            var reservation = GetReservation(reservationNumber, database, informationContractLog, logManager, hotelInfo);
            if (reservation == null)
                return ReservationNotFound;

            // Only blank values are skipped; any other text is stored as given, with no format
            // check.
            if (!string.IsNullOrWhiteSpace(emailAddress)) reservation.DBContactRecord.EMAIL_ADDRESS = emailAddress;
            if (!string.IsNullOrWhiteSpace(mobilePhone)) reservation.DBContactRecord.TELEPHONE_1 = mobilePhone;
            SaveContact(reservation, database);
            return 0;
        }

        /// <summary>
        /// Writes the guest's profile on the reservation's contact. A reservation without a contact
        /// gets the one named by CustomerID, or a new one.
        /// </summary>
        public static int UpdateCustomerProfile(string reservationNumber, Customer customer, ICommonDatabase database, InformationContractLog informationContractLog, ICommonLogManager logManager, IHotelInfo hotelInfo)
        {
            var reservation = GetReservation(reservationNumber, database, informationContractLog, logManager, hotelInfo);
            if (reservation == null)
                return ReservationNotFound;

            var contact = reservation.DBContactRecord;
            // A contact code of 0 means the reservation has no contact. A non-numeric CustomerID,
            // or a code not found, keeps that empty record, so it is the one filled in and saved.
            if (contact.CONTACT_CODE == 0 && int.TryParse(customer.CustomerID, out var customerId))
                contact = database.LoadAllObjects<CONTACT>(c => c.CONTACT_CODE == customerId).FirstOrDefault() ?? contact;

            // The names are always overwritten, even with null or blank values. The title and the
            // list fields are written only when given.
            contact.LAST_NAME = customer.LastName;
            contact.FIRST_NAME = customer.FirstName;
            if (!string.IsNullOrWhiteSpace(customer.Title)) contact.SALUTATION = customer.Title;
            // Any gender other than Male is stored as 2.
            contact.GENDER = (short)(customer.Gender == GenderEnum.Male ? 1 : 2);
            // Only the first entry of each list is kept; further entries are dropped.
            if (customer.Email?.Count > 0) contact.EMAIL_ADDRESS = customer.Email[0];
            if (customer.MobilePhone?.Count > 0) contact.TELEPHONE_1 = customer.MobilePhone[0];
            if (customer.Phone?.Count > 0) contact.TELEPHONE_2 = customer.Phone[0];
            if (customer.Fax?.Count > 0) contact.FAX = customer.Fax[0];
            if (customer.Addresses?.Count > 0) SetAddress(contact, customer.Addresses[0], database);
            // Set back on the reservation so that SaveContact writes the contact chosen above and
            // not the old record.
            reservation.DBContactRecord = contact;
            SaveContact(reservation, database);

            // This runs after SaveContact, so the master detail takes the contact's code and names
            // as they stand once the contact is saved.
            reservation.DBMasterDetailRecord.CONTACT_CODE = contact.CONTACT_CODE;
            reservation.DBMasterDetailRecord.CONTACT_FIRST_NAME = contact.FIRST_NAME;
            reservation.DBMasterDetailRecord.CONTACT_LAST_NAME = contact.LAST_NAME;
            // Flagged as changed, as SaveContact does for the contact, before the reservation is
            // saved.
            reservation.DBMasterDetailRecord.IsModified = true;
            reservation.Save(true);
            return 0;
        }

        private static void SetAddress(CONTACT contact, Address address, ICommonDatabase database)
        {
            // A null address gives no lines and an empty postal code, so the stored address lines
            // and postal code are cleared.
            var lines = address?.AddressLines ?? new List<string>();
            contact.ADDRESS_LINE_1 = lines.ElementAtOrDefault(0) ?? string.Empty;
            contact.ADDRESS_LINE_2 = lines.ElementAtOrDefault(1) ?? string.Empty;
            contact.POSTAL_CODE = address?.PostCode ?? string.Empty;
            var cityName = address?.City;
            // The city is matched on its exact description. When no city matches, CITY_ID keeps
            // its previous value.
            var city = database.LoadAllObjects<CITY>(c => c.HOTEL_DESCRIPTION_1 == cityName).FirstOrDefault();
            if (city != null) contact.CITY_ID = city.CITY_ID;
        }

        private static void SaveContact(ReservationItem reservation, ICommonDatabase database)
        {
            // The flag is set before SaveObject, the same pattern UpdateCustomerProfile uses for
            // the master detail before reservation.Save.
            reservation.DBContactRecord.IsModified = true;
            database.SaveObject(reservation.DBContactRecord);
        }
    }
}
