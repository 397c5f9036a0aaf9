namespace Belsatra
{
	/// <summary>
	/// Holds one record of text for a report, keyed by REPORT_ID: four numbered slots each for
	/// OBJECT, FILENAME, BODY and BODY_LANGUAGE_HTML values, plus validation hooks and a change
	/// flag.
	/// </summary>
	public class CONFIGURATION_EMAIL : IExtend
    {
        /// <summary>
        /// Backing fields start at their defaults. REPORT_ID is 0, and every string and byte array
        /// is null until a setter runs, so readers must handle null for any slot left unset.
        /// </summary>
        private int _rEPORT_ID;
        private string _oBJECT_LANGUAGE_1;
        private string _oBJECT_LANGUAGE_2;
        private string _oBJECT_LANGUAGE_3;
        private string _oBJECT_LANGUAGE_4;
        private string _fILENAME_LANGUAGE_1;
        private string _fILENAME_LANGUAGE_2;
        private string _fILENAME_LANGUAGE_3;
        private string _fILENAME_LANGUAGE_4;
        private string _bODY_LANGUAGE_1;
        private string _bODY_LANGUAGE_2;
        private string _bODY_LANGUAGE_3;
        private string _bODY_LANGUAGE_4;
        /// <summary>
        /// The HTML bodies are stored as raw bytes rather than strings, and no encoding or decoding
        /// happens anywhere in this class.
        /// </summary>
        private byte[] _bODY_LANGUAGE_HTML_1;
        private byte[] _bODY_LANGUAGE_HTML_2;
        private byte[] _bODY_LANGUAGE_HTML_3;
        private byte[] _bODY_LANGUAGE_HTML_4;

        public CONFIGURATION_EMAIL()
        {
            // The object starts as unmodified. None of the property setters below change this
            // flag, so code that edits the values must set it to true itself.
            IsModified = false;
        }

		public bool IsModified
        {
            get;
            set;
        }

        /// <summary>
        /// Reference to the database manager object
        /// </summary>
        public Belsatra.Model.Database Database
        {
            // The property is auto-implemented, so it holds null until a caller assigns it; no
            // member of this class reads it.
            get;
            set;
        }

        /// <summary>
        /// Default validation. Always returns true.
        /// </summary>
        public bool Validate()
        {
            return true;
        }

        /// <summary>
        /// Every update is accepted without consulting Validate.
        /// </summary>
        public bool ValidateUpdate()
        {

            return true;
        }

        /// <summary>
        /// Returns true when Validate passes and throws otherwise. Since Validate returns true
        /// unconditionally, every insert passes and the exception is not raised.
        /// </summary>
        public bool ValidateInsert()
        {
            if (Validate())
                return true;
            else
                throw new System.Exception("Some fields are incorrect, can't insert CONFIGURATION_EMAIL object.");
        }

        /// <summary>
        /// Every property is virtual, so a derived type may override it; each getter and setter
        /// here only reads or writes its backing field.
        /// </summary>
        public virtual int REPORT_ID
        {
            get { return _rEPORT_ID; }
            set { _rEPORT_ID = value; }
        }

        public virtual string OBJECT_LANGUAGE_1
        {
            get { return _oBJECT_LANGUAGE_1; }
            set { _oBJECT_LANGUAGE_1 = value; }
        }

        public virtual string OBJECT_LANGUAGE_2
        {
            get { return _oBJECT_LANGUAGE_2; }
            set { _oBJECT_LANGUAGE_2 = value; }
        }

        public virtual string OBJECT_LANGUAGE_3
        {
            get { return _oBJECT_LANGUAGE_3; }
            set { _oBJECT_LANGUAGE_3 = value; }
        }

        public virtual string OBJECT_LANGUAGE_4
        {
            get { return _oBJECT_LANGUAGE_4; }
            set { _oBJECT_LANGUAGE_4 = value; }
        }

        public virtual string FILENAME_LANGUAGE_1
        {
            get { return _fILENAME_LANGUAGE_1; }
            set { _fILENAME_LANGUAGE_1 = value; }
        }

        public virtual string FILENAME_LANGUAGE_2
        {
            get { return _fILENAME_LANGUAGE_2; }
            set { _fILENAME_LANGUAGE_2 = value; }
        }

        public virtual string FILENAME_LANGUAGE_3
        {
            get { return _fILENAME_LANGUAGE_3; }
            set { _fILENAME_LANGUAGE_3 = value; }
        }

        public virtual string FILENAME_LANGUAGE_4
        {
            get { return _fILENAME_LANGUAGE_4; }
            set { _fILENAME_LANGUAGE_4 = value; }
        }

        public virtual string BODY_LANGUAGE_1
        {
            get { return _bODY_LANGUAGE_1; }
            set { _bODY_LANGUAGE_1 = value; }
        }

        public virtual string BODY_LANGUAGE_2
        {
            get { return _bODY_LANGUAGE_2; }
            set { _bODY_LANGUAGE_2 = value; }
        }

        public virtual string BODY_LANGUAGE_3
        {
            get { return _bODY_LANGUAGE_3; }
            set { _bODY_LANGUAGE_3 = value; }
        }

        public virtual string BODY_LANGUAGE_4
        {
            get { return _bODY_LANGUAGE_4; }
            set { _bODY_LANGUAGE_4 = value; }
        }

        /// <summary>
        /// The getter returns the stored array itself. Changes a caller makes to its bytes
        /// therefore alter this object's value without going through the setter or touching
        /// IsModified.
        /// </summary>
        public virtual byte[] BODY_LANGUAGE_HTML_1
        {
            get { return _bODY_LANGUAGE_HTML_1; }
            set { _bODY_LANGUAGE_HTML_1 = value; }
        }

        public virtual byte[] BODY_LANGUAGE_HTML_2
        {
            get { return _bODY_LANGUAGE_HTML_2; }
            set { _bODY_LANGUAGE_HTML_2 = value; }
        }

        public virtual byte[] BODY_LANGUAGE_HTML_3
        {
            get { return _bODY_LANGUAGE_HTML_3; }
            set { _bODY_LANGUAGE_HTML_3 = value; }
        }

        public virtual byte[] BODY_LANGUAGE_HTML_4
        {
            get { return _bODY_LANGUAGE_HTML_4; }
            set { _bODY_LANGUAGE_HTML_4 = value; }
        }
    }
}
