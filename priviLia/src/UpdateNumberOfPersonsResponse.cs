namespace priviLia
{
  /// <summary>
  /// Message réponse pour la mise à jour du nombre d’occupants d’une chambre.
  /// </summary>
  [System.Runtime.Serialization.DataContract(Name = "UpdateNumberOfPersonsResponse")]
  public class UpdateNumberOfPersonsResponse : ResponseCommonProperties
  {
    /// <summary>
    /// Réservation mis à jour
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public Reservation UpdatedReservation;

    /// <summary>
    /// Message informant d'un changement de type de chambre (true: Le type de chambre doit changer)
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    public bool UpdateRequiresRoomTypeChange;
    /// <summary>
    /// Created so the reply never holds a null reservation when built in code.
    /// </summary>
    public UpdateNumberOfPersonsResponse()
    {
      UpdatedReservation = new Reservation();
    }
  }
}
