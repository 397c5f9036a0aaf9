namespace miraVo.DataStructure
{
    /// <summary> La commission d'agent de voyage à payer pour un séjour dans une chambre. </summary>
    public struct TravelAgentCommissionStruct
    {
        public string roomNumber;
        public float commission;
    }
}
