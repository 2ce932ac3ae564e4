/*
 * Loads a firmware image from a BIN file or an Intel HEX file into one shared byte buffer, shows
 * its size, base address and a hex dump, and then sends it to a device on a worker thread through
 * UsbHidHelper and UpdateHelper calls. Loading and upgrading each run on their own thread, started
 * from a button handler. Those threads touch controls only through helpers that re-invoke
 * themselves on the UI thread when InvokeRequired is true. Loading fills mBinFileData and
 * mHexorBinFileInformation, and the upgrade thread reads them. The start button only launches an
 * upgrade after a successful load has set mIsOpenFile. mIsUpgrading and mIsClosing, guarded by
 * mLockObject, let the stop button and form closing end the worker and keep it off a closing form.
 */
using CCWin.SkinControl;
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace dravoro
{
    public partial class UpgradeForm : Form
    {
        //定义一个bin文件结构体
        class HexorBinFileInformationBean
        {
            /// <summary>
            /// The BIN loader sets this to 0 and the HEX parser sets it to 1.
            /// </summary>
            public uint uCodeFileType; //文件类型
            /// <summary>
            /// 0 for BIN. For HEX it is the lowest data-record address after any extended-address
            /// base is applied. It is the address printed on the first hex-dump line and in
            /// mTextStartAddr.
            /// </summary>
            public uint uCodeFileStartAddr; //起始地址
            public uint uCodeFileSize; //文件大小
            /// <summary>
            /// A plain byte sum from CheckSum over the loaded image. The old-bootloader verify step
            /// does not use it and computes its own sum over XORed bytes.
            /// </summary>
            public uint uCodeFileCheckSum; //文件校验和
            /// <summary>
            /// Both loaders set this to mBinFileData itself, so it is the same array, not a copy.
            /// </summary>
            public byte[] cFileBuffer; //数据
            public String filePath; //文件全路径
            public String fileName; //文件名
        }


        /// <summary>
        /// 2032 * 1024 = 2,080,768 bytes. It sizes mBinFileData and bounds both loaders: a BIN file
        /// may be at most this long, and every HEX data byte must land below this offset from the
        /// lowest address.
        /// </summary>
        private static uint MAX_BIN_FILE_SIZE = 2032 * 1024; // byte    //最大BIN文件大小                  

        /// <summary>
        /// mIsUpgrading stays true while an upgrade thread should keep running; the stop
        /// button, StopAutoIcp and form closing clear it. mIsClosing stops worker threads from invoking
        /// onto a closing form.
        /// </summary>
        bool mIsOpenFile = false, mIsUpgrading = false, mIsClosing = false; //是否已经打开了文件,是否正在升级， 是否正在关闭界面

        /// <summary>
        /// Each delegate declared in this class matches one UI helper's signature, so the helper
        /// can pass itself to Invoke and run again on the UI thread.
        /// </summary>
        delegate void DelegateAppendTextBin(string appendString);

        delegate void DelegateShowBinInformation();
        /// <summary>
        /// One buffer is reused for every load. A BIN read overwrites only the file's length, while
        /// the HEX parser zeroes all of it first. The upgrade thread reads it directly while the
        /// open button is disabled.
        /// </summary>
        byte[] mBinFileData = new byte[MAX_BIN_FILE_SIZE];
        /// <summary>
        /// A single instance whose fields each load overwrites. After a failed load it can hold a
        /// mix of old and new values, but mIsOpenFile stays false in that case.
        /// </summary>
        HexorBinFileInformationBean mHexorBinFileInformation = new HexorBinFileInformationBean();

        /// <summary>
        /// Guards mIsUpgrading and mIsClosing between the UI thread and worker threads.
        /// </summary>
        object mLockObject = new object();
        #region   控制显示界面的回调
        delegate void StopAutoIcpDelegate();

        delegate void DisplayScanTextDeletegate(int cmd);

        delegate void DelegateUpdateProgressbar(int postion);

        delegate void DelegateShowRollingBar(bool isShow);

        #endregion

        public UpgradeForm()
        {
            InitializeComponent();
        }

        #region 加载Bin\Hex文件
        /// <summary>
        /// Runs on the thread that mBtnOpenFile_MouseUp starts, with the chosen path passed in as
        /// object. It picks a loader by extension. On success it marks the file as opened and
        /// refreshes the fields and dump through the Invoke-based helpers. Error message boxes are
        /// shown from this worker thread.
        /// </summary>
        void OpenBinorHexFile(object filePath)
        {
            // Cleared first, so the start button refuses to run while a load is in progress or
            // after it fails.
            mIsOpenFile = false;
            mHexorBinFileInformation.filePath = Path.GetFullPath((string)filePath);
            mHexorBinFileInformation.fileName = Path.GetFileNameWithoutExtension((string)filePath);
            // The extension, dot included, is compared case-sensitively with ".hex". Anything else,
            // including ".HEX" or no extension, is read as BIN.
            if (Path.GetExtension((string)filePath).Equals(".hex"))
            {
                if (!ParseHexFiletoBin((string)filePath))
                {
                    MessageBox.Show("解析Hex文件错误 ！");
                    return;
                }
                // The HEX parser fills the buffer without computing a checksum. The sum is
                // therefore taken here over uCodeFileSize bytes from offset 0, zero-filled gaps
                // included. The BIN loader computes its own.
                mHexorBinFileInformation.uCodeFileCheckSum = CheckSum(mHexorBinFileInformation.cFileBuffer, 0, mHexorBinFileInformation.uCodeFileSize);
            }
            else
            {
                if (!GetBinFileAtribute((string)filePath))
                {
                    MessageBox.Show("读取Bin文件错误 ！");
                    return;
                }
            }
            // Set only after a loader succeeded. The two display calls follow in this order so
            // that ShowBinInformation clears the dump box before ShowBinFileMsg refills it.
            mIsOpenFile = true;
            ShowBinInformation();
            ShowBinFileMsg(mHexorBinFileInformation);
        }

        uint lineSum;
        /// <summary>
        /// Builds a hex dump of the loaded image, 16 bytes per line. Each line has an address of at
        /// least eight hex digits, then each byte as two hex digits plus a space, then the
        /// printable characters. Finished lines go to mRichTextBin through AppendTestBin, and an
        /// image of size zero adds nothing.
        /// </summary>
        void ShowBinFileMsg(HexorBinFileInformationBean hexorBinFileInformation)
        {
            uint i = 0, j = 0, x = 0;
            byte[] asciiData = new byte[2];
            string finalString = "";
            string line = "", lineAscii = "", byteHex = "", tempAscii = "";

            x = hexorBinFileInformation.uCodeFileStartAddr;
            // The first address is the image start: 0x08000000 formats as seven digits with X4 and
            // is padded to "08000000", followed by the colon separator.
            line = String.Format("{0:X4}", x).PadLeft(8, '0') + " :   ";                                 //行号 + 冒号
            lineAscii = " ;   ";                                                                        //分号
            for (j = 0; j < hexorBinFileInformation.uCodeFileSize; j++)
            {
                byteHex = String.Format("{0:X2}", hexorBinFileInformation.cFileBuffer[j]).PadLeft(2, '0') + " ";
                // Only bytes 0x20 to 0x7E are shown as their ASCII character; every other byte
                // becomes a dot.
                if (hexorBinFileInformation.cFileBuffer[j] < 0x7F && hexorBinFileInformation.cFileBuffer[j] > 0x1F)
                {
                    asciiData[0] = hexorBinFileInformation.cFileBuffer[j];//拼尾数据 
                    asciiData[1] = 0x00;
                    tempAscii = Encoding.ASCII.GetString(asciiData, 0, 1);
                }
                else
                {
                    tempAscii = ".";
                }
                line += byteHex;                    //数据位
                lineAscii += tempAscii;             //ASCII字符位
                // A line ends after every 16th byte or at the last byte. For a 20-byte image, j =
                // 15 closes a full line and j = 19 closes a 4-byte line.
                if (((j + 1) % 16 == 0) || (j == hexorBinFileInformation.uCodeFileSize - 1))//如果加载完成 并且 不满16字节的话 
                {
                    if ((j + 1) % 16 == 0)
                    {
                        finalString = finalString + line + lineAscii + "\r\n";             //一行数据加前16个 ASCII码
                        i++;
                    }
                    else
                    {
                        // A short last line is padded with three spaces per missing byte so that
                        // its ASCII part lines up. With 20 bytes, 20 % 16 = 4, so 12 slots or 36
                        // spaces are added.
                        finalString = finalString + line + CreateBlank(16 - ((int)hexorBinFileInformation.uCodeFileSize % 16)) + lineAscii + "\r\n";
                        i++;
                    }
                    line = "";
                    lineAscii = "";
                    // The next line's address is start + j + 1, the offset of its first byte.
                    // After the last byte this header is built but never appended.
                    line = String.Format("{0:X4}", (x + j + 1)).PadLeft(8, '0') + " :   ";
                    lineAscii = " ;   ";
                }
                // Called for every byte. finalString is empty except right after a line was
                // closed, so most calls append nothing, yet each call from the loading thread
                // still goes through Invoke.
                AppendTestBin(finalString);
                finalString = "";
            }
        }

        #region 生成空白
        /// <summary>
        /// Returns three spaces per count, the width of one two-digit byte column plus its space. A
        /// count of zero or less gives an empty string.
        /// </summary>
        string CreateBlank(int num)
        {
            string blank = "";
            for (int i = 0; i < num; i++)
            {
                blank = blank + "   ";
            }
            return blank;
        }
        #endregion

        #region 追加显示打开的bin文件
        /// <summary>
        /// From a worker thread, this checks mIsClosing under the lock and then calls itself
        /// through Invoke, which blocks until the UI thread has run it. Once closing has begun, the
        /// text is dropped.
        /// </summary>
        void AppendTestBin(string appendString)
        {
            if (this.InvokeRequired)
            {
                lock (mLockObject)
                {
                    if (mIsClosing) return; //正在关闭
                }
                DelegateAppendTextBin appendTestBin = new DelegateAppendTextBin(AppendTestBin);
                this.Invoke(appendTestBin, new object[] { appendString });
            }
            else
            {
                mRichTextBin.AppendText(appendString);
            }
        }
        #endregion

        #region 显示bin文件信息
        /// <summary>
        /// Fills the size, base address, name and path fields from mHexorBinFileInformation and
        /// clears the dump box. It uses the same Invoke re-entry and closing check as
        /// AppendTestBin.
        /// </summary>
        void ShowBinInformation()
        {
            if (this.InvokeRequired)
            {
                lock (mLockObject)
                {
                    if (mIsClosing) return; //正在关闭
                }
                DelegateShowBinInformation showBinInformation = new DelegateShowBinInformation(ShowBinInformation);
                this.Invoke(showBinInformation, new object[] { });
            }
            else
            {
                // The size is shown as whole kilobytes, a dot and the leftover byte count, not as
                // a decimal fraction: 2560 bytes gives "2.512 K byte".
                mTextFileSize.Text = (mHexorBinFileInformation.uCodeFileSize / 1024).ToString() + "." + (mHexorBinFileInformation.uCodeFileSize % 1024).ToString() + " K byte";
                // Gives at least four hex digits: 0 gives "0x0000", and 0x08000000 gives
                // "0x8000000".
                mTextStartAddr.Text = "0x" + String.Format("{0:X4}", mHexorBinFileInformation.uCodeFileStartAddr).PadLeft(4, '0');
                mLabFirmwareName.Text = "固件名 :  " + mHexorBinFileInformation.fileName;
                mTextFilePath.Text = mHexorBinFileInformation.filePath;
                // Clearing here is what empties the previous dump, so OpenBinorHexFile must call
                // this before ShowBinFileMsg.
                mRichTextBin.Clear();
            }
        }
        #endregion

        #region 加载Bin文件信息
        /// <summary>
        /// Loads a raw binary image. The start address is 0, the size is the file length, the bytes
        /// are read into mBinFileData from offset 0, and their byte sum becomes the checksum. Each
        /// failure shows a message and returns false, with the size already reset to 0.
        /// </summary>
        bool GetBinFileAtribute(string filePath)
        {
            uint binFileRealSize = 0; //二进制文件真实大小
            FileStream fileStream = null;
            mHexorBinFileInformation.uCodeFileCheckSum = 0;  //文件校验初始化为0 
            mHexorBinFileInformation.uCodeFileSize = 0;      //文件大小初始化为0
            FileInfo fileInfo = null;
            try
            {
                fileInfo = new FileInfo(filePath);
            }
            catch (Exception)
            {
                MessageBox.Show("读取文件流失败 ！");
                return false;
            }
            long binFileSize = fileInfo.Length;
            // A file exactly MAX_BIN_FILE_SIZE bytes long is accepted; one byte more is refused.
            if (binFileSize > MAX_BIN_FILE_SIZE)//BIN大小不能超过上限
            {
                MessageBox.Show("文件太大 ！");
                return false;
            }
            mHexorBinFileInformation.uCodeFileType = 0;
            mHexorBinFileInformation.uCodeFileStartAddr = 0;
            mHexorBinFileInformation.uCodeFileSize = (uint)binFileSize;
            mHexorBinFileInformation.cFileBuffer = mBinFileData;
            try
            {
                //读取文件内容到字节数组
                fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                // A single Read of up to MAX_BIN_FILE_SIZE bytes. The result is accepted when it
                // equals the file length or is 0, so an empty file loads with size 0 and checksum
                // 0.
                binFileRealSize = (uint)fileStream.Read(mBinFileData, 0, (int)MAX_BIN_FILE_SIZE);
                
                //断言文件正确读取
                if ((binFileRealSize != 0) && (binFileRealSize != binFileSize))
                {
                    fileStream.Close();
                    MessageBox.Show("读取文件失败 !");
                    return false;
                }
            }
            catch (IOException)
            {
                fileStream?.Close();
                MessageBox.Show("读取文件失败 !");
                return false;
            }
            // Sums the bytes this Read actually returned.
            mHexorBinFileInformation.uCodeFileCheckSum = CheckSum(mBinFileData, 0, binFileRealSize);//检查文件的校验和
            fileStream.Close();
            return true;
        }
        #endregion

        #region 加载HEX文件信息  
        /// <summary>
        /// Parses an Intel HEX file in two passes over the same stream. The first pass only tracks
        /// the lowest and highest data-record addresses and requires an end record (type 01). The
        /// second pass zeroes mBinFileData, writes each data byte at its address minus the lowest
        /// address, and checks every data record's checksum. An empty line or one not starting with
        /// ':' stops either pass, and record types other than 00, 01, 02 and 04 are skipped.
        /// </summary>
        bool ParseHexFiletoBin(string filePath)
        {
            string rLine = ""; //每行数据
            bool bEndofFile = false; //当前文件是否读完
            bool start = true;
            int addrFlag = 0; //起始地址标识

            uint byteCount = 0; //当行字节数
            uint byteAddress = 0; //当行地址
            uint recordType = 0; //记录类型
            uint extendData = 0; //扩展地址
            uint addrStart = 0; //起始地址
            uint addrEnd = 0; //末尾地址
            uint lastRecordLength = 0; //最后一行数据长度
            char[] charData = null;

            FileStream fileStreamHex = null;
            try
            {
                fileStreamHex = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            }
            catch (IOException)
            {
                return false;
            }
            // Encoding.Default decodes the lines; only the ':' and the hex-digit characters are
            // read from them.
            StreamReader streamReaderHex = new StreamReader(fileStreamHex, Encoding.Default);
            while (!bEndofFile)
            {
                rLine = streamReaderHex.ReadLine();                                         //读取一行数据  

                if (rLine == null)  //判空，当行数据为空时  
                    break;
                charData = rLine.ToCharArray();
                if (charData.Length == 0 || charData[0] != ':')//判断是否是HEX文件格式  
                {
                    break;
                }
                // Record layout by character index: 0 is ':', 1-2 the byte count, 3-6 the 16-bit
                // address, 7-8 the type, then data in two-character pairs from 9, then the
                // checksum pair.
                byteCount = HexStringtoDec(charData, 1, 2);
                byteAddress = HexStringtoDec(charData, 3, 4);
                recordType = HexStringtoDec(charData, 7, 2);
                switch (recordType)
                {
                    case 0x00:   //数据段
                        {
                            if (addrFlag == 0x02)
                            {
                                // Type 02 base: the 16-bit value times 16, so base 0x1000 with
                                // address 0x0010 gives 0x10010.
                                byteAddress = (extendData << 4) + byteAddress;
                            }
                            else if (addrFlag == 0x04)
                            {
                                // Type 04 base: the upper 16 bits, so base 0x0800 with address
                                // 0x0010 gives 0x08000010. A base stays in force until the next 02
                                // or 04 record.
                                byteAddress = (extendData << 16) + byteAddress;
                            }
                            // The first data record seeds both bounds. After that,
                            // lastRecordLength always holds the length of the record with the
                            // highest start address.
                            if (start)
                            {
                                start = false;
                                addrStart = byteAddress;
                                addrEnd = byteAddress;
                                lastRecordLength = byteCount;
                            }
                            if (byteAddress < addrStart)
                            {
                                addrStart = byteAddress;
                            }
                            if (byteAddress > addrEnd)
                            {
                                addrEnd = byteAddress;
                                lastRecordLength = byteCount;
                            }
                        }
                        break;
                    case 0x01:   //结束段
                        bEndofFile = true;//程序读完
                        break;
                    case 0x02:   //扩展段，后16字节地址0000，要左移4位
                        addrFlag = 02;
                        extendData = HexStringtoDec(charData, 9, 4);
                        break;
                    case 0x04:   //扩展段，后32字节地址高16位默认0000
                        addrFlag = 04;
                        extendData = HexStringtoDec(charData, 9, 4);
                        break;
                    default: break;
                }
            }

            if (!bEndofFile) //如果缺少结束标志，返回错误
            {
                fileStreamHex.Close();
                streamReaderHex.Close();
                return false;
            }
            mHexorBinFileInformation.uCodeFileType = 1;                  //hex文件类型=1
            mHexorBinFileInformation.uCodeFileStartAddr = addrStart;     //起始地址
            // The size runs from the lowest address to the end of the record that starts highest.
            // Two 16-byte records at 0x08000000 and 0x08000010 give 0x10 + 16 = 32 bytes.
            mHexorBinFileInformation.uCodeFileSize = addrEnd - addrStart + lastRecordLength;//文件实际大小=末尾地址-起始地址+最后一行数据长度
            mHexorBinFileInformation.cFileBuffer = mBinFileData;
            // The whole buffer is zeroed, so bytes between records, and leftovers from an earlier
            // file, read as 0.
            Array.Clear(mBinFileData, 0, mBinFileData.Length);

            byte mDataSum = 0;
            // The address state from pass 1 is reset so that pass 2 rebuilds the bases in file
            // order.
            bEndofFile = false;
            addrFlag = 0;
            extendData = 0;
            // Rewinding the stream alone is not enough. DiscardBufferedData drops text the reader
            // has already buffered; without it, the second pass would continue from that buffer
            // rather than from the top of the file.
            fileStreamHex.Seek(0, SeekOrigin.Begin);
            streamReaderHex.DiscardBufferedData();
            while (!bEndofFile)
            {
                rLine = streamReaderHex.ReadLine();                                         //读取一行数据  

                if (rLine == null)  //判空，当行数据为空时  
                    break;
                charData = rLine.ToCharArray();
                if (charData.Length == 0 || charData[0] != ':')//判断是否是HEX文件格式  
                {
                    break;
                }
                byteCount = HexStringtoDec(charData, 1, 2);
                byteAddress = HexStringtoDec(charData, 3, 4);
                recordType = HexStringtoDec(charData, 7, 2);
                switch (recordType)
                {
                    case 0x00:   //数据段
                        {
                            // The checksum starts from the count, both halves of the record's own
                            // 16-bit address and the type. These are taken before the extended
                            // base is added.
                            mDataSum = (byte)((byte)byteCount + (byte)(byteAddress >> 8) + (byte)byteAddress + (byte)recordType);
                            if (addrFlag == 0x02)
                            {
                                byteAddress = (extendData << 4) + byteAddress;
                            }
                            else if (addrFlag == 0x04)
                            {
                                byteAddress = (extendData << 16) + byteAddress;
                            }
                            // Rejects a record whose offset from addrStart starts at or past
                            // MAX_BIN_FILE_SIZE, or whose last byte would pass it. This keeps the
                            // write loop below inside mBinFileData.
                            if (byteAddress - addrStart >= MAX_BIN_FILE_SIZE || (byteAddress - addrStart + byteCount > MAX_BIN_FILE_SIZE))
                            {
                                fileStreamHex.Close();
                                streamReaderHex.Close();
                                return false;
                            }
                            byte hData = 0;

                            for (uint j = 0; j < byteCount; j++)
                            {
                                // Data pair j sits at characters 9 + 2j and 9 + 2j + 1, and
                                // byteAddress advances once per byte.
                                hData = (byte)HexStringtoDec(charData, 9 + 2 * (int)j, 2); //当行读到的数据
                                mBinFileData[byteAddress - addrStart] = hData; //将数据赋予字节型数组
                                mDataSum += hData;
                                byteAddress++;
                            }
                            // The Intel HEX checksum is the two's complement of the byte sum. For
                            // ":0100000041BE" the sum is 0x01 + 0x41 = 0x42, and -0x42 as a byte
                            // is 0xBE, which matches.
                            mDataSum = (byte)(-mDataSum);
                            if ((byte)HexStringtoDec(charData, 9 + 2 * (int)byteCount, 2) != mDataSum)  //相当于校验和
                            {
                                // On a mismatch this shows its own message, and OpenBinorHexFile
                                // then shows its parse-error message as well.
                                MessageBox.Show("校验错误 !");
                                fileStreamHex.Close();
                                streamReaderHex.Close();
                                return false;
                            }
                        }
                        break;
                    case 0x01:   //结束段
                        bEndofFile = true;//程序读完
                        // The end record closes the stream here; the reader is closed after the
                        // loop.
                        fileStreamHex.Close();
                        break;
                    case 0x02:   //扩展段，后16字节地址0000，要左移4位
                        addrFlag = 02;
                        extendData = HexStringtoDec(charData, 9, 4);
                        break;
                    case 0x04:   //扩展段，后32字节地址高16位默认0000
                        addrFlag = 04;
                        extendData = HexStringtoDec(charData, 9, 4);
                        break;
                    default: break;
                }
            }
            // As in pass 1, running out of lines or reaching a non-record line without an end
            // record fails the load.
            if (!bEndofFile) //如果缺少结束标志，返回错误
            {
                fileStreamHex.Close();
                streamReaderHex.Close();
                return false;
            }
            fileStreamHex.Close();
            streamReaderHex.Close();
            return true;
        }
        #endregion

        #region 将Hex文件的ASCII码转化成十进制值
        /// <summary>
        /// Converts len characters starting at start into a number. Utils splits the text into
        /// two-character pieces, and the resulting bytes are combined most significant first. If
        /// Utils yields 0x08 and 0x00 for "0800", the result is 0x0800. Callers pass 2 or 4
        /// characters.
        /// </summary>
        uint HexStringtoDec(char[] charData, int start, int len)
        {
            uint dec = 0;
            string tmp = "";
            byte[] tmpByte;
            for (int i = 0; i < len; i++)
            {
                tmp += charData[start + i].ToString();
            }
            string[] byteStr = Utils.StringToStringArray(tmp, 2);
            tmpByte = Utils.StringArrayToByteArray(byteStr, byteStr.Length);
            dec += tmpByte[0]; //转换成十进制数
            if (0 < tmpByte.Length - 1)
            {
                for (int i = 1; i < tmpByte.Length; i++)
                {
                    dec = dec << 8;
                    dec = dec + tmpByte[i];
                }
            }
            return dec;
        }
        #endregion

        #region 计算字节型数组的校验和
        /// <summary>
        /// Adds length bytes starting at start into a 32-bit sum. The largest image, 2,080,768
        /// bytes of 0xFF, sums to 530,595,840, far below the uint limit, so the sum does not wrap.
        /// </summary>
        uint CheckSum(byte[] data, uint start, uint length)
        {
            uint i = 0;
            uint checksum = 0;

            checksum = 0;
            for (i = 0; i < length; i++)
            {
                checksum += data[start + i];
            }
            return checksum;
        }
        #endregion

        #region 计算数据校验
        /// <summary>
        /// The same byte sum taken from index 0, except that a null array gives 0 instead of
        /// throwing.
        /// </summary>
        uint CheckSumData(byte[] data, uint length)
        {
            uint i = 0;
            uint checksum = 0;

            if (null == data)
            {
                return 0;
            }

            checksum = 0;
            for (i = 0; i < length; i++)
            {
                checksum += data[i];
            }
            return checksum;
        }
        #endregion
        #endregion  //加载Hex\Bin代码段
        #region 软件基础

        /// <summary>
        /// 窗体载入时初始化控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UpgradeForm_Load(object sender, EventArgs e)
        {
            // The progress bar, percent label and rolling bar start hidden, and the start handler
            // shows them. The model label and the window title come from the mStrName resource.
            mLabParcent.Text = "";
            mLabDeviceModel.Text = "设备型号 : " + dravoro.Properties.Resources.mStrName;
            this.Text = dravoro.Properties.Resources.mStrName + "升级工具";

            mLabParcent.Visible = false ;

            mProgressBar.Visible = false;

            mTextLogcat.Focus();
            mRolbar.Hide();
        }

        /// <summary>
        /// 点击按钮打开文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mBtnOpenFile_MouseUp(object sender, MouseEventArgs e)
        {
            // Only the path is chosen here. Parsing then runs on a new thread, leaving the UI
            // thread free, and that thread updates the controls through the Invoke helpers.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "打开Hex或Bin文件";
            openFileDialog.Filter = "Bin Files (*.bin) | *.bin|Hex Files (*.hex) | *.hex|All Files (*.*) | *.*";
            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The file name is passed as the thread's start argument, and OpenBinorHexFile casts
            // it back to string.
            Thread mOpenBinOrHexFileThread = new Thread(OpenBinorHexFile);
            mOpenBinOrHexFileThread.Start(openFileDialog.FileName);
        }

        /// <summary>
        /// 切换开始按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mBtnStartICP_MouseUp(object sender, MouseEventArgs e)
        {
            // Toggles between starting and stopping. mIsUpgrading is flipped under mLockObject,
            // the same lock the worker polls, and the progress bar is reset afterwards in both
            // cases.
            lock (mLockObject)
            {

                if (mIsUpgrading)  //正在升级
                {
                    mIsUpgrading = false;
                    mBtnStartICP.Text = "开 始 升 级";
                    mBtnStartICP.ForeColor = Color.White;
                    mRolbar.Hide();
                    mRolbar.StopRolling();
                    mProgressBar.Visible = false;
                    mLabParcent.Visible = false;
                    mBtnOpenFile.Enabled = true;
                }
                else    //正常状态
                {
                    // Returning here also leaves the lock and skips the progress reset after it,
                    // so nothing changes when no file is loaded.
                    if (!mIsOpenFile)
                    {
                        MessageBox.Show("请打开Hex或者Bin文件 ！");
                        return;
                    }
                    mTextLogcat.Clear();
                    mRolbar.Show();
                    mRolbar.StartRolling();
                    mProgressBar.Visible = true;
                    mLabParcent.Visible = true;
                    mIsUpgrading = true;
                    mBtnStartICP.Text = "停 止 升 级";
                    mBtnStartICP.ForeColor = Color.Red;
                    mBtnOpenFile.Enabled = false;
                    // The worker starts while this handler still holds mLockObject, so any lock
                    // the worker takes waits until the handler has finished setting the flags and
                    // controls.
                    Thread mAutoIcpThread = new Thread(StartICPThread);     //开启自动升级线程
                    mAutoIcpThread.Start();
                }

            }
            // Runs for both start and stop. It resets the bar to 0 within 0..100, so the step
            // values the worker sends stay in range.
            mProgressBar.Value = 0;
            mProgressBar.Maximum = 100;
            mProgressBar.Minimum = 0;
            mLabParcent.Text = "0%";
        }

        #endregion

        #region 发卡器升级
        /// <summary>
        /// 线程升级函数
        /// </summary>
        void StartICPThread()
        {
            // Runs on a worker thread. Every UI change goes through the Invoke-based helpers, and
            // mIsUpgrading is read only under mLockObject.
            bool isNewDevice = false; //是否为新型读卡器标识
            string str = "";
            int ret = 0;
            int icpWaitTime = 1000 * 3;

            // Both work buffers are 255 bytes, and xLen is also passed as the maximum reply length
            // of the version request.
            int xLen = 0xFF; //数据缓存区
            int leftLen;
            int i, len, hasRw = 0;
            byte[] xData = new byte[xLen];
            byte[] writeData = new byte[xLen];
            byte n = 0;
            uint checkData;
            int step, lastStep = 0;
            int startTickCount = 0;

            // UsbHidHelper is prepared with EnterPlainModeForUpgrade, and any current session is
            // ended with USBHidExitCommunicate, before the scan below opens one.
            UsbHidHelper.EnterPlainModeForUpgrade();
            UsbHidHelper.USBHidExitCommunicate();
            WriteLogcat("正在扫描设备.", 0);

            // icpWaitTime counts attempts here, not milliseconds. There are up to 3000 tries with
            // a 200 ms sleep after each failure, so about 600 seconds of sleeping before the
            // timeout branch.
            icpWaitTime = 3000;
            while (icpWaitTime > 0)
            {
                ret = UsbHidHelper.USBHidInitCommunicate();
                if (ret == UsbHidHelper.DEVICE_ERROR_OK)
                {
                    break;
                }
                lock(mLockObject)
                {
                    // The stop button has already reset the controls when it cleared
                    // mIsUpgrading, so the thread just leaves.
                    if (!mIsUpgrading)//手动设置停止扫描
                    {
                        WriteLogcat("停止扫描 ... ...", 1);
                        return;
                    }
                }
                Thread.Sleep(200);
                icpWaitTime--;
                // Each failed try advances the dot animation on the scanning line.
                DisplayScanText(1);
            }
            // After a timeout nothing is sent, and control falls to StopAutoIcp at the end of the
            // method.
            if (icpWaitTime <= 0)
            {
                WriteLogcat("扫描设备超时 ...... ", 1);
            }
            else
            {
                Thread.Sleep(200);
                WriteLogcat("扫描设备成功 ... ...", 0);
                startTickCount = Environment.TickCount; //开始计时


                // send key and switch to ICP mode
                WriteLogcat("设备进入升级模式...", 0);
                step = 1;
                UpdateProgressBar(step);
                // Hides the rolling bar once a device answers; from here on, progress is shown by
                // the progress bar.
                ShowRollingBar(false);

                int icpLoop;
                byte[] versionBytes = null;   //保存B000版本号
                bool isNeedSwitch = false;  //是否需要切换固件升级模式

                // Up to 15 rounds, each trying HostConnectModule first and then
                // GetBootladerVersion, with no delay between rounds. The first call to succeed
                // chooses the protocol: a connect selects the UpdateHelper stream path, and a
                // version reply selects the erase-write-verify path.
                for (icpLoop = 0; icpLoop < 0x0f; icpLoop++)
                {
                    ret = UpdateHelper.HostConnectModule();
                    if (ret == UsbHidHelper.DEVICE_ERROR_OK)
                    {
                        isNeedSwitch = true;
                        break;
                    }
                    // The reply length comes back in n, and versionBytes keeps just those bytes.
                    ret = UpdateHelper.GetBootladerVersion(0, ref xData[0], ref n, (byte)xLen);
                    if (ret == UsbHidHelper.DEVICE_ERROR_OK)
                    {
                        versionBytes = Utils.GetSubArray(xData, 0, n);
                        isNeedSwitch = false;
                        break;
                    }
                }
                // icpLoop reaches 0x0f only when every round failed; the worker then resets the
                // controls and leaves.
                if (icpLoop == 0x0f)
                {
                    str = "进入升级模式失败...";
                    StopAutoIcp();
                    return;
                }
                if (isNeedSwitch)
                {
                    // sync packno
                    ret = UpdateHelper.HostSyncPackno();
                    if (ret != UsbHidHelper.DEVICE_ERROR_OK)
                    {
                        str = (ret == UpdateHelper.DEVICE_ERROR_TIMEOUT) ? "同步包号超时..." : "同步包号失败...";
                        WriteLogcat(str, 1);
                        StopAutoIcp();
                        return;
                    }
                    // get bootloader version
                    ret = UpdateHelper.HostGetBootloaderVersion(ref xData[0]);
                    if (ret != UsbHidHelper.DEVICE_ERROR_OK)
                    {
                        str = (ret == UpdateHelper.DEVICE_ERROR_TIMEOUT) ? "获取bootloader版本号超时..." : "获取bootloader版本号失败...";
                        WriteLogcat(str, 1);
                        StopAutoIcp();
                        return;
                    }

                    xData[1] = 0;
                    WriteLogcat("进行升级模式成功，固件版本号 = " + Encoding.Default.GetString(xData), 0);

                    // get bootloader id
                    step = 3;
                    UpdateProgressBar(step);
                    ret = UpdateHelper.HostGetBootLoaderID(ref xData[0], ref n);
                    if (ret != UsbHidHelper.DEVICE_ERROR_OK)
                    {
                        str = (ret == UpdateHelper.DEVICE_ERROR_TIMEOUT) ? "获取bootloader ID 超时..." : "获取bootloader ID 失败...";
                        WriteLogcat(str, 1);
                        StopAutoIcp();
                        return;
                    }

                    // 读取配置字
                    int[] configData = new int[8];
                    ret = UpdateHelper.HostReadConfig(ref configData[0]);
                    if (ret != UsbHidHelper.DEVICE_ERROR_OK)
                    {
                        str = (ret == UpdateHelper.DEVICE_ERROR_TIMEOUT) ? "获取bootloader 配置超时..." : "获取bootloader 配置失败...";
                        WriteLogcat(str, 1);
                        StopAutoIcp();
                        return;
                    }
                    WriteLogcat(str, 0);

                    step = 5;
                    UpdateProgressBar(step);
                    Thread.Sleep(100);
                    // 同步包号  
                    ret = UpdateHelper.HostSyncPackno();
                    if (ret != UsbHidHelper.DEVICE_ERROR_OK)
                    {
                        str = (ret == UpdateHelper.DEVICE_ERROR_TIMEOUT) ? "同步超时..." : "同步失败...";
                        WriteLogcat(str, 1);
                        StopAutoIcp();
                        return;
                    }

                    // write hex file
                    WriteLogcat("开始下载固件数据 ...", 0);
                    uint mWrittenLength = 0;
                    uint mReadLen = 0;
                    // Streams the image in pieces whose size LoadingAppDataStream decides. Each
                    // call starts at offset mReadLen and reports in mWrittenLength how many bytes
                    // it took. The loop ends once mReadLen reaches uCodeFileSize.
                    while (mReadLen < mHexorBinFileInformation.uCodeFileSize)
                    {
                        ret = UpdateHelper.LoadingAppDataStream(0x00, mHexorBinFileInformation.uCodeFileSize, mReadLen, ref mBinFileData[mReadLen], ref mWrittenLength);
                        if (ret != UsbHidHelper.DEVICE_ERROR_OK)
                        {
                            str = (ret == UpdateHelper.DEVICE_ERROR_TIMEOUT) ? "下载固件超时..." : "下载固件失败...";
                            WriteLogcat(str, 1);
                            StopAutoIcp();
                            return;
                        }
                        mReadLen += mWrittenLength;//读文件，偏移文件大小
                        hasRw += (int)mWrittenLength; //已经写的数据大小

                        // Progress covers 5 to 95 over the data: with 1000 bytes and 480 written,
                        // 5 + 43200 / 1000 = 48. Steps 97 and 100 follow around the jump to the
                        // application.
                        step = (int)(5 + (hasRw * 90) / mHexorBinFileInformation.uCodeFileSize); //进度条比率
                        UpdateProgressBar(step);

                        // Logs only when the integer percentage changes, so the download adds at
                        // most about 90 lines whatever the file size.
                        if (lastStep != step)//进度有变化
                        {
                            lastStep = step;
                            str = "已经下载 " + hasRw + " 字节 ... ...";
                            WriteLogcat(str, 0);
                        }
                        lock(mLockObject)
                        {
                            if (!mIsUpgrading)//手动设置停止扫描
                            {
                                WriteLogcat("停止升级 ... ...", 1);
                                return;
                            }
                        }
                    }
                    // switch app
                    step = 97;
                    UpdateProgressBar(step);
                    Thread.Sleep(100);
                    // On success, the time elapsed since the scan found the device is logged after
                    // the jump.
                    ret = UpdateHelper.HostBootJumpApp();
                    if (ret != UsbHidHelper.DEVICE_ERROR_OK)
                    {
                        str = (ret == UpdateHelper.DEVICE_ERROR_TIMEOUT) ? "跳转app超时..." : "跳转app失败 ...";
                        WriteLogcat(str, 1);
                        StopAutoIcp();
                        return;
                    }
                    str = "跳转app成功... ...";
                    WriteLogcat(str, 0);

                    str = "通过使用： " + ((Environment.TickCount) - startTickCount) + " ms";
                    WriteLogcat(str, 0);

                    step = 100;
                    UpdateProgressBar(step);
                }
                else
                {

                    #region 升级处理
                    /**
                    *  老Bootloader升级
                    *  */
                    string vString = System.Text.Encoding.Default.GetString(versionBytes); //获取B000版本号
                    WriteLogcat("设备进入升级模式成功, Bootloader 版本号 " + vString, 0);
                    // A version string containing "MH32F" routes the writes and the final check to
                    // the UpdateHelper ForTooBigFile variants; all other versions use
                    // UsbHidHelper.
                    if (vString.Contains("MH32F"))
                    {
                        isNewDevice = true;//如果是MH32的话，设置对应新型升级标识
                    }
                    startTickCount = Environment.TickCount; //开始计时
                    WriteLogcat("扫描设备成功 ...", 0);
                    WriteLogcat("正在擦除Flash ... ... ", 0);
                    step = 3;
                    UpdateProgressBar(step);
                    WriteLogcat("正在擦除Flash, 请稍等 ... ... ", 0);
                    // icpWaitTime is reused to hold the tick count at which the erase starts, for
                    // the timing log line.
                    icpWaitTime = Environment.TickCount;
                    ret = UsbHidHelper.EarseFlashApp(0x00);   //擦除Flash
                    if (ret != UsbHidHelper.DEVICE_ERROR_OK)
                    {
                        str = (ret == UsbHidHelper.DEVICE_ERROR_TIMEOUT) ? "擦除App 超时..." : "擦除App 失败...";
                        WriteLogcat(str, 1);
                        StopAutoIcp();
                        return;
                    }
                    str = "擦除App 成功, 耗时时间 = " + (Environment.TickCount - icpWaitTime) + " 毫秒... ...";
                    WriteLogcat(str, 0);

                    step = 5;
                    UpdateProgressBar(step);
                    Thread.Sleep(100);
                    // This path writes in 48-byte chunks at offset hasRw, the last one holding
                    // what is left. Each chunk is copied into writeData before it is sent.
                    len = 48;//每次写48个字节;
                    lastStep = 0;
                    // Chunking example: a 100-byte image is written as 48, 48 and 4 bytes at
                    // offsets 0, 48 and 96. A size of 0 skips the loop entirely.
                    leftLen = (int)mHexorBinFileInformation.uCodeFileSize; //保存bin文件的大小
                    while (leftLen > 0) //分批写数据
                    {
                        if (leftLen >= len)//剩余大小超过单次写入大小
                        {
                            n = (byte)len;//48 字节
                            leftLen -= n;
                        }
                        else           //剩余大小不超过单次写入大小
                        {
                            n = (byte)leftLen;
                            leftLen = 0;
                        }
                        for (i = 0; i < n; i++)//将文件数据赋予中间数组
                        {
                            writeData[i] = mBinFileData[hasRw + i];
                        }
                        if (isNewDevice)            //如果是新型号的话走特殊升级流程
                        {
                            ret = UpdateHelper.WriteFlashForTooBigFile(0, hasRw, n, ref writeData[0], n);//每次写入48字节
                        }
                        else
                        {
                            ret = UsbHidHelper.WriteFlash(0, hasRw, n, ref writeData[0], n);            //其他型号写入程序
                        }
                        if (ret != UsbHidHelper.DEVICE_ERROR_OK)
                        {
                            str = (ret == UsbHidHelper.DEVICE_ERROR_TIMEOUT) ? "写Flash 超时..." : "写Flash 失败...";
                            WriteLogcat(str, 1);
                            StopAutoIcp();
                            return;
                        }
                        hasRw += n;//分批写入的长度
                        // The same 5-to-95 scale: after the first 48 of 100 bytes, 5 + 4320 / 100
                        // = 48. The int product stays below 188 million even at MAX_BIN_FILE_SIZE.
                        step = 5 + (hasRw * 90) / (int)mHexorBinFileInformation.uCodeFileSize;//进度条的比率
                        UpdateProgressBar(step);
                        if (lastStep != step)//进度有变化
                        {
                            lastStep = step;
                            str = "Flash 已写入" + hasRw + " 字节... ...";
                            WriteLogcat(str, 0);
                        }
                        lock(mLockObject)
                        {
                            if (!mIsUpgrading)//手动设置停止扫描
                            {
                                WriteLogcat("停止升级 ... ...", 1);
                                return;
                            }
                        }
                    }

                    str = "固件写入完毕， 开始校验...";
                    WriteLogcat(str, 0);

                    step = 97;
                    UpdateProgressBar(step);
                    Thread.Sleep(100);
                    // The verify sum covers each image byte XORed with 0x86. The array has 512
                    // spare bytes, but only uCodeFileSize bytes are summed.
                    byte[] tmpAppArray = new byte[mHexorBinFileInformation.uCodeFileSize + 512];
                    for (int k = 0; k < mHexorBinFileInformation.uCodeFileSize; k++)
                    {
                        tmpAppArray[k] = (byte)(mBinFileData[k] ^ 0x86);
                    }
                    // checkData and the image size are passed to the check call, and any result
                    // other than OK stops the upgrade.
                    checkData = CheckSumData(tmpAppArray, mHexorBinFileInformation.uCodeFileSize);//校验数据

                    if (isNewDevice)
                    {
                        ret = UpdateHelper.CheckBootloaderForTooBigFile(0, 0, mHexorBinFileInformation.uCodeFileSize, checkData); //校验bootloader数据
                    }
                    else
                    {
                        ret = UsbHidHelper.CheckBootloader(0x00, 0x00, mHexorBinFileInformation.uCodeFileSize, checkData);//校验bootloader数据
                    }
                    if (ret != UsbHidHelper.DEVICE_ERROR_OK)
                    {
                        str = (ret == UsbHidHelper.DEVICE_ERROR_TIMEOUT) ? "数据校验 超时..." : "数据校验 失败...";
                        WriteLogcat(str, 1);
                        StopAutoIcp();
                        return;
                    }
                    str = "数据校验成功... ...";
                    WriteLogcat(str, 0);

                    step = 99;
                    UpdateProgressBar(step);
                    ret = UsbHidHelper.SwitchApp(0x00);      //复位设备使得新程序启动
                    if (ret != UsbHidHelper.DEVICE_ERROR_OK)
                    {
                        str = (ret == UsbHidHelper.DEVICE_ERROR_TIMEOUT) ? "跳转App超时..." : "跳转App失败...";
                        WriteLogcat(str, 1);
                        StopAutoIcp();
                        return;
                    }
                    // After SwitchApp succeeds, the worker waits 2345 ms and ends the session. It
                    // then tries to reopen the session with the same 3000-try, 200 ms loop as the
                    // initial scan.
                    Thread.Sleep(2345); //等待设备重启
                    UsbHidHelper.USBHidExitCommunicate();

                    icpWaitTime = 3000;
                    while (icpWaitTime > 0)
                    {
                        ret = UsbHidHelper.USBHidInitCommunicate();
                        if (ret == UsbHidHelper.DEVICE_ERROR_OK)
                            break;   //找到设备
                        Thread.Sleep(200);
                        icpWaitTime--;//每次扫描间隔200毫秒
                    }

                    // The finishing lines are logged whether the reconnect loop found the device
                    // or ran out of tries.
                    str = "跳转App 成功, 升级结束... ...";
                    WriteLogcat(str, 0);

                    str = "升级共计耗时： " + (Environment.TickCount - startTickCount) + " ms";
                    WriteLogcat(str, 0);
                    WriteLogcat("", 0);

                    step = 100;
                    UpdateProgressBar(step);
#endregion
                }
            }

            // Reached after either path completes and after a scan timeout. Failure paths call
            // StopAutoIcp themselves, and stop-button exits return without it. The progress bar
            // stays visible with its last value.
            StopAutoIcp();
        }
        /// <summary>
        /// 升级失败复原，开启界面重置
        /// </summary>
        void StopAutoIcp()
        {
            // Restores the idle button and rolling-bar state. From a worker thread it re-invokes
            // itself synchronously unless the form is closing. The progress bar and percent label
            // are left as they are.
            if (this.InvokeRequired)
            {
                lock (mLockObject)
                {
                    if (mIsClosing) return; //正在关闭
                }

                StopAutoIcpDelegate stopAutoIcpDelegate = new StopAutoIcpDelegate(StopAutoIcp);
                this.Invoke(stopAutoIcpDelegate);
            }
            else
            {
                // Runs on the UI thread. mIsUpgrading is cleared here as well, so a finished or
                // failed worker leaves the start button ready.
                lock(mLockObject)
                {
                    mIsUpgrading = false;
                    mBtnOpenFile.Enabled = true;
                    mBtnStartICP.Text = "开 始 升 级";
                    mBtnStartICP.ForeColor = System.Drawing.Color.White;
                    mRolbar.StopRolling();
                    mRolbar.Hide();
                }
            }

        }

        /// <summary>
        /// 显示搜索设备时的显示区
        /// </summary>
        /// <param name="cmd"></param>
        void DisplayScanText(int cmd)
        {
            // Clears the log for cmd 0. For any other value it advances the scanning line through
            // six dot patterns, wrapping from the last back to the first. The worker's first log
            // line after the start handler clears the box is exactly the first pattern, so the
            // cycle begins there. Because the whole box text is matched, nothing changes once
            // another line has been logged.
            if (this.InvokeRequired)
            {
                lock (mLockObject)
                {
                    if (mIsClosing) return; //正在关闭
                }

                DisplayScanTextDeletegate d = new DisplayScanTextDeletegate(DisplayScanText);
                this.Invoke(d, new object[] { cmd });
            }
            else
            {
                try
                {
                    if (0 == cmd)
                    {
                        mTextLogcat.Clear();
                        return;
                    }
                    switch (mTextLogcat.Text)
                    {
                        case "正在扫描设备.":
                            mTextLogcat.Text = "正在扫描设备..";
                            break;
                        case "正在扫描设备..":
                            mTextLogcat.Text = "正在扫描设备...";
                            break;
                        case "正在扫描设备...":
                            mTextLogcat.Text = "正在扫描设备... .";
                            break;
                        case "正在扫描设备... .":
                            mTextLogcat.Text = "正在扫描设备... ..";
                            break;
                        case "正在扫描设备... ..":
                            mTextLogcat.Text = "正在扫描设备... ...";
                            break;
                        case "正在扫描设备... ...":
                            mTextLogcat.Text = "正在扫描设备.";
                            break;
                    }
                }
                catch (Exception)
                { }
            }
        }
        /// <summary>
        /// 更新进度条
        /// </summary>
        /// <param name="postion"></param>
        void UpdateProgressBar(int postion)
        {
            // Sets the bar and the percent label. A value outside the bar's Minimum..Maximum makes
            // ProgressBar.Value throw ArgumentOutOfRangeException. The empty catch swallows it, so
            // both controls stay unchanged.
            if (this.InvokeRequired)
            {
                lock (mLockObject)
                {
                    if (mIsClosing) return; //正在关闭
                }
                DelegateUpdateProgressbar updateProgressBar = new DelegateUpdateProgressbar(UpdateProgressBar);
                this.Invoke(updateProgressBar, new object[] { postion });
            }
            else
            {
                try
                {
                    mProgressBar.Value = postion;
                    mLabParcent.Text = postion.ToString() + "%";
                }
                catch (Exception)
                { }
            }
        }
        /// <summary>
        /// 显示卷动条区域
        /// </summary>
        /// <param name="isShow"></param>
        void ShowRollingBar(bool isShow)
        {
            if (this.InvokeRequired)
            {
                lock (mLockObject)
                {
                    if (mIsClosing) return; //正在关闭
                }
                DelegateShowRollingBar showRollingBar = new DelegateShowRollingBar(ShowRollingBar);
                this.Invoke(showRollingBar, new object[] { isShow });
            }
            else
            {
                try
                {
                    // true stops the animation and leaves the bar visible but still; false only
                    // hides it.
                    if (isShow)
                    {
                        mRolbar.StopRolling();
                    }
                    mRolbar.Visible = isShow;
                }
                catch (Exception)
                { }
            }
        }

        #endregion

        #region 其他控件


        /// <summary>
        /// 页面关闭，对应升级线程停止
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UpgradeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            lock (mLockObject)
            {

                // Clearing mIsUpgrading makes a running worker leave at its next check. mIsClosing
                // keeps its UI calls from invoking onto the closing form.
                mIsUpgrading = false;  //停止升级线程升级
                mIsClosing = true;  //正在关闭界面
            }
            Thread.Sleep(50);
        }
        /// <summary>
        /// 日志显示区域
        /// </summary>
        /// <param name="strLogcat">要显示的字符串</param>
        /// <param name="flag">0： 一般字符串   1: 表示重点显示的字符串（红色）</param>
        void WriteLogcat(string strLogcat, int flag)
        {
            // Appends one log line coloured by flag, where any value other than 0 means red. From
            // a worker thread it re-invokes itself synchronously unless the form is closing.
            if (this.InvokeRequired)
            {
                lock (mLockObject)
                {
                    if (mIsClosing) return; //正在关闭
                }
                DelegateWriteLogat writeLogat = new DelegateWriteLogat(WriteLogcat);
                this.Invoke(writeLogat, new object[] { strLogcat, flag });
            }
            else
            {
                try
                {
                    int tmp;
                    mTextLogcat.Focus();        //获取焦点
                    tmp = mTextLogcat.TextLength;   //获取长度
                    // A line after existing text is preceded by a newline, so the first line in a
                    // cleared box has none.
                    if (tmp != 0)
                    {
                        mTextLogcat.AppendText(Environment.NewLine + strLogcat);
                    }
                    else
                    {
                        mTextLogcat.AppendText(strLogcat);
                    }
                    // Colours only what was just appended. With 10 characters already present, the
                    // selection starts at 10 and covers the newline and the new text.
                    mTextLogcat.Select(tmp, mTextLogcat.TextLength - tmp);//设置字符串选中区域
                    if (0 == flag)
                    {
                        mTextLogcat.SelectionColor = Color.DimGray;       //常规提示字符串为灰色字体
                    }
                    else
                    {
                        mTextLogcat.SelectionColor = Color.Red;     //红色提示信息
                    }
                }
                catch (Exception)
                { }
            }
        }

        delegate void DelegateWriteLogat(string strLogcat, int flag);

        /// <summary>
        /// 日志区域自动滚轮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mTextLogcat_TextChanged(object sender, EventArgs e)
        {
            // Every text change moves the caret to the end and scrolls there, so the latest log
            // line stays in view. WriteLogcat's later Select sets its own range for colouring.
            mTextLogcat.SelectionStart = (mTextLogcat.Text.Length);
            mTextLogcat.SelectionLength = 0;
            mTextLogcat.ScrollToCaret();
        }
        #endregion

    }
}
