/*
 * Holds one shared, read-only setting: a buffer size of 32768.
 */
using System;

namespace priroRel
{
    public class Constant
    {
        public static int Buffer { get; } = 32768;
    }
}
