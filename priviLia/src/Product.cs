using System;
using System.Collections.Generic;

namespace priviLia
{
    /// <summary>
    /// Contient les informations d'un produit. Les produits peuvent être des produits hôteliers ou des produits non rattaché à l’hébergement.
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "Product")]
    public class Product
    {
        /// <summary>
        /// Code calcul
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CalculationRule="";

        /// <summary>
        /// Description du code calcul
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CalculationRuleDescription="";

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description="";

        /// <summary>
        /// Image and ImageAsString both carry a picture; nothing here keeps them in step.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Bitmap Image;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ImageAsString="";

        /// <summary>
        /// The product code used by the property management system.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PMSCode="";

        /// <summary>
        /// PostingRhythm and its description come as free strings; their values are defined by the
        /// server.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PostingRhythm="";

        /// <summary>
        /// Type de boîte de dialogue pour la demande de quantité. 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QuantityDialogType QuantityDialogType =priviLia.QuantityDialogType.QUANTITY;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PostingRhythmDescription="";

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<Translation> Translations;

        /// <summary>
        /// Unit price without tax; UnitPriceIT is the same price with the VATCode rate applied.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal UnitPriceET;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal UnitPriceIT;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VATCode="";
        /// <summary>
        /// Image is created here, so products always serialize with an image element even when none
        /// exists.
        /// </summary>
        public Product()
        {
            Translations = new List<Translation>();
            Image = new Bitmap();
        }
    }
}
