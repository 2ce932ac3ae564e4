using System;
using System.Runtime.InteropServices;

namespace dravoro.Helper
{
    /// <summary>
    /// Turns a struct into the bytes it marshals to, as the reader library receives it.
    /// </summary>
    public class IntptrHelper<T> where T : struct
    {
        public static byte[] StructToBytes(T value)
        {
            int size = Marshal.SizeOf(typeof(T));
            byte[] bytes = new byte[size];
            IntPtr ptr = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.StructureToPtr(value, ptr, false);
                Marshal.Copy(ptr, bytes, 0, size);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
            return bytes;
        }
    }
}
