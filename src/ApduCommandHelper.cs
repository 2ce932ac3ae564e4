/*
 * Keeps smart-card command templates as hex text and turns a chosen string into bytes through
 * GetCommandByteArray, which relies on Utils for the work.
 */
using System;

namespace dravoro
{
    class ApduCommandHelper
    {
        /// <summary>
        /// Splits the text into two-character groups and converts every group, since the full group
        /// count is passed; mGetRandom's ten characters give five groups.
        /// </summary>
        public static byte[] GetCommandByteArray(string strCmd)
        {

            string[] arrStr = Utils.StringToStringArray(strCmd, 2);
            return Utils.StringArrayToByteArray(arrStr, arrStr.Length);
        }

        /// <summary>
        /// These fields are static and not readonly, so any reassignment is seen by every later
        /// caller.
        /// </summary>
        public static String mSelectFile = "00A40000020000";

        public static String mGetRandom = "0084000008";

        public static String mExternAuth = "00820000080000000000000000";

        public static String mExtKey = "FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF";

        public static String mEarse = "800E000000";

        public static String mCreateKeyFile = "80E00000073F005001F0FFFF";

        public static String mLoadKey = "80D401001539F0F0AAFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF";

        public static String mCreateDirFile = "80e03f0111380520f0f095ffffa00000000386980701";

        public static String mCreateBinaryFile = "80E0000107280015F0F0FFFF";

        public static String mReadBinaryFile = "00B0000010";

        public static String mWriteBinaryFile = "00D6000010";
    }
}
