/*
 * Packed seven-byte record with two Select, Reverse and StartByte trios, one per legic field
 * group, followed by a bcc byte at offset 6.
 */
using System.Runtime.InteropServices;

namespace dravoro.Structs
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct EF_05
    {
        public byte legicSelect;              // 有效位：1允许 0不允许
        public byte legicReverse;             // 有效位：1允许 0不允许
        public byte legicStartByte;

        public byte legic15693Select;                // 有效位：1允许  0不允许
        public byte legic15693Reverse;               // 有效位：1允许 0不允许
        public byte legic15693StartByte;

        public byte bcc;
    }
}
