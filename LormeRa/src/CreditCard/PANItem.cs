/*
 * A settable data bag with no behaviour, holding a crypted and a plain property each for number,
 * expiry and holder, plus a masked number, company number and token id.
 */
namespace LormeRa.CreditCard
{
    public class PANItem
    {       
        public int MCRecordNo { get; set; }
       
        public string NumberCrypted { get; set; } 
        public string Number { get; set; } 
        public string NumberMasked { get; set; } 
        public string ExpiryCrypted { get; set; } 
        public string Expiry { get; set; } 
        public string HolderCrypted { get; set; } 
        public string Holder { get; set; }
        public int CompanyNo { get; set; } 
        public string TokenId { get; set; }

   }

}
