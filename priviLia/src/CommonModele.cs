/*
 * Defines the data-contract model shared by the response messages: a reservation with its
 * customer, room, folios, predicted charges and payment pieces, built from plain classes of public
 * fields marked as data members. Constructors of the composite types create their nested objects
 * and lists, so building one Reservation in code builds a tree: Room creates a RoomType, which
 * creates a Bitmap, whose Image base creates a ColorPalette, and each Folio creates a FolioHeader,
 * which creates an Address. String fields start empty and date fields start at the local time of
 * construction. DataContractSerializer does not run constructors or field initializers when it
 * reads a message, so members absent from incoming data come back null or zero. The XmlInclude
 * attributes let XmlSerializer handle a Bitmap where an abstract base type is declared.
 */
using System;
using System.Collections.Generic;

namespace priviLia
{
    /// <summary>
    /// Contient les informations d'une reservation
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "Reservation")]
    public class Reservation
    {
        /// <summary>
        /// Set from DateTime.Now at construction, so it holds local time with a time-of-day part
        /// rather than midnight; comparing business dates by day needs its Date property.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime BusinessDate = DateTime.Now;


        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<string> AccessibleBedrooms;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<string> AccessibleRooms;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<Customer> AdditionalGuests;
        /// <summary>
        /// The constructor creates CreditCard but not CreditCard0, so on a Reservation built in
        /// code CreditCard0 stays null until assigned and readers have to check for it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CreditCardInfo CreditCard;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CreditCardInfo CreditCard0;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Customer Customer;
        /// <summary>
        /// Field initializers run in declaration order, so EndDate reads the clock before
        /// StartDate; on a fresh object EndDate - StartDate is zero or a few ticks negative, not a
        /// whole number of nights.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime EndDate = DateTime.Now;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DepositIT;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal FirstNightBalance;
        /// <summary>
        /// Starts empty; a Folio made through its own constructor already carries a header, an
        /// empty line list and an empty VAT list.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<Folio> Folios;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public InternetAccess InternetAccess;
   
        /// <summary>
        /// Defaults to false; nothing in this class ties it to MasterReservation or
        /// SlaveReservations, so the flag and those references are set independently.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsGroupReservation;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public LoyaltyCardInfo LoyaltyCard;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MessageCount;

        /// <summary>
        /// Le code de réservation permet d’identifier une réservation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InternalReservationNumber="";

        /// <summary>
        /// Starts as an empty string rather than null on an object built in code, so an empty value
        /// and an absent master reservation look the same.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MasterReservation="";

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NbOfNightsAlreadyPaid;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumberOfAdults;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumberOfChildren;

        /// <summary>
        /// Stored apart from NumberOfAdults and NumberOfChildren; no code here derives it from
        /// them, so with 2 adults and 1 child it stays 0 until set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumberOfPersonsPayingCityTax;

        /// <summary>
        /// Independent of InternalReservationNumber; neither is filled from the other here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PublicReservationNumber="";

        /// <summary>
        /// A new rule has type FixAmountPerDay and Quantity 0, so a fresh reservation carries a
        /// rule object rather than null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PreauthorizationRule PreautoRule;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<PredictedCharge> PredictedCharges;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RateCode="";

        /// <summary>
        /// Created with RoomStatus NotAvailable and an empty RoomNumber, so a room not yet assigned
        /// is an object with empty fields, not null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RoomInfo Room;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RoomKeyCompartment;

        /// <summary>
        /// A different PreferenceCollection instance from Room.Preferences; the two constructors
        /// each create their own, so adding to one leaves the other unchanged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PreferenceCollection RoomPreferences;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReservationSource="";

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<string> SlaveReservations;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime StartDate = DateTime.Now;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<SplitInstruction> SplitInstructions;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TelephoneCode="";

        /// <summary>
        /// These totals, like DepositIT and FirstNightBalance, are stored values; nothing here sums
        /// Folios or PredictedCharges into them, so whoever fills a reservation keeps them
        /// consistent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalAmountIT;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalBalanceIT;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalPaidIT;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalVAT;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TVCode="";

        /// <summary>
        /// None of these assignments reads another member, so their order does not matter; each
        /// nested constructor runs in turn and builds its own children.
        /// </summary>
        public Reservation()
        {
            AdditionalGuests = new List<Customer>();
            RoomPreferences = new PreferenceCollection();
            PredictedCharges = new List<PredictedCharge>();
            LoyaltyCard = new LoyaltyCardInfo();
            AccessibleBedrooms = new List<string>();
            AccessibleRooms = new List<string>();
            SlaveReservations = new List<string>();
            SplitInstructions = new List<SplitInstruction>();
            CreditCard = new CreditCardInfo();
            Folios = new List<Folio>();
            PreautoRule = new PreauthorizationRule();
            Customer = new Customer();
            Room = new RoomInfo();
            InternetAccess = new InternetAccess();
        }
    }

    /// <summary>
    /// Informations pour l'accès Internet
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "InternetAccess")]
    public class InternetAccess
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password="";

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Username="";
    }


    /// <summary>
    /// Contient les informations sur une chambre.
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "RoomInfo")]
    public class RoomInfo
    {
        /// <summary>
        /// Code de l'étage. ("xx" par exemple)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Floor="";

        /// <summary>
        /// Code de la clé
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KeyLockCode="";

        /// <summary>
        /// Ensemble de préférence (Fumeur, LitDouble, LitSimple, etc..)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PreferenceCollection Preferences;

        /// <summary>
        /// Informations sur les accès de la chambre
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RoomAccessInformation="";

        /// <summary>
        /// Information sur le Type de chambre
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RoomType RoomType;

        /// <summary>
        /// Numéro de la chambre.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RoomNumber = "";

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RoomSpecificInformation="";

        /// <summary>
        /// Statut de la chambre (Clean, Dirty, Nonavailable, etc..)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Status RoomStatus = Status.NotAvailable;

        /// <summary>
        /// Creates the preference set and a RoomType, and through RoomType a Bitmap, so
        /// Room.RoomType.Bitmap is reachable without null checks on an object built in code.
        /// </summary>
        public RoomInfo()
        {
            Preferences = new PreferenceCollection();
            RoomType = new RoomType();
        }

    }

    /// <summary>
    /// RoomInfo and RoomTypeInfo each hold one of these and each constructs its own instance rather
    /// than sharing one.
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "RoomType")]
    public class RoomType
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AdditionalBed;

        /// <summary>
        /// The image object and ImageAsString are separate members; nothing here converts one into
        /// the other or keeps them in step.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Bitmap Bitmap;

        /// <summary>
        /// Capacity and AdditionalBed are plain counts defaulting to 0; no check here relates them
        /// to a reservation's number of persons.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Capacity;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ImageAsString="";

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LongDescription="";

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShortDescription="";

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<Translation> Translations;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TypeCode="";

        public RoomType()
        {
            Translations = new List<Translation>();
            Bitmap = new Bitmap();
        }
    }

    /// <summary>
    /// Image Bitmap
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "Bitmap")]
    public class Bitmap : Image
    {
    }

    /// <summary>
    /// XmlInclude tells XmlSerializer that a Bitmap may appear where Image is declared;
    /// DataContractSerializer ignores this attribute and relies on known types instead.
    /// </summary>
    [System.Xml.Serialization.XmlInclude(typeof(Bitmap))]
    [System.Runtime.Serialization.DataContract(Name = "Image")]
    public abstract class Image : MarshalByRefObject
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ColorPalette Palette;

        /// <summary>
        /// Typed as object and preset to an empty string; since the declared type says nothing,
        /// serializers work from the stored value's runtime type, which they have to recognise.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Object Tag = "";

        /// <summary>
        /// Runs before any subclass constructor body, so each Bitmap gets its own ColorPalette.
        /// </summary>
        public Image()
        {
            Palette = new ColorPalette();
        }
    }

    /// <summary>
    /// Palette de couleurs utilisés pour les images.
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "ColorPalette")]
    public class ColorPalette
    {
    }

    /// <summary>
    /// This abstract class belongs to priviLia; inside this namespace the name MarshalByRefObject
    /// resolves to it rather than to System.MarshalByRefObject, despite the using System directive,
    /// so Image gains no remoting behaviour from its base.
    /// </summary>
    [System.Xml.Serialization.XmlInclude(typeof(Image))]
    [System.Xml.Serialization.XmlInclude(typeof(Bitmap))]
    [System.Runtime.Serialization.DataContract(Name = "MarshalByRefObject")]
    public abstract class MarshalByRefObject
    {
    }

    /// <summary>
    /// Précise si une pré-autorisation est obligatoire pour la réservation.
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "PreauthorizationRule")]
    public class PreauthorizationRule
    {
        /// <summary>
        /// <see cref="RuleType"/>
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RuleType PreauthorizationRuleType = RuleType.FixAmountPerDay;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Quantity;
    }


    /// <summary>
    /// Contient les informations d'une facture
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "Folio")]
    public class Folio
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<FolioLine> FolioLines;

        /// <summary>
        /// En-tête de la facture.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FolioHeader Header;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<VatInfo> VatInfos;


        /// <summary>
        /// Builds the header, which in turn builds its Address and an empty email list, plus empty
        /// line and VAT lists.
        /// </summary>
        public Folio()
        {
            VatInfos = new List<VatInfo>();
            FolioLines = new List<FolioLine>();
            Header = new FolioHeader();
        }
    }

    /// <summary>
    /// Correspond à l'entête d'une facture
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "FolioHeader")]
    public class FolioHeader
    {
        /// <summary>
        /// Adresse du propriétaire
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Address Address;

        /// <summary>
        /// A separate field from Reservation.DepositIT; nothing here copies one into the other, so
        /// the two can differ.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DepositIT;

        /// <summary>
        /// Adresses emails associées à la facture
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<string> EmailAddresses;

        /// <summary>
        /// Header totals are stored as given; no code here adds FolioLines or VatInfos into them,
        /// so for lines with TotalPriceIT 40 and 60, TotalAmountIT stays 0 until set to 100.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalAmountET;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalAmountIT;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalBalanceIT;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalPaidIT;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalVAT;

        /// <summary>
        /// Nom du client
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerName="";

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FolioId="";

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FolioType="";

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceNumber="";

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentMethod="";

        public FolioHeader()
        {
            EmailAddresses = new List<string>();
            Address = new Address();
        }

    }

    /// <summary>
    /// Correspond à une ligne de facture
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "FolioLine")]
    public class FolioLine
    {
        /// <summary>
        /// Set from the clock when the line is constructed, so a line built without an explicit
        /// date carries its creation time.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime Date = DateTime.Now;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description="";

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FolioId="";

        /// <summary>
        /// The flag and MultipleVATDetails are independent; nothing here requires the list to be
        /// filled when the flag is true or empty when it is false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMultipleVATProduct;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LineType="";

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<MultipleVATItem> MultipleVATDetails;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentType="";

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductCode="";

        /// <summary>
        /// Quantity and the four prices are stored, not derived: Quantity 2 at UnitPriceIT 50 gives
        /// TotalPriceIT 100 only if the sender writes 100.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Quantity;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalPriceET;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalPriceIT;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal UnitPriceET;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal UnitPriceIT;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VATCode="";


        public FolioLine()
        {
            MultipleVATDetails = new List<MultipleVATItem>();
        }
    }


    /// <summary>
    /// Contient les informations de TVA quand un article comporte plusieurs taux de TVA ( Repas : resto 5,5% ou plateau repas 7%)
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "MultipleVATItem")]
    public class MultipleVATItem
    {
        /// <summary>
        /// One item per VATCode; no code here checks that the items add up to the owning line's
        /// totals.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalPriceET;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalPriceIT;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal UnitPriceET;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal UnitPriceIT;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VATCode="";
    }

    /// <summary>
    /// BaseET, Percentage and VATAmount are stored separately, so with BaseET 100 and Percentage 10
    /// VATAmount holds 10 only if the sender sets it, and whether Percentage is 10 or 0.10 is not
    /// fixed here.
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "VatInfo")]
    public class VatInfo
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BaseET;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description="";

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Percentage;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal VATAmount;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VATCode="";
    }

    /// <summary>
    /// Its member is spelled FolioID while FolioHeader and FolioLine use FolioId; data member names
    /// come from field names, so the serialized element names differ in case as well.
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "SplitInstruction")]
    public class SplitInstruction
    {
        /// <summary>
        /// FolioID
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FolioID="";

        /// <summary>
        /// FolioType
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FolioType="";
    }

    /// <summary>
    /// Has the same members as FolioLine except FolioId, LineType and PaymentType, but shares no
    /// base type with it, so a member added to one does not reach the other.
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "PredictedCharge")]
    public class PredictedCharge
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime Date = DateTime.Now;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description="";

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMultipleVATProduct;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<MultipleVATItem> MultipleVATDetails;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductCode="";

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Quantity;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalPriceET;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalPriceIT;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal UnitPriceET;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal UnitPriceIT;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VATCode="";
        public PredictedCharge()
        {
            MultipleVATDetails = new List<MultipleVATItem>();
        }
    }

}
