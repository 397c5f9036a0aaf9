/*
 * Holds lists of airline program packages and definitions in wrapper types, each serialized as a
 * data contract named like its class. Both constructors start with an empty list, so a wrapper
 * built with new never holds a null list.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace priviLia
{
    [DataContract(Name = "ArrayOfAirlineProgramPackage")]
    public class ArrayOfAirlineProgramPackage
    {
        [DataMember]
        public List<AirlineProgramPackage> AirlineProgramPackage;

        public ArrayOfAirlineProgramPackage()
        {
            this.AirlineProgramPackage = new List<AirlineProgramPackage>();
        }
    }

    [DataContract(Name = "ArrayOfAirlineProgramDefinition")]
    public class ArrayOfAirlineProgramDefinition
    {
        [DataMember]
        public List<AirlineProgramDefinition> AirlineProgramDefinition;

        public ArrayOfAirlineProgramDefinition()
        {
            this.AirlineProgramDefinition = new List<AirlineProgramDefinition>(); 
        }
    }
}
