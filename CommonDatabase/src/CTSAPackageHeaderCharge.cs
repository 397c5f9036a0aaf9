/*
 * Groups package detail charges under one record number; PackageDetailCharge is built on the same
 * CTSAAllTotal, so every amount added through it also lands in that shared total.
 */
namespace CommonDatabase
{
    public class CTSAPackageHeaderCharge
    {
        private CTSAAllTotal parentAllTotal;

        public CTSAPackageHeaderCharge(CTSAAllTotal parentAllTotal, int mdphRecordNo) 
        {
            PackageDetailCharge = new CTSACharge(parentAllTotal);

            this.MDPHRecordNo = mdphRecordNo;

            this.parentAllTotal = parentAllTotal;
        }

        public CTSAAllTotal Total { get; private set; }

        public int MDPHRecordNo { get; private set; }

        public int PHRecordNo { get; private set; }

        public string HotelDescription { get; private set; }

        public string CustomerDescription { get; private set; }

        public CTSACharge PackageDetailCharge { get; private set; }
    }
}
