namespace hWooCommerceCommon {
  /// <summary>
  /// RESERVATION_TYPE of the desk folio that holds a day's orders: the type CreateFolio gives it.
  /// </summary>
  public enum RESERVATION_TYPE {
    WOO_COMMERCE_ORDER = (int)LormeRa.Constant.ReservationType.WEB_SITE_RESERVATION
  }

  /// <summary>
  /// The values of the contact created for a buyer.
  /// </summary>
  public enum CONTACT_TYPE {
    Guest = 4
  }

  public enum STATUS {
    ACTIVE_RECORD = 1
  }

  public enum RECEIVE_MARKETING {
    ENABLED = 1
  }

  public enum EMAIL_INVOICE_AUTOMATICALLY {
    DISABLED = 0
  }
}
