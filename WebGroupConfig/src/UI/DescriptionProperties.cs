/*
 * Holds the editable booking-page label and confirmation-letter texts as string properties, so
 * that a WinForms property grid can show them in groups and change them. Each notifying setter
 * applies a length cap. A text over the cap gets a modal error dialog and the old text is kept. An
 * accepted text is stored and then announced through the two OnPropertyChanged overloads.
 * GetPropValue and SetPropValue read and write any public property by name through reflection, so
 * code that works by name goes through the same setter checks as grid edits, while the hidden
 * ReservationCancelConditions has neither the cap nor the event.
 */
using System.Windows.Forms;
using CommonDatabase;
using System.ComponentModel;

namespace WebGroupConfig.UI
{
	/// <summary>
	/// Backing object for a property grid that edits the booking-page texts. Category and
	/// DisplayName only control how the grid groups and labels entries. PropertyChanged carries the
	/// C# property name, not the display name. All text fields start as null, so each getter
	/// returns null until a value is assigned.
	/// </summary>
	public class DescriptionProperties : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// There are twenty-five private backing fields, one for each notifying text property
        /// below. Each field is written only by its own property's setter, so that setter's length
        /// check is the only way a text gets stored.
        /// </summary>
        private string labelAdultCategory;
        private string labelTeenCategory;
        private string labelChildCategory;
        private string passwordRetrieveMessage;
        private string confirmationLetterHeader;
        private string confirmationLetterFooter;
        private string cancellationHeader;
        private string labelTab3next;
        private string labelTab4;
        private string labelTab4TableEmpty;
        private string labelTab4TableTitle;

        /// <summary>
        /// This second group backs the general, billing and 'Pay Now' texts. Some field names
        /// differ in casing from their property, such as labelTotalperiodicCharge, but reflection
        /// and the change event both use the property names.
        /// </summary>
        private string labelOptionalItem;
        private string labelReservationSummaryHeader;
        private string labelReservationSummaryFooter;
        private string labelTax1;
        private string labelTax2;
        private string labelTax3;
        private string labelTax4;
        private string labelTax5;
        private string labelTotalTax;
        private string labelTotalRoomCharge;
        private string labelTotalperiodicCharge;
        private string labelTotalOptionalItem;
        private string labelTotalPackage;
        private string labelConfirmationLetterPayNow;

        /// <summary>
        /// The event is raised only from OnPropertyChanged, after a setter has stored an accepted
        /// text. Handlers run synchronously inside that setter call, on whatever thread made the
        /// assignment.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The method is static and works on any object, not only this class. The result comes back
        /// as object, so callers must cast it. For the text properties here it is the stored
        /// string, or null if no text was ever accepted.
        /// </summary>
        public static object GetPropValue(object src, string propName)
        {
            // Only public properties are found, and the name must match exactly and
            // case-sensitively. An unknown name makes GetProperty return null, and a null src
            // fails on GetType; both cases end in NullReferenceException rather than a null
            // result.
            return src.GetType().GetProperty(propName).GetValue(src, null);
        }

        /// <summary>
        /// For this class, a text over the cap is discarded after the dialog and the call still
        /// returns normally, so the caller gets no sign that the write was refused. A null
        /// propValue fails inside the setter, and reflection reports that failure wrapped in
        /// TargetInvocationException.
        /// </summary>
        public static void SetPropValue(object src, string propName, string propValue)
        {
            // The value passes through the property's own setter, so the 1000-character limit, its
            // error dialog and the change event all apply. The target property must be writable
            // and accept a string, otherwise SetValue throws ArgumentException. An unknown name
            // makes GetProperty return null, and the call then throws NullReferenceException.
            src.GetType().GetProperty(propName).SetValue(src, propValue, null);
        }

        /// <summary>
        /// This property is hidden from the property grid and is a plain auto-property. It has no
        /// length limit and never raises PropertyChanged, so bound editors are not told when it
        /// changes.
        /// </summary>
        [Browsable(false)]
        public string ReservationCancelConditions { get; set; }

        /// <summary>
        /// Four properties share this category. With the grid's default categorized, alphabetical
        /// sorting, entries are grouped by category string and then ordered by display name, not by
        /// the order they are declared in.
        /// </summary>
        [Category("Confirmation Letter")]
        [DisplayName("Cancellation Header")]
        public string CancellationHeader
        {
            set
            {
                // Lengths up to 1000 are accepted, so a 1000-character text passes and a
                // 1001-character text is refused. Length counts UTF-16 code units, so a character
                // outside the Basic Multilingual Plane counts as two. A null value throws
                // NullReferenceException here, before any check. Every text setter below follows
                // this same rule.
                if (value.Length > 1000)
                {
                    // When a value is refused, the stored text stays as it was and PropertyChanged
                    // is not raised, so bound editors keep showing the old text. The dialog is
                    // modal. It appears for any caller that sets the property, including code
                    // going through SetPropValue, and not only for edits made in the property
                    // grid.
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.unvalid_value), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.caption_Info), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = cancellationHeader;
                }
                else
                {
                    // The field is stored before the event is raised, so a handler that reads
                    // CancellationHeader during the notification already sees the new text.
                    cancellationHeader = value;
                    // This is raised on every accepted assignment, even when the new text equals
                    // the old one, so listeners may receive repeated notifications for the same
                    // value.
                    OnPropertyChanged("CancellationHeader");
                }
            }
            // This returns the last accepted text, or null before any accepted assignment. There
            // is no default text.
            get { return cancellationHeader ; }
        }

        /// <summary>
        /// The footer is stored and announced on its own. Setting the header does not touch it, and
        /// the reverse is also true.
        /// </summary>
        [Category("Confirmation Letter")]
        [DisplayName("Confirmation Letter Footer")]
        public string ConfirmationLetterFooter
        {
            set
            {
                // For a footer of 1200 characters, 1200 > 1000, so the dialog appears and
                // confirmationLetterFooter keeps its previous text. At 1000 characters the text is
                // stored and ConfirmationLetterFooter is announced.
                if (value.Length > 1000)
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.unvalid_value), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.caption_Info), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = confirmationLetterFooter;
                }
                else
                {
                    confirmationLetterFooter = value;
                    OnPropertyChanged("ConfirmationLetterFooter");
                }
            }
            get { return confirmationLetterFooter ; }
        }

        /// <summary>
        /// Its name, ConfirmationLetterHeader, is what reflection and the event use. "Confirmation
        /// Letter Header" is only the grid label.
        /// </summary>
        [Category("Confirmation Letter")]
        [DisplayName("Confirmation Letter Header")]
        public string ConfirmationLetterHeader
        {
            set
            {
                // An empty string has Length 0, so it passes this check and is stored and
                // announced like any other text. After that the getter returns the empty string,
                // not the initial null.
                if (value.Length > 1000)
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.unvalid_value), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.caption_Info), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = confirmationLetterHeader;
                }
                else
                {
                    confirmationLetterHeader = value;
                    OnPropertyChanged("ConfirmationLetterHeader");
                }
            }
            get { return confirmationLetterHeader ; }
        }

        /// <summary>
        /// The grid label includes the single quotes. PropertyChanged, GetPropValue and
        /// SetPropValue still use the plain name LabelConfirmationLetterPayNow.
        /// </summary>
        [Category("Confirmation Letter")]
        [DisplayName("Confirmation Letter 'Pay Now'")]
        public string LabelConfirmationLetterPayNow
        {
            set
            {
                if (value.Length > 1000)
                {
                    // The dialog's text and caption are both looked up by message id at the moment
                    // of refusal, so they show whatever DictionaryMessages returns for those ids
                    // at that time.
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.unvalid_value), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.caption_Info), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = labelConfirmationLetterPayNow;
                }
                else
                {
                    labelConfirmationLetterPayNow = value;
                    OnPropertyChanged("LabelConfirmationLetterPayNow");
                }
            }
            get { return labelConfirmationLetterPayNow ; }
        }

        /// <summary>
        /// Adult, Child and Teen form the "Occupancy Informations" group. Teen is declared further
        /// down, but under alphabetical sorting the grid still lists it beside the other two.
        /// </summary>
        [Category("Occupancy Informations")]
        [DisplayName("Adult")]
        public string LabelAdultCategory
        {
            set
            {
                if (value.Length > 1000)
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.unvalid_value), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.caption_Info), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = labelAdultCategory;
                }
                else
                {
                    labelAdultCategory = value;
                    OnPropertyChanged("LabelAdultCategory");
                }
            }
            get { return labelAdultCategory ; }
        }

        /// <summary>
        /// Its display name is just "Child". Code that refers to it by name must use
        /// LabelChildCategory.
        /// </summary>
        [Category("Occupancy Informations")]
        [DisplayName("Child")]
        public string LabelChildCategory
        {
            set
            {
                if (value.Length > 1000)
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.unvalid_value), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.caption_Info), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = labelChildCategory;
                }
                else
                {
                    labelChildCategory = value;
                    OnPropertyChanged("LabelChildCategory");
                }
            }
            get { return labelChildCategory ; }
        }

        /// <summary>
        /// This is a separate text from LabelTotalOptionalItem, which the grid shows as "Optional
        /// Package" under billing. Changing one never changes the other.
        /// </summary>
        [Category("General")]
        [DisplayName("Label Optional Item")]
        public string LabelOptionalItem
        {
            set
            {
                if (value.Length > 1000)
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.unvalid_value), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.caption_Info), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = labelOptionalItem;
                }
                else
                {
                    labelOptionalItem = value;
                    OnPropertyChanged("LabelOptionalItem");
                }
            }
            get { return labelOptionalItem ; }
        }

        /// <summary>
        /// The summary header and footer are two independent texts with separate fields and
        /// separate notifications.
        /// </summary>
        [Category("General")]
        [DisplayName("Reservation Summary Header")]
        public string LabelReservationSummaryHeader
        {
            set
            {
                if (value.Length > 1000)
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.unvalid_value), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.caption_Info), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = labelReservationSummaryHeader;
                }
                else
                {
                    labelReservationSummaryHeader = value;
                    OnPropertyChanged("LabelReservationSummaryHeader");
                }
            }
            get { return labelReservationSummaryHeader ; }
        }

        [Category("General")]
        [DisplayName("Reservation Summary Footer")]
        public string LabelReservationSummaryFooter
        {
            set
            {
                if (value.Length > 1000)
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.unvalid_value), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.caption_Info), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = labelReservationSummaryFooter;
                }
                else
                {
                    labelReservationSummaryFooter = value;
                    OnPropertyChanged("LabelReservationSummaryFooter");
                }
            }
            get { return labelReservationSummaryFooter ; }
        }

        /// <summary>
        /// The backing field is labelTab3next, with a lowercase n. GetProperty("labelTab3next")
        /// finds nothing, because only the public property LabelTab3Next is visible to GetPropValue
        /// and SetPropValue.
        /// </summary>
        [Category("General")]
        [DisplayName("Tab 3 - Next Button")]
        public string LabelTab3Next
        {
            set
            {
                if (value.Length > 1000)
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.unvalid_value), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.caption_Info), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = labelTab3next;
                }
                else
                {
                    labelTab3next = value;
                    OnPropertyChanged("LabelTab3Next");
                }
            }
            get { return labelTab3next; }
        }

        /// <summary>
        /// This is the first of three Tab 4 texts: the tab label itself, the text for an empty
        /// table and the table title. Each one is capped and announced on its own.
        /// </summary>
        [Category("General")]
        [DisplayName("Label Tab 4")]
        public string LabelTab4
        {
            set
            {
                if (value.Length > 1000)
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.unvalid_value), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.caption_Info), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = labelTab4;
                }
                else
                {
                    labelTab4 = value;
                    OnPropertyChanged("LabelTab4");
                }
            }
            get { return labelTab4; }
        }

        [Category("General")]
        [DisplayName("Label Tab 4 Table Empty")]
        public string LabelTab4TableEmpty
        {
            set
            {
                // A 999-character text passes the check and is stored. Adding two more characters,
                // to 1001, would bring up the dialog and leave labelTab4TableEmpty unchanged.
                if (value.Length > 1000)
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.unvalid_value), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.caption_Info), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = labelTab4TableEmpty;
                }
                else
                {
                    labelTab4TableEmpty = value;
                    OnPropertyChanged("LabelTab4TableEmpty");
                }
            }
            get { return labelTab4TableEmpty; }
        }

        [Category("General")]
        [DisplayName("Label Tab 4 Table Title")]
        public string LabelTab4TableTitle
        {
            set
            {
                if (value.Length > 1000)
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.unvalid_value), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.caption_Info), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = labelTab4TableTitle;
                }
                else
                {
                    labelTab4TableTitle = value;
                    OnPropertyChanged("LabelTab4TableTitle");
                }
            }
            get { return labelTab4TableTitle; }
        }

        /// <summary>
        /// It is grouped with Adult and Child by the shared category string "Occupancy
        /// Informations", which must be spelled exactly the same for the grid to put all three in
        /// one group.
        /// </summary>
        [Category("Occupancy Informations")]
        [DisplayName("Teen")]
        public string LabelTeenCategory
        {
            set
            {
                if (value.Length > 1000)
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.unvalid_value), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.caption_Info), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = labelTeenCategory;
                }
                else
                {
                    labelTeenCategory = value;
                    OnPropertyChanged("LabelTeenCategory");
                }
            }
            get { return labelTeenCategory ; }
        }

        /// <summary>
        /// The grid shows this as "Optional Package", while the event and reflection use
        /// LabelTotalOptionalItem.
        /// </summary>
        [Category("Billing Information")]
        [DisplayName("Optional Package")]
        public string LabelTotalOptionalItem
        {
            set
            {
                if (value.Length > 1000)
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.unvalid_value), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.caption_Info), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = labelTotalOptionalItem;
                }
                else
                {
                    labelTotalOptionalItem = value;
                    OnPropertyChanged("LabelTotalOptionalItem");
                }
            }
            get { return labelTotalOptionalItem ; }
        }

        /// <summary>
        /// Its display name is "Package". The property name LabelTotalPackage is the one to use
        /// with SetPropValue.
        /// </summary>
        [Category("Billing Information")]
        [DisplayName("Package")]
        public string LabelTotalPackage
        {
            set
            {
                if (value.Length > 1000)
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.unvalid_value), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.caption_Info), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = labelTotalPackage;
                }
                else
                {
                    labelTotalPackage = value;
                    OnPropertyChanged("LabelTotalPackage");
                }
            }
            get { return labelTotalPackage ; }
        }

        /// <summary>
        /// The backing field is labelTotalperiodicCharge, with a lowercase p. The event literal and
        /// the reflection name are both LabelTotalPeriodicCharge, which matches the property, not
        /// the field.
        /// </summary>
        [Category("Billing Information")]
        [DisplayName("Periodic Charge")]
        public string LabelTotalPeriodicCharge
        {
            set
            {
                if (value.Length > 1000)
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.unvalid_value), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.caption_Info), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = labelTotalperiodicCharge;
                }
                else
                {
                    labelTotalperiodicCharge = value;
                    // This literal must stay identical to the property name. A listener looking
                    // for "LabelTotalperiodicCharge" would never match it.
                    OnPropertyChanged("LabelTotalPeriodicCharge");
                }
            }
            get { return labelTotalperiodicCharge ; }
        }

        /// <summary>
        /// The grid label is simply "Room", placed among the other billing texts.
        /// </summary>
        [Category("Billing Information")]
        [DisplayName("Room")]
        public string LabelTotalRoomCharge
        {
            set
            {
                if (value.Length > 1000)
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.unvalid_value), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.caption_Info), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = labelTotalRoomCharge;
                }
                else
                {
                    labelTotalRoomCharge = value;
                    OnPropertyChanged("LabelTotalRoomCharge");
                }
            }
            get { return labelTotalRoomCharge ; }
        }

        /// <summary>
        /// Tax1 to Tax5 are five independent labels with display names that have no spaces. None of
        /// them is linked to LabelTotalTax or to each other.
        /// </summary>
        [Category("Billing Information")]
        [DisplayName("Tax1")]
        public string LabelTax1
        {
            set
            {
                if (value.Length > 1000)
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.unvalid_value), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.caption_Info), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = labelTax1;
                }
                else
                {
                    labelTax1 = value;
                    OnPropertyChanged("LabelTax1");
                }
            }
            get { return labelTax1 ; }
        }

        /// <summary>
        /// This is the same pattern as Tax1: capped, stored in labelTax2 and announced as
        /// LabelTax2.
        /// </summary>
        [Category("Billing Information")]
        [DisplayName("Tax2")]
        public string LabelTax2
        {
            set
            {
                if (value.Length > 1000)
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.unvalid_value), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.caption_Info), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = labelTax2;
                }
                else
                {
                    labelTax2 = value;
                    OnPropertyChanged("LabelTax2");
                }
            }
            get { return labelTax2 ; }
        }

        /// <summary>
        /// Tax3 works the same way, with its own field labelTax3.
        /// </summary>
        [Category("Billing Information")]
        [DisplayName("Tax3")]
        public string LabelTax3
        {
            set
            {
                if (value.Length > 1000)
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.unvalid_value), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.caption_Info), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = labelTax3;
                }
                else
                {
                    labelTax3 = value;
                    OnPropertyChanged("LabelTax3");
                }
            }
            get { return labelTax3 ; }
        }

        /// <summary>
        /// Tax4 works the same way, with its own field labelTax4.
        /// </summary>
        [Category("Billing Information")]
        [DisplayName("Tax4")]
        public string LabelTax4
        {
            set
            {
                if (value.Length > 1000)
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.unvalid_value), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.caption_Info), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = labelTax4;
                }
                else
                {
                    labelTax4 = value;
                    OnPropertyChanged("LabelTax4");
                }
            }
            get { return labelTax4 ; }
        }

        /// <summary>
        /// Tax5 is the last of the numbered tax labels. It works the same way, with its own field
        /// labelTax5.
        /// </summary>
        [Category("Billing Information")]
        [DisplayName("Tax5")]
        public string LabelTax5
        {
            set
            {
                if (value.Length > 1000)
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.unvalid_value), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.caption_Info), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = labelTax5;
                }
                else
                {
                    labelTax5 = value;
                    OnPropertyChanged("LabelTax5");
                }
            }
            get { return labelTax5 ; }
        }

        /// <summary>
        /// The total-tax text is stored by itself. Nothing here builds it from the five tax labels.
        /// </summary>
        [Category("Billing Information")]
        [DisplayName("Total Tax")]
        public string LabelTotalTax
        {
            set
            {
                if (value.Length > 1000)
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.unvalid_value), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.caption_Info), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = labelTotalTax;
                }
                else
                {
                    labelTotalTax = value;
                    OnPropertyChanged("LabelTotalTax");
                }
            }
            get { return labelTotalTax ; }
        }

        /// <summary>
        /// The Description text appears in the property grid's help pane when this entry is
        /// selected.
        /// </summary>
        [Category("connection")]
        [DisplayName("Password Retrieve Message")]
        [Description("Note: Emailed to the user")]

        public string PasswordRetrieveMessage
        {
            // Its category is the lowercase string "connection". Category names are compared as
            // exact strings, so this entry gets its own group. The emailed note is only grid help
            // text, and nothing in this class sends mail.
            set
            {
                if (value.Length > 1000)
                {
                    MessageBox.Show(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.unvalid_value), DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.caption_Info), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    value = passwordRetrieveMessage;
                }
                else
                {
                    // After this the text is available through the getter and through
                    // GetPropValue("PasswordRetrieveMessage").
                    passwordRetrieveMessage = value;
                    OnPropertyChanged("PasswordRetrieveMessage");
                }
            }
            get { return passwordRetrieveMessage ; }
        }

        /// <summary>
        /// Does nothing when no handler is attached. It is protected so that derived classes can
        /// raise the event for their own properties.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // Copying the delegate to a local first means that a handler removed on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            PropertyChangedEventHandler handler = PropertyChanged;
            // Handlers are called in the order they subscribed. If a handler throws, the exception
            // leaves the setter after the field has already been updated, so the new text stays
            // stored.
            if (handler != null) handler(this, e);
        }

        /// <summary>
        /// Every setter in this class passes a string literal. The compiler does not check it
        /// against the property, so renaming a property means updating its literal by hand.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            // The name passed here must match the property's own name, because bindings use it to
            // find the property to refresh.
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }
    }

}
