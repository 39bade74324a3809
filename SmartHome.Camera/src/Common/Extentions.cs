/*
 * Four-byte int helpers that reverse BitConverter's machine-order bytes, so on little-endian hosts
 * 1 is written and read as 00 00 00 01.
 */
using System.Collections.Generic;
using System.Linq;

namespace SmartHome.Camera.Common
{
    internal static class Extentions
    {
        internal static IEnumerable<byte> ToBuffer(this int value)
        {
            return System.BitConverter.GetBytes(value).Reverse();
        }

        internal static int ToInt32(this byte[] value, int offset)
        {
            // Throws ArgumentException when fewer than four bytes remain after offset.
            return System.BitConverter.ToInt32(value.Skip(offset).Take(4).Reverse().ToArray(), 0);
        }
    }
}
