namespace priviLia
{
    /// <summary>
    /// Message de réponse de la mise à jour des préférences client. Il n’y a pas d’information dans la réponse.
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "UpdateCustomerProfileResponse")]
    public class UpdateCustomerProfileResponse : ResponseCommonProperties
    {
    }
}
