/*
 * Packed seven-byte record: type byte, readUidMode, a four-byte startTime array at offset 2, then
 * bcc at offset 6.
 */
using System.Runtime.InteropServices;

namespace dravoro.Structs
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct EF_11
    {
        public byte pType;
        public byte readUidMode;
        //AABBCCDD	Hex	程序启动时间
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] startTime;
        public byte bcc;
    }
}
