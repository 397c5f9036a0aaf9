/*
 * Holds an empty alert method and a serializable struct whose constructor allocates P and S arrays
 * of caller-given sizes.
 */
using System;

namespace LormeRa
{
    public static class AlertManagement{
        public static void AlerteAFaire()
        {

        }
    }

    [Serializable]
    public struct BLOWFISH_CTX
    {
        public uint[] P;
        public uint[,] S;

        public BLOWFISH_CTX(int p, int s0, int s1)
        {
            P = new uint[p];
            S = new uint[s0, s1];
        }
    }

}
