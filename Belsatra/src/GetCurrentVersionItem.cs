/*
 * Holds one version record as five values fixed at construction: the constructor copies each
 * argument into a property whose setter is private, so outside code can read them but not change
 * them.
 */
using System;
using Telerik.OpenAccess.Exceptions;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Query;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.Query.Impl;
using System.Data.SqlClient;

namespace Belsatra
{
    public class GetCurrentVersionItem
    {
        public GetCurrentVersionItem(int majorVersion, int minorVersion, int buildNumber, System.DateTime createdDate, System.TimeSpan createdTime)
        {
            MajorVersion = majorVersion;
            MinorVersion = minorVersion;
            BuildNumber = buildNumber;
            CreatedDate = createdDate;
            CreatedTime = createdTime;
        }

        public int MajorVersion { get; private set; } 
        public int MinorVersion { get; private set; } 
        public int BuildNumber { get; private set; } 
        /// <summary>
        /// The creation date and the creation time are kept as separate values; nothing here
        /// combines them into one DateTime.
        /// </summary>
        public System.DateTime CreatedDate { get; private set; } 
        public System.TimeSpan CreatedTime { get; private set; } 

    }
}
