using System;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace ComputeTax.Contract
{
    /// <summary>
    /// Base of all responses. ErrorId takes the values of ErrorIds.
    /// </summary>
    [DebuggerDisplay("{ToDebugString(), nq}")]
    [Serializable]
    [DataContract(Namespace = "garretro.services.user.computetax")]
    public class CommonResponse
    {
        #region constructors

        public CommonResponse()
        {
        }
        #endregion
        #region Public Properties

        /// <summary> ErrorId: 0: None (default value); 1: Exception; 2: InvalidParameter; 3: CantConnectToDB </summary>
        [DataMember]
        public int ErrorId
        {
            get;
            set;
        }

        /// <summary> Gets or sets Message. </summary>
        [DataMember]
        public string Message
        {
            get;
            set;
        }

        #endregion
    }
}
