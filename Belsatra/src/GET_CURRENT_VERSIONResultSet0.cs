/*
 * Holds one row of version data as five nullable values. Each is a virtual property over its own
 * private field with no checks, so any value may be null and setters store whatever they are
 * given.
 */
using Telerik.OpenAccess.UnitOfWork;

namespace Belsatra
{
	public partial class GET_CURRENT_VERSIONResultSet0
	{
		#region Properties
		/// <summary>
		/// Major, minor and build are separate nullable ints, so a null in one says nothing about
		/// the others.
		/// </summary>
		System.Nullable<int> _oUTMAJORVERSION;
        public virtual System.Nullable<int> OUTMAJORVERSION
		{
			get { return _oUTMAJORVERSION; }
			set { _oUTMAJORVERSION = value; }
		}
		System.Nullable<int> _oUTMINORVERSION;
        public virtual System.Nullable<int> OUTMINORVERSION
		{
			get { return _oUTMINORVERSION; }
			set { _oUTMINORVERSION = value; }
		}
		System.Nullable<int> _oUTBUILDNUMBER;
        public virtual System.Nullable<int> OUTBUILDNUMBER
		{
			get { return _oUTBUILDNUMBER; }
			set { _oUTBUILDNUMBER = value; }
		}
		System.Nullable<System.DateTime> _oUTCREATEDDATE;
        public virtual System.Nullable<System.DateTime> OUTCREATEDDATE
		{
			get { return _oUTCREATEDDATE; }
			set { _oUTCREATEDDATE = value; }
		}
		/// <summary>
		/// Creation time is kept apart from OUTCREATEDDATE as a TimeSpan, so a full moment needs
		/// both: a date at midnight plus 14:30:00 gives 14:30 that day.
		/// </summary>
		System.Nullable<System.TimeSpan> _oUTCREATEDTIME;
        public virtual System.Nullable<System.TimeSpan> OUTCREATEDTIME
		{
			get { return _oUTCREATEDTIME; }
			set { _oUTCREATEDTIME = value; }
		}
		#endregion

	}
}
