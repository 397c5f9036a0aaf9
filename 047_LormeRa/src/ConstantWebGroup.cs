using System.Collections.Generic;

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
			UseBlockCancellationPolicy
		}

		/// <summary>
		/// Property of the configuration form that shows each general setting.
		/// </summary>
		public static readonly Dictionary<WebGroupGeneralConstant, string> WebGroupGeneralConstants = new Dictionary<WebGroupGeneralConstant, string>()
		{
			{ WebGroupGeneralConstant.Banner, "BannerImage" },
			{ WebGroupGeneralConstant.EmailSupport, "EmailSupport" },
			{ WebGroupGeneralConstant.FrontPage, "FrontPageImage" },
			{ WebGroupGeneralConstant.Logo, "LogoImage" },
			{ WebGroupGeneralConstant.MaxCommentLength, "MaxCommentLength" }
		};

		/// <summary>
		/// Texts of the web group site, one per language.
		/// </summary>
		public enum WebGroupConstant
		{
			Cancellation,
			Conditions,
			Confirmation,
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
