/*
 * Declares, as StdCall P/Invoke methods, the ICReader.dll entry points that firmware upgrade uses.
 * Each returns an int status code. USBHidExitCommunicate and SwitchApp bind to the same exports as
 * UsbHidHelper's methods of those names.
 */
using System;
using System.Runtime.InteropServices;

namespace dravoro
{
    /// <summary>
    /// The bootloader calls of ICReader.dll that the firmware upgrade uses.
    /// </summary>
    public class UpdateHelper
    {
        /// <summary>
        /// Reuses UsbHidHelper's value, so timeouts from either class compare against the same
        /// number.
        /// </summary>
        public const int DEVICE_ERROR_TIMEOUT = UsbHidHelper.DEVICE_ERROR_TIMEOUT;

        private const string DLL = "ICReader.dll";

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int USBHidExitCommunicate();

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int SwitchApp(byte addr);

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int HostConnectModule();

        /// <summary>
        /// version is passed as a reference to the first element of the caller's buffer. maxLen
        /// gives its size and len returns the count written.
        /// </summary>
        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetBootladerVersion(byte addr, ref byte version, ref byte len, byte maxLen);

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int HostSyncPackno();

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int HostGetBootloaderVersion(ref byte version);

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int HostGetBootLoaderID(ref byte id, ref byte len);

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int HostReadConfig(ref int config);

        /// <summary>
        /// offset gives where this chunk belongs within fileSize; written returns how much the
        /// native side took.
        /// </summary>
        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int LoadingAppDataStream(byte addr, uint fileSize, uint offset, ref byte data, ref uint written);

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int HostBootJumpApp();

        /// <summary>
        /// These take the same parameters as UsbHidHelper's WriteFlash and CheckBootloader but bind
        /// to separate exports.
        /// </summary>
        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int WriteFlashForTooBigFile(byte addr, int offset, byte len, ref byte data, byte dataLen);

        [DllImport(DLL, CallingConvention = CallingConvention.StdCall)]
        public static extern int CheckBootloaderForTooBigFile(byte addr, uint start, uint len, uint checkData);
    }
}
