/*
 * Keeps a running integer world offset from Vector3 shifts and derives coarse cell coordinates
 * from it; ApplyOffset updates both, Reset zeroes all six.
 */
using UnityEngine;

namespace MigblockClient.Helix.FloatingOrigin
{
    public static class FO
    {
        public static int WX = 0;
        public static int WY = 0;
        public static int WZ = 0;

        public static int CX = 0;
        public static int CY = 0;
        public static int CZ = 0;

        public static void ApplyOffset(Vector3 newOffset)
        {
            // Casting truncates toward zero, so a shift of 2.9 adds only 2.
            WX += (int)newOffset.x;
            WY += (int)newOffset.y;
            WZ += (int)newOffset.z;

            // Shifts divide by 16 on X and Z and by 32 on Y, rounding down: WX -1 gives CX -1.
            CX = WX >> 4;
            CY = WY >> 5;
            CZ = WZ >> 4;
        }

        public static void Reset()
        {
            WX = 0;
            WY = 0;
            WZ = 0;
            CX = 0;
            CY = 0;
            CZ = 0;
        }
    }
}
