/*
 * Holds the cached tax configurations of one data source.
 */
using ComputeTax.Data;
using System.Collections.Generic;


namespace ComputeTax
{
    public class myMemoryObject
    {
        public List<TaxConfig> commonTaxes;
    }
}
