/*
 * Wraps a list of country titles as a data contract; a new instance starts with an empty list.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace priviLia
{
    [DataContract(Name = "ArrayOfCountryTitles")]
    public class ArrayOfCountryTitles
    {
        [DataMember]
        public List<CountryTitles> CountryTitles;

        public ArrayOfCountryTitles()
        {
            this.CountryTitles = new List<CountryTitles>();
        }
    }
}
