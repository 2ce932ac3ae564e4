/*
 * Defines the 74-byte packed parameter block for the card types and output settings. Sequential
 * layout with Pack = 1 places every field in declaration order with no padding, so Marshal.SizeOf
 * returns 74 and each field's byte offset is the sum of the sizes before it. Most card types share
 * the same Select, Reverse and StartByte trio, while CPU and Mifare content add inline ID and key
 * arrays.
 */
using System.Runtime.InteropServices;

namespace dravoro.Structs
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct EF_02
    {
        public byte TypeASelect;              // 有效位：1允许 0不允许
        public byte TypeAReverse;             // 有效位：1允许 0不允许
        public byte TypeAStartByte_4;
        public byte TypeAStartByte_7;
        public byte AplusSelect;              // 有效位：1允许  0不允许
        public byte AplusReverse;             // 有效位：1允许 0不允许
        public byte AplusStartByte;
        public byte SFZSelect;                // 有效位：1允许  0不允许
        public byte SFZReverse;               // 有效位：1允许 0不允许
        public byte SFZStartByte;
        public byte ISO15693Select;                // 有效位：1允许  0不允许
        public byte ISO15693Reverse;               // 有效位：1允许 0不允许
        public byte ISO15693StartByte;
        public byte FelicaSelect;             // 有效位：1允许  0不允许
        public byte FelicaReverse;            // 有效位：1允许 0不允许
        public byte FelicaStartByte;
        public byte IclassSelect;             // 有效位：1允许  0不允许
        public byte IclassReverse;            // 有效位：1允许 0不允许
        public byte IclassStartByte;
        public byte IDSelect;                 // 有效位：1允许  0不允许
        public byte IDReverse;                // 有效位：1允许 0不允许
        public byte IDStartByte;

        public byte CpuContentSelect;         // 有效位：1允许  0不允许
        /// <summary>
        /// Two bytes stored inline at offset 23, right after CpuContentSelect. A default instance
        /// leaves these arrays null, and before marshalling to unmanaged memory each one needs at
        /// least SizeConst elements, because a shorter array makes the marshaller throw.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] CpuContentDirectoryID;      // Cpu卡
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] CpuContentFileID;      // Cpu卡
        public byte CpuContentAlarm;          // 选择报警：0  选择密码：格式化标签默认密码
        public byte CpuContentReverse;
        public byte CpuContentStartByte;

        /// <summary>
        /// Sixteen inline bytes occupying offsets 30 to 45.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] CpuContentKey;                       // Cpu卡

        public byte MfContentSelect;                 // 有效位：1允许  0不允许
        public byte MfContentStartBlock;             // 初始块号
        public byte MfContentReverse;             // 有效位：1允许 0不允许
        public byte MfContentStartByte;           // 初始字节

        /// <summary>
        /// Six inline bytes occupying offsets 50 to 55.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] MfContentKey;                  //密码

        public byte FDSelect;
        public byte FDReverse;
        public byte FDStartByte;

        public byte G1ContentSelect;
        public byte G1ContentStartBlock;
        public byte G1ContentReverse;
        public byte G1ContentStartByte;

        public byte WgMode;
        public byte WgByteWidth;
        public byte WgBitWidth;
        public byte WgParityCheck;

        public byte ButonLigthMode;     // 按钮和灯光模式 0X00：40不吸卡，41：不吸卡升级，50：吸卡不交费，51：吸卡升级不交费

        /// <summary>
        /// Sits at offset 68 with five more bytes after it, so it is not the last byte of the
        /// block.
        /// </summary>
        public byte CheckSum;

        public byte Reserve1;
        public byte Reserve2;


        public byte AuthKeyForUid_Mf;         // Mifare卡UID脱敏
        public byte AuthKeyForUid_Cpu;        // Cpu卡UID脱敏

        /// <summary>
        /// Final byte, at offset 73.
        /// </summary>
        public byte Mf_Cpu_Priority;          // Mifare和Cpu读取优先级   0x00：同优先级   	0x01:优先Mifare    	0x02：优先CPU
    }

}
