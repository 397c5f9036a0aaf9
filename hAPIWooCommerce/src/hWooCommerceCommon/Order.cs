using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace hWooCommerceCommon {
  /// <summary>
  /// The orders of the shop's first REST API (V1): the object {"orders": [...]} that ComputeGiftCard receives.
  /// </summary>
  public class OrdersList {
    [JsonProperty("orders")]
    public List<Order> Orders { get; set; }
  }

  /// <summary>
  /// One order of the V1 list, e.g. {"id": 4501, "order_number": "4501", "status": "completed",
  /// "created_at": "2024-01-31T14:05:00Z", "updated_at": "2024-01-31T14:06:00Z", "total": "50.00", "note": "",
  /// "payment_details": {"paid": true}, "customer": {"first_name": "Ann", "last_name": "Lee", "email": "ann@example.com"},
  /// "line_items": [{"name": "Gift card 50"}]}.
  /// </summary>
  public class Order {
    [JsonProperty("id")]
    public int Id { get; set; }

    [JsonProperty("order_number")]
    public string OrderNumber { get; set; }

    [JsonProperty("status")]
    public string Status { get; set; }

    [JsonProperty("created_at")]
    public DateTime CreatedAt { get; set; }

    [JsonProperty("updated_at")]
    public DateTime UpdatedAt { get; set; }

    [JsonProperty("total")]
    public decimal Total { get; set; }

    [JsonProperty("note")]
    public string Note { get; set; }

    [JsonProperty("payment_details")]
    public PaymentDetails PaymentDetails { get; set; }

    [JsonProperty("customer")]
    public Customer Customer { get; set; }

    [JsonProperty("line_items")]
    public List<LineItem> LineItems { get; set; }
  }

  public class PaymentDetails {
    [JsonProperty("paid")]
    public bool Paid { get; set; }
  }

  /// <summary>
  /// The buyer: the customer of a V1 order, the billing address of a V2 order.
  /// </summary>
  public class Customer {
    [JsonProperty("first_name")]
    public string FirstName { get; set; }

    [JsonProperty("last_name")]
    public string LastName { get; set; }

    [JsonProperty("email")]
    public string Email { get; set; }
  }

  public class LineItem {
    [JsonProperty("name")]
    public string Name { get; set; }
  }
}
