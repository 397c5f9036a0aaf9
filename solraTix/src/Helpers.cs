using System;

namespace solraTix
{
    public static class Helpers
    {
        /// <summary>
        /// Builds a new r1 by r2 by r3 array and copies the overlapping corner of the original into
        /// it; cells beyond the original's bounds keep default(T).
        /// </summary>
        public static T[,,] ResizeArray<T>(T[,,] original, int r1,int r2,int r3)
        {
            T[,,] newArray = new T[r1,r2,r3];
                int x, xx, xy, y;
            // Each bound is the smaller of old and new sizes, so shrinking truncates; resizing
            // 2x3x4 to 3x2x4 copies indices 0..1, 0..1, 0..3.
            for (x = Math.Min(r1, original.GetLength(0)), xx = Math.Min(r2, original.GetLength(1)), xy = Math.Min(r3, original.GetLength(2)), y = 0; y < x; y++)
            {
                for (int yy = 0; yy < xx; yy++)
                {
                    for (int yx = 0; yx < xy; yx++) newArray[y, yy, yx] = original[y, yy, yx];
                }
            }

            return newArray;
        }
    }
}
