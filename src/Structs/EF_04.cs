/*
 * Packed nine-byte record: an eight-byte inline userCode array followed by one bcc byte.
 */
using System.Runtime.InteropServices;

namespace dravoro.Structs
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct EF_04
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] userCode;
        public byte bcc;
    }
}
