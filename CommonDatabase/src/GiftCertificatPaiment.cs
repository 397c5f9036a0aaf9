/*
 * Plain holder pairing two MasterLineItem values, myMasterLineAchat and myMasterLinePaiement, with
 * no logic.
 */
namespace CommonDatabase
{
    public class GiftCertificatPaiment
    {
        public MasterLineItem myMasterLineAchat { get; set; }
        public MasterLineItem myMasterLinePaiement { get; set; }

        public GiftCertificatPaiment()
        {
        }
    }
}
