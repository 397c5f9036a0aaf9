/*
 * Exposes configuration settings as virtual properties over backing fields. Most properties pass
 * values straight through, so a null written to a nullable one reads back as null. Two properties
 * convert on the way: USE_MESSENGER maps a stored number to a bool and back, and WALLPAPER_USE
 * widens a stored short to int and narrows it again on write.
 */
using System;

namespace Belsatra
{
    public partial class CONFIGURATION
    {
        public virtual string USER_FIELD_TITLE_5 { get { return _uSER_FIELD_TITLE_5; } set { _uSER_FIELD_TITLE_5 = value; } }
        public virtual string USER_FIELD_TITLE_6 { get { return _uSER_FIELD_TITLE_6; } set { _uSER_FIELD_TITLE_6 = value; } }
        public virtual string USER_FIELD_TITLE_7 { get { return _uSER_FIELD_TITLE_7; } set { _uSER_FIELD_TITLE_7 = value; } }
        public virtual string USER_FIELD_TITLE_8 { get { return _uSER_FIELD_TITLE_8; } set { _uSER_FIELD_TITLE_8 = value; } }
        public virtual System.Nullable<short> USER_FIELD_TYPE_1 { get { return _uSER_FIELD_TYPE_1; } set { _uSER_FIELD_TYPE_1 = value; } }
        public virtual System.Nullable<short> USER_FIELD_TYPE_2 { get { return _uSER_FIELD_TYPE_2; } set { _uSER_FIELD_TYPE_2 = value; } }
        public virtual System.Nullable<short> USER_FIELD_TYPE_3 { get { return _uSER_FIELD_TYPE_3; } set { _uSER_FIELD_TYPE_3 = value; } }
        public virtual System.Nullable<short> USER_FIELD_TYPE_4 { get { return _uSER_FIELD_TYPE_4; } set { _uSER_FIELD_TYPE_4 = value; } }
        public virtual System.Nullable<short> USER_FIELD_TYPE_5 { get { return _uSER_FIELD_TYPE_5; } set { _uSER_FIELD_TYPE_5 = value; } }
        public virtual System.Nullable<short> USER_FIELD_TYPE_6 { get { return _uSER_FIELD_TYPE_6; } set { _uSER_FIELD_TYPE_6 = value; } }
        public virtual System.Nullable<short> USER_FIELD_TYPE_7 { get { return _uSER_FIELD_TYPE_7; } set { _uSER_FIELD_TYPE_7 = value; } }
        public virtual System.Nullable<short> USER_FIELD_TYPE_8 { get { return _uSER_FIELD_TYPE_8; } set { _uSER_FIELD_TYPE_8 = value; } }
        /// <summary>
        /// Only a stored 1 reads as true. Any other value, such as 0 or 2, reads as false, and the
        /// setter writes only 1 or 0.
        /// </summary>
        public virtual bool USE_MESSENGER
        {
            get
            {
                return _uSE_MESSENGER == 1;
            }
            set
            {
                if (value == true)
                {
                    _uSE_MESSENGER = 1;
                }
                else
                {
                    _uSE_MESSENGER = 0;
                }
            }
        }
        /// <summary>
        /// No range check is made here, so a value like 0 or 40 is stored unchanged.
        /// </summary>
        public virtual System.Nullable<short> VARIABLE_INVOICE_DAY_OF_MONTH { get { return _vARIABLE_INVOICE_DAY_OF_MONTH; } set { _vARIABLE_INVOICE_DAY_OF_MONTH = value; } }
        public virtual string WALLPAPER_ATTRIBUTE { get { return _wALLPAPER_ATTRIBUTE; } set { _wALLPAPER_ATTRIBUTE = value; } }
        public virtual string WALLPAPER_IMAGE { get { return _wALLPAPER_IMAGE; } set { _wALLPAPER_IMAGE = value; } }
        /// <summary>
        /// The setter casts to short. In an unchecked context, an int outside the short range
        /// wraps, so writing 70000 stores and reads back 4464.
        /// </summary>
        public virtual int WALLPAPER_USE
        {
            get
            {
                return _wALLPAPER_USE;
            }
            set
            {
                _wALLPAPER_USE = (short)value;
            }
        }
        /// <summary>
        /// The value is kept as given, with no check on which bits are set.
        /// </summary>
        public virtual System.Nullable<short> WEEKDAY_BITMAP { get { return _wEEKDAY_BITMAP; } set { _wEEKDAY_BITMAP = value; } }
    }
}
