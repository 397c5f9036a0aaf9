/*
 * Inherits every member from ResponseCommonProperties and adds none.
 */
namespace priviLia
{
  [System.Runtime.Serialization.DataContract(Name = "PostNonReservationPaymentResponse")]
  public class PostNonReservationPaymentResponse : ResponseCommonProperties
  {
  }
}
