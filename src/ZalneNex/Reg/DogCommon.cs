/*
 * Wraps a USB hardware key driver through P/Invoke and uses it to detect the key, read its memory
 * and run its calculation functions, with every native call treated as successful only when it
 * returns 0. IsKeyExist stores the found device path in m_strKey, and ReadString, ReadHex,
 * CalcGeneral and CalcGeneralEnc_2 all address the device through that stored path, so IsKeyExist
 * must succeed before they are used. InitKeyHID records a path and a 72-byte memory block once.
 * MonitorKey later compares fresh readings against that snapshot to tell whether the same key is
 * still attached.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ZalneNex.Reg
{
    public class DogCommon
    {
        /// <summary>
        /// Device path shared by the path-less read and calculation helpers; only the IsKeyExist
        /// overloads assign it, and it stays empty until one of them succeeds.
        /// </summary>
        static string m_strKey = "";

        /// <summary>
        /// Path captured by InitKeyHID; a non-empty value also marks initialisation as done, which
        /// both InitKeyHID and MonitorKey test.
        /// </summary>
        public static string m_strInitHeyHID;
        /// <summary>
        /// UTF-16 text of the 72 bytes read at Const.MemoryRandomAddress during InitKeyHID; it
        /// stays unset if that read fails.
        /// </summary>
        public static string m_strRandomData;

        #region 2.0加密锁 API函数
        [DllImport("SYUNEW3D.dll")]
        public static extern int FindPort(int start, StringBuilder OutKeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int NT_GetIDVersion(ref short version, string KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int FindPort_2(int start, int in_data, int verf_data, StringBuilder OutKeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int GetID(ref int id_1, ref int id_2, string KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int YReadEx(byte[] OutData, Int16 Address, Int16 mylen, string HKey, string LKey, string KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int YRead(ref byte OutData, Int16 Address, string HKey, string LKey, string KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int YWriteEx(byte[] InData, Int16 Address, Int16 mylen, string HKey, string LKey, string KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int YWrite(byte InData, Int16 Address, string HKey, string LKey, string KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int YReadString(StringBuilder outstring, Int16 Address, Int16 mylen, string HKey, string LKey, string KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int YWriteString(string InString, Int16 Address, string HKey, string LKey, string KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int sWriteEx(int in_data, ref int out_data, string KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int sWrite_2Ex(int in_data, ref int out_data, string KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int sRead(ref int in_data, string KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int sWrite(int out_data, string KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int sWrite_2(int out_data, string KeyPath);

        [DllImport("SYUNEW3D.dll")]
        public static extern int SetWritePassword(string W_HKey, string W_LKey, string new_HKey, string new_LKey, string KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int SetReadPassword(string W_HKey, string W_LKey, string new_HKey, string new_LKey, string KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int SetCal(string W_HKey, string W_LKey, string new_HKey, string new_LKey, string KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int SetCal_2(string Key, string KeyPath);

        [DllImport("SYUNEW3D.dll")]
        public static extern int EncString(string InString, StringBuilder outstring, string KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern void DecString(string InString, StringBuilder outstring, string InKey);
        [DllImport("SYUNEW3D.dll")]
        public static extern int Cal(byte[] InBuf, byte[] OutBuf, string KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int GetLen(string InString);
        [DllImport("kernel32.dll")]
        public static extern int lstrlenA(string InString);
        #endregion

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetHLKey(string strHKey, string strLKey)
        {
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool FindKey(StringBuilder OutKeyPath)
        {
            // Searches from index 0 and passes the two Const algorithm values as well, so this
            // search is stricter than the plain FindPort calls used elsewhere.
            int result = FindPort_2(0, Const.AlgorithmData, Const.AlgorithmDataResult, OutKeyPath);
            return (result == 0);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsKeyExist()
        {
            StringBuilder OutKeyPath;

            // The 256-character capacity is the buffer the native call writes the path into.
            OutKeyPath = new StringBuilder("", 256);
            if (FindKey(OutKeyPath))
            {
                m_strKey = OutKeyPath.ToString();
                return true;
            }

            return false;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsKeyExist(int nIndex)
        {
            StringBuilder OutKeyPath;

            OutKeyPath = new StringBuilder("", 256);
            // Unlike FindKey, this probes only the given index and passes no algorithm values.
            if (FindPort(nIndex, OutKeyPath) == 0)
            {
                m_strKey = OutKeyPath.ToString();
                return true;
            }

            return false;
        }

        // 获得所有加密狗路径
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<String> GetAllDevices()
        {
            List<String> paths = new List<string>();
            int nIndex = 0;

            // Probes indices 0, 1, 2 and so on, stopping at the first index that fails; with two
            // keys attached, indices 0 and 1 succeed, index 2 fails and two paths are returned.
            // m_strKey is left untouched.
            while (true)
            {
                StringBuilder OutKeyPath = new StringBuilder("", 256);
                if (FindPort(nIndex, OutKeyPath) == 0)
                {
                    paths.Add(OutKeyPath.ToString());
                    nIndex++;
                    continue;
                }
                break;
            }

            return paths;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ReadString(int nAddress, int nLen)
        {
            StringBuilder strInfo = new StringBuilder("");
            // Setting Length pads the builder with '\0' characters, so the native side gets at
            // least nLen characters of room.
            strInfo.Length = nLen;

            // The (Int16) casts truncate, so an address of 40000 becomes -25536; callers must keep
            // address and length within 0..32767.
            int nRet = YReadString(strInfo, (Int16)nAddress, (Int16)nLen, (string)Const.ReadHKey, (string)Const.ReadLKey, m_strKey);
            if (nRet != 0)
            {
                return "";
            }

            return strInfo.ToString();
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ReadKeyInfo(int nIndex, Int16 nAddress, Int16 nLen)
        {
            StringBuilder outKeyPath = null;
            string strKeyPath = "";
            int nRet = 0;
            StringBuilder data = null;

            outKeyPath = new StringBuilder("", 256);
            // This overload locates its own device by index and never reads or changes m_strKey.
            if (FindPort(nIndex, outKeyPath) != 0)
            {
                return "";
            }

            strKeyPath = outKeyPath.ToString();

            data = new StringBuilder((int)nLen);
            data.Length = nLen;
            nRet = YReadString(data, nAddress, nLen, (string)Const.ReadHKey, (string)Const.ReadLKey, strKeyPath);
            if (nRet == 0)
            {
                // Marshalling copies the native text back only up to its terminator, so resetting
                // Length pads a shorter result with '\0'. For nLen 16 and 10 characters returned,
                // the result is those 10 characters plus six '\0', always exactly nLen long.
                data.Length = nLen;
                return data.ToString();
            }

            return "";
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ReadKeyInfo(Int16 nAddress, Int16 nLen, string keyPath)
        {
            int nRet = 0;
            StringBuilder data = null;
            data = new StringBuilder((int)nLen);
            data.Length = nLen;
            // Same read as the indexed overload, but against a path the caller already has, so no
            // search is made.
            nRet = YReadString(data, nAddress, nLen, (string)Const.ReadHKey, (string)Const.ReadLKey, keyPath);
            if (nRet != 0)
            {
                return "";
            }

            data.Length = nLen;

            return data.ToString();
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool ReadHex(byte[] OutData, int nAddress)
        {
            // The byte count comes from the array itself, so the caller's buffer size decides how
            // much is read; the result lands in OutData.
            int nRet = YReadEx(OutData, (Int16)nAddress, (Int16)OutData.Length, (string)Const.ReadHKey, (string)Const.ReadLKey, m_strKey);
            return (nRet == 0);
        }

        // 加密算法
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int CalcGeneral(int nData)
        {
            int nResultData = 0;

            // Sends nData to the device at m_strKey and returns the device's computed value, or -1
            // when the call fails.
            int nRet = sWriteEx(nData, ref nResultData, m_strKey);
            if (nRet != 0)
            {
                return -1;
            }

            return nResultData;
        }

        // 加密字符串加密算法
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string CalcGeneralEnc_2(string strData)
        {
            StringBuilder result = new StringBuilder();
            // Pre-sizes the output to 3000 characters for the native encryption call to write
            // into; on failure the caller gets an empty string.
            result.Length = 3000;

            int nRet = EncString(strData, result, m_strKey);
            if (nRet != 0)
            {
                return "";
            }
            return result.ToString();
        }

        // 初始化读取ID
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void InitKeyHID()
        {
            // Runs its work only once; later calls return as soon as a path has been recorded.
            if (!string.IsNullOrEmpty(m_strInitHeyHID))
            {
                return;
            }

            StringBuilder outKeyPath = new StringBuilder("", 256);
            if (!FindKey(outKeyPath))
            {
                Application.Exit();
            }
            // The snapshot path comes from FindKey, while the ReadHex below reads through
            // m_strKey, so IsKeyExist should already have stored the same device.
            m_strInitHeyHID = outKeyPath.ToString();

            // 72 bytes decode as UTF-16 into 36 characters; this same size must match the one
            // MonitorKey reads for the comparison to hold.
            byte[] sData = new byte[72];
            if (!ReadHex(sData, Const.MemoryRandomAddress))
            {
                return;
            }

            m_strRandomData = System.Text.Encoding.Unicode.GetString(sData);
        }

        // 监视加密锁情况: true加密锁正常
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool MonitorKey()
        {
            StringBuilder outKeyPath = null;
            string strData = "";

            // Before InitKeyHID has recorded a path there is nothing to compare against, so the
            // key is reported as fine.
            if (string.IsNullOrEmpty(m_strInitHeyHID)) return true;

            // 先确定加密锁可用才能判断验证
            outKeyPath = new StringBuilder("", 256);
            if (!FindKey(outKeyPath)) return false;

            byte[] sData = new byte[72];
            // If this read fails, strData stays "", which never equals a stored string of 36
            // characters and never equals an unset m_strRandomData, so the check returns false.
            if (ReadHex(sData, Const.MemoryRandomAddress))
            {
                strData = System.Text.Encoding.Unicode.GetString(sData);
            }

            // A key found at a different path than the one recorded at initialisation counts as a
            // different key.
            if (outKeyPath.ToString() != m_strInitHeyHID) return false;

            return (strData == m_strRandomData);
        }
    }
}
