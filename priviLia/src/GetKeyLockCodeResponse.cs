namespace priviLia
{
    /// <summary>
    /// Reply returning the room access code as a string.
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "GetKeyLockCodeResponse")]
    public class GetKeyLockCodeResponse : ResponseCommonProperties
    {
        /// <summary>
        /// Code d'accès à la chambre
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KeyLockCode = "";
    }
}
