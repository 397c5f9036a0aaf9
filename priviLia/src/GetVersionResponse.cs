/*
 * Carries one version string, serialized under the explicit name Version and empty by default.
 */
using System;

namespace priviLia
{
    [System.Runtime.Serialization.DataContract(Name = "GetVersionResponse")]
    public class GetVersionResponse : ResponseCommonProperties
    {
        [System.Runtime.Serialization.DataMemberAttribute(Name = "Version")]
        public string Version = "";
    }
}
