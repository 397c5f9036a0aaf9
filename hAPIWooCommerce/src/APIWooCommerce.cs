/*
 * Imports WooCommerce order JSON into the hotel database as gift certificates, with their folios,
 * contacts, purchase lines and payments, and stores a synchronization date. Each public entry
 * point first calls CommonContract.InitContract, which receives the hotel info, interface item,
 * log manager, file, registry and contract-log fields by ref, and the rest of the class reads
 * those fields. Both import paths deserialize the orders, sort them by Id, skip orders that fail
 * validation or were already imported, then find or create the day's folio and the buyer's contact
 * before saving through CreateFolio. On success they return the latest order modification time
 * seen, which can be passed to UpdateDateSynchronization; on an exception they log it and return
 * DateTime.MinValue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using CommonDatabase;
using hWooCommerceCommon;
using Structure;
using Belsatra;
using Newtonsoft.Json;

namespace hAPIWooCommerce {
  /// <summary>
  /// One instance can serve several calls, and every call passes its fields to InitContract by ref,
  /// so they may be reassigned per call. For that reason only _database is readonly.
  /// </summary>
  public class APIWooCommerce {
    private readonly ICommonDatabase _database;
    private ICommonFile _commonFile;
    private ICommonRegistry _commonRegistry;
    private ICommonLogManager _logManager;
    private IHotelInfo _hotelInfo;
    /// <summary>
    /// Starts as null and can be set only through InitContract; the catch blocks test it for null
    /// because a failure during or before InitContract can leave it unset.
    /// </summary>
    private InformationContractLog _informationContractLog;
    private IInterfaceItem _interfaceItem;

    /// <summary>
    /// A null logManager throws at once. When hotelInfo is null the passed iinterfaceItem is
    /// ignored and an InterfaceItem is built from the log manager and database; otherwise both are
    /// taken as given, so _interfaceItem can stay null.
    /// </summary>
    public APIWooCommerce(ICommonDatabase database, ICommonLogManager logManager, ICommonFile commonFile,
      ICommonRegistry commonRegistry, IHotelInfo hotelInfo = null, IInterfaceItem iinterfaceItem = null) {
      if (logManager == null) throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.M272));

      _database = database;
      _logManager = logManager;
      _commonFile = commonFile;
      _commonRegistry = commonRegistry;

      if (hotelInfo == null) {
        _interfaceItem = new InterfaceItem(_logManager, database);
      } else {
        _hotelInfo = hotelInfo;
        _interfaceItem = iinterfaceItem;
      }
    }
    /// <summary>
    /// An order is imported only if it is completed and paid and no GIFT_CERTIFICATE has its Id as
    /// IDENTIFICATION; one SavePaiementAndGiftCertificate call then writes it. An empty order list
    /// returns DateTime.MinValue, the same value as a failure.
    /// </summary>
    public DateTime ComputeGiftCard(string xmlHotelString, string wooCommerceResponse) {
      var time = DateTime.Now;
      try {
        _logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.M25));

        CommonContract.InitContract(_database, xmlHotelString, ref _hotelInfo, ref _interfaceItem, ref _logManager,
          ref _commonFile, ref _commonRegistry, ref _informationContractLog);

        //WooCommerce begin here
        var orders = GetOrders(wooCommerceResponse);
        // Sorting by Id makes the insertion order the same regardless of the order of the
        // response.
        orders = orders.OrderBy(o => o.Id).ToList();
        // This initial value is replaced for each valid order before it is used.
        var myFolio = new MASTER_DETAIL();
        DateTime orderDate = DateTime.MinValue;
        foreach (var order in orders) {
          _logManager.AddLogMessage("Processing Gift Certificate : " + JsonConvert.SerializeObject(order));

          if ( ValidateOrder(order) &&  !OrderInGiftCertificat(order)) {
            myFolio = GetFolio(order);

            // When no folio exists for the order's creation day, one is created for it.
            if (myFolio == null) myFolio = CreateFolio.Save(order, _database, _interfaceItem);
            var fromContact = GetOrCreateContact(order);
            CreateFolio.SavePaiementAndGiftCertificate(order, _database, _interfaceItem, myFolio, fromContact
              , _logManager, _informationContractLog);
            
            _logManager.AddLogMessage("Le chèque cadeau a été inséré avec succès: " + order.OrderNumber);
          }
          
          // This check runs for skipped orders too, so already-imported or unpaid orders still
          // move the sync point; with orders updated at 10:00 and 11:30 the result is 11:30.
          if (order.UpdatedAt > orderDate) {
            orderDate = order.UpdatedAt;
          }
        }
        
        return orderDate;
      } catch (Exception e) {
        var message = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.M38) + Environment.NewLine + e;
        _logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.M38) +
                                  Environment.NewLine + e);
        if (_informationContractLog != null) _logManager.LogProblem(_informationContractLog, new Error(string.Empty, message));
        else _logManager.AddLogMessage(message);

        return DateTime.MinValue;
      } finally {
        _logManager.AddLogMessage("Exit Thread:" + Thread.CurrentThread.ManagedThreadId + " Elapsed Time:" +
                                  (DateTime.Now - time));
      }
    }
    /// <summary>
    /// The response is expected to be a bare JSON array; wrapping it, for example [{...}] becomes {
    /// "Orders" : [{...}] }, lets it deserialize into OrdersListV2.
    /// </summary>
    public DateTime ComputeGiftCardV2(string xmlHotelString, string wooCommerceResponse) {
      var time = DateTime.Now;
      try {
        _logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.M25));

        CommonContract.InitContract(_database, xmlHotelString, ref _hotelInfo, ref _interfaceItem, ref _logManager,
          ref _commonFile, ref _commonRegistry, ref _informationContractLog);

        //WooCommerce begin here
        var orders = GetOrdersV2("{ \"Orders\" : " + wooCommerceResponse + " } ");
        orders = orders.OrderBy(o => o.Id).ToList();
        var myFolio = new MASTER_DETAIL();
        DateTime orderDate = DateTime.MinValue;

        foreach (var order in orders) {
          _logManager.AddLogMessage("Processing Gift Certificate : " + JsonConvert.SerializeObject(order));
          
          // Becomes true once any code of this order is imported; only then is a payment written.
          var etatGiftCertif = false;
          
          if (!ValidateOrderV2(order)) {
            continue;
          }

          // The contact and folio are found or created for every completed order, even if none of
          // its codes ends up imported.
          var fromContact = GetOrCreateContactV2(order);
          
          myFolio = GetFolioV2(order);
          if (myFolio == null) myFolio = CreateFolio.SaveV2(order, _database, _interfaceItem);

          var myMasterLineItem = new MasterLineItem();
          var myGiftCertificateItem = new GiftCertificateItem();

          // Each unit of quantity is paired with voucherCode[i]: quantity 3 with codes
          // ["A","","C"] imports A and C and skips unit 1. A code already stored as a certificate
          // is skipped, so duplicates are checked per code, not per order.
          foreach (var item in order.LineItems) {
            for (int i = 0; i < item.Quantity; i++) {
              string code = "";
              // Only codes that are set and not empty are imported; units of quantity without a
              // code in the list are skipped.
              if ((item.voucherCode != null) && (i < item.voucherCode.Count()) && (item.voucherCode[i] != ""))
              {
                code = item.voucherCode[i];

                if (!GiftCertificatExist(code))
                {
                  // The purchase line is saved first because the certificate is built from it;
                  // updateAchat then links the two with the code.
                  myMasterLineItem = CreateFolio.saveAchat(order, item, _database, _interfaceItem, myFolio, fromContact, _logManager, _informationContractLog);
                  myGiftCertificateItem = CreateFolio.SaveGiftCertificateV2(order, myMasterLineItem, code, item, _database, _interfaceItem, myFolio, fromContact, _logManager, _informationContractLog);
                  CreateFolio.updateAchat(myMasterLineItem, myGiftCertificateItem, code);
                  etatGiftCertif = true;

                  _logManager.AddLogMessage("Le chèque cadeau ( " + code + " ) a été inséré avec succès: " + order.Number);
                }
              }
            }
          }

          if (etatGiftCertif) {
            // One payment per order, built from the purchase line and certificate of the last code
            // imported in the loops above.
            MasterLineItem myPayment = CreateFolio.savePaiment(order, myMasterLineItem, _database, _interfaceItem, myFolio, fromContact, _logManager, _informationContractLog);
            CreateFolio.updatePaiment(myPayment, myGiftCertificateItem, order);
          }

          // DateModified is nullable; a null value compares as false here, so it never moves the
          // sync point.
          if (order.DateModified > orderDate) {
            orderDate = order.DateModified ?? DateTime.MinValue;
          }
        }
        
        return orderDate;
      } catch (Exception e) {
        var message = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.M38) + Environment.NewLine + e;
        _logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.M38) +
                                  Environment.NewLine + e);
        if (_informationContractLog != null) _logManager.LogProblem(_informationContractLog, new Error(string.Empty, message));
        else _logManager.AddLogMessage(message);

        return DateTime.MinValue;
      } finally {
        _logManager.AddLogMessage("Exit Thread:" + Thread.CurrentThread.ManagedThreadId + " Elapsed Time:" +
                                  (DateTime.Now - time));
      }
    }
    /// <summary>
    /// Stores newDate on the interface item through ChangeErrorReceived and saves it, returning
    /// false instead of throwing when anything fails.
    /// </summary>
    public bool UpdateDateSynchronization(string xmlHotelString, DateTime newDate) {
      var time = DateTime.Now;
      try {
        _logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.M26));
        CommonContract.InitContract(_database, xmlHotelString, ref _hotelInfo, ref _interfaceItem, ref _logManager,
          ref _commonFile, ref _commonRegistry, ref _informationContractLog);
        _interfaceItem.ChangeErrorReceived(newDate);
        _interfaceItem.Save();

        return true;
      } catch (Exception e) {
        var message = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.M39) + Environment.NewLine + e;
        _logManager.AddLogMessage(message);
        if (_informationContractLog != null) _logManager.LogProblem(_informationContractLog, new Error(string.Empty, message));
        else _logManager.AddLogMessage(message);

        return false;
      } finally {
        _logManager.AddLogMessage("Exit Thread:" + Thread.CurrentThread.ManagedThreadId + " Elapsed Time:" +
                                  (DateTime.Now - time));
      }
    }
    
    /// <summary>
    /// Json.NET throws on malformed input; the exception reaches the caller's catch block.
    /// </summary>
    public List<Order> GetOrders(string orders) {
      var myOrder = JsonConvert.DeserializeObject<OrdersList>(orders);

      return myOrder.Orders;
    }
    public List<OrderV2> GetOrdersV2(string orders) {
      var myOrders = JsonConvert.DeserializeObject<OrdersListV2>(orders);

      return myOrders.Orders;
    }
    /// <summary>
    /// Both conditions are needed: the status must be "completed" in any casing, e.g. "Completed",
    /// and PaymentDetails.Paid must be set.
    /// </summary>
    public bool ValidateOrder(Order order) {
      return string.Equals(order.Status, "completed", StringComparison.InvariantCultureIgnoreCase) &&
             (order.PaymentDetails.Paid);
    }

    /// <summary>
    /// Only the status is checked here; payment state is not read.
    /// </summary>
    public bool ValidateOrderV2(OrderV2 order) {
      return string.Equals(order.Status, "completed", StringComparison.InvariantCultureIgnoreCase);
    } 
    /// <summary>
    /// Matches a certificate whose IDENTIFICATION is exactly the order Id as text.
    /// </summary>
    public bool OrderInGiftCertificat(Order order) {
      var giftCertificat =
        _database.LoadAllObjects<GIFT_CERTIFICATE>(c => c.IDENTIFICATION == order.Id.ToString(), null);
      return giftCertificat.Count > 0;
    }
    /// <summary>
    /// Matches on a suffix, so Id 42 matches an identification such as "ABC-42".
    /// </summary>
    public bool OrderInGiftCertificatV2(OrderV2 myOrder) {
      var giftCertificat =
        _database.LoadAllObjects<GIFT_CERTIFICATE>(c => c.IDENTIFICATION.EndsWith("-" + myOrder.Id.ToString()), null);
      return giftCertificat.Count > 0;
    }
    /// <summary>
    /// Matches the voucher code exactly against IDENTIFICATION.
    /// </summary>
    public bool GiftCertificatExist(string voucherCode)
    {
      var giftCertificat = _database.LoadAllObjects<GIFT_CERTIFICATE>(c => c.IDENTIFICATION.Equals(voucherCode), null);
      return giftCertificat.Count > 0;
    }
    /// <summary>
    /// Returns the first folio whose check-in date is the order's creation day for this
    /// interface, or null when none exists.
    /// </summary>
    public MASTER_DETAIL GetFolio(Order order) {
      
      // Comparing with CreatedAt.Date drops the time of day, and the reservation type and desk
      // folio code keep folios of other sources or interfaces out; when several match, the first
      // returned by the database is used.
      var result = _database.LoadAllObjects<MASTER_DETAIL>(m => 
            m.CHECK_IN_DATE == order.CreatedAt.Date 
            && m.RESERVATION_TYPE == (int)RESERVATION_TYPE.WOO_COMMERCE_ORDER
            && m.RESERVATION_BY == _interfaceItem.DBInterfaceRecord.DESK_FOLIO_CODE  , null);

      return result.Count > 0 ? result[0] : null;
    }
    public MASTER_DETAIL GetFolioV2(OrderV2 order) {
      // DateCreated is nullable, so createdDay is null when the order has no creation date.
      var createdDay = order.DateCreated?.Date;
      var result = _database.LoadAllObjects<MASTER_DETAIL>(m => 
        m.CHECK_IN_DATE == createdDay 
        && m.RESERVATION_TYPE == (int)RESERVATION_TYPE.WOO_COMMERCE_ORDER
        && m.RESERVATION_BY == _interfaceItem.DBInterfaceRecord.DESK_FOLIO_CODE  , null);

      return result.Count > 0 ? result[0] : null;
    }
    /// <summary>
    /// Looks up an existing contact by first name, last name and email, ignoring case, and reuses
    /// the first match; otherwise it saves a new guest contact plus a CONTACTS_GUEST row.
    /// </summary>
    public CONTACT GetOrCreateContact(Order order) {
      CONTACT myContact = null;
      var contact = _database.LoadAllObjects<CONTACT>(c => 
        string.Equals(c.FIRST_NAME, order.Customer.FirstName, StringComparison.InvariantCultureIgnoreCase)
      && string.Equals(c.LAST_NAME, order.Customer.LastName, StringComparison.InvariantCultureIgnoreCase)
      && string.Equals(c.EMAIL_ADDRESS, order.Customer.Email, StringComparison.InvariantCultureIgnoreCase), null);

      if (!(contact.Count< 1)) {
        myContact = contact[0];
      }

      #region add contact if it not exist
      if (myContact == null) {
        myContact = new CONTACT {
          FIRST_NAME = order.Customer.FirstName,
          LAST_NAME = order.Customer.LastName,
          EMAIL_INVOICE_AUTOMATICALLY = (short) EMAIL_INVOICE_AUTOMATICALLY.DISABLED,   // 0
          RECEIVE_MARKETING_EMAIL = (short)RECEIVE_MARKETING.ENABLED,                   // 1
          CONTACT_TYPE = (short?) CONTACT_TYPE.Guest,                                   // 4
          STATUS = (short?) STATUS.ACTIVE_RECORD,                                       // 1
          EMAIL_ADDRESS =order.Customer.Email,
          UPDATE_DATE = DateTime.Now,
          UPDATE_TIME = DateTime.Now,
          UPDATE_BY = _interfaceItem.DBInterfaceRecord.DESK_FOLIO_CODE,
          IsModified = true
        };
        _database.SaveObject<CONTACT>(myContact);
        CONTACTS_GUEST myCONTACTS_GUEST = new CONTACTS_GUEST();
        // Read after the contact is saved, so the guest row takes the code the save left on the
        // contact object.
        myCONTACTS_GUEST.CONTACT_CODE = myContact.CONTACT_CODE;
        myCONTACTS_GUEST.IsModified = true;
        _database.SaveObject<CONTACTS_GUEST>(myCONTACTS_GUEST); 
      }
      #endregion

      return myContact;
    }
    /// <summary>
    /// Same lookup and creation as GetOrCreateContact, but it reads the names and email from the
    /// order's billing details.
    /// </summary>
    public CONTACT GetOrCreateContactV2(OrderV2 order) {
      CONTACT myContact = null;
      var contact = _database.LoadAllObjects<CONTACT>(c => 
        string.Equals(c.FIRST_NAME, order.Billing.FirstName, StringComparison.InvariantCultureIgnoreCase)
        && string.Equals(c.LAST_NAME, order.Billing.LastName, StringComparison.InvariantCultureIgnoreCase)
        && string.Equals(c.EMAIL_ADDRESS, order.Billing.Email, StringComparison.InvariantCultureIgnoreCase), null);

      if (!(contact.Count< 1)) {
        myContact = contact[0];
      }

      #region add contact if it not exist
      if (myContact == null) {
        myContact = new CONTACT {
          FIRST_NAME = order.Billing.FirstName,
          LAST_NAME = order.Billing.LastName,
          EMAIL_INVOICE_AUTOMATICALLY = (short) EMAIL_INVOICE_AUTOMATICALLY.DISABLED,   // 0
          RECEIVE_MARKETING_EMAIL = (short)RECEIVE_MARKETING.ENABLED,                   // 1
          CONTACT_TYPE = (short?) CONTACT_TYPE.Guest,                                   // 4
          STATUS = (short?) STATUS.ACTIVE_RECORD,                                       // 1
          EMAIL_ADDRESS =order.Billing.Email,
          UPDATE_DATE = DateTime.Now,
          UPDATE_TIME = DateTime.Now,
          UPDATE_BY = _interfaceItem.DBInterfaceRecord.DESK_FOLIO_CODE,
          IsModified = true
        };
        _database.SaveObject<CONTACT>(myContact);
        CONTACTS_GUEST myCONTACTS_GUEST = new CONTACTS_GUEST();
        myCONTACTS_GUEST.CONTACT_CODE = myContact.CONTACT_CODE;
        myCONTACTS_GUEST.IsModified = true;
        _database.SaveObject<CONTACTS_GUEST>(myCONTACTS_GUEST); 
      }
      #endregion

      return myContact;
    }
  }
}
