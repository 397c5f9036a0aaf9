using Belsatra.Model;
using System;

namespace Belsatra
{
    public partial class MASTER_DETAIL_EXTRA : IExtend
    {
        /// <summary>
        /// New objects start unmodified, so ValidateUpdate refuses them until a caller sets
        /// IsModified.
        /// </summary>
        public MASTER_DETAIL_EXTRA()
        {
            // Explicit even though false is the default for bool; keep it if the default ever
            // changes.
            IsModified = false;
        }

        /// <summary>
        /// Flag indicating that the object has been modified.
        /// </summary>
        public bool IsModified { get; set; }

        /// <summary>
        /// Database in which the object shoul be saved.
        /// </summary>
        public Belsatra.Model.Database Database { get; set; }

        /// <summary>
        /// Validates if the minimum requirements are met for the object.
        /// </summary>
        /// <returns>If object is valid it returns true, otherwise it returns false.</returns>
        public Boolean Validate()
        {
            // RECORD_NO may be 0 (not yet stored) but not negative. MD_RECORD_NO must be at least
            // 1, so 0 and negatives are rejected. For example, RECORD_NO 0 with MD_RECORD_NO 5
            // passes.
            if (this.RECORD_NO < 0 || this.MD_RECORD_NO < 1)
                return false;
            else 
                return true;
        }

        /// <summary>
        /// Validate update conditions.
        /// </summary>
        /// <returns>If update operation can be done it returns true, otherwise it returns false.</returns>
        public Boolean ValidateUpdate()
        {
            // Update needs all three: a change flagged, a stored key (non-zero), and valid fields.
            // A record with RECORD_NO 0 is never updatable, even if it is modified.
            if (this.IsModified && this.RECORD_NO != 0 && this.Validate())
                return true;
            else
                return false;
        }

        /// <summary>
        /// Validate that object can be inserted in the database.
        /// </summary>
        /// <returns>If insert operation can be done it returns true, if the object is already stored it returns false, if fields are incorrect it throws exception.</returns>
        public Boolean ValidateInsert()
        {
            // A zero key means not yet stored. Any other key returns false without checking the
            // fields.
            if (this.RECORD_NO == 0)
            {
                // Invalid fields on an unstored record throw instead of returning false, so
                // callers can tell "already stored" from "bad data".
                if (this.Validate())
                    return true;
                else
                    throw new Exception("Some fields are incorrect, can't insert MASTER_DETAIL_EXTRA object.");
            }
            else
                return false;
        }
    }
}
