namespace miraVo.DataStructure
{
    /// <summary> Une ligne de revenu (MASTER_LINES) d'une chambre : montant avant taxes, les 5 taxes, type et compte. </summary>
    public class PastRevenueData
    {
        public int recordNo;
        public string roomNumber = "";
        public float amount;
        public float tax1;
        public float tax2;
        public float tax3;
        public float tax4;
        public float tax5;
        public int chargeType;
        public int accountType;
    }
}
