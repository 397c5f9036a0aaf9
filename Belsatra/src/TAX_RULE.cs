/*
 * Declares the fourteen backing fields of TAX_RULE and exposes each as a public virtual property.
 * Every property delegates to the static OpenAccessEnhancedGet_ and Set_ accessors, so each read
 * and write follows their state-manager rules. The class also carries a modification flag and
 * key-based checks that tell an insertable record, with RECORD_NO 0, from an updatable one, with a
 * nonzero key and IsModified set.
 */
namespace Belsatra
{
    using System;
    using Telerik.OpenAccess;
    
    public partial class TAX_RULE : IExtend
    {
        /// <summary>
        /// Integer key: 0 marks a record the checks below treat as not yet inserted, and object ids
        /// are copied into it.
        /// </summary>
        private int _rECORD_NO;
        
        private System.Nullable<int> _tAX_CFG_RECORD_NO;
        
        private string _dESCRIPTION;
        
        /// <summary>
        /// Non-nullable, so a new instance holds DateTime.MinValue until assigned.
        /// </summary>
        private System.DateTime _sTART_DATE;
        
        private System.Nullable<short> _dAYS_OF_WEEK_BITMAP;
        
        private System.Nullable<short> _tYPE;
        
        private System.Nullable<short> _mETHOD;
        
        private System.Nullable<short> _pERIOD_TYPE;
        
        private System.Nullable<decimal> _rATE;
        
        private System.Nullable<System.DateTime> _uPDATE_DATE;
        
        private System.Nullable<System.DateTime> _uPDATE_TIME;
        
        private System.Nullable<int> _uPDATE_BY;
        
        private TAX_CFG _tAX_CFG;
        
        /// <summary>
        /// Starts as an empty List, so a detached new rule exposes an empty collection rather than
        /// null.
        /// </summary>
        private System.Collections.Generic.IList<TAX_RULES_CUMULATIVE> _tAX_RULES_CUMULATIVEs = new System.Collections.Generic.List<TAX_RULES_CUMULATIVE>();

        public TAX_RULE()
        {
            // Starting unmodified means ValidateUpdate rejects a new instance until IsModified is
            // set true.
            this.IsModified = false;
        }

        //
        // checks if some instance has changed
        //
        public bool IsModified
        {
            get;
            set;
        }

        public Belsatra.Model.Database Database
        {
            get;
            set;
        }

        //
        // validate all fields of the instance
        //
        public bool Validate()
        {
            // The only rule checked is a non-negative key; RECORD_NO is read through an accessor
            // that never calls the state manager.
            if (this.RECORD_NO < 0) return false;
            
            return true;
        }

        //
        // validates the able to update instance
        //
        public bool ValidateUpdate()
        {
            // Example: RECORD_NO 12 with IsModified true passes; RECORD_NO 0 fails even if
            // modified, and -1 fails through Validate.
            if (!this.IsModified || this.RECORD_NO == 0 || !this.Validate()) return false;

            return true;
        }

        //
        // validate the able to insert instance
        //
        public bool ValidateInsert()
        {
            // Example: RECORD_NO 0 passes, while 12 or -1 fail. Insert and update therefore never
            // both succeed for the same instance.
            if (this.RECORD_NO != 0 || !this.Validate()) return false;

            return true;
        }		
		
        public virtual int RECORD_NO
        {
            get
            {
                // Goes through the accessor that reads _rECORD_NO directly.
                return OpenAccessEnhancedGet_rECORD_NO(this);
            }
            set
            {
                OpenAccessEnhancedSet_rECORD_NO(this, value);
            }
        }
        
        public virtual System.Nullable<int> TAX_CFG_RECORD_NO
        {
            get
            {
                return OpenAccessEnhancedGet_tAX_CFG_RECORD_NO(this);
            }
            set
            {
                OpenAccessEnhancedSet_tAX_CFG_RECORD_NO(this, value);
            }
        }
        
        public virtual string DESCRIPTION
        {
            get
            {
                return OpenAccessEnhancedGet_dESCRIPTION(this);
            }
            set
            {
                OpenAccessEnhancedSet_dESCRIPTION(this, value);
            }
        }
        
        public virtual System.DateTime START_DATE
        {
            get
            {
                return OpenAccessEnhancedGet_sTART_DATE(this);
            }
            set
            {
                OpenAccessEnhancedSet_sTART_DATE(this, value);
            }
        }
        
        public virtual System.Nullable<short> DAYS_OF_WEEK_BITMAP
        {
            get
            {
                return OpenAccessEnhancedGet_dAYS_OF_WEEK_BITMAP(this);
            }
            set
            {
                OpenAccessEnhancedSet_dAYS_OF_WEEK_BITMAP(this, value);
            }
        }
        
        public virtual System.Nullable<short> TYPE
        {
            get
            {
                return OpenAccessEnhancedGet_tYPE(this);
            }
            set
            {
                OpenAccessEnhancedSet_tYPE(this, value);
            }
        }
        
        public virtual System.Nullable<short> METHOD
        {
            get
            {
                return OpenAccessEnhancedGet_mETHOD(this);
            }
            set
            {
                OpenAccessEnhancedSet_mETHOD(this, value);
            }
        }
        
        public virtual System.Nullable<short> PERIOD_TYPE
        {
            get
            {
                return OpenAccessEnhancedGet_pERIOD_TYPE(this);
            }
            set
            {
                OpenAccessEnhancedSet_pERIOD_TYPE(this, value);
            }
        }
        
        public virtual System.Nullable<decimal> RATE
        {
            get
            {
                return OpenAccessEnhancedGet_rATE(this);
            }
            set
            {
                OpenAccessEnhancedSet_rATE(this, value);
            }
        }
        
        public virtual System.Nullable<System.DateTime> UPDATE_DATE
        {
            get
            {
                return OpenAccessEnhancedGet_uPDATE_DATE(this);
            }
            set
            {
                OpenAccessEnhancedSet_uPDATE_DATE(this, value);
            }
        }
        
        public virtual System.Nullable<System.DateTime> UPDATE_TIME
        {
            get
            {
                return OpenAccessEnhancedGet_uPDATE_TIME(this);
            }
            set
            {
                OpenAccessEnhancedSet_uPDATE_TIME(this, value);
            }
        }
        
        public virtual System.Nullable<int> UPDATE_BY
        {
            get
            {
                return OpenAccessEnhancedGet_uPDATE_BY(this);
            }
            set
            {
                OpenAccessEnhancedSet_uPDATE_BY(this, value);
            }
        }
        
        public virtual TAX_CFG TAX_CFG
        {
            get
            {
                // Returns the related TAX_CFG, which the state manager may supply when the slot is
                // not loaded; it is independent of TAX_CFG_RECORD_NO.
                return OpenAccessEnhancedGet_tAX_CFG(this);
            }
            set
            {
                OpenAccessEnhancedSet_tAX_CFG(this, value);
            }
        }

        /// <summary>
        /// Read-only property: callers change the collection by editing the returned list, since
        /// only OpenAccessEnhancedSet_tAX_RULES_CUMULATIVEs replaces the list itself.
        /// </summary>
        public virtual System.Collections.Generic.IList<TAX_RULES_CUMULATIVE> TAX_RULES_CUMULATIVEs
        {
            get
            {
                return OpenAccessEnhancedGet_tAX_RULES_CUMULATIVEs(this);
            }
        }
    }
}
