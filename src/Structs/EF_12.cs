/*
 * Packed 64-byte record. Unlike the other records here, bcc and bccLen come first, at offsets 0
 * and 1, followed by the TypeB and BLE trios and the copy flags.
 */
using System.Runtime.InteropServices;

namespace dravoro.Structs
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct EF_12
    {
        public byte bcc;
        public byte bccLen;

        public byte KeyOutbit;

        public byte TypeBSelect;                // 有效位：1允许  0不允许
        public byte TypeBReverse;               // 有效位：1允许 0不允许
        public byte TypeBStartByte;

        public byte BLESelect;
        public byte BLEReverse;
        public byte BLEStartByte;

        public byte AntiNfcCopy;
        public byte AntiCardCopy;           //防卡内容复制  1：允许复制，2：不允许复制

        /// <summary>
        /// These 53 bytes fill offsets 11 to 63, bringing the packed total to 64.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 53)]
        public byte[] param;            //预留
    }
}
