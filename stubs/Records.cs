// Part of the stand-ins for the native data server: copies records between a caller's memory and
// arrays for the IntPtr forms of their calls.
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace LmxInterop.Stubs
{
    static class Records
    {
        /// <summary>The count records that start at first, as passed by ref to an IntPtr form.</summary>
        public static T[] Read<T>(ref T first, uint count) => MemoryMarshal.CreateReadOnlySpan(ref first, (int)count).ToArray();

        /// <summary>The first count records of an array, as passed to a 2 form.</summary>
        public static T[] Read<T>(Array items, uint count) => items.Cast<T>().Take((int)count).ToArray();

        /// <summary>Writes the records one after another into the caller's buffer; returns their count.</summary>
        public static uint Write<T>(T[] records, IntPtr buffer)
        {
            for (int i = 0; i < records.Length; i++)
                Marshal.StructureToPtr(records[i], buffer + i * Marshal.SizeOf<T>(), false);
            return (uint)records.Length;
        }

        public static _FILETIME Now()
        {
            long time = DateTime.UtcNow.ToFileTimeUtc();
            return new _FILETIME { dwLowDateTime = (uint)time, dwHighDateTime = (uint)(time >> 32) };
        }
    }
}
