/*
 * Maps a set of columns onto typed properties of the partial CONFIGURATION class through Telerik
 * OpenAccess attributes. Each property pairs a StorageAttribute, which names a storage member by
 * string, with a ColumnAttribute that gives the column name, OpenAccess type, SQL type,
 * nullability and length. Its getter passes `this`, and its setter passes `this` and the new
 * value, to an OpenAccessEnhancedGet_/OpenAccessEnhancedSet_ pair whose suffix repeats that
 * storage string. No property here keeps a field of its own, so every read and write depends on
 * those helper methods for the given instance. Most columns come in numbered or lettered families
 * (tax and tax-expense account codes, closed dates, sub-folio labels, reminder subjects and
 * bodies), with single settings after them, and the whole list runs by column name in descending
 * order.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;

namespace Database
{
    public partial class CONFIGURATION : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Four names must stay in step in every block: the storage string "_tAXGLACCOUNTCODE4",
        /// the column "TAX_GL_ACCOUNT_CODE_4", the property name and the helper suffix used by get
        /// and set. For example, a copied block for a fifth code would need "_tAXGLACCOUNTCODE5",
        /// "TAX_GL_ACCOUNT_CODE_5", TAX_GL_ACCOUNT_CODE_5 and helpers ending in tAXGLACCOUNTCODE5,
        /// or it would point at the wrong storage or column.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_tAXGLACCOUNTCODE4")]
        [Telerik.OpenAccess.ColumnAttribute("TAX_GL_ACCOUNT_CODE_4", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int32, IsNullable = true, Length = 0, Scale = 0, SqlType = "INTEGER")]
        public virtual System.Nullable<int> TAX_GL_ACCOUNT_CODE_4
        {
            // The getter reads no field directly, so its result is whatever the get helper returns
            // for this instance, and it is typed int? to match a column declared with IsNullable =
            // true.
            get{ return OpenAccessEnhancedGet_tAXGLACCOUNTCODE4(this); }
            // The setter passes the value on as given, null included, and the column's IsNullable
            // = true declares NULL acceptable for TAX_GL_ACCOUNT_CODE_4.
            set{ OpenAccessEnhancedSet_tAXGLACCOUNTCODE4(this, value); }
        }
        /// <summary>
        /// The TAX_GL_ACCOUNT_CODE family has four members, 1 through 4, declared from the highest
        /// number down.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_tAXGLACCOUNTCODE3")]
        [Telerik.OpenAccess.ColumnAttribute("TAX_GL_ACCOUNT_CODE_3", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int32, IsNullable = true, Length = 0, Scale = 0, SqlType = "INTEGER")]
        public virtual System.Nullable<int> TAX_GL_ACCOUNT_CODE_3
        {
            // The getter follows the same pattern as code 4 but uses the helper pair for storage
            // "_tAXGLACCOUNTCODE3", so each numbered code reads its own storage and never
            // another's.
            get { return OpenAccessEnhancedGet_tAXGLACCOUNTCODE3(this); }
            set { OpenAccessEnhancedSet_tAXGLACCOUNTCODE3(this, value); }
        }
        [Telerik.OpenAccess.StorageAttribute("_tAXGLACCOUNTCODE2")]
        [Telerik.OpenAccess.ColumnAttribute("TAX_GL_ACCOUNT_CODE_2", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int32, IsNullable = true, Length = 0, Scale = 0, SqlType = "INTEGER")]
        public virtual System.Nullable<int> TAX_GL_ACCOUNT_CODE_2
        {
            get { return OpenAccessEnhancedGet_tAXGLACCOUNTCODE2(this); }
            set { OpenAccessEnhancedSet_tAXGLACCOUNTCODE2(this, value); }
        }
        /// <summary>
        /// Code 1 is the lowest of the four, so there is no TAX_GL_ACCOUNT_CODE_0 or _5 in this
        /// class.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_tAXGLACCOUNTCODE1")]
        [Telerik.OpenAccess.ColumnAttribute("TAX_GL_ACCOUNT_CODE_1", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int32, IsNullable = true, Length = 0, Scale = 0, SqlType = "INTEGER")]
        public virtual System.Nullable<int> TAX_GL_ACCOUNT_CODE_1
        {
            get { return OpenAccessEnhancedGet_tAXGLACCOUNTCODE1(this); }
            set { OpenAccessEnhancedSet_tAXGLACCOUNTCODE1(this, value); }
        }
        /// <summary>
        /// The TAX_EXPENSE_GL_ACCOUNT_CODE family runs 1 through 5, one more member than
        /// TAX_GL_ACCOUNT_CODE, so code that pairs the two families by number finds no TAX_GL
        /// partner for expense code 5.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_tAXEXPENSEGLACCOUNTCODE5")]
        [Telerik.OpenAccess.ColumnAttribute("TAX_EXPENSE_GL_ACCOUNT_CODE_5", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int32, IsNullable = true, Length = 0, Scale = 0, SqlType = "INTEGER")]
        public virtual System.Nullable<int> TAX_EXPENSE_GL_ACCOUNT_CODE_5
        {
            get { return OpenAccessEnhancedGet_tAXEXPENSEGLACCOUNTCODE5(this); }
            set { OpenAccessEnhancedSet_tAXEXPENSEGLACCOUNTCODE5(this, value); }
        }
        [Telerik.OpenAccess.StorageAttribute("_tAXEXPENSEGLACCOUNTCODE4")]
        [Telerik.OpenAccess.ColumnAttribute("TAX_EXPENSE_GL_ACCOUNT_CODE_4", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int32, IsNullable = true, Length = 0, Scale = 0, SqlType = "INTEGER")]
        public virtual System.Nullable<int> TAX_EXPENSE_GL_ACCOUNT_CODE_4
        {
            get { return OpenAccessEnhancedGet_tAXEXPENSEGLACCOUNTCODE4(this); }
            set { OpenAccessEnhancedSet_tAXEXPENSEGLACCOUNTCODE4(this, value); }
        }
        [Telerik.OpenAccess.StorageAttribute("_tAXEXPENSEGLACCOUNTCODE3")]
        [Telerik.OpenAccess.ColumnAttribute("TAX_EXPENSE_GL_ACCOUNT_CODE_3", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int32, IsNullable = true, Length = 0, Scale = 0, SqlType = "INTEGER")]
        public virtual System.Nullable<int> TAX_EXPENSE_GL_ACCOUNT_CODE_3
        {
            get { return OpenAccessEnhancedGet_tAXEXPENSEGLACCOUNTCODE3(this); }
            set { OpenAccessEnhancedSet_tAXEXPENSEGLACCOUNTCODE3(this, value); }
        }
        [Telerik.OpenAccess.StorageAttribute("_tAXEXPENSEGLACCOUNTCODE2")]
        [Telerik.OpenAccess.ColumnAttribute("TAX_EXPENSE_GL_ACCOUNT_CODE_2", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int32, IsNullable = true, Length = 0, Scale = 0, SqlType = "INTEGER")]
        public virtual System.Nullable<int> TAX_EXPENSE_GL_ACCOUNT_CODE_2
        {
            get { return OpenAccessEnhancedGet_tAXEXPENSEGLACCOUNTCODE2(this); }
            set { OpenAccessEnhancedSet_tAXEXPENSEGLACCOUNTCODE2(this, value); }
        }
        [Telerik.OpenAccess.StorageAttribute("_tAXEXPENSEGLACCOUNTCODE1")]
        [Telerik.OpenAccess.ColumnAttribute("TAX_EXPENSE_GL_ACCOUNT_CODE_1", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int32, IsNullable = true, Length = 0, Scale = 0, SqlType = "INTEGER")]
        public virtual System.Nullable<int> TAX_EXPENSE_GL_ACCOUNT_CODE_1
        {
            // Expense code 1 closes the family; each of its five members uses a helper pair whose
            // suffix ends in its own digit.
            get { return OpenAccessEnhancedGet_tAXEXPENSEGLACCOUNTCODE1(this); }
            set { OpenAccessEnhancedSet_tAXEXPENSEGLACCOUNTCODE1(this, value); }
        }
        /// <summary>
        /// SMALLINT maps to short?, so null and 0 are different values here; a test such as value
        /// == 1 treats both null and 0 as "not 1".
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_tAKEINDIVIDUALRESERVATION")]
        [Telerik.OpenAccess.ColumnAttribute("TAKE_INDIVIDUAL_RESERVATION", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual System.Nullable<short> TAKE_INDIVIDUAL_RESERVATION
        {
            // The get helper for "_tAKEINDIVIDUALRESERVATION" supplies the value, and the property
            // adds no default of its own.
            get { return OpenAccessEnhancedGet_tAKEINDIVIDUALRESERVATION(this); }
            set { OpenAccessEnhancedSet_tAKEINDIVIDUALRESERVATION(this, value); }
        }
        /// <summary>
        /// The four SUB_FOLIO_LABEL columns are VARCHAR with Length = 25, and nothing in this
        /// property checks the length before the setter helper receives the value.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_sUBFOLIOLABELD")]
        [Telerik.OpenAccess.ColumnAttribute("SUB_FOLIO_LABEL_D", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Varchar, IsNullable = true, Length = 25, Scale = 0, SqlType = "VARCHAR")]
        public virtual string SUB_FOLIO_LABEL_D
        {
            get { return OpenAccessEnhancedGet_sUBFOLIOLABELD(this); }
            // A string of 26 or more characters passes through this setter unchanged, so keeping
            // labels within 25 characters rests on callers or on code outside these properties.
            set { OpenAccessEnhancedSet_sUBFOLIOLABELD(this, value); }
        }
        [Telerik.OpenAccess.StorageAttribute("_sUBFOLIOLABELC")]
        [Telerik.OpenAccess.ColumnAttribute("SUB_FOLIO_LABEL_C", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Varchar, IsNullable = true, Length = 25, Scale = 0, SqlType = "VARCHAR")]
        public virtual string SUB_FOLIO_LABEL_C
        {
            get { return OpenAccessEnhancedGet_sUBFOLIOLABELC(this); }
            set { OpenAccessEnhancedSet_sUBFOLIOLABELC(this, value); }
        }
        [Telerik.OpenAccess.StorageAttribute("_sUBFOLIOLABELB")]
        [Telerik.OpenAccess.ColumnAttribute("SUB_FOLIO_LABEL_B", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Varchar, IsNullable = true, Length = 25, Scale = 0, SqlType = "VARCHAR")]
        public virtual string SUB_FOLIO_LABEL_B
        {
            get { return OpenAccessEnhancedGet_sUBFOLIOLABELB(this); }
            set { OpenAccessEnhancedSet_sUBFOLIOLABELB(this, value); }
        }
        /// <summary>
        /// The labels are lettered D down to A, the same descending order used for the numbered
        /// families.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_sUBFOLIOLABELA")]
        [Telerik.OpenAccess.ColumnAttribute("SUB_FOLIO_LABEL_A", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Varchar, IsNullable = true, Length = 25, Scale = 0, SqlType = "VARCHAR")]
        public virtual string SUB_FOLIO_LABEL_A
        {
            get { return OpenAccessEnhancedGet_sUBFOLIOLABELA(this); }
            set { OpenAccessEnhancedSet_sUBFOLIOLABELA(this, value); }
        }
        /// <summary>
        /// START_FISCAL_YEAR is a VARCHAR of at most four characters, not a number, so values
        /// compare as text: "10" sorts before "9", and a fifth character exceeds the declared
        /// length.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_sTARTFISCALYEAR")]
        [Telerik.OpenAccess.ColumnAttribute("START_FISCAL_YEAR", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Varchar, IsNullable = true, Length = 4, Scale = 0, SqlType = "VARCHAR")]
        public virtual string START_FISCAL_YEAR
        {
            get { return OpenAccessEnhancedGet_sTARTFISCALYEAR(this); }
            set { OpenAccessEnhancedSet_sTARTFISCALYEAR(this, value); }
        }
        /// <summary>
        /// The eight START_CLOSED_DATE columns have SQL type DATE but CLR type DateTime?, and DATE
        /// holds no time of day, so the time part of a DateTime set here has no column to go to.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_sTARTCLOSEDDATE8")]
        [Telerik.OpenAccess.ColumnAttribute("START_CLOSED_DATE_8", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Date, IsNullable = true, Length = 0, Scale = 0, SqlType = "DATE")]
        public virtual System.Nullable<System.DateTime> START_CLOSED_DATE_8
        {
            // Each dated getter returns DateTime? for a nullable column, so callers must handle
            // null before reading .Value.
            get { return OpenAccessEnhancedGet_sTARTCLOSEDDATE8(this); }
            set { OpenAccessEnhancedSet_sTARTCLOSEDDATE8(this, value); }
        }
        [Telerik.OpenAccess.StorageAttribute("_sTARTCLOSEDDATE7")]
        [Telerik.OpenAccess.ColumnAttribute("START_CLOSED_DATE_7", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Date, IsNullable = true, Length = 0, Scale = 0, SqlType = "DATE")]
        public virtual System.Nullable<System.DateTime> START_CLOSED_DATE_7
        {
            get { return OpenAccessEnhancedGet_sTARTCLOSEDDATE7(this); }
            set { OpenAccessEnhancedSet_sTARTCLOSEDDATE7(this, value); }
        }
        [Telerik.OpenAccess.StorageAttribute("_sTARTCLOSEDDATE6")]
        [Telerik.OpenAccess.ColumnAttribute("START_CLOSED_DATE_6", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Date, IsNullable = true, Length = 0, Scale = 0, SqlType = "DATE")]
        public virtual System.Nullable<System.DateTime> START_CLOSED_DATE_6
        {
            get { return OpenAccessEnhancedGet_sTARTCLOSEDDATE6(this); }
            set { OpenAccessEnhancedSet_sTARTCLOSEDDATE6(this, value); }
        }
        [Telerik.OpenAccess.StorageAttribute("_sTARTCLOSEDDATE5")]
        [Telerik.OpenAccess.ColumnAttribute("START_CLOSED_DATE_5", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Date, IsNullable = true, Length = 0, Scale = 0, SqlType = "DATE")]
        public virtual System.Nullable<System.DateTime> START_CLOSED_DATE_5
        {
            get { return OpenAccessEnhancedGet_sTARTCLOSEDDATE5(this); }
            set { OpenAccessEnhancedSet_sTARTCLOSEDDATE5(this, value); }
        }
        [Telerik.OpenAccess.StorageAttribute("_sTARTCLOSEDDATE4")]
        [Telerik.OpenAccess.ColumnAttribute("START_CLOSED_DATE_4", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Date, IsNullable = true, Length = 0, Scale = 0, SqlType = "DATE")]
        public virtual System.Nullable<System.DateTime> START_CLOSED_DATE_4
        {
            get { return OpenAccessEnhancedGet_sTARTCLOSEDDATE4(this); }
            set { OpenAccessEnhancedSet_sTARTCLOSEDDATE4(this, value); }
        }
        [Telerik.OpenAccess.StorageAttribute("_sTARTCLOSEDDATE3")]
        [Telerik.OpenAccess.ColumnAttribute("START_CLOSED_DATE_3", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Date, IsNullable = true, Length = 0, Scale = 0, SqlType = "DATE")]
        public virtual System.Nullable<System.DateTime> START_CLOSED_DATE_3
        {
            get { return OpenAccessEnhancedGet_sTARTCLOSEDDATE3(this); }
            set { OpenAccessEnhancedSet_sTARTCLOSEDDATE3(this, value); }
        }
        [Telerik.OpenAccess.StorageAttribute("_sTARTCLOSEDDATE2")]
        [Telerik.OpenAccess.ColumnAttribute("START_CLOSED_DATE_2", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Date, IsNullable = true, Length = 0, Scale = 0, SqlType = "DATE")]
        public virtual System.Nullable<System.DateTime> START_CLOSED_DATE_2
        {
            get { return OpenAccessEnhancedGet_sTARTCLOSEDDATE2(this); }
            set { OpenAccessEnhancedSet_sTARTCLOSEDDATE2(this, value); }
        }
        /// <summary>
        /// START_CLOSED_DATE_1 is the last of the eight, numbered 8 down to 1, and each uses its
        /// own "_sTARTCLOSEDDATE" storage string with its digit.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_sTARTCLOSEDDATE1")]
        [Telerik.OpenAccess.ColumnAttribute("START_CLOSED_DATE_1", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Date, IsNullable = true, Length = 0, Scale = 0, SqlType = "DATE")]
        public virtual System.Nullable<System.DateTime> START_CLOSED_DATE_1
        {
            get { return OpenAccessEnhancedGet_sTARTCLOSEDDATE1(this); }
            set { OpenAccessEnhancedSet_sTARTCLOSEDDATE1(this, value); }
        }
        /// <summary>
        /// SPLIT_PACKAGES is another nullable SMALLINT, typed short?, with null and 0 as separate
        /// values.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_sPLITPACKAGES")]
        [Telerik.OpenAccess.ColumnAttribute("SPLIT_PACKAGES", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual System.Nullable<short> SPLIT_PACKAGES
        {
            get { return OpenAccessEnhancedGet_sPLITPACKAGES(this); }
            set { OpenAccessEnhancedSet_sPLITPACKAGES(this, value); }
        }
        /// <summary>
        /// This column has no IsNullable setting and the property is plain int, so it cannot hold
        /// null. Nullability must change on both sides together: switching the type to int? without
        /// adding IsNullable = true would let null reach a column not declared nullable.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_sERIALNUMBER")]
        [Telerik.OpenAccess.ColumnAttribute("SERIAL_NUMBER", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int32, Length = 0, Scale = 0, SqlType = "INTEGER")]
        public virtual int SERIAL_NUMBER
        {
            get { return OpenAccessEnhancedGet_sERIALNUMBER(this); }
            // The setter passes an int straight through, and because the type is not nullable the
            // value 0 is an ordinary value here, not an absence.
            set { OpenAccessEnhancedSet_sERIALNUMBER(this, value); }
        }
        /// <summary>
        /// RESERVATION_AGE is a nullable SMALLINT, so any value outside short's range of -32768 to
        /// 32767 must be narrowed by a cast before it reaches this setter.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_rESERVATIONAGE")]
        [Telerik.OpenAccess.ColumnAttribute("RESERVATION_AGE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual System.Nullable<short> RESERVATION_AGE
        {
            get { return OpenAccessEnhancedGet_rESERVATIONAGE(this); }
            set { OpenAccessEnhancedSet_rESERVATIONAGE(this, value); }
        }
        /// <summary>
        /// REQUIRE_LAUNCH_PROGRAM follows the same short?/IsNullable = true pairing as the other
        /// optional SMALLINT settings.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_rEQUIRELAUNCHPROGRAM")]
        [Telerik.OpenAccess.ColumnAttribute("REQUIRE_LAUNCH_PROGRAM", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual System.Nullable<short> REQUIRE_LAUNCH_PROGRAM
        {
            get { return OpenAccessEnhancedGet_rEQUIRELAUNCHPROGRAM(this); }
            set { OpenAccessEnhancedSet_rEQUIRELAUNCHPROGRAM(this, value); }
        }
        /// <summary>
        /// REPLACE_ADULTS_WITH_ROOMS is a non-nullable SMALLINT with a plain short property, unlike
        /// most SMALLINT columns in this class.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_rEPLACEADULTSWITHROOMS")]
        [Telerik.OpenAccess.ColumnAttribute("REPLACE_ADULTS_WITH_ROOMS", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual short REPLACE_ADULTS_WITH_ROOMS
        {
            get { return OpenAccessEnhancedGet_rEPLACEADULTSWITHROOMS(this); }
            set { OpenAccessEnhancedSet_rEPLACEADULTSWITHROOMS(this, value); }
        }
        /// <summary>
        /// The four REMINDER_SUBJECT_LANGUAGE columns allow 255 characters each, numbered 4 down to
        /// 1, one per language slot with matching REMINDER_BODY_LANGUAGE columns.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_rEMINDERSUBJECTLANGUAGE4")]
        [Telerik.OpenAccess.ColumnAttribute("REMINDER_SUBJECT_LANGUAGE_4", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Varchar, IsNullable = true, Length = 255, Scale = 0, SqlType = "VARCHAR")]
        public virtual string REMINDER_SUBJECT_LANGUAGE_4
        {
            get { return OpenAccessEnhancedGet_rEMINDERSUBJECTLANGUAGE4(this); }
            set { OpenAccessEnhancedSet_rEMINDERSUBJECTLANGUAGE4(this, value); }
        }
        [Telerik.OpenAccess.StorageAttribute("_rEMINDERSUBJECTLANGUAGE3")]
        [Telerik.OpenAccess.ColumnAttribute("REMINDER_SUBJECT_LANGUAGE_3", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Varchar, IsNullable = true, Length = 255, Scale = 0, SqlType = "VARCHAR")]
        public virtual string REMINDER_SUBJECT_LANGUAGE_3
        {
            get { return OpenAccessEnhancedGet_rEMINDERSUBJECTLANGUAGE3(this); }
            set { OpenAccessEnhancedSet_rEMINDERSUBJECTLANGUAGE3(this, value); }
        }
        [Telerik.OpenAccess.StorageAttribute("_rEMINDERSUBJECTLANGUAGE2")]
        [Telerik.OpenAccess.ColumnAttribute("REMINDER_SUBJECT_LANGUAGE_2", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Varchar, IsNullable = true, Length = 255, Scale = 0, SqlType = "VARCHAR")]
        public virtual string REMINDER_SUBJECT_LANGUAGE_2
        {
            get { return OpenAccessEnhancedGet_rEMINDERSUBJECTLANGUAGE2(this); }
            set { OpenAccessEnhancedSet_rEMINDERSUBJECTLANGUAGE2(this, value); }
        }
        /// <summary>
        /// Subject slot 1 pairs by number with REMINDER_BODY_LANGUAGE_1 further down, and both are
        /// nullable strings.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_rEMINDERSUBJECTLANGUAGE1")]
        [Telerik.OpenAccess.ColumnAttribute("REMINDER_SUBJECT_LANGUAGE_1", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Varchar, IsNullable = true, Length = 255, Scale = 0, SqlType = "VARCHAR")]
        public virtual string REMINDER_SUBJECT_LANGUAGE_1
        {
            get { return OpenAccessEnhancedGet_rEMINDERSUBJECTLANGUAGE1(this); }
            set { OpenAccessEnhancedSet_rEMINDERSUBJECTLANGUAGE1(this, value); }
        }
        /// <summary>
        /// REMINDER_EMAIL_WEB_ONLY and REMINDER_EMAIL_DAYS are both non-nullable SMALLINT columns
        /// typed short, so neither can be left unset as null.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_rEMINDEREMAILWEBONLY")]
        [Telerik.OpenAccess.ColumnAttribute("REMINDER_EMAIL_WEB_ONLY", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual short REMINDER_EMAIL_WEB_ONLY
        {
            get { return OpenAccessEnhancedGet_rEMINDEREMAILWEBONLY(this); }
            set { OpenAccessEnhancedSet_rEMINDEREMAILWEBONLY(this, value); }
        }
        /// <summary>
        /// Because REMINDER_EMAIL_DAYS is a short, it tops out at 32767; a larger int must be cast
        /// and would wrap in an unchecked context.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_rEMINDEREMAILDAYS")]
        [Telerik.OpenAccess.ColumnAttribute("REMINDER_EMAIL_DAYS", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual short REMINDER_EMAIL_DAYS
        {
            get { return OpenAccessEnhancedGet_rEMINDEREMAILDAYS(this); }
            set { OpenAccessEnhancedSet_rEMINDEREMAILDAYS(this, value); }
        }
        /// <summary>
        /// Body columns allow 4096 characters against 255 for subjects, so text that fits a body
        /// slot may not fit the subject slot with the same number.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_rEMINDERBODYLANGUAGE4")]
        [Telerik.OpenAccess.ColumnAttribute("REMINDER_BODY_LANGUAGE_4", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Varchar, IsNullable = true, Length = 4096, Scale = 0, SqlType = "VARCHAR")]
        public virtual string REMINDER_BODY_LANGUAGE_4
        {
            get { return OpenAccessEnhancedGet_rEMINDERBODYLANGUAGE4(this); }
            set { OpenAccessEnhancedSet_rEMINDERBODYLANGUAGE4(this, value); }
        }
        [Telerik.OpenAccess.StorageAttribute("_rEMINDERBODYLANGUAGE3")]
        [Telerik.OpenAccess.ColumnAttribute("REMINDER_BODY_LANGUAGE_3", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Varchar, IsNullable = true, Length = 4096, Scale = 0, SqlType = "VARCHAR")]
        public virtual string REMINDER_BODY_LANGUAGE_3
        {
            get { return OpenAccessEnhancedGet_rEMINDERBODYLANGUAGE3(this); }
            set { OpenAccessEnhancedSet_rEMINDERBODYLANGUAGE3(this, value); }
        }
        [Telerik.OpenAccess.StorageAttribute("_rEMINDERBODYLANGUAGE2")]
        [Telerik.OpenAccess.ColumnAttribute("REMINDER_BODY_LANGUAGE_2", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Varchar, IsNullable = true, Length = 4096, Scale = 0, SqlType = "VARCHAR")]
        public virtual string REMINDER_BODY_LANGUAGE_2
        {
            get { return OpenAccessEnhancedGet_rEMINDERBODYLANGUAGE2(this); }
            set { OpenAccessEnhancedSet_rEMINDERBODYLANGUAGE2(this, value); }
        }
        /// <summary>
        /// REMINDER_BODY_LANGUAGE_1 is the last body slot, and like the other three it uses its own
        /// "_rEMINDERBODYLANGUAGE" storage string and helper pair.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_rEMINDERBODYLANGUAGE1")]
        [Telerik.OpenAccess.ColumnAttribute("REMINDER_BODY_LANGUAGE_1", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Varchar, IsNullable = true, Length = 4096, Scale = 0, SqlType = "VARCHAR")]
        public virtual string REMINDER_BODY_LANGUAGE_1
        {
            get { return OpenAccessEnhancedGet_rEMINDERBODYLANGUAGE1(this); }
            set { OpenAccessEnhancedSet_rEMINDERBODYLANGUAGE1(this, value); }
        }
        /// <summary>
        /// REGISTRATION_KEY is a nullable VARCHAR of up to 255 characters, handed to the set helper
        /// as given.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_rEGISTRATIONKEY")]
        [Telerik.OpenAccess.ColumnAttribute("REGISTRATION_KEY", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Varchar, IsNullable = true, Length = 255, Scale = 0, SqlType = "VARCHAR")]
        public virtual string REGISTRATION_KEY
        {
            get { return OpenAccessEnhancedGet_rEGISTRATIONKEY(this); }
            set { OpenAccessEnhancedSet_rEGISTRATIONKEY(this, value); }
        }
        /// <summary>
        /// REFERENCE_RR_RECORD_NO and RECEIPT_PRINTER_RECORD_NO are non-nullable INTEGER columns
        /// typed int, so no record number here can be expressed as null.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_rEFERENCERRRECORDNO")]
        [Telerik.OpenAccess.ColumnAttribute("REFERENCE_RR_RECORD_NO", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int32, Length = 0, Scale = 0, SqlType = "INTEGER")]
        public virtual int REFERENCE_RR_RECORD_NO
        {
            get { return OpenAccessEnhancedGet_rEFERENCERRRECORDNO(this); }
            set { OpenAccessEnhancedSet_rEFERENCERRRECORDNO(this, value); }
        }
        /// <summary>
        /// Like REFERENCE_RR_RECORD_NO, this property carries no IsNullable flag, and its int type
        /// must stay non-nullable to match.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_rECEIPTPRINTERRECORDNO")]
        [Telerik.OpenAccess.ColumnAttribute("RECEIPT_PRINTER_RECORD_NO", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int32, Length = 0, Scale = 0, SqlType = "INTEGER")]
        public virtual int RECEIPT_PRINTER_RECORD_NO
        {
            get { return OpenAccessEnhancedGet_rECEIPTPRINTERRECORDNO(this); }
            set { OpenAccessEnhancedSet_rECEIPTPRINTERRECORDNO(this, value); }
        }
        /// <summary>
        /// PRINT_PACKAGE_DETAIL and PETS_ALLOWED are nullable SMALLINT columns typed short?, with
        /// null kept apart from 0.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_pRINTPACKAGEDETAIL")]
        [Telerik.OpenAccess.ColumnAttribute("PRINT_PACKAGE_DETAIL", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual System.Nullable<short> PRINT_PACKAGE_DETAIL
        {
            get { return OpenAccessEnhancedGet_pRINTPACKAGEDETAIL(this); }
            set { OpenAccessEnhancedSet_pRINTPACKAGEDETAIL(this, value); }
        }
        [Telerik.OpenAccess.StorageAttribute("_pETSALLOWED")]
        [Telerik.OpenAccess.ColumnAttribute("PETS_ALLOWED", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual System.Nullable<short> PETS_ALLOWED
        {
            get { return OpenAccessEnhancedGet_pETSALLOWED(this); }
            set { OpenAccessEnhancedSet_pETSALLOWED(this, value); }
        }
        /// <summary>
        /// OVERRIDE_RL_PASSWORD is a nullable VARCHAR of up to 101 characters, and the property
        /// makes no change to the value before passing it to the set helper.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_oVERRIDERLPASSWORD")]
        [Telerik.OpenAccess.ColumnAttribute("OVERRIDE_RL_PASSWORD", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Varchar, IsNullable = true, Length = 101, Scale = 0, SqlType = "VARCHAR")]
        public virtual string OVERRIDE_RL_PASSWORD
        {
            get { return OpenAccessEnhancedGet_oVERRIDERLPASSWORD(this); }
            set { OpenAccessEnhancedSet_oVERRIDERLPASSWORD(this, value); }
        }
        /// <summary>
        /// OPEN_FOLIO_BEFORE_CHECK_IN and OFFER_BEST_RATE keep the short?/IsNullable = true
        /// pairing, so a new SMALLINT setting copied from either starts out nullable.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_oPENFOLIOBEFORECHECKIN")]
        [Telerik.OpenAccess.ColumnAttribute("OPEN_FOLIO_BEFORE_CHECK_IN", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual System.Nullable<short> OPEN_FOLIO_BEFORE_CHECK_IN
        {
            get { return OpenAccessEnhancedGet_oPENFOLIOBEFORECHECKIN(this); }
            set { OpenAccessEnhancedSet_oPENFOLIOBEFORECHECKIN(this, value); }
        }
        [Telerik.OpenAccess.StorageAttribute("_oFFERBESTRATE")]
        [Telerik.OpenAccess.ColumnAttribute("OFFER_BEST_RATE", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual System.Nullable<short> OFFER_BEST_RATE
        {
            get { return OpenAccessEnhancedGet_oFFERBESTRATE(this); }
            set { OpenAccessEnhancedSet_oFFERBESTRATE(this, value); }
        }
        /// <summary>
        /// NIGHT_AUDIT_TIME has SQL type TIME but CLR type DateTime?, so only the time of day fits
        /// the column; the date part of a value set here has nowhere to go.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_nIGHTAUDITTIME")]
        [Telerik.OpenAccess.ColumnAttribute("NIGHT_AUDIT_TIME", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Time, IsNullable = true, Length = 0, Scale = 0, SqlType = "TIME")]
        public virtual System.Nullable<System.DateTime> NIGHT_AUDIT_TIME
        {
            // The getter returns DateTime?, so a caller wanting the time should read TimeOfDay
            // only after checking HasValue.
            get { return OpenAccessEnhancedGet_nIGHTAUDITTIME(this); }
            set { OpenAccessEnhancedSet_nIGHTAUDITTIME(this, value); }
        }
        /// <summary>
        /// The spelling NIGHT_AUDIT_PAY_CKECK_OUT appears in the property, the column string and
        /// the storage string alike. The ColumnAttribute string decides which column is mapped, so
        /// changing it to another spelling would point the property at a different column name.
        /// </summary>
        [Telerik.OpenAccess.StorageAttribute("_nIGHTAUDITPAYCKECKOUT")]
        [Telerik.OpenAccess.ColumnAttribute("NIGHT_AUDIT_PAY_CKECK_OUT", OpenAccessType = Telerik.OpenAccess.OpenAccessType.Int16, IsNullable = true, Length = 0, Scale = 0, SqlType = "SMALLINT")]
        public virtual System.Nullable<short> NIGHT_AUDIT_PAY_CKECK_OUT
        {
            get { return OpenAccessEnhancedGet_nIGHTAUDITPAYCKECKOUT(this); }
            // This is the last property in the file and follows the same get/set helper pattern as
            // every block above it.
            set { OpenAccessEnhancedSet_nIGHTAUDITPAYCKECKOUT(this, value); }
        }
    }
}
