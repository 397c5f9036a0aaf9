/*
 * Holds the fixed settings for the web group booking site: the table names for error messages, a
 * type map and a default-value map for the general settings, a bilingual default-text map, and
 * enums for value types, editor operations and booking modules. The type map and the default map
 * use the same setting keys, so a caller can look up a setting's type and its starting string with
 * one key. The default texts are English/French pairs that use %s markers. Everything is const or
 * static, so no instance or call order is needed. The static maps are built on the first use of
 * the class, and a duplicate key in any dictionary initializer makes that first use throw a
 * TypeInitializationException.
 */
using System;
using System.Collections.Generic;
using static LormeRa.ConstantWebGroup;

namespace CommonDatabase
{
    /// <summary>
    /// Only constants, static tables and nested enums live here, so callers reach them through the
    /// class name, as in WebGroupErrorMessageCommonConstant.CrudeOperation.create. The static
    /// dictionaries and the list are public and can be changed. An entry added or replaced at run
    /// time is seen by every user in the process until it ends, because they all share the same
    /// static instance.
    /// </summary>
    public class WebGroupErrorMessageCommonConstant
    {
        #region members - ERRORS

        /// <summary>
        /// Table that holds the error message texts.
        /// </summary>
        public const String ErrorMessageTable = "error_messages";

        /// <summary>
        /// Table that holds the error strategies.
        /// </summary>
        public const String ErrorStrategiesTable = "error_strategies";

        /// <summary>
        /// Maximum comment length. WebGroupGeneralConstantsDefault writes the same number, 1000,
        /// for its MaxCommentLength setting, so change both together.
        /// </summary>
        public const Int32 MaxCommentLength = 1000;

        #endregion

        #region constructor

        /// <summary>
        /// The constructor is empty and public. An instance holds no state of its own, and the
        /// const and static members are not reached through an instance, so creating one is never
        /// needed to read the settings.
        /// </summary>
        public WebGroupErrorMessageCommonConstant() { }

        #endregion

        #region members  - WEB GROUP

        /// <summary>
        /// Declares the value type stored for each web group general setting. Every key listed here
        /// also has an entry in WebGroupGeneralConstantsDefault, so a new setting must be added to
        /// both maps.
        /// </summary>
        public static Dictionary<WebGroupGeneralConstant, TypeWebGroupGeneralConstant> TypeWebGroupGeneralConstants = new Dictionary<WebGroupGeneralConstant, TypeWebGroupGeneralConstant> 
        {
            {WebGroupGeneralConstant.CancellationTagColor,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.Banner,TypeWebGroupGeneralConstant.String},
            {WebGroupGeneralConstant.EarlyBirdAppliedColor,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.EarlyBirdNotAppliedColor,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.EarlyBirdRequireRoomNightColor,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.IncludedDisabledColor,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.IncludedHourColor,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.IncludedRateColor,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.LocationColor,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.RoomNumberColor,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.RoomTypeColor,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.Separator1Color,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.Separator2Color,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.ToBeConfirmedTagColor,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.CreditTagColor,TypeWebGroupGeneralConstant.String},
            {WebGroupGeneralConstant.EmailSupport,TypeWebGroupGeneralConstant.String},
            {WebGroupGeneralConstant.FrontPage,TypeWebGroupGeneralConstant.String},
            {WebGroupGeneralConstant.GroupNameDisplayTab,TypeWebGroupGeneralConstant.Int},
            {WebGroupGeneralConstant.CurrentDeviceCode,TypeWebGroupGeneralConstant.String},
            {WebGroupGeneralConstant.IsAmountVisible,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.Logo,TypeWebGroupGeneralConstant.String},
            {WebGroupGeneralConstant.MaxCommentLength,TypeWebGroupGeneralConstant.Int},
            {WebGroupGeneralConstant.WebsiteModule,TypeWebGroupGeneralConstant.Int},
            {WebGroupGeneralConstant.ShowChildBirthdate,TypeWebGroupGeneralConstant.Int},
            {WebGroupGeneralConstant.ShowMaxOccupancy,TypeWebGroupGeneralConstant.Int},
            {WebGroupGeneralConstant.ShowCreditCardSentence,TypeWebGroupGeneralConstant.Int},
            {WebGroupGeneralConstant.ShowInvalidUseRCAlert,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.WebsiteLogin,TypeWebGroupGeneralConstant.Int},
            {WebGroupGeneralConstant.WebsiteWithPrice,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.UseExternalPaymentFlow,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.UseMadAsDefaultAgencyEmail,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.UseStyleSheet,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.UseVCRModule,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.WebsiteEarlyBird,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.ShowNationality,TypeWebGroupGeneralConstant.Int},
            {WebGroupGeneralConstant.UrlToPostSubmitPaymentFlow,TypeWebGroupGeneralConstant.String},
            {WebGroupGeneralConstant.WifeName,TypeWebGroupGeneralConstant.String},
            {WebGroupGeneralConstant.ShowPaymentDepositOption,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.WebsiteOnlyWithHotelCode,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.ShowRoomType,TypeWebGroupGeneralConstant.Int},
            {WebGroupGeneralConstant.ShowTaxes,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.CancellationTagColorText,TypeWebGroupGeneralConstant.String},
            {WebGroupGeneralConstant.CreditTagColorText,TypeWebGroupGeneralConstant.String},
            {WebGroupGeneralConstant.ToBeConfirmedTagColorText,TypeWebGroupGeneralConstant.String},
            {WebGroupGeneralConstant.StyleSheetName,TypeWebGroupGeneralConstant.String},
            {WebGroupGeneralConstant.ShowDailyTotal,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.WebSecureFolder,TypeWebGroupGeneralConstant.String},
            // The settings of the web group configuration tab (050's GeneralProperties).
            {WebGroupGeneralConstant.UseBlockCancellationPolicy,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.AllowMultipleReservations,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.AvailabilityType,TypeWebGroupGeneralConstant.Int},
            {WebGroupGeneralConstant.BannerImage,TypeWebGroupGeneralConstant.String},
            {WebGroupGeneralConstant.BlockHoldTypeRequired,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.CancelReservation,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.ConfirmationLetterSalutation,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.DisplayGroupClass,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.DisplayGroupCode,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.DisplayPackage,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.DisplayPackageDescription,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.DisplayPackageOptionalItems,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.DisplayTax,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.DisplayTaxDetail,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.EmailHotel,TypeWebGroupGeneralConstant.String},
            {WebGroupGeneralConstant.ForceGroupReservationDates,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.FrontPageImage,TypeWebGroupGeneralConstant.String},
            {WebGroupGeneralConstant.HideBillingTab,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.HotelWebsite,TypeWebGroupGeneralConstant.String},
            {WebGroupGeneralConstant.LinkBillingContact,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.LogoImage,TypeWebGroupGeneralConstant.String},
            {WebGroupGeneralConstant.MaxNumberBillingContacts,TypeWebGroupGeneralConstant.Int},
            {WebGroupGeneralConstant.ModifyReservation,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.ModuleBitmap,TypeWebGroupGeneralConstant.Int},
            {WebGroupGeneralConstant.PaymentLinkActive,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.PaymentLinkPrefix,TypeWebGroupGeneralConstant.String},
            {WebGroupGeneralConstant.PaymentLinkProvider,TypeWebGroupGeneralConstant.String},
            {WebGroupGeneralConstant.PaymentLinkRedirectionUrl,TypeWebGroupGeneralConstant.String},
            {WebGroupGeneralConstant.PaymentLinkTransactionType,TypeWebGroupGeneralConstant.String},
            {WebGroupGeneralConstant.PaymentLinkUseBase64,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.SelectPackageOptionalItems,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.SurlServiceApiKey,TypeWebGroupGeneralConstant.String},
            {WebGroupGeneralConstant.UseCCHoldType,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.UseCRHoldType,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.UserCode,TypeWebGroupGeneralConstant.Int},
            {WebGroupGeneralConstant.WebsiteCancel,TypeWebGroupGeneralConstant.String},
            {WebGroupGeneralConstant.WebsiteClose,TypeWebGroupGeneralConstant.String},
            {WebGroupGeneralConstant.MaxNumberAdults,TypeWebGroupGeneralConstant.Int},
            {WebGroupGeneralConstant.MaxNumberTeens,TypeWebGroupGeneralConstant.Int},
            {WebGroupGeneralConstant.UseTeens,TypeWebGroupGeneralConstant.Boolean},
            {WebGroupGeneralConstant.MaxNumberChildren,TypeWebGroupGeneralConstant.Int},
            {WebGroupGeneralConstant.UseChildren,TypeWebGroupGeneralConstant.Boolean}

        }; 

        /// <summary>
        /// Default values are kept as strings whatever the declared type. Boolean settings use "1"
        /// for true and "0" for false, and Int settings hold decimal digits. For example,
        /// WebsiteLogin defaults to "2" and ShowCreditCardSentence defaults to "2".
        /// </summary>
        public static Dictionary<WebGroupGeneralConstant, String> WebGroupGeneralConstantsDefault = new Dictionary<WebGroupGeneralConstant, String> 
        {
            {WebGroupGeneralConstant.CancellationTagColor,1.ToString()},
            {WebGroupGeneralConstant.Banner,BannerImageWeb},
            {WebGroupGeneralConstant.EarlyBirdAppliedColor,1.ToString()},
            {WebGroupGeneralConstant.EarlyBirdNotAppliedColor,1.ToString()},
            {WebGroupGeneralConstant.EarlyBirdRequireRoomNightColor,0.ToString()},
            {WebGroupGeneralConstant.IncludedDisabledColor,1.ToString()},
            {WebGroupGeneralConstant.IncludedHourColor,1.ToString()},
            {WebGroupGeneralConstant.IncludedRateColor,0.ToString()},
            {WebGroupGeneralConstant.LocationColor,1.ToString()},
            {WebGroupGeneralConstant.RoomNumberColor,1.ToString()},
            {WebGroupGeneralConstant.RoomTypeColor,0.ToString()},
            {WebGroupGeneralConstant.Separator1Color,1.ToString()},
            {WebGroupGeneralConstant.Separator2Color,1.ToString()},
            {WebGroupGeneralConstant.ToBeConfirmedTagColor,0.ToString()},
            {WebGroupGeneralConstant.CreditTagColor,String.Empty},
            {WebGroupGeneralConstant.EmailSupport,EmailSupportWeb},
            {WebGroupGeneralConstant.FrontPage,FrontPageImageWeb},
            {WebGroupGeneralConstant.CurrentDeviceCode,String.Empty},
            {WebGroupGeneralConstant.GroupNameDisplayTab,1.ToString()},
            {WebGroupGeneralConstant.IsAmountVisible,0.ToString()},
            {WebGroupGeneralConstant.Logo,LogoImageWeb},
            {WebGroupGeneralConstant.MaxCommentLength,1000.ToString()},
            {WebGroupGeneralConstant.WebsiteModule,1.ToString()},
            {WebGroupGeneralConstant.ShowChildBirthdate,0.ToString()},
            {WebGroupGeneralConstant.ShowMaxOccupancy,0.ToString()},
            {WebGroupGeneralConstant.ShowCreditCardSentence,2.ToString()},
            {WebGroupGeneralConstant.ShowInvalidUseRCAlert,1.ToString()},
            {WebGroupGeneralConstant.WebsiteLogin,2.ToString()},
            {WebGroupGeneralConstant.WebsiteWithPrice,1.ToString()},
            {WebGroupGeneralConstant.UseExternalPaymentFlow,0.ToString()},
            {WebGroupGeneralConstant.UseMadAsDefaultAgencyEmail,1.ToString()},
            {WebGroupGeneralConstant.UseStyleSheet,0.ToString()},
            {WebGroupGeneralConstant.UseVCRModule,1.ToString()},
            {WebGroupGeneralConstant.WebsiteEarlyBird,0.ToString()},
            {WebGroupGeneralConstant.ShowNationality,0.ToString()},
            {WebGroupGeneralConstant.UrlToPostSubmitPaymentFlow,String.Empty},
            {WebGroupGeneralConstant.WifeName,String.Empty},
            {WebGroupGeneralConstant.ShowPaymentDepositOption,0.ToString()},
            {WebGroupGeneralConstant.WebsiteOnlyWithHotelCode,0.ToString()},
            {WebGroupGeneralConstant.ShowRoomType,1.ToString()},
            {WebGroupGeneralConstant.ShowTaxes,0.ToString()},
            {WebGroupGeneralConstant.CancellationTagColorText,String.Empty},
            {WebGroupGeneralConstant.CreditTagColorText,String.Empty},
            {WebGroupGeneralConstant.ToBeConfirmedTagColorText,String.Empty},
            {WebGroupGeneralConstant.StyleSheetName,String.Empty},
            {WebGroupGeneralConstant.ShowDailyTotal,1.ToString()},
            {WebGroupGeneralConstant.WebSecureFolder,string.Empty},
            // The web group configuration tab's settings: the values its GeneralProperties starts with.
            {WebGroupGeneralConstant.UseBlockCancellationPolicy,0.ToString()},
            {WebGroupGeneralConstant.AllowMultipleReservations,0.ToString()},
            {WebGroupGeneralConstant.AvailabilityType,1.ToString()},
            {WebGroupGeneralConstant.BannerImage,BannerImageWeb},
            {WebGroupGeneralConstant.BlockHoldTypeRequired,1.ToString()},
            {WebGroupGeneralConstant.CancelReservation,1.ToString()},
            {WebGroupGeneralConstant.ConfirmationLetterSalutation,0.ToString()},
            {WebGroupGeneralConstant.DisplayGroupClass,1.ToString()},
            {WebGroupGeneralConstant.DisplayGroupCode,1.ToString()},
            {WebGroupGeneralConstant.DisplayPackage,0.ToString()},
            {WebGroupGeneralConstant.DisplayPackageDescription,1.ToString()},
            {WebGroupGeneralConstant.DisplayPackageOptionalItems,1.ToString()},
            {WebGroupGeneralConstant.DisplayTax,1.ToString()},
            {WebGroupGeneralConstant.DisplayTaxDetail,1.ToString()},
            {WebGroupGeneralConstant.EmailHotel,String.Empty},
            {WebGroupGeneralConstant.ForceGroupReservationDates,0.ToString()},
            {WebGroupGeneralConstant.FrontPageImage,FrontPageImageWeb},
            {WebGroupGeneralConstant.HideBillingTab,0.ToString()},
            {WebGroupGeneralConstant.HotelWebsite,String.Empty},
            {WebGroupGeneralConstant.LinkBillingContact,0.ToString()},
            {WebGroupGeneralConstant.LogoImage,LogoImageWeb},
            {WebGroupGeneralConstant.MaxNumberBillingContacts,1.ToString()},
            {WebGroupGeneralConstant.ModifyReservation,1.ToString()},
            {WebGroupGeneralConstant.ModuleBitmap,2.ToString()},
            {WebGroupGeneralConstant.PaymentLinkActive,0.ToString()},
            {WebGroupGeneralConstant.PaymentLinkPrefix,String.Empty},
            {WebGroupGeneralConstant.PaymentLinkProvider,String.Empty},
            {WebGroupGeneralConstant.PaymentLinkRedirectionUrl,String.Empty},
            {WebGroupGeneralConstant.PaymentLinkTransactionType,String.Empty},
            {WebGroupGeneralConstant.PaymentLinkUseBase64,1.ToString()},
            {WebGroupGeneralConstant.SelectPackageOptionalItems,1.ToString()},
            {WebGroupGeneralConstant.SurlServiceApiKey,String.Empty},
            {WebGroupGeneralConstant.UseCCHoldType,1.ToString()},
            {WebGroupGeneralConstant.UseCRHoldType,1.ToString()},
            {WebGroupGeneralConstant.UserCode,0.ToString()},
            {WebGroupGeneralConstant.WebsiteCancel,String.Empty},
            {WebGroupGeneralConstant.WebsiteClose,String.Empty},
            {WebGroupGeneralConstant.MaxNumberAdults,0.ToString()},
            {WebGroupGeneralConstant.MaxNumberTeens,0.ToString()},
            {WebGroupGeneralConstant.UseTeens,0.ToString()},
            {WebGroupGeneralConstant.MaxNumberChildren,0.ToString()},
            {WebGroupGeneralConstant.UseChildren,0.ToString()}

        };


        /// <summary>
        /// Lists the description keys taken from WebGroupConstantsDefault.
        /// ConfirmationTraNotificationTTA has a default text but is not included in this list.
        /// </summary>
        public static List<WebGroupConstant> WebGroupDescriptionConstant = new List<WebGroupConstant> 
        {
            WebGroupConstant.Cancellation,
            WebGroupConstant.Conditions,
            WebGroupConstant.Confirmation,
            WebGroupConstant.ConfirmationGygAdult,
            WebGroupConstant.ConfirmationGygChild,
            WebGroupConstant.ConfirmationGygTeen,
            WebGroupConstant.ConfirmationOpaque,
            WebGroupConstant.ConfirmationTrANotification,
            WebGroupConstant.ItemSelection,
            WebGroupConstant.EmailPackageSelection,
            WebGroupConstant.ItemSelectionNotAvailable,
            WebGroupConstant.ItemSelectionTitle,
            WebGroupConstant.EmailPaymentInformation,
            WebGroupConstant.EmailSummary,
            WebGroupConstant.EmailItemSelection,
            WebGroupConstant.EmailOfferingSelection,
            WebGroupConstant.EmailListSelection,
            WebGroupConstant.EmailOfferingAndTotal,
            WebGroupConstant.LabelKeyDes,
            WebGroupConstant.PayNowLabel
        };


        /// <summary>
        /// Each default text is a pair: the key holds the English text and the value holds the
        /// French text. The %s markers are placeholders, so both languages must keep the same
        /// number of them in the same order. For example, Cancellation and Confirmation each take
        /// two values in both languages.
        /// </summary>
        public static Dictionary<WebGroupConstant, KeyValuePair<String, String>> WebGroupConstantsDefault = new Dictionary<WebGroupConstant, KeyValuePair<String, String>> 
        {   
            {WebGroupConstant.Cancellation,new KeyValuePair<String,String>("We confirm the cancellation of your reservation dated %s at %s.","Nous confirmons l'annulation de votre réservation effectuée le %s à %s.")},
            {WebGroupConstant.Conditions,new KeyValuePair<String,String>("Rooms become available starting at 4 PM on the date of arrival.","Les chambres sont disponibles à partir de 16 h la journée de votre arrivée.")},
            {WebGroupConstant.Confirmation,new KeyValuePair<String,String>("It is our pleasure to confirm your reservation(s) dated %s at %s.","Il nous fait plaisir de confirmer votre(vos) réservation(s) effectuée(s) le %s à %s.")},
            {WebGroupConstant.ConfirmationGygAdult,new KeyValuePair<String,String>("Adults:","Adultes :")},
            {WebGroupConstant.ConfirmationGygChild,new KeyValuePair<String,String>("Children:","Enfants :")},
            {WebGroupConstant.ConfirmationGygTeen,new KeyValuePair<String,String>("Optional Item","Item optionnel")},
            {WebGroupConstant.ConfirmationOpaque,new KeyValuePair<String,String>("Summary for your reservations processed on %s. You will receive your final confirmation by email.","Ci-dessous la récapitulation de votre (vos) réservations telles qu'effectuées le %s. Vous recevrez par courriel votre confirmation finale.")},
            {WebGroupConstant.ConfirmationTrANotification,new KeyValuePair<String,String>("If you do not receive your confirmation by email, please contact us by telephone.","Si vous ne recevez pas votre confirmation par courriel, veuillez nous contacter par téléphone.")},
            {WebGroupConstant.ItemSelection,new KeyValuePair<String,String>("NEXT: Choice of optional Item","SUIVANT : sélectionner les items optionnels")},
            {WebGroupConstant.EmailPackageSelection,new KeyValuePair<String,String>("4. Items Selection","4. Sélection des items optionnels")},
            {WebGroupConstant.ItemSelectionNotAvailable,new KeyValuePair<String,String>("Optional items not available","Aucun item optionnel disponible")},
            {WebGroupConstant.ItemSelectionTitle,new KeyValuePair<String,String>("Optional items selection","Sélection des items optionnels")},
            {WebGroupConstant.EmailPaymentInformation,new KeyValuePair<String,String>("Taxes total:","Total des taxes :")},
            {WebGroupConstant.EmailSummary,new KeyValuePair<String,String>("Teens:","Adolescents :")},
            {WebGroupConstant.EmailItemSelection,new KeyValuePair<String,String>("Total optional items:","Total items optionnels :")},
            {WebGroupConstant.EmailOfferingSelection,new KeyValuePair<String,String>("Items subtotal:","Sous-total items :")},
            {WebGroupConstant.EmailListSelection,new KeyValuePair<String,String>("Daily total:","Total journaliers :")},
            {WebGroupConstant.EmailOfferingAndTotal,new KeyValuePair<String,String>("Lodging subtotal:","Sous-total hébergement :")},
            {WebGroupConstant.LabelKeyDes,new KeyValuePair<String,String>("You have requested a new password via the reservation module of the %s","Vous venez de demander un nouveau mot de passe à partir de l'interface de réservation de %s")},
            {WebGroupConstant.ConfirmationTraNotificationTTA,new KeyValuePair<String,String>(String.Empty,String.Empty)},
            {WebGroupConstant.PayNowLabel,new KeyValuePair<String,String>("PAY NOW","PAYEZ MAINTENANT")}
        };

        /// <summary>
        /// Tells how a stored string in WebGroupGeneralConstantsDefault is to be read: as a boolean
        /// flag, an integer or plain text.
        /// </summary>
        public enum TypeWebGroupGeneralConstant
        {
            /// <summary>
            /// The first member has the numeric value 0, so default(TypeWebGroupGeneralConstant) is
            /// Boolean. Boolean settings keep "1" or "0" as text. Every *Color setting except
            /// CreditTagColor is declared Boolean, so LocationColor, for example, starts as "1" and
            /// RoomTypeColor starts as "0".
            /// </summary>
            Boolean,
            /// <summary>
            /// Value 1. Int settings start as decimal text. For example, MaxCommentLength starts as
            /// "1000", ModuleBitmap starts as "2" and MaxNumberAdults starts as "0", so whatever
            /// reads these defaults must turn the text into a number itself.
            /// </summary>
            Int,
            /// <summary>
            /// Value 2. String settings may start empty, as CreditTagColor, WebSecureFolder and
            /// every PaymentLink* text setting do. Others start with one of the file-name constants
            /// below, such as Logo and LogoImage.
            /// </summary>
            String,

            // The same types, as the property grid of the web group names them.
            validationConstantBoolean = Boolean,
            /// <summary>
            /// The alias shares the value 1 with Int, so parsing the grid's name with Enum.Parse
            /// yields the same value as Int, and a comparison with Int is true. When an enum value
            /// has more than one name, its ToString may return either name, so compare values, not
            /// names.
            /// </summary>
            validationConstantInteger = Int,
            /// <summary>
            /// Shares the value 2 with String. Because each alias equals its base member, code that
            /// switches on the enum can only have one case label per value. Writing case String and
            /// case validationConstantString in the same switch will not compile.
            /// </summary>
            validationConstantString = String
        }


        #endregion

        #region members - COMMON

        /// <summary>
        /// Scheme prefix for website addresses.
        /// </summary>
        public const String StartWebsite = "http://";
        /// <summary>
        /// This is the default for the EmailSupport setting. All five values here are const, so the
        /// compiler copies each literal into every assembly that uses it. After changing one,
        /// rebuild those assemblies, or they keep the old text.
        /// </summary>
        public const String EmailSupportWeb = "support@helpdesk.example";
        /// <summary>
        /// This is the starting value for both Banner and BannerImage, so the two settings begin
        /// with the same file name until one of them is changed.
        /// </summary>
        public const String BannerImageWeb = "banner.jpg";
        /// <summary>
        /// This is the starting value for both FrontPage and FrontPageImage in the default map, so
        /// the two start with the same file name.
        /// </summary>
        public const String FrontPageImageWeb = "front_page.jpg";
        /// <summary>
        /// This is the starting value for both Logo and LogoImage in the default map. Changing it
        /// here changes the default of both settings at once.
        /// </summary>
        public const String LogoImageWeb = "logo.png";

        /// <summary>
        /// Operations a record editor can ask for. Code that stores or compares the numeric value
        /// depends on this order, so append new members instead of inserting them.
        /// </summary>
        public enum CrudeOperation
        {
            /// <summary>
            /// select is 0, so an unassigned CrudeOperation field or default(CrudeOperation) reads
            /// as select. SELECT, View and NONE share that value, so a test for select is also true
            /// for any of them.
            /// </summary>
            select,
            /// <summary>
            /// create is 1. INSERT, Insert and SAVE share this value, so an editor that asks for
            /// SAVE passes a check for create, and the other way round.
            /// </summary>
            create,
            /// <summary>
            /// update is 2, and UPDATE and Update share that value. Names in C# are case-sensitive,
            /// so these are two separate identifiers. Enum.Parse with ignoreCase set to true may
            /// match either one, and both give 2.
            /// </summary>
            update,
            /// <summary>
            /// copy is 3 and has no alias. Moving it before update would shift update to 3 and
            /// change the meaning of every stored 2 and 3.
            /// </summary>
            copy,
            /// <summary>
            /// delete is 4 and has no alias. A member appended after it gets 5, and the existing
            /// values keep their meaning.
            /// </summary>
            delete,

            // The same operations, as the error strategy window names them: it views (NONE), changes or
            // creates (SAVE) a record.
            SELECT = select,
            /// <summary>
            /// This alias for the error strategy window equals select (0). Its ToString may come
            /// back as any of the four names that share 0.
            /// </summary>
            View = select,
            /// <summary>
            /// This alias also equals select (0). Because it is the same value, a record opened
            /// with NONE is handled exactly like select, and nothing in the enum tells the two
            /// apart.
            /// </summary>
            NONE = select,
            /// <summary>
            /// Equals update (2). It is not case-folded from update: it is a separate name that C#
            /// only accepts because it is declared here with the same value.
            /// </summary>
            UPDATE = update,
            /// <summary>
            /// A second alias for update (2), written in Pascal case. Together with UPDATE, three
            /// names now give the same number.
            /// </summary>
            Update = update,
            /// <summary>
            /// Equals create (1). When an INSERT is stored as a number it becomes 1, and reading it
            /// back can return the name create, Insert or SAVE instead.
            /// </summary>
            INSERT = create,
            /// <summary>
            /// The Pascal-case alias of create (1). It has the same value as INSERT and SAVE.
            /// </summary>
            Insert = create,
            /// <summary>
            /// The error strategy window's SAVE is create (1), not update (2), so a SAVE is handled
            /// as a creation wherever the code compares against create. The trailing comma after
            /// this member is allowed by C#.
            /// </summary>
            SAVE = create,
        }

        /// <summary>
        /// Booking modules of the website. Code that stores the numeric value depends on this
        /// order.
        /// </summary>
        public enum WebModule
        {
            /// <summary>
            /// Corporation is 0, so an unassigned WebModule reads as Corporation. Stored numbers
            /// map 0 to Corporation, 1 to Group, 2 to Individual and 3 to PromotionRate.
            /// </summary>
            Corporation,
            /// <summary>
            /// Group is 1. Inserting a member above it would move it to 2 and make stored values
            /// point at the wrong module.
            /// </summary>
            Group, 
            /// <summary>
            /// Individual is 2. The enum has no aliases, so each number has exactly one name and
            /// ToString always returns that name.
            /// </summary>
            Individual,
            /// <summary>
            /// PromotionRate is 3 and is the last member. A new module appended after it gets 4,
            /// and the existing stored values stay valid.
            /// </summary>
            PromotionRate
        }

        #endregion




    }
}
