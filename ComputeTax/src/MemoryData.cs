/*
 * Process-wide cache of tax configurations, keyed by data source name.
 */
using System.Collections.Concurrent;
using ComputeTax;

namespace ComputeTax
{
    public static class MemoryData
    {
        public static ConcurrentDictionary<string, myMemoryObject> dsnList;
    }
}
