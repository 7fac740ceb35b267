// Stand-in for Plugin.BLE.Abstractions.Extensions.
using System;

namespace Plugin.BLE.Abstractions.Extensions
{
    public static class ByteArrayExtension
    {
        public static string ToHexString(this byte[] bytes)
        {
            return bytes == null ? string.Empty : BitConverter.ToString(bytes);
        }
    }
}
