/*
 * Packed four-byte record of qr settings with no bcc byte; offsets follow declaration order.
 */
using System.Runtime.InteropServices;

namespace dravoro.Structs
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct EF_06
    {
        public byte qrSelect;              // 有效位：1允许 0不允许
        public byte qrMode;
        public byte qrReverse;
        public byte qrStartByte;
    }
}
