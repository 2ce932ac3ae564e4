/*
 * Drives a card-issuing sequence through a USB HID reader with two cards. One card is reset by
 * PsamCpuReset and addressed by the unsuffixed PsamApduTransfer and holds the keys; the other is
 * reset by PsamCpuReset2, addressed by PsamApduTransfer2, and receives them. Each private helper
 * builds one command APDU, sends it, follows a 61 xx status with a GET RESPONSE, and returns the
 * raw reply with its two status bytes, or null if the transfer call fails. The public methods
 * chain these helpers, accept only replies ending in 90 00, and feed bytes from one card's reply
 * into the next command for the other card. GenerateAuthenticationData must run first: it resets
 * both cards, stores five ATR bytes in mIvStream, and authenticates the receiving card. The Update
 * methods then export each key from the first card and write it into the second.
 */
using System;
using System.Runtime.InteropServices;

namespace dravoro
{
    /// <summary>
    /// Holds state across calls (mIvStream, the two switches), so every public call in one issuing
    /// run must go through the same instance returned by GetInstance.
    /// </summary>
    class HDPsamHelper
    {
        /// <summary>
        /// Created on the first GetInstance call and kept for the life of the process.
        /// </summary>
        private static HDPsamHelper mInstance;

        
        /// <summary>
        /// Five bytes copied from the second card's ATR by GenerateAuthenticationData, taken from
        /// positions Length-7 to Length-3. They are read later by
        /// PsamMasterKeyCardSelectBAKeyForInitCard, PsamMasterKeyCardDispersedDDFKey and
        /// PsamMasterKeyCardDispersedMfMasterKey. Each of those rejects anything but exactly 5
        /// bytes, so the array length must stay 5.
        /// </summary>
        private byte[] mIvStream = new byte[5];
       /// <summary>
       /// When true, WriteLogcat passes every message, progress and errors alike, to the native
       /// Logcat export. It is false until EnableShowLogcat is called.
       /// </summary>
       private bool mIsLogcat;
       /// <summary>
       /// When true, messages logged with flag 1 are thrown as exceptions instead of letting the
       /// caller return its failure code. Flags 0 and 2 never throw.
       /// </summary>
       private bool mIsThrowException;

        /// <summary>
        /// Private so that instances can only come from GetInstance.
        /// </summary>
        private HDPsamHelper() { 
            
        }

        public static HDPsamHelper GetInstance()
        {
            // Creates the instance on the first call; later calls return the same object, and with
            // it the same mIvStream.
            if (mInstance == null)
            {
                mInstance = new HDPsamHelper();
            }

            return mInstance;
        }


        /// <summary>
        /// 是否输出日志
        /// </summary>
        /// <param name="isEnable"></param>
        public void EnableShowLogcat(bool isEnable)
        {
            // Takes effect on the next WriteLogcat call; no message logged earlier is replayed.
            mIsLogcat = isEnable;
        }

        /// <summary>
        /// 是否抛异常
        /// </summary>
        /// <param name="isEnable"></param>
        public void EnableThrowExecption(bool isEnable)
        {
            // Affects only flag-1 messages. External-authentication failures are logged with flag
            // 2, so GenerateAuthenticationData still returns -2 for them even when this is
            // enabled.
            mIsThrowException = isEnable;
        }

        /// <summary>
        /// 复位 PSAM 鉴别主密钥卡
        /// </summary>
        /// <returns></returns>
        private byte[] ResetPsamMasterKeyCard()
        {
            byte recvLen = 0;
            // The 255-byte buffer matches the byte-sized maximum passed as the last argument.
            // recvLen is overwritten by the reader with the number of bytes it wrote.
            byte[] recvBuf = new byte[255];
            byte[] atr;

            // Resets the card that every unsuffixed PsamApduTransfer call later talks to. The
            // leading 0 is passed unchanged to every reader call in this class. Any result other
            // than DEVICE_ERROR_OK becomes null, so callers get no detail about the reader error.
            if (UsbHidHelper.PsamCpuReset(0, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
            {
                return null;
            }

            // Trims the answer-to-reset to its reported length so callers can index from its end.
            // No status word is checked here, because an ATR carries none.
            atr = new byte[recvLen];
            Array.Copy(recvBuf, 0, atr, 0, recvLen);
            return atr;
        }

        /// <summary>
        /// 复位 PSAM 卡
        /// </summary>
        /// <returns></returns>
        private byte[] ResetPsamSubCard()
        {
            byte recvLen = 0;
            byte[] recvBuf = new byte[255];
            byte[] atr;

            // Same steps as ResetPsamMasterKeyCard, but through PsamCpuReset2, which resets the
            // card later reached by PsamApduTransfer2. GenerateAuthenticationData inspects the
            // tail of this ATR.
            if (UsbHidHelper.PsamCpuReset2(0, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
            {
                return null;
            }

            atr = new byte[recvLen];
            Array.Copy(recvBuf, 0, atr, 0, recvLen);
            return atr;
        }

        /// <summary>
        ///  PSAM 随机数
        /// </summary>
        /// <returns></returns>
        private byte[] PsamGetRandom()
        {
            byte recvLen = 0;
            byte[] recvBuf = new byte[255];
            // Five-byte command 00 84 00 00 08 (GET CHALLENGE with an expected length of 8),
            // asking the card behind PsamApduTransfer2 for 8 random bytes followed by the status
            // word.
            byte[] data = new byte[] { 0x00, 0x84, 0x00, 0x00, 0x08 };

            // The command length comes from the array, here 5. All helpers send through the same
            // transfer function for the command and for its GET RESPONSE.
            if (UsbHidHelper.PsamApduTransfer2(0, ref data[0], (byte)data.Length, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
            {
                return null;
            }

            // A reply ending in 61 xx means the card holds xx more bytes. The check assumes the
            // reply contains at least the two status bytes. The follow-up 00 C0 00 00 xx reuses
            // the command array and replaces recvBuf and recvLen with the final reply. For
            // example, a 61 0A reply leads to 00 C0 00 00 0A and a 12-byte reply of data plus 90
            // 00. Every helper below repeats this pattern.
            if (recvBuf[recvLen - 2] == 0x61)
            {
                data[0] = 0x00;
                data[1] = 0xc0;
                data[2] = 0x00;
                data[3] = 0x00;
                data[4] = recvBuf[recvLen - 1];

                // Always sends 5 bytes, because only the GET RESPONSE header goes out, whatever
                // the length of the original command.
                if (UsbHidHelper.PsamApduTransfer2(0, ref data[0], 5, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
                {
                    return null;
                }

            }

            // Returns the data together with its trailing status bytes. A reply with an error
            // status is still non-null, so the caller must test the last two bytes for 90 00.
            byte[] buf = new byte[recvLen];
            Array.Copy(recvBuf, 0, buf, 0, recvLen);
            return buf;
        }
        /// <summary>
        /// PSAM 选择 DF20 目录
        /// </summary>
        /// <returns></returns>
        private byte[] PsamSelectDF20()
        {
            byte recvLen = 0;
            byte[] recvBuf = new byte[255];
            // SELECT by the two-byte identifier DF 20 (Lc 02), sent to the second card.
            // GenerateAuthenticationData runs it last, after external authentication, so the
            // second card is left with this directory selected for the Update methods.
            byte[] data = new byte[] { 0x00, 0xA4, 0x00, 0x00, 0x02, 0xDF, 0x20 };

            if (UsbHidHelper.PsamApduTransfer2(0, ref data[0], (byte)data.Length, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
            {
                return null;
            }

            if (recvBuf[recvLen - 2] == 0x61)
            {
                data[0] = 0x00;
                data[1] = 0xc0;
                data[2] = 0x00;
                data[3] = 0x00;
                data[4] = recvBuf[recvLen - 1];

                if (UsbHidHelper.PsamApduTransfer2(0, ref data[0], 5, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
                {
                    return null;
                }

            }

            byte[] buf = new byte[recvLen];
            Array.Copy(recvBuf, 0, buf, 0, recvLen);
            return buf;
        }

        /// <summary>
        ///  鉴别主密钥卡选择 BA 密钥
        /// </summary>
        /// <returns></returns>
        private byte[] PsamMasterKeyCardSelectBAKey()
        {
            byte recvLen = 0;
            byte[] recvBuf = new byte[255];
            // Proprietary five-byte command with an empty body, sent over the unsuffixed channel
            // to the first card. Mode 0 of GenerateAuthenticationData runs it right before
            // MakeAuthenticationData.
            byte[] data = new byte[] { 0x80, 0x1A, 0x1A, 0xBA, 0x00 };

            if (UsbHidHelper.PsamApduTransfer(0, ref data[0], (byte)data.Length, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
            {
                return null;
            }

            if (recvBuf[recvLen - 2] == 0x61)
            {
                data[0] = 0x00;
                data[1] = 0xc0;
                data[2] = 0x00;
                data[3] = 0x00;
                data[4] = recvBuf[recvLen - 1];

                if (UsbHidHelper.PsamApduTransfer(0, ref data[0], 5, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
                {
                    return null;
                }

            }

            byte[] buf = new byte[recvLen];
            Array.Copy(recvBuf, 0, buf, 0, recvLen);
            return buf;
        }
        /// <summary>
        ///  鉴别主密钥卡选择 BA 密钥 for 初始化卡
        /// </summary>
        /// <param name="iv"></param>
        /// <returns></returns>
        private byte[] PsamMasterKeyCardSelectBAKeyForInitCard(byte[] iv)
        {
            // Any IV other than exactly 5 bytes returns null, which the caller logs as a mode-B
            // failure. A null argument throws a NullReferenceException at this check.
            if (iv.Length != 5)
            {
                return null;
            }
            byte recvLen = 0;
            byte[] recvBuf = new byte[255];
            // A 255-byte scratch array of which only the first 13 bytes are sent. The header's Lc
            // 08 announces the three fixed bytes at offsets 5 to 7 plus the five IV bytes at
            // offsets 8 to 12.
            byte[] data = new byte[255];
            data[0] = 0x80;
            data[1] = 0x1a;
            data[2] = 0x3a;
            data[3] = 0xb2;
            data[4] = 0x08;
            data[5] = 0x01;
            data[6] = 0x01;
            data[7] = 0x01;


            // Places the IV bytes from mIvStream at offsets 8 to 12, completing the 8-byte body.
            Array.Copy(iv, 0, data, 8, iv.Length);


            // Sent to the first card. Unlike PsamMasterKeyCardSelectBAKey, this command's body
            // depends on the second card's ATR.
            if (UsbHidHelper.PsamApduTransfer(0, ref data[0], 13, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
            {
                return null;
            }

            if (recvBuf[recvLen - 2] == 0x61)
            {
                data[0] = 0x00;
                data[1] = 0xc0;
                data[2] = 0x00;
                data[3] = 0x00;
                data[4] = recvBuf[recvLen - 1];

                if (UsbHidHelper.PsamApduTransfer(0, ref data[0], 5, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
                {
                    return null;
                }

            }

            byte[] buf = new byte[recvLen];
            Array.Copy(recvBuf, 0, buf, 0, recvLen);
            return buf;
        }

        /// <summary>
        /// 鉴别主密钥卡生成鉴别数据(用于 PSAM 外部认证)
        /// </summary>
        /// <param name="random"></param>
        /// <returns></returns>
        private byte[] MakeAuthenticationData(byte[] random)
        {
            // Expects exactly the 8 random bytes taken from the PsamGetRandom reply; any other
            // length returns null.
            if (random.Length != 8)
            {
                return null;
            }
            byte recvLen = 0;
            byte[] recvBuf = new byte[255];
            byte[] data = new byte[255];
            data[0] = 0x80;
            data[1] = 0xFA;
            data[2] = 0x00;
            data[3] = 0x00;
            // Lc 0x10 announces a 16-byte body: the random bytes at offsets 5 to 12 and eight zero
            // bytes at offsets 13 to 20, so 21 bytes are sent.
            data[4] = 0x10;

            Array.Copy(random, 0, data, 5, 8);

            // Sets offsets 13 to 20 to zero to form the second half of the 16-byte body.
            for (int i = 0; i < 8; ++i)
            {
                data[13 + i] = 0;
            }

            // Sent to the first card. The caller XORs the first and second 8-byte halves of this
            // reply's data, so the reply must hold at least 16 data bytes before the status word.
            if (UsbHidHelper.PsamApduTransfer(0, ref data[0], 21, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
            {
                return null;
            }

            if (recvBuf[recvLen - 2] == 0x61)
            {
                data[0] = 0x00;
                data[1] = 0xc0;
                data[2] = 0x00;
                data[3] = 0x00;
                data[4] = recvBuf[recvLen - 1];

                if (UsbHidHelper.PsamApduTransfer(0, ref data[0], 5, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
                {
                    return null;
                }

            }

            byte[] buf = new byte[recvLen];
            Array.Copy(recvBuf, 0, buf, 0, recvLen);
            return buf;
        }
        /// <summary>
        /// PSAM 卡进行外部认证
        /// </summary>
        /// <param name="vd"></param>
        /// <returns></returns>
        private byte[] PsamExternAuthentication(byte[] vd)
        {
            // Takes the 8-byte value that GenerateAuthenticationData builds by XORing the two
            // halves of the MakeAuthenticationData reply.
            if (vd.Length != 8)
            {
                return null;
            }

            byte recvLen = 0;
            byte[] recvBuf = new byte[255];
            byte[] data = new byte[255];
            data[0] = 0x00;
            data[1] = 0x82;
            data[2] = 0x00;
            data[3] = 0x00;
            // Header 00 82 00 00 08 (EXTERNAL AUTHENTICATE) followed by the 8 value bytes at
            // offsets 5 to 12 makes 13 bytes. These go over PsamApduTransfer2 to the second card.
            data[4] = 0x08;

            Array.Copy(vd, 0, data, 5, 8);

            if (UsbHidHelper.PsamApduTransfer2(0, ref data[0], 13, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
            {
                return null;
            }

            if (recvBuf[recvLen - 2] == 0x61)
            {
                data[0] = 0x00;
                data[1] = 0xc0;
                data[2] = 0x00;
                data[3] = 0x00;
                data[4] = recvBuf[recvLen - 1];

                if (UsbHidHelper.PsamApduTransfer2(0, ref data[0], 5, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
                {
                    return null;
                }

            }

            byte[] buf = new byte[recvLen];
            Array.Copy(recvBuf, 0, buf, 0, recvLen);
            return buf;
        }

        /// <summary>
        /// 鉴别主密钥卡选择 DF20 目录
        /// </summary>
        /// <returns></returns>
        private byte[] PsamMasterKeyCardSelectDF20()
        {
            byte recvLen = 0;
            byte[] recvBuf = new byte[255];
            // Same SELECT bytes as PsamSelectDF20, but sent through the unsuffixed
            // PsamApduTransfer to the first card. GenerateAuthenticationData runs it before
            // selecting a key on that card.
            byte[] data = new byte[] { 0x00, 0xA4, 0x00, 0x00, 0x02, 0xDF, 0x20 };
            if (UsbHidHelper.PsamApduTransfer(0, ref data[0], (byte)data.Length, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
            {
                return null;
            }

            if (recvBuf[recvLen - 2] == 0x61)
            {
                data[0] = 0x00;
                data[1] = 0xc0;
                data[2] = 0x00;
                data[3] = 0x00;
                data[4] = recvBuf[recvLen - 1];

                if (UsbHidHelper.PsamApduTransfer(0, ref data[0], 5, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
                {
                    return null;
                }

            }

            byte[] buf = new byte[recvLen];
            Array.Copy(recvBuf, 0, buf, 0, recvLen);
            return buf;
        }
        /// <summary>
        /// 从鉴别主密钥卡中密文导出传输密钥 Ktran
        /// </summary>
        /// <returns></returns>
        private byte[] PsamMasterKeyCardExportTransferKey()
        {
            byte recvLen = 0;
            byte[] recvBuf = new byte[255];
            // Ten-byte proprietary command to the first card. Lc 04 covers the body bytes at
            // offsets 5 to 8, and the final byte is the expected-length field. Callers copy the
            // first 32 bytes of the reply into the update command for the second card, so the
            // reply must be at least 32 bytes long.
            byte[] data = new byte[] { 0xbf, 0xe6, 0x00, 0x00, 0x04, 0x25, 0x01, 0xa1, 0x00, 0x00 };
            if (UsbHidHelper.PsamApduTransfer(0, ref data[0], (byte)data.Length, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
            {
                return null;
            }

            if (recvBuf[recvLen - 2] == 0x61)
            {
                data[0] = 0x00;
                data[1] = 0xc0;
                data[2] = 0x00;
                data[3] = 0x00;
                data[4] = recvBuf[recvLen - 1];

                if (UsbHidHelper.PsamApduTransfer(0, ref data[0], 5, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
                {
                    return null;
                }

            }

            byte[] buf = new byte[recvLen];
            Array.Copy(recvBuf, 0, buf, 0, recvLen);
            return buf;
        }

        /// <summary>
        ///  将 Ktran 更新到 PSAM 中
        /// </summary>
        /// <param name="transferKey"></param>
        /// <returns></returns>
        private byte[] PsamCardUpdateTransferKey(byte[] transferKey)
        {
            // Accepts only the 32-byte block copied from the export reply; any other length
            // returns null without sending anything.
            if (transferKey.Length != 32)
            {
                return null;
            }
            byte recvLen = 0;
            byte[] recvBuf = new byte[255];
            byte[] data = new byte[255];
            data[0] = 0x84;
            data[1] = 0xd4;
            data[2] = 0x01;
            data[3] = 0xe5;
            // Header 84 D4 01 E5 20: Lc 0x20 means 32 key bytes at offsets 5 to 36, so 37 bytes
            // are sent over PsamApduTransfer2. P2 is the only header byte that differs among the
            // Ktran, Ktag, Kcard and KB4 update methods.
            data[4] = 0x20;

            // The key bytes are copied unchanged from the first card's export reply; this class
            // never decrypts or alters them.
            Array.Copy(transferKey, 0, data, 5, transferKey.Length);

            if (UsbHidHelper.PsamApduTransfer2(0, ref data[0], 37, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
            {
                return null;
            }

            if (recvBuf[recvLen - 2] == 0x61)
            {
                data[0] = 0x00;
                data[1] = 0xc0;
                data[2] = 0x00;
                data[3] = 0x00;
                data[4] = recvBuf[recvLen - 1];

                if (UsbHidHelper.PsamApduTransfer2(0, ref data[0], 5, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
                {
                    return null;
                }

            }

            byte[] buf = new byte[recvLen];
            Array.Copy(recvBuf, 0, buf, 0, recvLen);
            return buf;

        }
        /// <summary>
        /// 从鉴别主密钥卡中密文导出标签鉴别主密钥 Ktag
        /// </summary>
        /// <returns></returns>
        private byte[] PsamMasterKeyCardExportLabelMasterKey()
        {
            byte recvLen = 0;
            byte[] recvBuf = new byte[255];
            // Same layout as PsamMasterKeyCardExportTransferKey; only the four body bytes differ.
            // The reply's first 32 bytes become the Ktag update data.
            byte[] data = new byte[] { 0xbf, 0xe6, 0x00, 0x00, 0x04, 0x01, 0x42, 0x01, 0x00, 0x00 };
            if (UsbHidHelper.PsamApduTransfer(0, ref data[0], (byte)data.Length, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
            {
                return null;
            }

            if (recvBuf[recvLen - 2] == 0x61)
            {
                data[0] = 0x00;
                data[1] = 0xc0;
                data[2] = 0x00;
                data[3] = 0x00;
                data[4] = recvBuf[recvLen - 1];

                if (UsbHidHelper.PsamApduTransfer(0, ref data[0], 5, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
                {
                    return null;
                }

            }

            byte[] buf = new byte[recvLen];
            Array.Copy(recvBuf, 0, buf, 0, recvLen);
            return buf;
        }

        /// <summary>
        ///  将 Ktag 更新到 PSAM 
        /// </summary>
        /// <param name="masterKey"></param>
        /// <returns></returns>
        private byte[] PsamCardUpdateLabelMasterKey(byte[] masterKey)
        {
            // Rejects any block that is not 32 bytes, matching the Lc 0x20 in the header.
            if (masterKey.Length != 32)
            {
                return null;
            }
            byte recvLen = 0;
            byte[] recvBuf = new byte[255];
            byte[] data = new byte[255];
            data[0] = 0x84;
            data[1] = 0xd4;
            data[2] = 0x01;
            // Same 37-byte layout as PsamCardUpdateTransferKey, with E4 as P2.
            data[3] = 0xe4;
            data[4] = 0x20;

            Array.Copy(masterKey, 0, data, 5, masterKey.Length);

            if (UsbHidHelper.PsamApduTransfer2(0, ref data[0], 37, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
            {
                return null;
            }

            if (recvBuf[recvLen - 2] == 0x61)
            {
                data[0] = 0x00;
                data[1] = 0xc0;
                data[2] = 0x00;
                data[3] = 0x00;
                data[4] = recvBuf[recvLen - 1];

                if (UsbHidHelper.PsamApduTransfer2(0, ref data[0], 5, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
                {
                    return null;
                }

            }

            byte[] buf = new byte[recvLen];
            Array.Copy(recvBuf, 0, buf, 0, recvLen);
            return buf;

        }
        /// <summary>
        /// 从鉴别主密钥卡中密文导出安全卡鉴别主密钥 Kcard
        /// </summary>
        /// <returns></returns>
        private byte[] PsamMasterKeyCardExportSecurityCardMasterKey()
        {
            byte recvLen = 0;
            byte[] recvBuf = new byte[255];
            // Same ten-byte layout as the other export commands, with its own body bytes.
            // UpdatePsamSecurityCardMasterKey copies 32 bytes of the reply.
            byte[] data = new byte[] { 0xbf, 0xe6, 0x00, 0x00, 0x04, 0x01, 0x22, 0x02, 0x00, 0x00 };
            if (UsbHidHelper.PsamApduTransfer(0, ref data[0], (byte)data.Length, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
            {
                return null;
            }

            if (recvBuf[recvLen - 2] == 0x61)
            {
                data[0] = 0x00;
                data[1] = 0xc0;
                data[2] = 0x00;
                data[3] = 0x00;
                data[4] = recvBuf[recvLen - 1];

                if (UsbHidHelper.PsamApduTransfer(0, ref data[0], 5, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
                {
                    return null;
                }

            }

            byte[] buf = new byte[recvLen];
            Array.Copy(recvBuf, 0, buf, 0, recvLen);
            return buf;
        }
        /// <summary>
        /// 将 Kcard 更新到 PSAM 中
        /// </summary>
        /// <param name="securityMasterKey"></param>
        /// <returns></returns>
        private byte[] PsamCardUpdateSecurityCardMasterKey(byte[] securityMasterKey)
        {
            // Length guard matching the 32 bytes announced by Lc 0x20.
            if (securityMasterKey.Length != 32)
            {
                return null;
            }
            byte recvLen = 0;
            byte[] recvBuf = new byte[255];
            byte[] data = new byte[255];
            data[0] = 0x84;
            data[1] = 0xd4;
            data[2] = 0x01;
            // Same 37-byte update layout, with E2 as P2.
            data[3] = 0xe2;
            data[4] = 0x20;

            Array.Copy(securityMasterKey, 0, data, 5, securityMasterKey.Length);

            if (UsbHidHelper.PsamApduTransfer2(0, ref data[0], 37, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
            {
                return null;
            }

            if (recvBuf[recvLen - 2] == 0x61)
            {
                data[0] = 0x00;
                data[1] = 0xc0;
                data[2] = 0x00;
                data[3] = 0x00;
                data[4] = recvBuf[recvLen - 1];

                if (UsbHidHelper.PsamApduTransfer2(0, ref data[0], 5, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
                {
                    return null;
                }

            }

            byte[] buf = new byte[recvLen];
            Array.Copy(recvBuf, 0, buf, 0, recvLen);
            return buf;

        }

        /// <summary>
        ///  鉴别主密钥卡中分散产生 DDF 主控密钥 Kddf
        /// </summary>
        /// <param name="iv"></param>
        /// <returns></returns>
        private byte[] PsamMasterKeyCardDispersedDDFKey(byte[] iv)
        {
            // The IV must be exactly 5 bytes, because it fills a fixed 5-byte slot in the command.
            if (iv.Length != 5)
            {
                return null;
            }
            byte recvLen = 0;
            byte[] recvBuf = new byte[255];
            // Thirteen bytes: a header with Lc 08, three fixed bytes at offsets 5 to 7, then five
            // zero placeholders at offsets 8 to 12 that the IV overwrites. It differs from the MF
            // dispersal command only in the byte at offset 7 (02 here, 01 there).
            byte[] data = new byte[] { 0x80, 0x1a, 0x3e, 0x21, 0x08, 0x01, 0x01, 0x02, 0x00, 0x00, 0x00, 0x00, 0x00 };

            // Writes mIvStream into offsets 8 to 12, so the resulting key depends on the second
            // card's ATR as stored by GenerateAuthenticationData.
            Array.Copy(iv, 0, data, 8, iv.Length);

            if (UsbHidHelper.PsamApduTransfer(0, ref data[0], (byte)data.Length, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
            {
                return null;
            }

            if (recvBuf[recvLen - 2] == 0x61)
            {
                data[0] = 0x00;
                data[1] = 0xc0;
                data[2] = 0x00;
                data[3] = 0x00;
                data[4] = recvBuf[recvLen - 1];

                if (UsbHidHelper.PsamApduTransfer(0, ref data[0], 5, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
                {
                    return null;
                }

            }

            byte[] buf = new byte[recvLen];
            Array.Copy(recvBuf, 0, buf, 0, recvLen);
            return buf;
        }

        /// <summary>
        /// 从鉴别主密钥卡中密文导出 DDF 主控密钥 Kddf
        /// </summary>
        /// <returns></returns>
        private byte[] PsamMasterKeyCardExportDDFMasterKey()
        {
            byte recvLen = 0;
            byte[] recvBuf = new byte[255];
            // The same nine bytes as PsamMasterKeyCardExportMfMasterKey. What comes back differs
            // only through the dispersal command sent just before, so each caller runs dispersal
            // and export back to back.
            byte[] data = new byte[] { 0xbf, 0xe6, 0x00, 0x02, 0x03, 0x00, 0x00, 0x00, 0x00 };
            if (UsbHidHelper.PsamApduTransfer(0, ref data[0], (byte)data.Length, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
            {
                return null;
            }

            if (recvBuf[recvLen - 2] == 0x61)
            {
                data[0] = 0x00;
                data[1] = 0xc0;
                data[2] = 0x00;
                data[3] = 0x00;
                data[4] = recvBuf[recvLen - 1];

                if (UsbHidHelper.PsamApduTransfer(0, ref data[0], 5, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
                {
                    return null;
                }

            }

            byte[] buf = new byte[recvLen];
            Array.Copy(recvBuf, 0, buf, 0, recvLen);
            return buf;
        }
        /// <summary>
        /// 将 Kddf 更新到 PSAM 中
        /// </summary>
        /// <param name="masterKey"></param>
        /// <returns></returns>
        private byte[] PsamCardUpdateDDFMasterKey(byte[] masterKey)
        {
            // Guard for the 32-byte block announced by Lc 0x20.
            if (masterKey.Length != 32)
            {
                return null;
            }
            byte recvLen = 0;
            byte[] recvBuf = new byte[255];
            byte[] data = new byte[255];
            data[0] = 0x84;
            data[1] = 0xd4;
            data[2] = 0x01;
            // The header 84 D4 01 00 20 is identical to the one in PsamCardUpdateMfMasterKey. The
            // two writes can differ only by the directory selected on the second card at the time.
            // In the shown code that selection changes only through PsamSelectDF20 and
            // PsamCardSelectRootDirFile.
            data[3] = 0x00;
            data[4] = 0x20;

            Array.Copy(masterKey, 0, data, 5, masterKey.Length);

            if (UsbHidHelper.PsamApduTransfer2(0, ref data[0], 37, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
            {
                return null;
            }

            if (recvBuf[recvLen - 2] == 0x61)
            {
                data[0] = 0x00;
                data[1] = 0xc0;
                data[2] = 0x00;
                data[3] = 0x00;
                data[4] = recvBuf[recvLen - 1];

                if (UsbHidHelper.PsamApduTransfer2(0, ref data[0], 5, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
                {
                    return null;
                }


            }

            byte[] buf = new byte[recvLen];
            Array.Copy(recvBuf, 0, buf, 0, recvLen);
            return buf;
        }
        /// <summary>
        /// 选择 PSAM 根目录为工作目录
        /// </summary>
        /// <returns></returns>
        private byte[] PsamCardSelectRootDirFile()
        {
            byte recvLen = 0;
            byte[] recvBuf = new byte[255];
            // SELECT with an empty body (Lc 00) and no file identifier, sent to the second card.
            // UpdatePsamDDFMasterKey runs it as its last step.
            byte[] data = new byte[] { 0x00, 0xA4, 0x00, 0x00, 0x00 };

            if (UsbHidHelper.PsamApduTransfer2(0, ref data[0], (byte)data.Length, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
            {
                return null;
            }


            // Same 61 xx continuation as the other helpers, although this command asks for no
            // data.
            if (recvBuf[recvLen - 2] == 0x61)
            {
                data[0] = 0x00;
                data[1] = 0xc0;
                data[2] = 0x00;
                data[3] = 0x00;
                data[4] = recvBuf[recvLen - 1];

                if (UsbHidHelper.PsamApduTransfer2(0, ref data[0], 5, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
                {
                    return null;
                }

            }

            byte[] buf = new byte[recvLen];
            Array.Copy(recvBuf, 0, buf, 0, recvLen);
            return buf;
        }

        /// <summary>
        ///  从鉴别主密钥卡中导出密钥 B4 密文 KB4
        /// </summary>
        /// <returns></returns>
        private byte[] PsamMasterKeyCardExportB4Key()
        {
            byte recvLen = 0;
            byte[] recvBuf = new byte[255];
            // Export layout shared with the Ktran command except for the last body byte (B4 here,
            // A1 there).
            byte[] data = new byte[] { 0xbf, 0xe6, 0x00, 0x00, 0x04, 0x25, 0x01, 0xb4, 0x00, 0x00 };
            if (UsbHidHelper.PsamApduTransfer(0, ref data[0], (byte)data.Length, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
            {
                return null;
            }

            if (recvBuf[recvLen - 2] == 0x61)
            {
                data[0] = 0x00;
                data[1] = 0xc0;
                data[2] = 0x00;
                data[3] = 0x00;
                data[4] = recvBuf[recvLen - 1];

                if (UsbHidHelper.PsamApduTransfer(0, ref data[0], 5, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
                {
                    return null;
                }

            }

            byte[] buf = new byte[recvLen];
            Array.Copy(recvBuf, 0, buf, 0, recvLen);
            return buf;
        }
        /// <summary>
        /// 将 KB4 更新到 PSAM 中
        /// </summary>
        /// <param name="b4Key"></param>
        /// <returns></returns>
        private byte[] PsamCardUpdateB4Key(byte[] b4Key)
        {
            // Rejects any block that is not exactly 32 bytes.
            if (b4Key.Length != 32)
            {
                return null;
            }
            byte recvLen = 0;
            byte[] recvBuf = new byte[255];
            byte[] data = new byte[255];
            data[0] = 0x84;
            data[1] = 0xd4;
            data[2] = 0x01;
            // Same 37-byte update layout, with E3 as P2.
            data[3] = 0xe3;
            data[4] = 0x20;

            Array.Copy(b4Key, 0, data, 5, b4Key.Length);

            if (UsbHidHelper.PsamApduTransfer2(0, ref data[0], 37, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
            {
                return null;
            }

            if (recvBuf[recvLen - 2] == 0x61)
            {
                data[0] = 0x00;
                data[1] = 0xc0;
                data[2] = 0x00;
                data[3] = 0x00;
                data[4] = recvBuf[recvLen - 1];

                if (UsbHidHelper.PsamApduTransfer2(0, ref data[0], 5, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
                {
                    return null;
                }

            }

            byte[] buf = new byte[recvLen];
            Array.Copy(recvBuf, 0, buf, 0, recvLen);
            return buf;
        }

        /// <summary>
        ///  鉴别主密钥卡中分散产生 MF 主控密钥 Kmf
        /// </summary>
        /// <param name="iv"></param>
        /// <returns></returns>
        private byte[] PsamMasterKeyCardDispersedMfMasterKey(byte[] iv)
        {
            // The same 5-byte requirement as the DDF dispersal; mIvStream is the only
            // caller-supplied value.
            if (iv.Length != 5)
            {
                return null;
            }
            byte recvLen = 0;
            byte[] recvBuf = new byte[255];
            // Identical to the DDF dispersal command except for the 01 at offset 7. The five zeros
            // at offsets 8 to 12 are placeholders for the IV.
            byte[] data = new byte[] { 0x80, 0x1a, 0x3e, 0x21, 0x08, 0x01, 0x01, 0x01, 0x00, 0x00, 0x00, 0x00, 0x00 };

            // Puts mIvStream into the placeholder bytes, tying the key to the ATR read in
            // GenerateAuthenticationData.
            Array.Copy(iv, 0, data, 8, iv.Length);

            if (UsbHidHelper.PsamApduTransfer(0, ref data[0], (byte)data.Length, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
            {
                return null;
            }

            if (recvBuf[recvLen - 2] == 0x61)
            {
                data[0] = 0x00;
                data[1] = 0xc0;
                data[2] = 0x00;
                data[3] = 0x00;
                data[4] = recvBuf[recvLen - 1];

                if (UsbHidHelper.PsamApduTransfer(0, ref data[0], 5, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
                {
                    return null;
                }

            }

            byte[] buf = new byte[recvLen];
            Array.Copy(recvBuf, 0, buf, 0, recvLen);
            return buf;
        }
        /// <summary>
        ///  鉴别主密钥卡中密文导出 MF 主控密钥 Kmf
        /// </summary>
        /// <returns></returns>
        private byte[] PsamMasterKeyCardExportMfMasterKey()
        {
            byte recvLen = 0;
            byte[] recvBuf = new byte[255];
            // The same command as PsamMasterKeyCardExportDDFMasterKey. UpdatePsamMFMasterKey sends
            // it straight after the MF dispersal so the export follows that dispersal.
            byte[] data = new byte[] { 0xbf, 0xe6, 0x00, 0x02, 0x03, 0x00, 0x00, 0x00, 0x00 };
            if (UsbHidHelper.PsamApduTransfer(0, ref data[0], (byte)data.Length, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
            {
                return null;
            }

            if (recvBuf[recvLen - 2] == 0x61)
            {
                data[0] = 0x00;
                data[1] = 0xc0;
                data[2] = 0x00;
                data[3] = 0x00;
                data[4] = recvBuf[recvLen - 1];

                if (UsbHidHelper.PsamApduTransfer(0, ref data[0], 5, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
                {
                    return null;
                }

            }

            byte[] buf = new byte[recvLen];
            Array.Copy(recvBuf, 0, buf, 0, recvLen);
            return buf;
        }
        /// <summary>
        /// 将 Kmf 更新到 PSAM 中
        /// </summary>
        /// <param name="mfMasterKey"></param>
        /// <returns></returns>
        private byte[] PsamCardUpdateMfMasterKey(byte[] mfMasterKey)
        {
            // Guard for the 32 key bytes announced by Lc 0x20.
            if (mfMasterKey.Length != 32)
            {
                return null;
            }
            byte recvLen = 0;
            byte[] recvBuf = new byte[255];
            byte[] data = new byte[255];
            data[0] = 0x84;
            data[1] = 0xd4;
            // Same bytes as PsamCardUpdateDDFMasterKey, so what this overwrites depends on the
            // directory selected on the second card. UpdatePsamDDFMasterKey ends by selecting that
            // card's root directory.
            data[2] = 0x01;
            data[3] = 0x00;
            data[4] = 0x20;

            Array.Copy(mfMasterKey, 0, data, 5, mfMasterKey.Length);

            if (UsbHidHelper.PsamApduTransfer2(0, ref data[0], 37, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
            {
                return null;
            }

            if (recvBuf[recvLen - 2] == 0x61)
            {
                data[0] = 0x00;
                data[1] = 0xc0;
                data[2] = 0x00;
                data[3] = 0x00;
                data[4] = recvBuf[recvLen - 1];

                if (UsbHidHelper.PsamApduTransfer2(0, ref data[0], 5, ref recvBuf[0], ref recvLen, (byte)recvBuf.Length) != UsbHidHelper.DEVICE_ERROR_OK)
                {
                    return null;
                }

            }

            byte[] buf = new byte[recvLen];
            Array.Copy(recvBuf, 0, buf, 0, recvLen);
            return buf;
        }


        

        /// <summary>
        ///生成鉴别数据
        /// </summary>
        /// <returns>返回 0 表示成功, 返回 -1 表示失败， 返回 -2 表示 PSAM 外部认证失败， 返回 -3 表示模式错误</returns>
        public int GenerateAuthenticationData(int isInitSamCard)
        {
            // isInitSamCard selects mode: 0 uses PsamMasterKeyCardSelectBAKey, 1 uses the IV-based
            // variant, and any other value returns -3. That check comes only after both resets,
            // the random fetch and the DF20 selection on the first card have already run. Return
            // codes are 0 for success, -1 for general failure, -2 for failed external
            // authentication and -3 for a bad mode.
            byte[] random = new byte[8];
            byte[] data;
            // Every flag-1 log below throws instead of returning -1 when mIsThrowException is set,
            // so with that switch on, the -1 returns are reached only through the exception path.
            data = ResetPsamMasterKeyCard();
            if (data == null)
            {
                WriteLogcat("复位鉴别主密钥卡失败 ！", 1);
                return -1;
            }
            else
            {
                WriteLogcat("复位鉴别主密钥卡成功 ！", 0);
            }

            //复位PSAM卡
            data = ResetPsamSubCard();
            // The second card's ATR is kept in data because its last bytes are checked and copied
            // next.
            if (data == null)
            {
                WriteLogcat("PSAM卡复位失败 ！", 1);
                return -1;
            }
            else
            {
                WriteLogcat("PSAM 卡复位成功", 0);
            }
            //判断PSAM卡是否是建立文件系统的卡
            if (data[data.Length - 2] != 0xED || data[data.Length - 1] != 0xa2)
            {
                WriteLogcat("PSAM 卡是未建立文件系统", 1);
                return -1;
            }
            // Copies the five bytes that end two before the ATR's last byte; for a 20-byte ATR
            // these are indices 13 to 17. An ATR of 2 to 6 bytes makes the start index negative,
            // and that exception is replaced by a plain Exception whatever mIsThrowException says.
            try {
                //初始化向量
                Array.Copy(data, data.Length - 7, mIvStream, 0, 5);
            } catch (Exception) {
                throw new Exception("复制PSAM 卡 ATR 失败");
            }

            //获取PSAM生成的随机数
            data = PsamGetRandom();
            // A null reply means the reader call itself failed; a non-null reply is then judged by
            // its status word.
            if (data == null)
            {
                WriteLogcat("PSAM卡获取随机数失败目录失败", 1);
                return -1;
            }
            // Any ending other than 90 00 is logged with the two status bytes as hex, for example
            // "6A82", and the method returns -1.
            if (data[data.Length - 2] != 0x90 || data[data.Length - 1] != 0x00)
            {
                WriteLogcat("PSAM获取随机数失败， 错误代码 = " + ByteArrayToString(data, data.Length - 2, 2), 1);
                return -1;
            }
            else
            {
                WriteLogcat("PSAM 卡获取随机数成功", 0);
            }
            // Keeps the first 8 data bytes, which assumes the reply holds 8 bytes before its
            // status word. Otherwise Array.Copy would pick up status bytes or throw.
            Array.Copy(data, 0, random, 0, 8);



            //选择鉴别主密钥卡中的目录DF20
            data = PsamMasterKeyCardSelectDF20();
            if (data == null)
            {
                WriteLogcat("选择鉴别主密钥卡DF20目录失败", 1);
                return -1;
            }
            if (data[data.Length - 2] != 0x90 || data[data.Length - 1] != 0x00)
            {
                WriteLogcat("选择鉴别主密钥卡DF20目录失败， 错误代码 = " + ByteArrayToString(data, data.Length - 2, 2), 1);
                return -1;
            }
            else
            {
                WriteLogcat("选择鉴别主密钥卡DF20目录成功", 0);
            }

            //选择鉴别主密钥卡中的密钥BA
            if (isInitSamCard == 0)
            {
                WriteLogcat("使用A模式, 选择鉴别主密钥卡中的密钥", 0);
                data = PsamMasterKeyCardSelectBAKey();
                if (data == null)
                {
                    WriteLogcat("使用A模式, 选择鉴别主密钥卡中的密钥 BA 失败", 1);
                    return -1;
                }
                if (data[data.Length - 2] != 0x90 || data[data.Length - 1] != 0x00)
                {
                    WriteLogcat("使用A模式, 选择鉴别主密钥卡中的密钥 BA失败， 错误代码 = " + ByteArrayToString(data, data.Length - 2, 2), 1);
                    return -1;
                }
            }
            else if (isInitSamCard == 1)//初始化卡 BA 与机密码卡中的 BA 不相同
            {
                WriteLogcat("使用B模式, 选择鉴别主密钥卡中的密钥 BA", 0);
                data = PsamMasterKeyCardSelectBAKeyForInitCard(mIvStream);
                if (data == null)
                {
                    WriteLogcat("使用B模式, 选择鉴别主密钥卡中的密钥 BA 失败", 1);
                    return -1;
                }
                if (data[data.Length - 2] != 0x90 || data[data.Length - 1] != 0x00)
                {
                    WriteLogcat("使用B模式, 选择鉴别主密钥卡中的密钥 BA失败， 错误代码 = " + ByteArrayToString(data, data.Length - 2, 2), 1);
                    return -1;
                }
            }else
            {
                WriteLogcat("模式错误", 1);
                return -3;
            }
            // Reached only when one of the two modes succeeded, because every failure branch
            // returns first.
            WriteLogcat("选择鉴别主密钥卡中的密钥 BA成功", 0);

            //鉴别主密钥卡生成鉴别数据
            data = MakeAuthenticationData(random);
            if (data == null)
            {
                WriteLogcat("应用鉴别主密钥卡生成鉴别数据 失败", 1);
                return -1;
            }
            if (data[data.Length - 2] != 0x90 || data[data.Length - 1] != 0x00)
            {
                WriteLogcat("应用鉴别主密钥卡生成鉴别数据 失败， 错误代码 = " + ByteArrayToString(data, data.Length - 2, 2), 1);
                return -1;
            }
            else
            {
                WriteLogcat("应用鉴别主密钥卡生成鉴别数据 成功", 0);
            }

            // VD is the byte-wise XOR of the reply's first and second 8-byte halves. For example,
            // data[0] = 0x12 and data[8] = 0x34 give VD[0] = 0x26. This needs at least 16 data
            // bytes in the reply.
            byte[] VD = new byte[8];
            for (int i = 0; i < VD.Length; ++i)
            {
                VD[i] = (byte)(data[i] ^ data[8 + i]);
            }

            //PSAM 卡进行外部认证
            data = PsamExternAuthentication(VD);
            if (data == null)
            {
                WriteLogcat("PSAM 进行外部认证 失败", 2);
                return -2;
            }
            if (data[data.Length - 2] != 0x90 || data[data.Length - 1] != 0x00)
            {
                WriteLogcat("PSAM 进行外部认证失败， 错误代码 = " + ByteArrayToString(data, data.Length - 2, 2), 2);
                return -2;
            }
            WriteLogcat("PSAM 进行外部认证成功", 0);

            //选择 PSAM 的 DF20 目录
            data = PsamSelectDF20();
            if (data == null)
            {
                WriteLogcat("选择 PSAM 的 DF20 目录 失败", 1);
                return -1;
            }
            if (data[data.Length - 2] != 0x90 || data[data.Length - 1] != 0x00)
            {
                WriteLogcat("选择 PSAM 的 DF20 目录失败， 错误代码 = " + ByteArrayToString(data, data.Length - 2, 2), 1);
                return -1;
            }
            WriteLogcat("选择 PSAM 的 DF20 目录成功", 0);

            // 0 is returned only after all the reset, selection, authentication and selection
            // steps have passed.
            return 0;
        }

        /// <summary>
        /// 更新 psam 卡标签鉴别主密钥 ktab
        /// </summary>
        /// <returns></returns>
        public bool UpdatePasmLabelMasterKey()
        {
            // Neither resets nor selects anything, so it relies on the card state left by
            // GenerateAuthenticationData. The 32 exported bytes go unchanged from the first card
            // into the second.
            byte[] ktag = new byte[32];

            //从鉴别主密钥卡中密文导出标签鉴别主密钥 Ktag
            byte[] data = PsamMasterKeyCardExportLabelMasterKey();
            if (data == null)
            {
                WriteLogcat("从鉴别主密钥卡中密文导出标签鉴别主密钥 Ktag失败", 1);
                return false;
            }
            if (data[data.Length - 2] != 0x90 || data[data.Length - 1] != 0x00)
            {
                WriteLogcat("从鉴别主密钥卡中密文导出标签鉴别主密钥 Ktag失败， 错误代码 = " + ByteArrayToString(data, data.Length - 2, 2), 1);
                return false;
            }
            WriteLogcat("从鉴别主密钥卡中密文导出标签鉴别主密钥成功", 0);

            // Takes the first 32 bytes of the export reply. A reply shorter than 32 bytes makes
            // Array.Copy throw ArgumentException instead of returning false.
            Array.Copy(data, 0, ktag, 0, 32);

            //将 Ktag 更新到 PSAM 
            data = PsamCardUpdateLabelMasterKey(ktag);
            if (data == null)
            {
                WriteLogcat("将 Ktag 更新到 PSAM 失败", 1);
                return false;
            }
            if (data[data.Length - 2] != 0x90 || data[data.Length - 1] != 0x00)
            {
                WriteLogcat("将 Ktag 更新到 PSAM 失败， 错误代码 = " + ByteArrayToString(data, data.Length - 2, 2), 1);
                return false;
            }
            WriteLogcat("将 Ktag 更新到 PSAM 成功", 0);
            return true;
        }
        /// <summary>
        /// 更新PSAM的传输密钥 Ktran
        /// </summary>
        /// <returns></returns>
        public bool UpdatePsamTransferKey()
        {
            // Same export-then-write flow as UpdatePasmLabelMasterKey, for the key exported by
            // PsamMasterKeyCardExportTransferKey.
            byte[] ktran = new byte[32];

            //从鉴别主密钥卡中密文导出传输密钥 Ktran
            byte[] data = PsamMasterKeyCardExportTransferKey();
            if (data == null)
            {
                WriteLogcat("鉴别主密钥卡中导出传输密钥密文 Ktran失败", 1);
                return false;
            }
            if (data[data.Length - 2] != 0x90 || data[data.Length - 1] != 0x00)
            {
                WriteLogcat("鉴别主密钥卡中导出传输密钥密文 Ktran失败， 错误代码 = " + ByteArrayToString(data, data.Length - 2, 2), 1);
                return false;
            }
            WriteLogcat("鉴别主密钥卡中导出传输密钥密文成功", 0);

            // Copies exactly 32 bytes; the export reply must be at least that long or Array.Copy
            // throws.
            Array.Copy(data, 0, ktran, 0, 32);

            //将 Ktran 更新到 PSAM
            data = PsamCardUpdateTransferKey(ktran);
            if (data == null)
            {
                WriteLogcat("Ktran更新到 PSAM失败", 1);
                return false;
            }
            if (data[data.Length - 2] != 0x90 || data[data.Length - 1] != 0x00)
            {
                WriteLogcat("Ktran更新到 PSAM失败， 错误代码 = " + ByteArrayToString(data, data.Length - 2, 2), 1);
                return false;
            }
            WriteLogcat("Ktran更新到 PSAM成功", 0);
            return true;
        }
        /// <summary>
        /// 更新PSAM安全卡鉴别主密钥 Kcard
        /// </summary>
        /// <returns></returns>
        public bool UpdatePsamSecurityCardMasterKey()
        {
            // Same export-then-write flow, using the Kcard export and the E2 update.
            byte[] kcard = new byte[32];

            //鉴别主密钥卡中密文导出安全卡鉴别主密钥 Kcard
            byte[] data = PsamMasterKeyCardExportSecurityCardMasterKey();
            if (data == null)
            {
                WriteLogcat("鉴别主密钥卡中密文导出安全卡鉴别主密钥 Kcard失败", 1);
                return false;
            }
            if (data[data.Length - 2] != 0x90 || data[data.Length - 1] != 0x00)
            {
                WriteLogcat("鉴别主密钥卡中密文导出安全卡鉴别主密钥 Kcard失败， 错误代码 = " + ByteArrayToString(data, data.Length - 2, 2), 1);
                return false;
            }
            WriteLogcat("鉴别主密钥卡中密文导出安全卡鉴别主密钥 Kcard成功", 0);

            // The same 32-byte copy rule as the other update flows.
            Array.Copy(data, 0, kcard, 0, 32);

            // 将 Kcard 更新到 PSAM
            data = PsamCardUpdateSecurityCardMasterKey(kcard);
            if (data == null)
            {
                WriteLogcat("Kcard更新到 PSAM失败", 1);
                return false;
            }
            if (data[data.Length - 2] != 0x90 || data[data.Length - 1] != 0x00)
            {
                WriteLogcat("Kcard更新到 PSAM失败， 错误代码 = " + ByteArrayToString(data, data.Length - 2, 2), 1);
                return false;
            }
            WriteLogcat("Kcard更新到 PSAM成功", 0);
            return true;

        }

        /// <summary>
        /// 更新PSAM的DDF 主控密钥 Kddf
        /// </summary>
        /// <returns></returns>
        public bool UpdatePsamDDFMasterKey()
        {
            // Four steps: dispersal on the first card with mIvStream, export, write into the
            // second card, then selecting the second card's root directory. That last step sets
            // the selection under which UpdatePsamMFMasterKey later writes.
            byte[] kddf = new byte[32];
            byte[] data;

            //鉴别主密钥卡中分散产生 DDF 主控密钥 Kddf
            data = PsamMasterKeyCardDispersedDDFKey(mIvStream);
            if (data == null)
            {
                WriteLogcat("从鉴别主密钥卡中分散产生 DDF 主控密钥 Kddf失败", 1);
                return false;
            }
            if (data[data.Length - 2] != 0x90 || data[data.Length - 1] != 0x00)
            {
                WriteLogcat("从鉴别主密钥卡中分散产生 DDF 主控密钥 Kddf失败， 错误代码 = " + ByteArrayToString(data, data.Length - 2, 2), 1);
                return false;
            }
            WriteLogcat("从鉴别主密钥卡中分散产生 DDF 主控密钥 Kddf成功", 0);

            //从鉴别主密钥卡中密文导出 DDF 主控密钥 Kddf
            data = PsamMasterKeyCardExportDDFMasterKey();
            if (data == null)
            {
                WriteLogcat("从鉴别主密钥卡中密文导出 DDF 主控密钥 Kddf失败", 1);
                return false;
            }
            if (data[data.Length - 2] != 0x90 || data[data.Length - 1] != 0x00)
            {
                WriteLogcat("从鉴别主密钥卡中密文导出 DDF 主控密钥 Kddf失败， 错误代码 = " + ByteArrayToString(data, data.Length - 2, 2), 1);
                return false;
            }
            WriteLogcat("从鉴别主密钥卡中密文导出 DDF 主控密钥 Kddf成功", 0);

            // The exported block, not the dispersal reply, is what goes into the write command.
            Array.Copy(data, 0, kddf, 0, 32);

            //将 Kddf 更新到 PSAM 中
            data = PsamCardUpdateDDFMasterKey(kddf);
            if (data == null)
            {
                WriteLogcat("将 Kddf 更新到 PSAM 中失败", 1);
                return false;
            }
            if (data[data.Length - 2] != 0x90 || data[data.Length - 1] != 0x00)
            {
                WriteLogcat("将 Kddf 更新到 PSAM 中失败， 错误代码 = " + ByteArrayToString(data, data.Length - 2, 2), 1);
                return false;
            }
            WriteLogcat("将 Kddf 更新到 PSAM 中成功", 0);

            //选择 PSAM 根目录为工作目录
            data = PsamCardSelectRootDirFile();
            if (data == null)
            {
                WriteLogcat("选择 PSAM 根目录为工作目录失败", 1);
                return false;
            }
            if (data[data.Length - 2] != 0x90 || data[data.Length - 1] != 0x00)
            {
                WriteLogcat("选择 PSAM 根目录为工作目录失败， 错误代码 = " + ByteArrayToString(data, data.Length - 2, 2), 1);
                return false;
            }

            WriteLogcat("选择 PSAM 根目录为工作目录成功", 0);
            return true;
        }

        /// <summary>
        /// 更新 PSAM 中的B4密钥
        /// </summary>
        /// <returns></returns>
        public bool UpdatePsamB4Key()
        {
            // Export-then-write flow for the KB4 block; like the other simple flows, it relies on
            // the state left by GenerateAuthenticationData.
            byte[] kb4 = new byte[32];

            //从鉴别主密钥卡中导出密钥 B4 密文 KB4
            byte[] data = PsamMasterKeyCardExportB4Key();
            if (data == null)
            {
                WriteLogcat("从鉴别主密钥卡中导出密钥 B4 密文 KB4失败", 1);
                return false;
            }
            if (data[data.Length - 2] != 0x90 || data[data.Length - 1] != 0x00)
            {
                WriteLogcat("从鉴别主密钥卡中导出密钥 B4 密文 KB4失败， 错误代码 = " + ByteArrayToString(data, data.Length - 2, 2), 1);
                return false;
            }
            WriteLogcat("从鉴别主密钥卡中导出密钥 B4 密文 KB4成功", 0);

            // Copies 32 bytes, which must all be present in the export reply.
            Array.Copy(data, 0, kb4, 0, 32);

            //将 KB4 更新到 PSAM 中
            data = PsamCardUpdateB4Key(kb4);
            if (data == null)
            {
                WriteLogcat("将 KB4 更新到 PSAM 中失败", 1);
                return false;
            }
            if (data[data.Length - 2] != 0x90 || data[data.Length - 1] != 0x00)
            {
                WriteLogcat("将 KB4 更新到 PSAM 中失败， 错误代码 = " + ByteArrayToString(data, data.Length - 2, 2), 1);
                return false;
            }
            WriteLogcat("将 KB4 更新到 PSAM 中成功", 0);
            return true;
        }

        /// <summary>
        /// 更新PSAM MF主控密钥
        /// </summary>
        /// <returns></returns>
        public bool UpdatePsamMFMasterKey()
        {
            // Dispersal, export and write for the MF key. Its success message ends the issuing
            // run, so it is the last of the flows. It depends on mIvStream and on the root
            // selection made by UpdatePsamDDFMasterKey.
            byte[] kmf = new byte[32];
            //鉴别主密钥卡中分散产生 MF 主控密钥 Kmf
            byte[] data = PsamMasterKeyCardDispersedMfMasterKey(mIvStream);
            if (data == null)
            {
                WriteLogcat("从鉴别主密钥卡中分散产生 MF 主控密钥 Kmf失败", 1);
                return false;
            }
            if (data[data.Length - 2] != 0x90 || data[data.Length - 1] != 0x00)
            {
                WriteLogcat("从鉴别主密钥卡中分散产生 MF 主控密钥 Kmf失败， 错误代码 = " + ByteArrayToString(data, data.Length - 2, 2), 1);
                return false;
            }
            WriteLogcat("从鉴别主密钥卡中分散产生 MF 主控密钥 Kmf成功", 0);

            //鉴别主密钥卡中密文导出 MF 主控密钥 Kmf
            data = PsamMasterKeyCardExportMfMasterKey();
            if (data == null)
            {
                WriteLogcat("从鉴别主密钥卡中密文导出 MF 主控密钥 Kmf失败", 1);
                return false;
            }
            if (data[data.Length - 2] != 0x90 || data[data.Length - 1] != 0x00)
            {
                WriteLogcat("从鉴别主密钥卡中密文导出 MF 主控密钥 Kmf失败， 错误代码 = " + ByteArrayToString(data, data.Length - 2, 2), 1);
                return false;
            }
            WriteLogcat("从鉴别主密钥卡中密文导出 MF 主控密钥 Kmf成功", 0);

            // Only the export reply's first 32 bytes are kept, as in every other flow.
            Array.Copy(data, 0, kmf, 0, 32);

            //将 Kmf 更新到 PSAM 中
            data = PsamCardUpdateMfMasterKey(kmf);
            if (data == null)
            {
                WriteLogcat("将 Kmf 更新到 PSAM 中失败", 1);
                return false;
            }
            if (data[data.Length - 2] != 0x90 || data[data.Length - 1] != 0x00)
            {
                WriteLogcat("将 Kmf 更新到 PSAM 中失败， 错误代码 = " + ByteArrayToString(data, data.Length - 2, 2), 1);
                return false;
            }
            WriteLogcat("将 Kmf 更新到 PSAM 中成功  --- 发卡完成 ---", 0);
            return true;

        }
        /// <summary>
        ///  字节转换为字符串
        /// </summary>
        /// <param name="btAryHex"></param>
        /// <param name="nIndex"></param>
        /// <param name="nLen"></param>
        /// <returns></returns>
        public static string ByteArrayToString(byte[] btAryHex, int nIndex, int nLen)
        {
            // Shortens the length to what the array holds from nIndex onward. For example, with a
            // 10-byte array, nIndex 8 and nLen 5, nLen becomes 2.
            if (nIndex + nLen > btAryHex.Length)
            {
                nLen = btAryHex.Length - nIndex;
            }
            string HexString = string.Empty;
            // Two uppercase hex digits per byte with no separators, so {0x90, 0x00} gives "9000".
            for (int i = nIndex; i < nIndex + nLen; i++)
            {
                HexString += string.Format("{0:X2}", btAryHex[i]);
            }
            return HexString;
        }


        /// <summary>
        /// flag 0 marks progress, flag 1 marks errors that may throw, and flag 2 marks
        /// external-authentication failures, which are only logged. Logging comes before the throw,
        /// so the message reaches Logcat even when it also becomes an exception.
        /// </summary>
        private void WriteLogcat(string logcat,int flag)
        {
            if (mIsLogcat)
            {
               // Calls the native export; its int return value is ignored.
               HDPsamHelper.Logcat(logcat);
            }

            if (flag == 1 && mIsThrowException)
            {
                // Throws before the caller's return statement, with the log text as the exception
                // message, so the caller's -1 or false is never returned on this path.
                throw new Exception(logcat);
            }
        }


        /// <summary>
        /// Imported from ICReader.dll with ANSI string marshaling and the stdcall convention. It is
        /// called only when mIsLogcat is true, so a load failure of the DLL shows up only then.
        /// </summary>
        [DllImport("ICReader.dll", EntryPoint = "Logcat", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int Logcat(String logcat);

    }
}
