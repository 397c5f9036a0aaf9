/*
 * Holds one configuration record as plain auto-properties on a partial class, so other parts of
 * CONFIGURATION can add behaviour without touching this storage. No property here validates,
 * converts or refers to another, so every value is stored and returned exactly as assigned. Most
 * properties are nullable and start as null on a new instance, while EMAIL_SSL_MODE starts at 0.
 * Related settings come in numbered groups: four currencies, eight user fields and five by three
 * tax names. Code that walks a group must name each numbered property, since no indexer or array
 * is offered here.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Telerik.OpenAccess.SPI.dataobjects;

namespace Belsatra
{
  public partial class CONFIGURATION
  {
    /// <summary>
    /// A nullable Int16 rather than a bool, so null, 0 and any other number are all kept distinct
    /// and readers must decide how each is treated; the same holds for SPLIT_PACKAGES,
    /// OFFER_BEST_RATE, JUMP_TO_POSTAL_CODE and every USER_FIELD_REQUIRED_ property.
    /// </summary>
    public virtual System.Nullable<Int16> CHECK_ZERO_BALANCE { get; set; }
    /// <summary>
    /// Each of the four CURRENCY_n strings has a CURRENCY_RATE_n decimal with the same suffix
    /// below, but nothing here ties a name to its rate, so callers must keep the suffixes aligned.
    /// </summary>
    public virtual System.String CURRENCY_1 { get; set; }
    public virtual System.String CURRENCY_2 { get; set; }
    public virtual System.String CURRENCY_3 { get; set; }
    public virtual System.String CURRENCY_4 { get; set; }
    /// <summary>
    /// Rates are nullable decimals with no range check, so zero, negative or null rates are stored
    /// as given; code that divides by a rate must guard against null and zero itself.
    /// </summary>
    public virtual System.Nullable<System.Decimal> CURRENCY_RATE_1 { get; set; }
    public virtual System.Nullable<System.Decimal> CURRENCY_RATE_2 { get; set; }
    public virtual System.Nullable<System.Decimal> CURRENCY_RATE_3 { get; set; }
    public virtual System.Nullable<System.Decimal> CURRENCY_RATE_4 { get; set; }
    /// <summary>
    /// Four language slots numbered like the currency slots; null and empty strings are both
    /// accepted.
    /// </summary>
    public virtual System.String CUSTOMER_LANGUAGE_1 { get; set; }
    public virtual System.String CUSTOMER_LANGUAGE_2 { get; set; }
    public virtual System.String CUSTOMER_LANGUAGE_3 { get; set; }
    public virtual System.String CUSTOMER_LANGUAGE_4 { get; set; }
    /// <summary>
    /// These labels are lettered A to D rather than numbered, so a loop that builds numbered
    /// property names cannot reach them.
    /// </summary>
    public virtual System.String SUB_FOLIO_LABEL_A { get; set; }
    public virtual System.String SUB_FOLIO_LABEL_B { get; set; }
    public virtual System.String SUB_FOLIO_LABEL_C { get; set; }
    public virtual System.String SUB_FOLIO_LABEL_D { get; set; }
    public virtual System.Nullable<Int16> SPLIT_PACKAGES { get; set; }
    public virtual System.Nullable<Int16> OFFER_BEST_RATE { get; set; }
    public virtual System.Nullable<Int16> JUMP_TO_POSTAL_CODE { get; set; }
    /// <summary>
    /// The only non-nullable Int16 in this class: a record that was never set reads as 0, so 0
    /// cannot be told apart from a missing value.
    /// </summary>
    public virtual Int16 EMAIL_SSL_MODE { get; set; }
    /// <summary>
    /// The eight user fields are described column by column. Suffix n in each USER_FIELD_ group
    /// (title, type, data type, size, decimal, list and both required properties) belongs to field
    /// n. Changing one field means setting the property with that suffix in every group.
    /// </summary>
    public virtual System.String USER_FIELD_TITLE_1 { get; set; }
    public virtual System.String USER_FIELD_TITLE_2 { get; set; }
    public virtual System.String USER_FIELD_TITLE_3 { get; set; }
    public virtual System.String USER_FIELD_TITLE_4 { get; set; }
    public virtual System.String USER_FIELD_TITLE_5 { get; set; }
    public virtual System.String USER_FIELD_TITLE_6 { get; set; }
    public virtual System.String USER_FIELD_TITLE_7 { get; set; }
    public virtual System.String USER_FIELD_TITLE_8 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_TYPE_1 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_TYPE_2 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_TYPE_3 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_TYPE_4 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_TYPE_5 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_TYPE_6 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_TYPE_7 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_TYPE_8 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_DATA_TYPE_1 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_DATA_TYPE_2 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_DATA_TYPE_3 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_DATA_TYPE_4 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_DATA_TYPE_5 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_DATA_TYPE_6 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_DATA_TYPE_7 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_DATA_TYPE_8 { get; set; }
    /// <summary>
    /// Size and decimal count are independent Int16 values, and nothing here checks that either is
    /// positive or that the decimals fit within the size.
    /// </summary>
    public virtual System.Nullable<Int16> USER_FIELD_SIZE_1 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_SIZE_2 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_SIZE_3 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_SIZE_4 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_SIZE_5 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_SIZE_6 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_SIZE_7 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_SIZE_8 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_DECIMAL_1 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_DECIMAL_2 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_DECIMAL_3 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_DECIMAL_4 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_DECIMAL_5 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_DECIMAL_6 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_DECIMAL_7 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_DECIMAL_8 { get; set; }
    /// <summary>
    /// Each list is held as a single string with no parsing here, so any splitting into items
    /// happens in the code that reads it.
    /// </summary>
    public virtual System.String USER_FIELD_LIST_1 { get; set; }
    public virtual System.String USER_FIELD_LIST_2 { get; set; }
    public virtual System.String USER_FIELD_LIST_3 { get; set; }
    public virtual System.String USER_FIELD_LIST_4 { get; set; }
    public virtual System.String USER_FIELD_LIST_5 { get; set; }
    public virtual System.String USER_FIELD_LIST_6 { get; set; }
    public virtual System.String USER_FIELD_LIST_7 { get; set; }
    public virtual System.String USER_FIELD_LIST_8 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_REQUIRED_CHECKIN_1 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_REQUIRED_CHECKIN_2 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_REQUIRED_CHECKIN_3 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_REQUIRED_CHECKIN_4 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_REQUIRED_CHECKIN_5 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_REQUIRED_CHECKIN_6 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_REQUIRED_CHECKIN_7 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_REQUIRED_CHECKIN_8 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_REQUIRED_RESERVE_1 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_REQUIRED_RESERVE_2 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_REQUIRED_RESERVE_3 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_REQUIRED_RESERVE_4 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_REQUIRED_RESERVE_5 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_REQUIRED_RESERVE_6 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_REQUIRED_RESERVE_7 { get; set; }
    public virtual System.Nullable<Int16> USER_FIELD_REQUIRED_RESERVE_8 { get; set; }
    /// <summary>
    /// Tax names carry two indices, the first running 1 to 5 and the second 1 to 3, giving fifteen
    /// properties; for example, HOTEL_TAX_NAME_2_3 has first index 2 and second index 3.
    /// </summary>
    public virtual System.String HOTEL_TAX_NAME_1_1 { get; set; }
    public virtual System.String HOTEL_TAX_NAME_1_2 { get; set; }
    public virtual System.String HOTEL_TAX_NAME_1_3 { get; set; }
    public virtual System.String HOTEL_TAX_NAME_2_1 { get; set; }
    public virtual System.String HOTEL_TAX_NAME_2_2 { get; set; }
    public virtual System.String HOTEL_TAX_NAME_2_3 { get; set; }
    public virtual System.String HOTEL_TAX_NAME_3_1 { get; set; }
    public virtual System.String HOTEL_TAX_NAME_3_2 { get; set; }
    public virtual System.String HOTEL_TAX_NAME_3_3 { get; set; }
    public virtual System.String HOTEL_TAX_NAME_4_1 { get; set; }
    public virtual System.String HOTEL_TAX_NAME_4_2 { get; set; }
    public virtual System.String HOTEL_TAX_NAME_4_3 { get; set; }
    public virtual System.String HOTEL_TAX_NAME_5_1 { get; set; }
    public virtual System.String HOTEL_TAX_NAME_5_2 { get; set; }
    public virtual System.String HOTEL_TAX_NAME_5_3 { get; set; }
    /// <summary>
    /// Nullable, so a record can exist before any date is set; no time part is stripped here, so
    /// comparisons by day must truncate the value themselves.
    /// </summary>
    public virtual System.Nullable<System.DateTime> AUDIT_DATE { get; set; }
    public virtual System.Nullable<Int16> CURRENT_SHIFT { get; set; }
    public virtual System.Nullable<Int16> RESERVATION_AGE { get; set; }
    /// <summary>
    /// Stored as one Int16 with no masking or bit helpers here, so any bit layout is applied by the
    /// code that reads it.
    /// </summary>
    public virtual System.Nullable<Int16> WEEKDAY_BITMAP { get; set; }
    /// <summary>
    /// The DEFAULT_ values from here to the end are independent nullable settings, none computed
    /// from another, and null means no default has been assigned.
    /// </summary>
    public virtual System.Nullable<System.Decimal> DEFAULT_CREDIT_LIMIT { get; set; }
    public virtual System.Nullable<Int16> DEFAULT_GRACE_DAYS { get; set; }
    public virtual System.Nullable<Int16> DEFAULT_NET_DAYS { get; set; }
    public virtual System.Nullable<System.Decimal> DEFAULT_MINIMUM_FINANCE { get; set; }
    /// <summary>
    /// Held as a raw decimal, and the scale of the stored number is not fixed here, so every reader
    /// and writer must agree on one.
    /// </summary>
    public virtual System.Nullable<System.Decimal> DEFAULT_ANNUAL_PERCENTAGE { get; set; }
  }
}
