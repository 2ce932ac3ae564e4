/*
 * Packed ten-byte record: a type byte, an eight-byte inline muCode array, then a trailing bcc
 * byte.
 */
using System.Runtime.InteropServices;

namespace dravoro.Structs
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct EF_03
    {
        public byte pType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] muCode;
        public byte bcc;
    }
}
