using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace hWooCommerceCommon {
  /// <summary>
  /// The orders of the shop's REST API V2: ComputeGiftCardV2 receives the bare array and reads it as {"Orders": [...]}.
  /// </summary>
  public class OrdersListV2 {
    public List<OrderV2> Orders { get; set; }
  }

  /// <summary>
  /// One order of the V2 list, e.g. {"id": 4502, "number": "4502", "status": "completed",
  /// "date_created": "2024-01-31T14:05:00", "date_modified": "2024-01-31T14:06:00", "total": "120.00",
  /// "customer_note": "", "billing": {"first_name": "Ann", "last_name": "Lee", "email": "ann@example.com"},
  /// "line_items": [...]}.
  /// </summary>
  public class OrderV2 {
    [JsonProperty("id")]
    public int Id { get; set; }

    [JsonProperty("number")]
    public string Number { get; set; }

    [JsonProperty("status")]
    public string Status { get; set; }

    [JsonProperty("date_created")]
    public DateTime? DateCreated { get; set; }

    [JsonProperty("date_modified")]
    public DateTime? DateModified { get; set; }

    [JsonProperty("total")]
    public decimal Total { get; set; }

    [JsonProperty("customer_note")]
    public string CustomerNote { get; set; }

    [JsonProperty("billing")]
    public Customer Billing { get; set; }

    [JsonProperty("line_items")]
    public List<LineItemV2> LineItems { get; set; }
  }

  /// <summary>
  /// One line of a V2 order: the shop's fields (name, quantity, total and total_tax as text) and the gift-card
  /// fields the shop adds to each line: voucherCode (one code per unit bought), DateLimitValid (the expiry date, or
  /// empty), PaSuite and PaDisponibilite (the suite and availability chosen) and paLineFees (the fee per unit), e.g.
  /// {"name": "Gift card", "quantity": 2, "total": "100.00", "total_tax": "15.00", "voucherCode": ["GC-1", "GC-2"],
  /// "DateLimitValid": "2025-01-31", "PaSuite": "Royal", "PaDisponibilite": "Weekend", "paLineFees": 2.5}.
  /// </summary>
  public class LineItemV2 {
    [JsonProperty("name")]
    public string Name { get; set; }

    [JsonProperty("quantity")]
    public int Quantity { get; set; }

    [JsonProperty("total")]
    public string Total { get; set; }

    [JsonProperty("total_tax")]
    public string Total_tax { get; set; }

    public List<string> voucherCode { get; set; }

    public string DateLimitValid { get; set; }

    public string PaSuite { get; set; }

    public string PaDisponibilite { get; set; }

    public double paLineFees { get; set; }
  }
}
