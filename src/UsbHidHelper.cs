/*
 * Declares the reader's ICReader.dll exports as StdCall P/Invoke methods covering the whole
 * device: communication setup, device address and versions, work mode, PSAM and TypeA APDUs,
 * ISO15693 tags, config cards and flash writing. Buffers come in two shapes. Most calls take "ref
 * byte" to a buffer's first element plus a byte maxLen, so such buffers top out at 255 bytes. The
 * slot and TypeA calls take whole arrays with int lengths, which allows larger responses. addr
 * selects the device; TypeAApduForm passes 0.
 */
using System;
using System.Runtime.InteropServices;

namespace dravoro
{
    /// <summary>
    /// The program's wrapper of the reader's native library ICReader.dll. Every call returns 0 on
    /// success or one of the DEVICE_ERROR_* codes.
    /// </summary>
    public class UsbHidHelper
    {
        /// <summary>
        /// Success. Callers compare every return against this value, not against a nonzero test of
        /// their own.
        /// </summary>
        public const int DEVICE_ERROR_OK = 0;
        public const int DEVICE_ERROR_TIMEOUT = -13;
        public const int DEVICE_ERROR_NO_CONNECT = -15;

        /// <summary>
        /// UpdateHelper names the same library, so both classes call into one loaded native module.
        /// </summary>
        private const string DLL = "ICReader.dll";

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int USBHidInitCommunicate();

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int USBHidExitCommunicate();

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int SwitchApp(byte addr);

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int ControlBuzzerTest(byte addr, byte time, byte count);

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetSoftwareVersion(byte addr, ref byte version, byte maxLen);

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetHardwareVersion(byte addr, ref byte version, byte maxLen);

        /// <summary>
        /// serialNum points at the first element of the caller's buffer. maxLen is its size and len
        /// is set to the byte count returned.
        /// </summary>
        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetReaderSerialNum(byte addr, ref byte serialNum, ref byte len, byte maxLen);

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int SetReaderSerialNum(byte addr, ref byte serialNum, byte len);

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetDevAddress(byte addr, ref byte devAddress);

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int SetDevAddress(byte addr, byte devAddress);

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetCopyrightInformations(ref byte info, ref byte len, byte maxLen);

        /// <summary>
        /// Takes no addr, so unlike the device calls it does not select a reader.
        /// </summary>
        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int Triple3DESDecrypt(ref byte key, ref byte input, ref byte output);

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int ExchangeRandom(byte addr, byte mode);

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int EnterPlainModeForUpgrade();

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int SetWorkmode(byte addr, byte workMode);

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetWorkmode(byte addr, ref byte workMode);

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int SetAutoModuleWorkParameters(byte addr, ref byte parameters, byte len);

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetModuleAutoWorkParameters(byte addr, ref byte parameters, ref byte len, byte maxLen);

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int ISO693SETFactoyParam(byte addr, ref byte param, byte len);

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int ISO693GETFactoyParam(byte addr, ref byte param, ref byte len, byte maxLen);

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int ISO693SETFactoyParam_VendorCode(byte addr, ref byte code, byte len);

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int ISO693SETFactoyParam_UserCode(byte addr, ref byte code, byte len);

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int PsamCpuReset(byte addr, ref byte atr, ref byte atrLen, byte maxLen);

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int PsamCpuReset2(byte addr, ref byte atr, ref byte atrLen, byte maxLen);

        /// <summary>
        /// atr is a whole array, marshalled as a pointer to its data; atrLen and maxLen stay
        /// byte-sized.
        /// </summary>
        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int PsamCpuResetSlot(byte addr, byte slot, byte[] atr, ref byte atrLen, byte maxLen);

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int PsamApduTransfer(byte addr, ref byte cmd, byte cmdLen, ref byte res, ref byte resLen, byte maxLen);

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int PsamApduTransfer2(byte addr, ref byte cmd, byte cmdLen, ref byte res, ref byte resLen, byte maxLen);

        /// <summary>
        /// [In, Out] makes the native writes to res visible in the caller's array. resLen and
        /// maxLen are int, so a response can exceed 255 bytes.
        /// </summary>
        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int PsamApduTransferSlot(byte addr, byte slot, byte[] cmd, byte cmdLen, [In, Out] byte[] res, ref int resLen, int maxLen);

        /// <summary>
        /// The command length is still a byte, which is why callers limit commands to 255 bytes.
        /// </summary>
        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int TypeAApduTransfer(byte addr, byte[] cmd, byte cmdLen, [In, Out] byte[] res, ref int resLen, int maxLen);

        /// <summary>
        /// One call returns the UID bytes in uid, their count in uidLen and a category byte; maxLen
        /// bounds uid.
        /// </summary>
        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetModuleSupportCardUID(byte addr, ref byte uid, ref byte uidLen, ref byte category, byte maxLen);

        /// <summary>
        /// The inventory takes a mask of maskLen and fills uid; the read and write calls below take
        /// that uid back by reference.
        /// </summary>
        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int ISO15693Inventory(byte addr, byte flags, byte afi, byte maskLen, ref byte mask, ref byte uid);

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int ISO15693Read(byte addr, byte flags, byte startBlock, byte blockCount, ref byte uid, ref byte data, ref byte len, byte maxLen);

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int ISO15693Write(byte addr, byte flags, byte startBlock, byte blockCount, ref byte uid, ref byte data, byte len);

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int ISO15693SM7InitUserTagIssue(byte addr);

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int ISO15693ReadForSecurity(byte addr, byte block, ref byte data, ref byte len, byte maxLen);

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int ISO15693WriteForSecurity(byte addr, byte block, ref byte data);

        /// <summary>
        /// cfg is passed by reference, so the native side reads and writes the struct in the
        /// caller's variable according to Structs.ConfigCard's layout.
        /// </summary>
        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int CreateConfigCard(byte[] keyA, ref Structs.ConfigCard cfg);

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int ModifyConfigCard(byte[] keyA, ref Structs.ConfigCard cfg);

        /// <summary>
        /// Unlike create and modify, keyA here is [In, Out], so native writes to it reach the
        /// caller's array.
        /// </summary>
        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int ReadConfigCard([In, Out] byte[] keyA, ref Structs.ConfigCard cfg);

        /// <summary>
        /// Takes no key or address; the test fixture calls it first so every test starts from a
        /// blank card.
        /// </summary>
        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int ResetConfigCard();

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int EarseFlashApp(byte addr);

        /// <summary>
        /// Data is passed by reference to its first element, and len and dataLen are bytes, so one
        /// call carries at most 255 bytes at the int offset.
        /// </summary>
        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int WriteFlash(byte addr, int offset, byte len, ref byte data, byte dataLen);

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int CheckBootloader(byte addr, uint start, uint len, uint checkData);
    }
}
