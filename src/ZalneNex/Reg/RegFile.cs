/*
 * Keeps registration data in a file in the application folder at fixed byte offsets inside random
 * filler, and turns it into static licence state. OpenFile creates the file when it is absent.
 * Read and Write each open the file, do their work and close it again. Read is the only step that
 * checks the stored serial, through VerifyHandler.ParseSN. CheckReg then sets the version and date
 * statuses from the registration type. IsTrial, CanUpdate and PortCount are computed from these
 * shared statics, so they show correct results only after CheckReg has run.
 */
using System;
using System.Text;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using ZalneNex.Utility;

namespace ZalneNex.Reg
{
    /// <summary>
    /// All state is static and shared by every caller; the single instance only carries the file
    /// methods.
    /// </summary>
    public class RegFile
    {
        private static string REG_PATH = "RegFile.dat";
        private static string REG_CODE = "REGCODE";

        public static RegTypeStatus m_rtsRegType = RegTypeStatus.rtsTrial;
        public static VerStatus m_vsStatus = VerStatus.vsError;
        public static DateStatus m_dsStatus = DateStatus.dsError;

        /// <summary>
        /// The marker is written here as UTF-16 ("REGCODE" is 7 chars, so 14 bytes, offsets 10–23).
        /// The 4-byte registration type sits directly after it at offset 24.
        /// </summary>
        private static int m_nRegCodePos = 10;
        /// <summary>
        /// The ID is a "dd-MM-yyyy" string in UTF-16: 20 bytes at offsets 78–97.
        /// </summary>
        private static int m_nIDPos = 78;
        private static int m_nCreatedDatePos = 147;
        /// <summary>
        /// A 4-byte byte length is followed by the UTF-16 name. A name of up to 284 bytes (142
        /// chars) ends before the serial field at 681.
        /// </summary>
        private static int m_nNameLenPos = 393;
        /// <summary>
        /// A 4-byte byte length is followed by the UTF-16 serial and then a 4-byte port count.
        /// </summary>
        private static int m_nSNLenPos = 681;

        public static string m_strCreatedDate = "";
        public static string m_strRegDate = "";
        public static DateTime m_dtReg1 = DateTime.Now;
        public static DateTime m_dtReg2 = DateTime.Now;
        public static string m_strKeyID = "";
        public static string m_strRandomCode = "";

        private static RegFile m_regfile;
        public static string m_strName = "Unregistered";
        /// <summary>
        /// This default is replaced by the value stored at m_nIDPos when Read gets that far.
        /// </summary>
        public static string m_strID = DateTime.Now.ToString("dd-MM-yyyy");
        public static string m_strSN = "";
        private static int m_nPortCount = 2;
        public static DateTime m_dtStartUse = DateTime.Now;
        public static int m_nUseDays = 0;

        private static FileStream m_fs;


        [MethodImpl(MethodImplOptions.NoInlining)]
        private RegFile()
        {
        }

        /// <summary>
        /// 获得RegFile的实例，使用了单根模式
        /// </summary>
        public static RegFile Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The instance is created on first access and then reused.
                if (m_regfile == null)
                {
                    m_regfile = new RegFile();
                }
                return m_regfile;
            }
        }

        /// <summary>
        /// 返回RegFile中的m_nPortCount值
        /// </summary>
        public static int PortCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Trial mode always reports 2 ports and overwrites any count loaded by Read.
                if (IsTrial)
                {
                    m_nPortCount = 2;
                }

                return m_nPortCount;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool OpenFile()
        {
            bool bCreated = false;

            try
            {
                string strFileName = GetRegPath();
                // The header is written only when the file did not exist before this call. An
                // existing file is opened as it is.
                bCreated = !File.Exists(strFileName);

                m_fs = new FileStream(strFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite);//覆盖可读可写

                byte[] arrData = null;
                if (bCreated)
                {
                    DateTime dtNow = DateTime.Now;
                    Random ran = new Random((int)dtNow.Ticks);
                    // Next's upper bound is exclusive, so the filler is 1000–1999 bytes long. It
                    // covers every fixed offset up to the serial length at 681. Fields written
                    // beyond the end make the stream grow.
                    int nLen = ran.Next(1000, 2000);
                    arrData = new byte[nLen];
                    ran.NextBytes(arrData);
                    m_fs.Write(arrData, 0, arrData.Length);

                    //写入文件头部固定长度
                    m_fs.Seek(m_nRegCodePos, SeekOrigin.Begin);
                    arrData = Encoding.Unicode.GetBytes(REG_CODE);
                    m_fs.Write(arrData, 0, arrData.Length);
                    // The type slot at offset 24 gets the value 1. Read treats only 0 as trial.
                    arrData = BitConverter.GetBytes(1);
                    m_fs.Write(arrData, 0, arrData.Length);

                    m_strID = DateTime.Now.ToString("dd-MM-yyyy");
                    m_fs.Seek(m_nIDPos, SeekOrigin.Begin);
                    arrData = Encoding.Unicode.GetBytes(m_strID);
                    m_fs.Write(arrData, 0, arrData.Length);

                    string strCreatedDate = DateTime.Now.ToString("dd-MM-yyyy");
                    m_fs.Seek(m_nCreatedDatePos, SeekOrigin.Begin);
                    arrData = Encoding.Unicode.GetBytes(strCreatedDate);
                    m_fs.Write(arrData, 0, arrData.Length);
                }

                // On success the stream stays open in m_fs for the caller to use and later close.
                return true;
            }
            catch (Exception ex)
            {
                PublicFunc.ShowLog(ex, MethodInfo.GetCurrentMethod());
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool WriteData(string strName, string strSN, int nCount)
        {
            try
            {
                byte[] arrData = null;
                byte[] arrNameLen = null;

                // 10 + 7 chars × 2 bytes = 24, which is the registration type slot right after the
                // marker.
                m_fs.Seek(m_nRegCodePos + REG_CODE.Length * sizeof(char), SeekOrigin.Begin);
                arrData = BitConverter.GetBytes(1);
                m_fs.Write(arrData, 0, arrData.Length);

                //写入名字长度
                m_fs.Seek(m_nNameLenPos, SeekOrigin.Begin);
                arrData = Encoding.Unicode.GetBytes(strName);
                // The prefix holds the byte count, not the char count: a 5-char name gives 10.
                arrNameLen = BitConverter.GetBytes(arrData.Length);
                m_fs.Write(arrNameLen, 0, arrNameLen.Length);

                //写入名字
                m_fs.Write(arrData, 0, arrData.Length);

                m_fs.Seek(m_nSNLenPos, SeekOrigin.Begin);
                arrData = Encoding.Unicode.GetBytes(strSN);
                arrNameLen = BitConverter.GetBytes(arrData.Length);
                m_fs.Write(arrNameLen, 0, arrNameLen.Length);
                m_fs.Write(arrData, 0, arrData.Length);

                //写入使用次数
                arrData = BitConverter.GetBytes(nCount);
                // The count follows the serial bytes directly, with no fixed offset of its own.
                // Read finds it the same way, right after the serial.
                m_fs.Write(arrData, 0, arrData.Length);

                return true;
            }
            catch (Exception ex)
            {
                PublicFunc.ShowLog(ex, MethodInfo.GetCurrentMethod());
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CloseFile()
        {
            try
            {
                // Read and Write both call this even when OpenFile failed. Any exception from a
                // missing or closed stream is logged here.
                m_fs.Flush();
                m_fs.Close();
            }
            catch (Exception ex)
            {
                PublicFunc.ShowLog(ex, MethodInfo.GetCurrentMethod());
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetRegPath() { return Ini.IniAppPath() + REG_PATH; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Read()
        {
            try
            {
                // OpenFile also creates the file when it is missing, so a first Read builds a new
                // file and then parses it.
                if (!OpenFile())
                {
                    return false;
                }

                byte[] arrData = null;
                byte[] arrLength = null;
                int nLength = 0;
                string strSN = "";
                int nRegType = 0;
                string strName = "";


                //检查验证码
                m_fs.Seek(m_nRegCodePos, SeekOrigin.Begin);
                arrData = new byte[Encoding.Unicode.GetByteCount(REG_CODE)];
                m_fs.Read(arrData, 0, arrData.Length);
                strSN = Encoding.Unicode.GetString(arrData);
                // A marker mismatch returns false and leaves m_rtsRegType unchanged, which is
                // rtsTrial unless an earlier Read changed it.
                if (strSN != REG_CODE)
                {
                    return false;
                }

                //检查注册类型,0为试用版
                arrData = new byte[4];
                m_fs.Read(arrData, 0, 4);
                nRegType = BitConverter.ToInt32(arrData, 0);

                //检查注册类型,读取创建时间
                m_fs.Seek(m_nIDPos, SeekOrigin.Begin);
                // "dd-MM-yyyy" is 10 chars, so 20 bytes are read whatever the actual date is.
                arrData = new byte[Encoding.Unicode.GetByteCount("dd-MM-yyyy")];
                m_fs.Read(arrData, 0, arrData.Length);
                m_strID = Encoding.Unicode.GetString(arrData);

                DateTime dt = DateTime.Now;
                strSN = dt.ToString("dd-MM-yyyy");
                m_fs.Seek(m_nCreatedDatePos, SeekOrigin.Begin);
                // The buffer size comes from today's formatted date, which is also 10 chars,
                // giving the same 20 bytes.
                arrData = new byte[Encoding.Unicode.GetByteCount(strSN)];
                m_fs.Read(arrData, 0, arrData.Length);
                m_strCreatedDate = Encoding.Unicode.GetString(arrData);

                // Trial files stop here, so the name, serial and count fields are never read.
                if (nRegType == 0)
                {
                    m_rtsRegType = RegTypeStatus.rtsTrial;
                    return true;
                }
                else
                {
                    m_fs.Seek(m_nNameLenPos, SeekOrigin.Begin);
                    arrLength = new byte[4];
                    m_fs.Read(arrLength, 0, 4);
                    nLength = BitConverter.ToInt32(arrLength, 0);
                    // The length comes straight from the file. A negative value throws, which is
                    // caught, logged and ends in false.
                    arrData = new byte[nLength];
                    m_fs.Read(arrData, 0, arrData.Length);
                    strName = Encoding.Unicode.GetString(arrData);

                    m_fs.Seek(m_nSNLenPos, SeekOrigin.Begin);
                    arrLength = new byte[4];
                    m_fs.Read(arrLength, 0, 4);
                    nLength = BitConverter.ToInt32(arrLength, 0);
                    arrData = new byte[nLength];
                    m_fs.Read(arrData, 0, arrData.Length);
                    strSN = Encoding.Unicode.GetString(arrData);

                    arrData = new byte[4];
                    m_fs.Read(arrData, 0, 4);
                    int nCount = BitConverter.ToInt32(arrData, 0);

                    int nTmpRegType = 0;
                    string strTmpName = "", strTmpDate = "", strTmpKeyID = "", strTmpRandom = "";
                    // ParseSN fills these values. The serial's name and count must both match the
                    // values stored beside it, or Read fails.
                    int nTmpCount = 2;
                    if (!VerifyHandler.ParseSN(strSN, ref nTmpRegType, ref strTmpName, ref strTmpDate, ref strTmpKeyID, ref strTmpRandom, ref nTmpCount))
                    {
                        return false;
                    }

                    if (strName != strTmpName)
                    {
                        return false;
                    }

                    if (nCount != nTmpCount)
                    {
                        return false;
                    }

                    m_rtsRegType = (RegTypeStatus)nTmpRegType;
                    m_strName = strName;
                    m_nPortCount = nCount;
                    m_strKeyID = strTmpKeyID;
                    m_strRandomCode = strTmpRandom;
                    m_strRegDate = strTmpDate;

                    // Characters 0–7 of the serial date are split 2-2-4 with dashes, so eight
                    // digits abcdefgh become "ab-cd-efgh". Characters 8–15 form the second date
                    // the same way. DateTime.Parse reads both strings with the current culture.
                    m_dtReg1 = DateTime.Parse(String.Format("{0}{1}-{2}{3}-{4}{5}{6}{7}",
                        strTmpDate[0], strTmpDate[1], strTmpDate[2], strTmpDate[3],
                        strTmpDate[4], strTmpDate[5], strTmpDate[6], strTmpDate[7]));
                    m_dtReg2 = DateTime.Parse(String.Format("{0}{1}-{2}{3}-{4}{5}{6}{7}",
                        strTmpDate[8], strTmpDate[9], strTmpDate[10], strTmpDate[11],
                        strTmpDate[12], strTmpDate[13], strTmpDate[14], strTmpDate[15]));
                }

                return true;
            }
            catch (Exception ex)
            {
                PublicFunc.ShowLog(ex, MethodInfo.GetCurrentMethod());
            }
            finally
            {
                // The finally block closes the stream on every path, including the early false
                // returns and the trial return.
                CloseFile();
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Write(string strName, string strSN, int nCount)
        {
            // The stream is closed even when OpenFile failed, and the result of the open or write
            // is returned.
            bool bRet = OpenFile();
            if (bRet)
            {
                bRet = WriteData(strName, strSN, nCount);
            }

            CloseFile();
            return bRet;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckReg(DateTime dtVersion)
        {
            string strName = "";
            string strRegDate = "";
            string strKeyID = "";
            string strRandom = "";

            // Read's return value is ignored. The switch acts on whatever m_rtsRegType holds after
            // the call.
            Instance.Read();

            RegTypeStatus rt = m_rtsRegType;

            switch (rt)
            {
                case RegTypeStatus.rtsTrial:
                    return;
                case RegTypeStatus.rtsLock:
                    // The lock path needs the external check to succeed. If it fails, the type
                    // drops to trial for this run.
                    if (!VerifyHandler.DoDogVerify(ref strName, ref strRegDate, ref strKeyID, ref strRandom))
                    {
                        m_rtsRegType = RegTypeStatus.rtsTrial;
                        return;
                    }

                    // Only the first 8 chars of the stored registration date are compared, which
                    // is the part that forms m_dtReg1.
                    if ((strName == m_strName) && (strRegDate == m_strRegDate.Substring(0, 8)))
                    {
                        if ((strKeyID == m_strKeyID) && (strRandom == m_strRandomCode))
                        {
                            // m_dtReg2 must be strictly later than the given version date. The
                            // statuses are only ever raised to OK here and are never reset to
                            // error.
                            if (m_dtReg2 > dtVersion)
                            {
                                m_vsStatus = VerStatus.vsOK;
                            }

                            if (m_dtReg2 > DateTime.Now.Date.Date)
                            {
                                m_dsStatus = DateStatus.dsOK;
                            }
                            return;
                        }
                    }

                    // Any field mismatch in the lock path also drops the type to trial.
                    m_rtsRegType = RegTypeStatus.rtsTrial;
                    return;
                // A temporary registration is judged only on m_dtReg2 against the version date and
                // today, with no external check.
                case RegTypeStatus.rtsTemp:
                    if (m_dtReg2 > dtVersion)
                    {
                        m_vsStatus = VerStatus.vsOK;
                    }

                    if (m_dtReg2 > DateTime.Now.Date.Date)
                    {
                        m_dsStatus = DateStatus.dsOK;
                    }
                    return;
                default:
                    return;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SaveReg(string strName, string strSN, int nCount)
        {
            return Instance.Write(strName, strSN, nCount);
        }

        public static bool IsTrial
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (m_rtsRegType == RegTypeStatus.rtsTrial)
                {
                    return true;
                }

                // Temporary registrations count as trial unless both the date and version statuses
                // are OK. Lock registrations only need the version status.
                if (m_rtsRegType == RegTypeStatus.rtsTemp)
                {
                    if (m_dsStatus == DateStatus.dsError)
                    {
                        return true;
                    }
                    if (m_vsStatus == VerStatus.vsError)
                    {
                        return true;
                    }
                }
                else if (m_rtsRegType == RegTypeStatus.rtsLock)
                {
                    if (m_vsStatus == VerStatus.vsError)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public static bool CanUpdate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Only a lock registration with version status OK returns true from the three
                // known types. Any other type value also returns true.
                if (m_rtsRegType == RegTypeStatus.rtsTrial)
                {
                    return false;
                }

                if (m_rtsRegType == RegTypeStatus.rtsTemp)
                {
                    return false;
                }
                else if (m_rtsRegType == RegTypeStatus.rtsLock)
                {
                    if (m_vsStatus == VerStatus.vsError)
                    {
                        return false;
                    }
                }

                return true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetTempID()
        {
            Ini tmp = new Ini();

            // The value under this key is the stored date string. The first call stores today's
            // date, and later calls return that same saved value.
            string strDate = tmp.IniReadValue("deviceMac", "macAddress", "");
            if (string.IsNullOrEmpty(strDate))
            {
                strDate = DateTime.Now.ToString("dd-MM-yyyy");
                tmp.IniWriteValue("deviceMac", "macAddress", strDate);
            }

            return strDate;
        }
    }
}
