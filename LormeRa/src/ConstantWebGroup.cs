/*
 * Names the settings and texts of the web group site and maps them to the properties of the forms
 * that show them. WebGroupGeneralConstants is built from a fixed array with ToDictionary, so each
 * value is the setting's own member name. WebGroupDescriptionConstants is written out by hand and
 * pairs each text with a property whose name differs from the member's. Both tables are filled
 * once, when the static fields of ConstantWebGroup are initialized. Each table holds only some
 * members of its enum, and the dictionary indexer throws KeyNotFoundException for the others.
 */
using System.Collections.Generic;
using System.Linq;

namespace LormeRa
{
	/// <summary>
	/// Keys of the web group (group reservation web site) settings and texts.
	/// </summary>
	public static class ConstantWebGroup
	{
		/// <summary>
		/// General settings of the web group site.
		/// </summary>
		public enum WebGroupGeneralConstant
		{
			/// <summary>
			/// The members down to UseBlockCancellationPolicy are numbered 0 to 47 by position.
			/// Only three of them (EmailSupport, MaxCommentLength and UseBlockCancellationPolicy)
			/// are keys of WebGroupGeneralConstants; the other 45 have no form property there.
			/// </summary>
			CancellationTagColor,
			Banner,
			EarlyBirdAppliedColor,
			EarlyBirdNotAppliedColor,
			EarlyBirdRequireRoomNightColor,
			IncludedDisabledColor,
			IncludedHourColor,
			IncludedRateColor,
			LocationColor,
			RoomNumberColor,
			RoomTypeColor,
			Separator1Color,
			Separator2Color,
			ToBeConfirmedTagColor,
			CreditTagColor,
			EmailSupport,
			FrontPage,
			GroupNameDisplayTab,
			CurrentDeviceCode,
			IsAmountVisible,
			Logo,
			MaxCommentLength,
			WebsiteModule,
			ShowChildBirthdate,
			ShowMaxOccupancy,
			ShowCreditCardSentence,
			ShowInvalidUseRCAlert,
			WebsiteLogin,
			WebsiteWithPrice,
			UseExternalPaymentFlow,
			UseMadAsDefaultAgencyEmail,
			UseStyleSheet,
			UseVCRModule,
			WebsiteEarlyBird,
			ShowNationality,
			UrlToPostSubmitPaymentFlow,
			WifeName,
			ShowPaymentDepositOption,
			WebsiteOnlyWithHotelCode,
			ShowRoomType,
			ShowTaxes,
			CancellationTagColorText,
			CreditTagColorText,
			ToBeConfirmedTagColorText,
			StyleSheetName,
			ShowDailyTotal,
			WebSecureFolder,
			UseBlockCancellationPolicy,

			// The settings of the web group configuration tab (050's GeneralProperties), by the name of the
			// property that shows each and of its WEB_CONFIG field.
			AllowMultipleReservations,
			/// <summary>
			/// Every member of this group is a key of WebGroupGeneralConstants, whose value is the
			/// member's ToString(). Renaming a member therefore also renames the WEB_CONFIG field
			/// it maps to.
			/// </summary>
			AvailabilityType,
			BannerImage,
			BlockHoldTypeRequired,
			CancelReservation,
			ConfirmationLetterSalutation,
			DisplayGroupClass,
			DisplayGroupCode,
			DisplayPackage,
			DisplayPackageDescription,
			DisplayPackageOptionalItems,
			DisplayTax,
			DisplayTaxDetail,
			EmailHotel,
			ForceGroupReservationDates,
			FrontPageImage,
			HideBillingTab,
			HotelWebsite,
			LinkBillingContact,
			LogoImage,
			/// <summary>
			/// In the enum MaxNumberBillingContacts comes before the adults. In the array behind
			/// WebGroupGeneralConstants it is listed after them, so the enum order is not the load
			/// order.
			/// </summary>
			MaxNumberBillingContacts,
			ModifyReservation,
			ModuleBitmap,
			PaymentLinkActive,
			PaymentLinkPrefix,
			PaymentLinkProvider,
			PaymentLinkRedirectionUrl,
			PaymentLinkTransactionType,
			PaymentLinkUseBase64,
			SelectPackageOptionalItems,
			SurlServiceApiKey,
			UseCCHoldType,
			UseCRHoldType,
			UserCode,
			WebsiteCancel,
			WebsiteClose,
			/// <summary>
			/// MaxNumberAdults, MaxNumberTeens, UseTeens, MaxNumberChildren and UseChildren are
			/// listed in the array in that order, between LogoImage and MaxNumberBillingContacts.
			/// </summary>
			MaxNumberAdults,
			MaxNumberTeens,
			UseTeens,
			MaxNumberChildren,
			/// <summary>
			/// A setting added to WebGroupGeneralConstants must appear once in its array. With a
			/// duplicate, ToDictionary throws ArgumentException while the static fields initialize,
			/// and the first use of ConstantWebGroup then fails with a TypeInitializationException.
			/// </summary>
			UseChildren
		}

		/// <summary>
		/// Property of the configuration form (050's GeneralProperties) that shows each general setting, whose
		/// name is also the setting's WEB_CONFIG field. They are loaded in this order: the adults before the
		/// billing contacts, whose number the adult count limits.
		/// </summary>
		public static readonly Dictionary<WebGroupGeneralConstant, string> WebGroupGeneralConstants = new[]
		{
			WebGroupGeneralConstant.EmailSupport, WebGroupGeneralConstant.MaxCommentLength, WebGroupGeneralConstant.UseBlockCancellationPolicy, WebGroupGeneralConstant.AllowMultipleReservations,
			WebGroupGeneralConstant.AvailabilityType, WebGroupGeneralConstant.BannerImage, WebGroupGeneralConstant.BlockHoldTypeRequired, WebGroupGeneralConstant.CancelReservation,
			WebGroupGeneralConstant.ConfirmationLetterSalutation, WebGroupGeneralConstant.DisplayGroupClass, WebGroupGeneralConstant.DisplayGroupCode, WebGroupGeneralConstant.DisplayPackage,
			WebGroupGeneralConstant.DisplayPackageDescription, WebGroupGeneralConstant.DisplayPackageOptionalItems, WebGroupGeneralConstant.DisplayTax, WebGroupGeneralConstant.DisplayTaxDetail,
			WebGroupGeneralConstant.EmailHotel, WebGroupGeneralConstant.ForceGroupReservationDates, WebGroupGeneralConstant.FrontPageImage, WebGroupGeneralConstant.HideBillingTab,
			WebGroupGeneralConstant.HotelWebsite, WebGroupGeneralConstant.LinkBillingContact, WebGroupGeneralConstant.LogoImage, WebGroupGeneralConstant.MaxNumberAdults,
			WebGroupGeneralConstant.MaxNumberTeens, WebGroupGeneralConstant.UseTeens, WebGroupGeneralConstant.MaxNumberChildren, WebGroupGeneralConstant.UseChildren,
			WebGroupGeneralConstant.MaxNumberBillingContacts, WebGroupGeneralConstant.ModifyReservation, WebGroupGeneralConstant.ModuleBitmap, WebGroupGeneralConstant.PaymentLinkActive,
			WebGroupGeneralConstant.PaymentLinkPrefix, WebGroupGeneralConstant.PaymentLinkProvider, WebGroupGeneralConstant.PaymentLinkRedirectionUrl, WebGroupGeneralConstant.PaymentLinkTransactionType,
			WebGroupGeneralConstant.PaymentLinkUseBase64, WebGroupGeneralConstant.SelectPackageOptionalItems, WebGroupGeneralConstant.SurlServiceApiKey, WebGroupGeneralConstant.UseCCHoldType,
			WebGroupGeneralConstant.UseCRHoldType, WebGroupGeneralConstant.UserCode, WebGroupGeneralConstant.WebsiteCancel, WebGroupGeneralConstant.WebsiteClose
		}.ToDictionary(setting => setting, setting => setting.ToString());

		/// <summary>
		/// Texts of the web group site, one per language.
		/// </summary>
		public enum WebGroupConstant
		{
			/// <summary>
			/// The texts carry no explicit values and are numbered 0 to 20 by position. Inserting a
			/// member before the end shifts the number of every member after it.
			/// </summary>
			Cancellation,
			Conditions,
			Confirmation,
			/// <summary>
			/// The member names do not follow the property names: ConfirmationGygTeen maps to
			/// LabelOptionalItem and EmailSummary to LabelTeenCategory. A text's property can only
			/// be read from WebGroupDescriptionConstants, never derived from its name.
			/// </summary>
			ConfirmationGygAdult,
			ConfirmationGygChild,
			ConfirmationGygTeen,
			ConfirmationOpaque,
			ConfirmationTrANotification,
			ItemSelection,
			EmailPackageSelection,
			ItemSelectionNotAvailable,
			ItemSelectionTitle,
			EmailPaymentInformation,
			EmailSummary,
			EmailItemSelection,
			EmailOfferingSelection,
			EmailListSelection,
			EmailOfferingAndTotal,
			LabelKeyDes,
			/// <summary>
			/// ConfirmationTraNotificationTTA is the only text with no entry in
			/// WebGroupDescriptionConstants. Looking it up with the indexer throws
			/// KeyNotFoundException, while TryGetValue returns false.
			/// </summary>
			ConfirmationTraNotificationTTA,
			PayNowLabel
		}

		/// <summary>
		/// Property of the description form that shows each text.
		/// </summary>
		public static readonly Dictionary<WebGroupConstant, string> WebGroupDescriptionConstants = new Dictionary<WebGroupConstant, string>()
		{
			{ WebGroupConstant.Cancellation, "CancellationHeader" },
			{ WebGroupConstant.Conditions, "ConfirmationLetterFooter" },
			{ WebGroupConstant.Confirmation, "ConfirmationLetterHeader" },
			{ WebGroupConstant.ConfirmationGygAdult, "LabelAdultCategory" },
			{ WebGroupConstant.ConfirmationGygChild, "LabelChildCategory" },
			{ WebGroupConstant.ConfirmationGygTeen, "LabelOptionalItem" },
			{ WebGroupConstant.ConfirmationOpaque, "LabelReservationSummaryHeader" },
			{ WebGroupConstant.ConfirmationTrANotification, "LabelReservationSummaryFooter" },
			{ WebGroupConstant.ItemSelection, "LabelTab3Next" },
			{ WebGroupConstant.EmailPackageSelection, "LabelTab4" },
			{ WebGroupConstant.ItemSelectionNotAvailable, "LabelTab4TableEmpty" },
			{ WebGroupConstant.ItemSelectionTitle, "LabelTab4TableTitle" },
			{ WebGroupConstant.EmailPaymentInformation, "LabelTotalTax" },
			{ WebGroupConstant.EmailSummary, "LabelTeenCategory" },
			{ WebGroupConstant.EmailItemSelection, "LabelTotalOptionalItem" },
			{ WebGroupConstant.EmailOfferingSelection, "LabelTotalPackage" },
			{ WebGroupConstant.EmailListSelection, "LabelTotalPeriodicCharge" },
			{ WebGroupConstant.EmailOfferingAndTotal, "LabelTotalRoomCharge" },
			{ WebGroupConstant.LabelKeyDes, "PasswordRetrieveMessage" },
			{ WebGroupConstant.PayNowLabel, "LabelConfirmationLetterPayNow" }
		};
	}
}
