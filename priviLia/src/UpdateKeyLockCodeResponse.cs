namespace priviLia
{
    /// <summary>
    /// Message de réponse pour la mise à jour du code clé
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "UpdateKeyLockCodeResponse")]
    public class UpdateKeyLockCodeResponse : ResponseCommonProperties
    {
    }
}
