/*
 * Holds one credit-card configuration record as a flat set of typed settings. It covers receipt
 * layout (header, company, signature and footer text in four numbered language slots, each block
 * with justification and style values), blank-line and copy counts, merchant and terminal
 * identifiers, a server list, masking and confirmation limits, provider messages,
 * pre-authorization settings, and three related collections. Every property is virtual and hands
 * both get and set to a matching OpenAccessEnhancedGet_ or OpenAccessEnhancedSet_ helper, passing
 * the current instance. No accessor here reads or writes a backing field directly. The shown code
 * imposes no call order between members.
 */
using System.Collections.Generic;

namespace Belsatra
{
	public partial class CFG_CREDIT_CARD
	{
		/// <summary>
		/// Backing field for CFGCC_RECORD_NO; neither accessor below touches it directly, so any
		/// code that bypasses the helpers and reads this field sees whatever the helpers leave in
		/// it.
		/// </summary>
		private int _cFGCC_RECORD_NO;
		
		/// <summary>
		/// Record number as a 32-bit int (range -2,147,483,648 to 2,147,483,647). The getter
		/// returns whatever OpenAccessEnhancedGet_cFGCC_RECORD_NO yields for this instance, so
		/// overriding the property in a subclass also skips that helper unless the override calls
		/// base.
		/// </summary>
		public virtual int CFGCC_RECORD_NO
      {
         get
         {
            // Passing this rather than a field lets one helper signature serve any instance,
            // including a subclass that overrides the property.
            return OpenAccessEnhancedGet_cFGCC_RECORD_NO(this);
         }
         set
         {
            // The incoming value goes to the helper unchanged; no range or uniqueness check is
            // made here, so any validation of record numbers has to live elsewhere.
            OpenAccessEnhancedSet_cFGCC_RECORD_NO(this, value);
         }
      }

		/// <summary>
		/// Backing field for INTERFACE_USED, paired with the helper methods below rather than read
		/// by the property itself.
		/// </summary>
		private int _iNTERFACE_USED;
		
		/// <summary>
		/// Stored as int with no enumeration type, so the set of meaningful values is not enforced
		/// by the compiler; any int is accepted by the setter.
		/// </summary>
		public virtual int INTERFACE_USED
      {
         get
         {
            return OpenAccessEnhancedGet_iNTERFACE_USED(this);
         }
         set
         {
            OpenAccessEnhancedSet_iNTERFACE_USED(this, value);
         }
      }

		/// <summary>
		/// Backing field for USE_LOCAL_DEBIT_RECEIPT_FORMAT.
		/// </summary>
		private short _uSE_LOCAL_DEBIT_RECEIPT_FORMAT;
		
		/// <summary>
		/// A short flag rather than a bool, so values other than the two usual ones can be stored;
		/// the setter forwards the value untouched and callers must agree on the encoding.
		/// </summary>
		public virtual short USE_LOCAL_DEBIT_RECEIPT_FORMAT
      {
         get
         {
            return OpenAccessEnhancedGet_uSE_LOCAL_DEBIT_RECEIPT_FORMAT(this);
         }
         set
         {
            OpenAccessEnhancedSet_uSE_LOCAL_DEBIT_RECEIPT_FORMAT(this, value);
         }
      }

		/// <summary>
		/// First of four message-box language slots; the four share one pattern, and only the
		/// numeric suffix selects the slot.
		/// </summary>
		private string _mESSAGE_BOX_LANGUAGE_1;
		
		/// <summary>
		/// Being a reference type, this can be null or empty. The accessor passes either through
		/// without substitution, so display code must handle both.
		/// </summary>
		public virtual string MESSAGE_BOX_LANGUAGE_1
      {
         get
         {
            return OpenAccessEnhancedGet_mESSAGE_BOX_LANGUAGE_1(this);
         }
         set
         {
            OpenAccessEnhancedSet_mESSAGE_BOX_LANGUAGE_1(this, value);
         }
      }

		/// <summary>
		/// Second message-box language slot, stored and accessed exactly like slot 1.
		/// </summary>
		private string _mESSAGE_BOX_LANGUAGE_2;
		
		public virtual string MESSAGE_BOX_LANGUAGE_2
      {
         get
         {
            return OpenAccessEnhancedGet_mESSAGE_BOX_LANGUAGE_2(this);
         }
         set
         {
            OpenAccessEnhancedSet_mESSAGE_BOX_LANGUAGE_2(this, value);
         }
      }

		/// <summary>
		/// Third message-box language slot.
		/// </summary>
		private string _mESSAGE_BOX_LANGUAGE_3;
		
		public virtual string MESSAGE_BOX_LANGUAGE_3
      {
         get
         {
            return OpenAccessEnhancedGet_mESSAGE_BOX_LANGUAGE_3(this);
         }
         set
         {
            OpenAccessEnhancedSet_mESSAGE_BOX_LANGUAGE_3(this, value);
         }
      }

		/// <summary>
		/// Fourth message-box language slot; there is no fifth, so code that indexes these slots
		/// must stay within 1 to 4.
		/// </summary>
		private string _mESSAGE_BOX_LANGUAGE_4;
		
		public virtual string MESSAGE_BOX_LANGUAGE_4
      {
         get
         {
            return OpenAccessEnhancedGet_mESSAGE_BOX_LANGUAGE_4(this);
         }
         set
         {
            OpenAccessEnhancedSet_mESSAGE_BOX_LANGUAGE_4(this, value);
         }
      }

		/// <summary>
		/// Header justification held as a single char, that is one UTF-16 code unit, so it cannot
		/// carry a multi-character code.
		/// </summary>
		private char _hEADER_JUSTIFICATION;
		
		/// <summary>
		/// The setter accepts any char, including '\0'. Which characters mean which alignment is
		/// not defined here.
		/// </summary>
		public virtual char HEADER_JUSTIFICATION
      {
         get
         {
            return OpenAccessEnhancedGet_hEADER_JUSTIFICATION(this);
         }
         set
         {
            OpenAccessEnhancedSet_hEADER_JUSTIFICATION(this, value);
         }
      }

		/// <summary>
		/// Header style values (underline, bold, reverse, red, double width) are each a separate
		/// short, so they can be set independently of one another rather than packed into one
		/// value.
		/// </summary>
		private short _hEADER_UNDERLINE;
		
		/// <summary>
		/// Forwards to the underline helper; the five header style properties follow the same get
		/// and set pattern, so a change to one is easy to miss in the others.
		/// </summary>
		public virtual short HEADER_UNDERLINE
      {
         get
         {
            return OpenAccessEnhancedGet_hEADER_UNDERLINE(this);
         }
         set
         {
            OpenAccessEnhancedSet_hEADER_UNDERLINE(this, value);
         }
      }

		/// <summary>
		/// Header bold value, independent of the other header style values.
		/// </summary>
		private short _hEADER_BOLD;
		
		public virtual short HEADER_BOLD
      {
         get
         {
            return OpenAccessEnhancedGet_hEADER_BOLD(this);
         }
         set
         {
            OpenAccessEnhancedSet_hEADER_BOLD(this, value);
         }
      }

		/// <summary>
		/// Header reverse value.
		/// </summary>
		private short _hEADER_REVERSE;
		
		public virtual short HEADER_REVERSE
      {
         get
         {
            return OpenAccessEnhancedGet_hEADER_REVERSE(this);
         }
         set
         {
            OpenAccessEnhancedSet_hEADER_REVERSE(this, value);
         }
      }

		/// <summary>
		/// Header red value.
		/// </summary>
		private short _hEADER_RED;
		
		public virtual short HEADER_RED
      {
         get
         {
            return OpenAccessEnhancedGet_hEADER_RED(this);
         }
         set
         {
            OpenAccessEnhancedSet_hEADER_RED(this, value);
         }
      }

		/// <summary>
		/// Header double-width value; it is the last of the header style block, which is mirrored
		/// by the company and footer blocks below.
		/// </summary>
		private short _hEADER_DOUBLE_WIDTH;
		
		public virtual short HEADER_DOUBLE_WIDTH
      {
         get
         {
            return OpenAccessEnhancedGet_hEADER_DOUBLE_WIDTH(this);
         }
         set
         {
            OpenAccessEnhancedSet_hEADER_DOUBLE_WIDTH(this, value);
         }
      }

		/// <summary>
		/// Header text is a 4 by 4 grid: HEADER_n_LANGUAGE_m, with n the header line (1 to 4) and m
		/// the language slot (1 to 4), giving 16 string properties.
		/// </summary>
		private string _hEADER_1_LANGUAGE_1;
		
		public virtual string HEADER_1_LANGUAGE_1
      {
         get
         {
            return OpenAccessEnhancedGet_hEADER_1_LANGUAGE_1(this);
         }
         set
         {
            OpenAccessEnhancedSet_hEADER_1_LANGUAGE_1(this, value);
         }
      }

		private string _hEADER_1_LANGUAGE_2;
		
		public virtual string HEADER_1_LANGUAGE_2
      {
         get
         {
            return OpenAccessEnhancedGet_hEADER_1_LANGUAGE_2(this);
         }
         set
         {
            OpenAccessEnhancedSet_hEADER_1_LANGUAGE_2(this, value);
         }
      }

		private string _hEADER_1_LANGUAGE_3;
		
		public virtual string HEADER_1_LANGUAGE_3
      {
         get
         {
            return OpenAccessEnhancedGet_hEADER_1_LANGUAGE_3(this);
         }
         set
         {
            OpenAccessEnhancedSet_hEADER_1_LANGUAGE_3(this, value);
         }
      }

		private string _hEADER_1_LANGUAGE_4;
		
		public virtual string HEADER_1_LANGUAGE_4
      {
         get
         {
            return OpenAccessEnhancedGet_hEADER_1_LANGUAGE_4(this);
         }
         set
         {
            OpenAccessEnhancedSet_hEADER_1_LANGUAGE_4(this, value);
         }
      }

		private string _hEADER_2_LANGUAGE_1;
		
		public virtual string HEADER_2_LANGUAGE_1
      {
         get
         {
            return OpenAccessEnhancedGet_hEADER_2_LANGUAGE_1(this);
         }
         set
         {
            OpenAccessEnhancedSet_hEADER_2_LANGUAGE_1(this, value);
         }
      }

		private string _hEADER_2_LANGUAGE_2;
		
		public virtual string HEADER_2_LANGUAGE_2
      {
         get
         {
            return OpenAccessEnhancedGet_hEADER_2_LANGUAGE_2(this);
         }
         set
         {
            OpenAccessEnhancedSet_hEADER_2_LANGUAGE_2(this, value);
         }
      }

		private string _hEADER_2_LANGUAGE_3;
		
		public virtual string HEADER_2_LANGUAGE_3
      {
         get
         {
            return OpenAccessEnhancedGet_hEADER_2_LANGUAGE_3(this);
         }
         set
         {
            OpenAccessEnhancedSet_hEADER_2_LANGUAGE_3(this, value);
         }
      }

		private string _hEADER_2_LANGUAGE_4;
		
		public virtual string HEADER_2_LANGUAGE_4
      {
         get
         {
            return OpenAccessEnhancedGet_hEADER_2_LANGUAGE_4(this);
         }
         set
         {
            OpenAccessEnhancedSet_hEADER_2_LANGUAGE_4(this, value);
         }
      }

		private string _hEADER_3_LANGUAGE_1;
		
		public virtual string HEADER_3_LANGUAGE_1
      {
         get
         {
            return OpenAccessEnhancedGet_hEADER_3_LANGUAGE_1(this);
         }
         set
         {
            OpenAccessEnhancedSet_hEADER_3_LANGUAGE_1(this, value);
         }
      }

		private string _hEADER_3_LANGUAGE_2;
		
		public virtual string HEADER_3_LANGUAGE_2
      {
         get
         {
            return OpenAccessEnhancedGet_hEADER_3_LANGUAGE_2(this);
         }
         set
         {
            OpenAccessEnhancedSet_hEADER_3_LANGUAGE_2(this, value);
         }
      }

		private string _hEADER_3_LANGUAGE_3;
		
		public virtual string HEADER_3_LANGUAGE_3
      {
         get
         {
            return OpenAccessEnhancedGet_hEADER_3_LANGUAGE_3(this);
         }
         set
         {
            OpenAccessEnhancedSet_hEADER_3_LANGUAGE_3(this, value);
         }
      }

		private string _hEADER_3_LANGUAGE_4;
		
		public virtual string HEADER_3_LANGUAGE_4
      {
         get
         {
            return OpenAccessEnhancedGet_hEADER_3_LANGUAGE_4(this);
         }
         set
         {
            OpenAccessEnhancedSet_hEADER_3_LANGUAGE_4(this, value);
         }
      }

		private string _hEADER_4_LANGUAGE_1;
		
		public virtual string HEADER_4_LANGUAGE_1
      {
         get
         {
            return OpenAccessEnhancedGet_hEADER_4_LANGUAGE_1(this);
         }
         set
         {
            OpenAccessEnhancedSet_hEADER_4_LANGUAGE_1(this, value);
         }
      }

		private string _hEADER_4_LANGUAGE_2;
		
		public virtual string HEADER_4_LANGUAGE_2
      {
         get
         {
            return OpenAccessEnhancedGet_hEADER_4_LANGUAGE_2(this);
         }
         set
         {
            OpenAccessEnhancedSet_hEADER_4_LANGUAGE_2(this, value);
         }
      }

		private string _hEADER_4_LANGUAGE_3;
		
		public virtual string HEADER_4_LANGUAGE_3
      {
         get
         {
            return OpenAccessEnhancedGet_hEADER_4_LANGUAGE_3(this);
         }
         set
         {
            OpenAccessEnhancedSet_hEADER_4_LANGUAGE_3(this, value);
         }
      }

		private string _hEADER_4_LANGUAGE_4;
		
		public virtual string HEADER_4_LANGUAGE_4
      {
         get
         {
            return OpenAccessEnhancedGet_hEADER_4_LANGUAGE_4(this);
         }
         set
         {
            OpenAccessEnhancedSet_hEADER_4_LANGUAGE_4(this, value);
         }
      }

		/// <summary>
		/// Company block justification, a single char like the header and footer justification
		/// values.
		/// </summary>
		private char _cOMPANY_JUSTIFICATION;
		
		public virtual char COMPANY_JUSTIFICATION
      {
         get
         {
            return OpenAccessEnhancedGet_cOMPANY_JUSTIFICATION(this);
         }
         set
         {
            OpenAccessEnhancedSet_cOMPANY_JUSTIFICATION(this, value);
         }
      }

		/// <summary>
		/// The company style values mirror the header style block one for one (underline, bold,
		/// reverse, red, double width), each as its own short.
		/// </summary>
		private short _cOMPANY_UNDERLINE;
		
		public virtual short COMPANY_UNDERLINE
      {
         get
         {
            return OpenAccessEnhancedGet_cOMPANY_UNDERLINE(this);
         }
         set
         {
            OpenAccessEnhancedSet_cOMPANY_UNDERLINE(this, value);
         }
      }

		private short _cOMPANY_BOLD;
		
		public virtual short COMPANY_BOLD
      {
         get
         {
            return OpenAccessEnhancedGet_cOMPANY_BOLD(this);
         }
         set
         {
            OpenAccessEnhancedSet_cOMPANY_BOLD(this, value);
         }
      }

		private short _cOMPANY_REVERSE;
		
		public virtual short COMPANY_REVERSE
      {
         get
         {
            return OpenAccessEnhancedGet_cOMPANY_REVERSE(this);
         }
         set
         {
            OpenAccessEnhancedSet_cOMPANY_REVERSE(this, value);
         }
      }

		private short _cOMPANY_RED;
		
		public virtual short COMPANY_RED
      {
         get
         {
            return OpenAccessEnhancedGet_cOMPANY_RED(this);
         }
         set
         {
            OpenAccessEnhancedSet_cOMPANY_RED(this, value);
         }
      }

		private short _cOMPANY_DOUBLE_WIDTH;
		
		public virtual short COMPANY_DOUBLE_WIDTH
      {
         get
         {
            return OpenAccessEnhancedGet_cOMPANY_DOUBLE_WIDTH(this);
         }
         set
         {
            OpenAccessEnhancedSet_cOMPANY_DOUBLE_WIDTH(this, value);
         }
      }

		/// <summary>
		/// Company name is a single string with no language slots, unlike the header, signature and
		/// footer text.
		/// </summary>
		private string _cOMPANY_NAME;
		
		public virtual string COMPANY_NAME
      {
         get
         {
            return OpenAccessEnhancedGet_cOMPANY_NAME(this);
         }
         set
         {
            OpenAccessEnhancedSet_cOMPANY_NAME(this, value);
         }
      }

		/// <summary>
		/// Address text, also single-language; no length limit is applied by the accessor.
		/// </summary>
		private string _aDDRESS;
		
		public virtual string ADDRESS
      {
         get
         {
            return OpenAccessEnhancedGet_aDDRESS(this);
         }
         set
         {
            OpenAccessEnhancedSet_aDDRESS(this, value);
         }
      }

		/// <summary>
		/// City and province share one string, so any split between them is up to the content.
		/// </summary>
		private string _cITY_PROVINCE;
		
		public virtual string CITY_PROVINCE
      {
         get
         {
            return OpenAccessEnhancedGet_cITY_PROVINCE(this);
         }
         set
         {
            OpenAccessEnhancedSet_cITY_PROVINCE(this, value);
         }
      }

		/// <summary>
		/// Telephone is kept as a string, which preserves leading zeros and formatting characters
		/// that a numeric type would drop.
		/// </summary>
		private string _tELEPHONE;
		
		public virtual string TELEPHONE
      {
         get
         {
            return OpenAccessEnhancedGet_tELEPHONE(this);
         }
         set
         {
            OpenAccessEnhancedSet_tELEPHONE(this, value);
         }
      }

		/// <summary>
		/// Signature text has one line per language slot, four slots in all, with no line index as
		/// the header and footer have.
		/// </summary>
		private string _sIGNATURE_LANGUAGE_1;
		
		public virtual string SIGNATURE_LANGUAGE_1
      {
         get
         {
            return OpenAccessEnhancedGet_sIGNATURE_LANGUAGE_1(this);
         }
         set
         {
            OpenAccessEnhancedSet_sIGNATURE_LANGUAGE_1(this, value);
         }
      }

		private string _sIGNATURE_LANGUAGE_2;
		
		public virtual string SIGNATURE_LANGUAGE_2
      {
         get
         {
            return OpenAccessEnhancedGet_sIGNATURE_LANGUAGE_2(this);
         }
         set
         {
            OpenAccessEnhancedSet_sIGNATURE_LANGUAGE_2(this, value);
         }
      }

		private string _sIGNATURE_LANGUAGE_3;
		
		public virtual string SIGNATURE_LANGUAGE_3
      {
         get
         {
            return OpenAccessEnhancedGet_sIGNATURE_LANGUAGE_3(this);
         }
         set
         {
            OpenAccessEnhancedSet_sIGNATURE_LANGUAGE_3(this, value);
         }
      }

		/// <summary>
		/// Last signature slot; there is no signature justification or style value in this record.
		/// </summary>
		private string _sIGNATURE_LANGUAGE_4;
		
		public virtual string SIGNATURE_LANGUAGE_4
      {
         get
         {
            return OpenAccessEnhancedGet_sIGNATURE_LANGUAGE_4(this);
         }
         set
         {
            OpenAccessEnhancedSet_sIGNATURE_LANGUAGE_4(this, value);
         }
      }

		/// <summary>
		/// Footer justification as a single char, completing the three justified blocks (header,
		/// company, footer).
		/// </summary>
		private char _fOOTER_JUSTIFICATION;
		
		public virtual char FOOTER_JUSTIFICATION
      {
         get
         {
            return OpenAccessEnhancedGet_fOOTER_JUSTIFICATION(this);
         }
         set
         {
            OpenAccessEnhancedSet_fOOTER_JUSTIFICATION(this, value);
         }
      }

		/// <summary>
		/// Footer style values repeat the header set: underline, bold, reverse, red and double
		/// width, one short each.
		/// </summary>
		private short _fOOTER_UNDERLINE;
		
		public virtual short FOOTER_UNDERLINE
      {
         get
         {
            return OpenAccessEnhancedGet_fOOTER_UNDERLINE(this);
         }
         set
         {
            OpenAccessEnhancedSet_fOOTER_UNDERLINE(this, value);
         }
      }

		private short _fOOTER_BOLD;
		
		public virtual short FOOTER_BOLD
      {
         get
         {
            return OpenAccessEnhancedGet_fOOTER_BOLD(this);
         }
         set
         {
            OpenAccessEnhancedSet_fOOTER_BOLD(this, value);
         }
      }

		private short _fOOTER_REVERSE;
		
		public virtual short FOOTER_REVERSE
      {
         get
         {
            return OpenAccessEnhancedGet_fOOTER_REVERSE(this);
         }
         set
         {
            OpenAccessEnhancedSet_fOOTER_REVERSE(this, value);
         }
      }

		private short _fOOTER_RED;
		
		public virtual short FOOTER_RED
      {
         get
         {
            return OpenAccessEnhancedGet_fOOTER_RED(this);
         }
         set
         {
            OpenAccessEnhancedSet_fOOTER_RED(this, value);
         }
      }

		/// <summary>
		/// Footer double-width value, last of the footer style block.
		/// </summary>
		private short _fOOTER_DOUBLE_WIDTH;
		
		public virtual short FOOTER_DOUBLE_WIDTH
      {
         get
         {
            return OpenAccessEnhancedGet_fOOTER_DOUBLE_WIDTH(this);
         }
         set
         {
            OpenAccessEnhancedSet_fOOTER_DOUBLE_WIDTH(this, value);
         }
      }

		/// <summary>
		/// Footer text uses the same 4 by 4 grid as the header: FOOTER_n_LANGUAGE_m, 16 string
		/// properties.
		/// </summary>
		private string _fOOTER_1_LANGUAGE_1;
		
		public virtual string FOOTER_1_LANGUAGE_1
      {
         get
         {
            return OpenAccessEnhancedGet_fOOTER_1_LANGUAGE_1(this);
         }
         set
         {
            OpenAccessEnhancedSet_fOOTER_1_LANGUAGE_1(this, value);
         }
      }

		private string _fOOTER_1_LANGUAGE_2;
		
		public virtual string FOOTER_1_LANGUAGE_2
      {
         get
         {
            return OpenAccessEnhancedGet_fOOTER_1_LANGUAGE_2(this);
         }
         set
         {
            OpenAccessEnhancedSet_fOOTER_1_LANGUAGE_2(this, value);
         }
      }

		private string _fOOTER_1_LANGUAGE_3;
		
		public virtual string FOOTER_1_LANGUAGE_3
      {
         get
         {
            return OpenAccessEnhancedGet_fOOTER_1_LANGUAGE_3(this);
         }
         set
         {
            OpenAccessEnhancedSet_fOOTER_1_LANGUAGE_3(this, value);
         }
      }

		private string _fOOTER_1_LANGUAGE_4;
		
		public virtual string FOOTER_1_LANGUAGE_4
      {
         get
         {
            return OpenAccessEnhancedGet_fOOTER_1_LANGUAGE_4(this);
         }
         set
         {
            OpenAccessEnhancedSet_fOOTER_1_LANGUAGE_4(this, value);
         }
      }

		private string _fOOTER_2_LANGUAGE_1;
		
		public virtual string FOOTER_2_LANGUAGE_1
      {
         get
         {
            return OpenAccessEnhancedGet_fOOTER_2_LANGUAGE_1(this);
         }
         set
         {
            OpenAccessEnhancedSet_fOOTER_2_LANGUAGE_1(this, value);
         }
      }

		private string _fOOTER_2_LANGUAGE_2;
		
		public virtual string FOOTER_2_LANGUAGE_2
      {
         get
         {
            return OpenAccessEnhancedGet_fOOTER_2_LANGUAGE_2(this);
         }
         set
         {
            OpenAccessEnhancedSet_fOOTER_2_LANGUAGE_2(this, value);
         }
      }

		private string _fOOTER_2_LANGUAGE_3;
		
		public virtual string FOOTER_2_LANGUAGE_3
      {
         get
         {
            return OpenAccessEnhancedGet_fOOTER_2_LANGUAGE_3(this);
         }
         set
         {
            OpenAccessEnhancedSet_fOOTER_2_LANGUAGE_3(this, value);
         }
      }

		private string _fOOTER_2_LANGUAGE_4;
		
		public virtual string FOOTER_2_LANGUAGE_4
      {
         get
         {
            return OpenAccessEnhancedGet_fOOTER_2_LANGUAGE_4(this);
         }
         set
         {
            OpenAccessEnhancedSet_fOOTER_2_LANGUAGE_4(this, value);
         }
      }

		private string _fOOTER_3_LANGUAGE_1;
		
		public virtual string FOOTER_3_LANGUAGE_1
      {
         get
         {
            return OpenAccessEnhancedGet_fOOTER_3_LANGUAGE_1(this);
         }
         set
         {
            OpenAccessEnhancedSet_fOOTER_3_LANGUAGE_1(this, value);
         }
      }

		private string _fOOTER_3_LANGUAGE_2;
		
		public virtual string FOOTER_3_LANGUAGE_2
      {
         get
         {
            return OpenAccessEnhancedGet_fOOTER_3_LANGUAGE_2(this);
         }
         set
         {
            OpenAccessEnhancedSet_fOOTER_3_LANGUAGE_2(this, value);
         }
      }

		private string _fOOTER_3_LANGUAGE_3;
		
		public virtual string FOOTER_3_LANGUAGE_3
      {
         get
         {
            return OpenAccessEnhancedGet_fOOTER_3_LANGUAGE_3(this);
         }
         set
         {
            OpenAccessEnhancedSet_fOOTER_3_LANGUAGE_3(this, value);
         }
      }

		private string _fOOTER_3_LANGUAGE_4;
		
		public virtual string FOOTER_3_LANGUAGE_4
      {
         get
         {
            return OpenAccessEnhancedGet_fOOTER_3_LANGUAGE_4(this);
         }
         set
         {
            OpenAccessEnhancedSet_fOOTER_3_LANGUAGE_4(this, value);
         }
      }

		private string _fOOTER_4_LANGUAGE_1;
		
		public virtual string FOOTER_4_LANGUAGE_1
      {
         get
         {
            return OpenAccessEnhancedGet_fOOTER_4_LANGUAGE_1(this);
         }
         set
         {
            OpenAccessEnhancedSet_fOOTER_4_LANGUAGE_1(this, value);
         }
      }

		private string _fOOTER_4_LANGUAGE_2;
		
		public virtual string FOOTER_4_LANGUAGE_2
      {
         get
         {
            return OpenAccessEnhancedGet_fOOTER_4_LANGUAGE_2(this);
         }
         set
         {
            OpenAccessEnhancedSet_fOOTER_4_LANGUAGE_2(this, value);
         }
      }

		private string _fOOTER_4_LANGUAGE_3;
		
		public virtual string FOOTER_4_LANGUAGE_3
      {
         get
         {
            return OpenAccessEnhancedGet_fOOTER_4_LANGUAGE_3(this);
         }
         set
         {
            OpenAccessEnhancedSet_fOOTER_4_LANGUAGE_3(this, value);
         }
      }

		private string _fOOTER_4_LANGUAGE_4;
		
		public virtual string FOOTER_4_LANGUAGE_4
      {
         get
         {
            return OpenAccessEnhancedGet_fOOTER_4_LANGUAGE_4(this);
         }
         set
         {
            OpenAccessEnhancedSet_fOOTER_4_LANGUAGE_4(this, value);
         }
      }

		/// <summary>
		/// Leading spaces held as a short, so the stored range is -32,768 to 32,767. Nothing here
		/// rejects a negative count.
		/// </summary>
		private short _lEADING_SPACES;
		
		public virtual short LEADING_SPACES
      {
         get
         {
            return OpenAccessEnhancedGet_lEADING_SPACES(this);
         }
         set
         {
            OpenAccessEnhancedSet_lEADING_SPACES(this, value);
         }
      }

		/// <summary>
		/// The blank-line counts before and after the header, after the company, after the credit
		/// card section and after the footer are separate shorts. Each can be tuned alone.
		/// </summary>
		private short _nUMBER_BLANKS_BEFORE_HEADER;
		
		public virtual short NUMBER_BLANKS_BEFORE_HEADER
      {
         get
         {
            return OpenAccessEnhancedGet_nUMBER_BLANKS_BEFORE_HEADER(this);
         }
         set
         {
            OpenAccessEnhancedSet_nUMBER_BLANKS_BEFORE_HEADER(this, value);
         }
      }

		/// <summary>
		/// Blank lines after the header, separate from the count before it.
		/// </summary>
		private short _nUMBER_BLANKS_AFTER_HEADER;
		
		public virtual short NUMBER_BLANKS_AFTER_HEADER
      {
         get
         {
            return OpenAccessEnhancedGet_nUMBER_BLANKS_AFTER_HEADER(this);
         }
         set
         {
            OpenAccessEnhancedSet_nUMBER_BLANKS_AFTER_HEADER(this, value);
         }
      }

		/// <summary>
		/// Blank lines after the company block.
		/// </summary>
		private short _nUMBER_BLANKS_AFTER_COMPANY;
		
		public virtual short NUMBER_BLANKS_AFTER_COMPANY
      {
         get
         {
            return OpenAccessEnhancedGet_nUMBER_BLANKS_AFTER_COMPANY(this);
         }
         set
         {
            OpenAccessEnhancedSet_nUMBER_BLANKS_AFTER_COMPANY(this, value);
         }
      }

		/// <summary>
		/// Blank lines after the credit card section.
		/// </summary>
		private short _nUMBER_BLANKS_AFTER_CREDIT_CARD;
		
		public virtual short NUMBER_BLANKS_AFTER_CREDIT_CARD
      {
         get
         {
            return OpenAccessEnhancedGet_nUMBER_BLANKS_AFTER_CREDIT_CARD(this);
         }
         set
         {
            OpenAccessEnhancedSet_nUMBER_BLANKS_AFTER_CREDIT_CARD(this, value);
         }
      }

		/// <summary>
		/// Blank lines after the footer, last of the spacing counts.
		/// </summary>
		private short _nUMBER_BLANKS_AFTER_FOOTER;
		
		public virtual short NUMBER_BLANKS_AFTER_FOOTER
      {
         get
         {
            return OpenAccessEnhancedGet_nUMBER_BLANKS_AFTER_FOOTER(this);
         }
         set
         {
            OpenAccessEnhancedSet_nUMBER_BLANKS_AFTER_FOOTER(this, value);
         }
      }

		/// <summary>
		/// Copy count as a short; zero and negative values are accepted by the setter, so code that
		/// loops over copies decides what they mean.
		/// </summary>
		private short _nUMBER_COPIES;
		
		public virtual short NUMBER_COPIES
      {
         get
         {
            return OpenAccessEnhancedGet_nUMBER_COPIES(this);
         }
         set
         {
            OpenAccessEnhancedSet_nUMBER_COPIES(this, value);
         }
      }

		/// <summary>
		/// A short flag, forwarded without checks like the other flag-style shorts.
		/// </summary>
		private short _pRINT_HEADER_AFTER_CUT_PAPER;
		
		public virtual short PRINT_HEADER_AFTER_CUT_PAPER
      {
         get
         {
            return OpenAccessEnhancedGet_pRINT_HEADER_AFTER_CUT_PAPER(this);
         }
         set
         {
            OpenAccessEnhancedSet_pRINT_HEADER_AFTER_CUT_PAPER(this, value);
         }
      }

		/// <summary>
		/// The next sequence number is a string rather than a number, so the accessor cannot
		/// increment it. Any increment, padding or overflow handling happens outside this class.
		/// Leading zeros survive, which an int would lose.
		/// </summary>
		private string _nEXT_SEQUENCE_NUMBER;
		
		public virtual string NEXT_SEQUENCE_NUMBER
      {
         get
         {
            return OpenAccessEnhancedGet_nEXT_SEQUENCE_NUMBER(this);
         }
         set
         {
            OpenAccessEnhancedSet_nEXT_SEQUENCE_NUMBER(this, value);
         }
      }

		/// <summary>
		/// Merchant identifier as free text; its format is not checked by the setter.
		/// </summary>
		private string _cREDIT_CARD_MERCHANT_ID;
		
		public virtual string CREDIT_CARD_MERCHANT_ID
      {
         get
         {
            return OpenAccessEnhancedGet_cREDIT_CARD_MERCHANT_ID(this);
         }
         set
         {
            OpenAccessEnhancedSet_cREDIT_CARD_MERCHANT_ID(this, value);
         }
      }

		/// <summary>
		/// Terminal identifier, also unchecked text, paired with the merchant identifier above.
		/// </summary>
		private string _cREDIT_CARD_TERMINAL_ID;
		
		public virtual string CREDIT_CARD_TERMINAL_ID
      {
         get
         {
            return OpenAccessEnhancedGet_cREDIT_CARD_TERMINAL_ID(this);
         }
         set
         {
            OpenAccessEnhancedSet_cREDIT_CARD_TERMINAL_ID(this, value);
         }
      }

		/// <summary>
		/// The server list is held in one string. Any separator and parsing rules belong to the
		/// code that reads it, not to this property.
		/// </summary>
		private string _sERVER_LIST;
		
		public virtual string SERVER_LIST
      {
         get
         {
            return OpenAccessEnhancedGet_sERVER_LIST(this);
         }
         set
         {
            OpenAccessEnhancedSet_sERVER_LIST(this, value);
         }
      }

		/// <summary>
		/// A short flag like the others, forwarded unchanged to its helper.
		/// </summary>
		private short _mANAGE_CC_DEFAULT_FOR_CUSTOMER;
		
		public virtual short MANAGE_CC_DEFAULT_FOR_CUSTOMER
      {
         get
         {
            return OpenAccessEnhancedGet_mANAGE_CC_DEFAULT_FOR_CUSTOMER(this);
         }
         set
         {
            OpenAccessEnhancedSet_mANAGE_CC_DEFAULT_FOR_CUSTOMER(this, value);
         }
      }

		/// <summary>
		/// Maximum years for expiry as a short. For example, a value of 10 stays 10; the property
		/// does no date arithmetic itself.
		/// </summary>
		private short _mAX_NUMBER_YEAR_FOR_EXPIRY;
		
		public virtual short MAX_NUMBER_YEAR_FOR_EXPIRY
      {
         get
         {
            return OpenAccessEnhancedGet_mAX_NUMBER_YEAR_FOR_EXPIRY(this);
         }
         set
         {
            OpenAccessEnhancedSet_mAX_NUMBER_YEAR_FOR_EXPIRY(this, value);
         }
      }

		/// <summary>
		/// Masking value stored as a short, with no masking logic in this class; it only carries
		/// the setting.
		/// </summary>
		private short _mUST_MASK_NUMBER;
		
		public virtual short MUST_MASK_NUMBER
      {
         get
         {
            return OpenAccessEnhancedGet_mUST_MASK_NUMBER(this);
         }
         set
         {
            OpenAccessEnhancedSet_mUST_MASK_NUMBER(this, value);
         }
      }

		/// <summary>
		/// Amount threshold as decimal, which keeps base-10 fractions exact (0.10 stays 0.10)
		/// unlike double. The setter accepts negative values and zero.
		/// </summary>
		private decimal _cONFIRM_AMOUNT_ABOVE;
		
		public virtual decimal CONFIRM_AMOUNT_ABOVE
      {
         get
         {
            return OpenAccessEnhancedGet_cONFIRM_AMOUNT_ABOVE(this);
         }
         set
         {
            OpenAccessEnhancedSet_cONFIRM_AMOUNT_ABOVE(this, value);
         }
      }

		/// <summary>
		/// Site name as a single string, with no language slots.
		/// </summary>
		private string _sITE_NAME;
		
		public virtual string SITE_NAME
      {
         get
         {
            return OpenAccessEnhancedGet_sITE_NAME(this);
         }
         set
         {
            OpenAccessEnhancedSet_sITE_NAME(this, value);
         }
      }

		/// <summary>
		/// Credit and debit host-initiated values are separate shorts, so each card type can be
		/// configured alone.
		/// </summary>
		private short _cREDIT_HOST_INITIATED;
		
		public virtual short CREDIT_HOST_INITIATED
      {
         get
         {
            return OpenAccessEnhancedGet_cREDIT_HOST_INITIATED(this);
         }
         set
         {
            OpenAccessEnhancedSet_cREDIT_HOST_INITIATED(this, value);
         }
      }

		/// <summary>
		/// Debit counterpart of CREDIT_HOST_INITIATED.
		/// </summary>
		private short _dEBIT_HOST_INITIATED;
		
		public virtual short DEBIT_HOST_INITIATED
      {
         get
         {
            return OpenAccessEnhancedGet_dEBIT_HOST_INITIATED(this);
         }
         set
         {
            OpenAccessEnhancedSet_dEBIT_HOST_INITIATED(this, value);
         }
      }

		/// <summary>
		/// Provider as a short code. There is no enumeration type, so the meaning of each number is
		/// not defined here.
		/// </summary>
		private short _pROVIDER;
		
		public virtual short PROVIDER
      {
         get
         {
            return OpenAccessEnhancedGet_pROVIDER(this);
         }
         set
         {
            OpenAccessEnhancedSet_pROVIDER(this, value);
         }
      }

		/// <summary>
		/// Three provider message lines, numbered 1 to 3. Unlike the receipt text they have no
		/// language slots.
		/// </summary>
		private string _mESSAGE_TO_CALL_PROVIDER_1;
		
		public virtual string MESSAGE_TO_CALL_PROVIDER_1
      {
         get
         {
            return OpenAccessEnhancedGet_mESSAGE_TO_CALL_PROVIDER_1(this);
         }
         set
         {
            OpenAccessEnhancedSet_mESSAGE_TO_CALL_PROVIDER_1(this, value);
         }
      }

		private string _mESSAGE_TO_CALL_PROVIDER_2;
		
		public virtual string MESSAGE_TO_CALL_PROVIDER_2
      {
         get
         {
            return OpenAccessEnhancedGet_mESSAGE_TO_CALL_PROVIDER_2(this);
         }
         set
         {
            OpenAccessEnhancedSet_mESSAGE_TO_CALL_PROVIDER_2(this, value);
         }
      }

		/// <summary>
		/// Third and last provider message line.
		/// </summary>
		private string _mESSAGE_TO_CALL_PROVIDER_3;
		
		public virtual string MESSAGE_TO_CALL_PROVIDER_3
      {
         get
         {
            return OpenAccessEnhancedGet_mESSAGE_TO_CALL_PROVIDER_3(this);
         }
         set
         {
            OpenAccessEnhancedSet_mESSAGE_TO_CALL_PROVIDER_3(this, value);
         }
      }

		/// <summary>
		/// Pre-authorization percentage as decimal. For example, 15 and 0.15 are both storable and
		/// the property does not normalize between them, so callers must agree on the scale.
		/// </summary>
		private decimal _pREAUTH_AMOUNT_PERCENTAGE;
		
		public virtual decimal PREAUTH_AMOUNT_PERCENTAGE
      {
         get
         {
            return OpenAccessEnhancedGet_pREAUTH_AMOUNT_PERCENTAGE(this);
         }
         set
         {
            OpenAccessEnhancedSet_pREAUTH_AMOUNT_PERCENTAGE(this, value);
         }
      }

		/// <summary>
		/// Charge type as a short code, forwarded without range checks.
		/// </summary>
		private short _pREAUTH_CHARGE_TYPE;
		
		public virtual short PREAUTH_CHARGE_TYPE
      {
         get
         {
            return OpenAccessEnhancedGet_pREAUTH_CHARGE_TYPE(this);
         }
         set
         {
            OpenAccessEnhancedSet_pREAUTH_CHARGE_TYPE(this, value);
         }
      }

		/// <summary>
		/// The last scalar setting, a short flag handled like the others.
		/// </summary>
		private short _cAPTURE_LESS_PRE_AUTH;
		
		public virtual short CAPTURE_LESS_PRE_AUTH
      {
         get
         {
            return OpenAccessEnhancedGet_cAPTURE_LESS_PRE_AUTH(this);
         }
         set
         {
            OpenAccessEnhancedSet_cAPTURE_LESS_PRE_AUTH(this, value);
         }
      }

		/// <summary>
		/// Read-only collection of ROOM_TYPE items tied to this configuration. There is no setter,
		/// so the list reference cannot be replaced through this property and changes go through
		/// the returned IList.
		/// </summary>
		public virtual System.Collections.Generic.IList<Belsatra.ROOM_TYPE> ROOM_TYPEs
      {
         get
         {
            return OpenAccessEnhancedGet_rOOM_TYPEs(this);
         }
      }

		/// <summary>
		/// Related M_CARD_TRX items, exposed like ROOM_TYPEs through a getter-only IList served by
		/// its helper.
		/// </summary>
		public virtual System.Collections.Generic.IList<Belsatra.M_CARD_TRX> M_CARD_TRXes
      {
         get
         {
            return OpenAccessEnhancedGet_m_CARD_TRXes(this);
         }
      }

		/// <summary>
		/// Related M_CARD_PRE_AUTO items, the third getter-only collection. No private field is
		/// declared for any of the three collections, so the helper is the only source of the list.
		/// </summary>
		public virtual System.Collections.Generic.IList<Belsatra.M_CARD_PRE_AUTO> M_CARD_PRE_AUTOs
      {
         get
         {
            return OpenAccessEnhancedGet_m_CARD_PRE_AUTOs(this);
         }
      }
	}
}
