/*
 * Copies a struct to or from a byte array by pinning the array and letting Marshal read or write
 * the struct's unmanaged layout at that address. Both directions first check the array against
 * Marshal.SizeOf, and bytes past that size are left untouched.
 */
using System;
using System.Runtime.InteropServices;

namespace DutConfigurator
{
    /// <summary>
    /// Marshals the DUT structures from and to their bytes
    /// </summary>
    public static class StructConverter
    {
        public static void BinaryArrayToStruct<T>(byte[] array, ref T structure) where T : struct
        {
            if (array.Length < Marshal.SizeOf(typeof(T)))
                throw new ArgumentException("Array is shorter than the structure");

            // Pinning stops the GC from moving the array while its address is in use, and the
            // finally block frees the handle even if marshalling throws.
            GCHandle handle = GCHandle.Alloc(array, GCHandleType.Pinned);
            try
            {
                structure = (T)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(T));
            }
            finally
            {
                handle.Free();
            }
        }

        public static void StructToBinaryArray<T>(ref T structure, byte[] array) where T : struct
        {
            if (array.Length < Marshal.SizeOf(typeof(T)))
                throw new ArgumentException("Array is shorter than the structure");

            GCHandle handle = GCHandle.Alloc(array, GCHandleType.Pinned);
            try
            {
                // false means nothing already at the address is freed first, since the array holds
                // plain bytes rather than a marshalled structure.
                Marshal.StructureToPtr(structure, handle.AddrOfPinnedObject(), false);
            }
            finally
            {
                handle.Free();
            }
        }
    }
}
