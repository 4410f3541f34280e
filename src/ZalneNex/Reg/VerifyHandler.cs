/*
 * Reads a dongle's memory block and checks it as a license, and decodes a registration serial
 * string into its fields. DoDogVerify first checks that the key is present, then reads fixed-width
 * UTF-16 fields at successive offsets. After validating them it returns the result of
 * VerifyAlgorithmGeneral_2.
 */
using System;
using System.Text;

namespace ZalneNex.Reg
{
    public class VerifyHandler
    {
        /// <summary>
        /// 验证第一步：验证加密狗，通过加密狗读取里面的序列号及其他信息
        /// </summary>
        public static bool DoDogVerify(ref string strName, ref string strDate, ref string strKeyID, ref string strRandomCode)
        {
            if (!DogCommon.IsKeyExist()) return false;

            // nCurPos is a byte offset into the buffer; each field read advances it by the bytes
            // consumed.
            byte[] aobyMemory = new byte[Const.MemoryLength];
            int nCurPos = 0;

            bool bRet = DogCommon.ReadHex(aobyMemory, Const.MemoryAddress);
            if (!bRet) return false;

            // Unicode here is UTF-16, two bytes per character, so the lock tag spans twice its
            // character count in bytes.
            string strLock = (string)System.Text.Encoding.Unicode.GetString(aobyMemory, nCurPos, Const.LockTag.Length * 2);
            nCurPos += Const.LockTag.Length * 2;

            string strUserName = (string)System.Text.Encoding.Unicode.GetString(aobyMemory, nCurPos, Const.UserLength);
            nCurPos += Const.UserLength;

            // 16 bytes decode to 8 characters, matching the date length check below.
            string strDate1 = (string)System.Text.Encoding.Unicode.GetString(aobyMemory, nCurPos, 16);
            nCurPos += 16;

            // 18 bytes give 9 characters, the required key ID length.
            string strSN = (string)System.Text.Encoding.Unicode.GetString(aobyMemory, nCurPos, 18);
            nCurPos += 18;

            // 72 bytes give 36 characters; as the last field, the cursor is not advanced.
            string strRandom = (string)System.Text.Encoding.Unicode.GetString(aobyMemory, nCurPos, 72);

            if (strLock != Const.LockTag) return false;

            // Ref outputs are assigned before each check, so a false return can leave earlier ones
            // already set.
            strName = strUserName.Trim();
            if (strName == "") return false;

            strKeyID = strSN.Trim();
            if (strKeyID.Length != 9) return false;

            strDate = strDate1.Trim();
            if (strDate.Length != 8) return false;

            strRandomCode = strRandom.Trim();
            if (strRandom.Length != 36) return false;

            return VerifyAlgorithmGeneral_2();
        }

        public static bool ParseSN(string strSN, ref int nRegType, ref string strUser, ref string strDate, ref string strKeyID, ref string strRandomCode, ref int nCount)
        {
            RenleRel.AlgorithmOneWay aow = new RenleRel.AlgorithmOneWay();

            string strTemp = aow.svg1D9B5Cp(strSN, Const.AlgorithmGeieralKey_2);
            // Empty entries are dropped, so exactly six non-empty fields are required, in order:
            // type, user, date, key ID, random code, count.
            string[] saTemp = strTemp.Split(new string[] { Const.Separator }, StringSplitOptions.RemoveEmptyEntries);
            if (saTemp.Length != 6) 
                return false;

            int nIndex = 0;
            if (!int.TryParse(saTemp[nIndex++], out nRegType))
                return false;

            if (nRegType != 1 && nRegType != 2) 
            {
                return false;
            }

            strUser = saTemp[nIndex++];
            strDate = saTemp[nIndex++];
            strKeyID = saTemp[nIndex++];
            strRandomCode = saTemp[nIndex++];
            if (!int.TryParse(saTemp[nIndex++], out nCount))
                return false;

            // Accepted counts run from 2 up to SERVER_NOLIMIT_COUNT inclusive.
            if (nCount < 2) 
            {
                return false;
            }
            if (nCount > Const.SERVER_NOLIMIT_COUNT) 
            {
                return false;
            }

            return true;
        }

        public static bool VerifyAlgorithmGeneral_2()
        {
            RenleRel.AlgorithmOneWay aow = new RenleRel.AlgorithmOneWay();

            // Both values derive from Const.Key, so the result depends only on the constants and
            // the attached key.
            string strFinal = aow.CJo1fp3e4i(Const.Key, Const.AlgorithmGeieralKey_2);

            string strMac = DogCommon.CalcGeneralEnc_2(Const.Key);

            return strFinal == strMac;
        }

        public static bool IsDogExist()
        {
            return DogCommon.IsKeyExist();
        }
    }
}
