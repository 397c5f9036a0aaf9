/*
 * Holds two lookup arrays, a one-dimensional subkey array and a two-dimensional box table, each
 * sized by the constructor arguments.
 */
using System;

namespace fbAdapter.ConnectionString
{
    [Serializable]
    public struct BLOWFISH_CTX
    {
        public readonly uint[] SubKeys;

        public readonly uint[,] SBoxes;

        public BLOWFISH_CTX(int p, int s0, int s1)
        {
            SubKeys = new uint[p];
            SBoxes = new uint[s0, s1];
        }
    }
}
