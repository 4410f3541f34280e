/*
 * Encrypts strings with DES, Base64-encodes the cipher bytes and inserts eight random characters
 * into the text; decryption strips those characters and reverses the DES step. The one-argument
 * overloads pass EncryptKey and EncryptVect to the three-argument ones. Both directions pad the
 * key and vector with underscores or cut them to 8 characters, so both sides derive the same key
 * and vector.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace ZalneNex.Reg
{
    public class SLEncrypt
    {

        public static string EncryptKey = "sskk!Eia";      //定义密钥
        public static string EncryptVect = "qw2!@34e";	   //定义私有向量


        /// <summary>
        /// 加密方法
        /// </summary>
        /// <param name="encryptStr"></param>
        /// <returns></returns>
        public static string DESEncrypt(string encryptStr)
        {
            string encryptedValue = DESEncrypt(encryptStr, EncryptKey, EncryptVect);
            return encryptedValue;
        }

        /// <summary>
        /// 解密方法
        /// </summary>
        /// <param name="encryptedValue"></param>
        /// <returns></returns>
        public static string DESDecrypt(string encryptedValue)
        {
            string decryptedValue = DESDecrypt(encryptedValue, EncryptKey, EncryptVect);

            return decryptedValue;
        }

        /// <summary>
        /// 使用指定的密钥和向量进行 DES 加密
        /// </summary>
        public static string DESEncrypt(string encryptStr, string key, string IV)
        {
            //声明加密提供者
            SymmetricAlgorithm desc = new DESCryptoServiceProvider();
            ICryptoTransform encrypt;
            MemoryStream ms = new MemoryStream();
            CryptoStream cs;
            byte[] byt;
            string encryptedValue = null;
            Random rn = new Random();


            byt = Encoding.UTF8.GetBytes(encryptStr);

            // For example, "abc" becomes "abc_____". Eight characters give the 8 bytes DES needs
            // only when each is single-byte in UTF-8; other lengths make the Key setter throw.
            key = key.PadRight(8, '_').Substring(0, 8);
            desc.Key = Encoding.UTF8.GetBytes(key);


            // Same result as the PadRight then Substring used in DESDecrypt, so the vectors match.
            if (IV.Length < 8)
            {
                IV = IV.PadRight(8, '_');   //如果不够8个字符，补足8个字符
            }
            else
            {
                IV = IV.Substring(0, 8);
            }  

            desc.IV = Encoding.UTF8.GetBytes(IV);
       
            //加密数据返回数据流
            encrypt = desc.CreateEncryptor();

            cs = new CryptoStream(ms, encrypt, CryptoStreamMode.Write);

            cs.Write(byt, 0, byt.Length);
            // Writes the final padded block; with the default PKCS7 padding a 5-byte input gives 8
            // cipher bytes and an 8-byte input gives 16.
            cs.FlushFinalBlock();
            cs.Close();
            // ToArray still returns the bytes after the CryptoStream has closed the MemoryStream.
            encryptedValue = Convert.ToBase64String(ms.ToArray());

            int pt;
            for (pt = 0; pt < 8; pt++) // 插入8个随机字符
            {
                int pd;
                char ch;
                pd = rn.Next(36); //抛骰子！
                // Next(36) yields 0 to 35, giving codes 65 to 100: A to Z, six punctuation marks
                // or a to d.
                ch = Convert.ToChar(pd + 65);
                // Inserts at index 2*pt+1, so the random characters land at the odd indices 1 to
                // 15; for example, "ABCD" becomes "A?BCD" after the first pass.
                encryptedValue = encryptedValue.Substring(0, 2 * pt + 1) + ch.ToString() + encryptedValue.Substring(2 * pt + 1);
            }

            return encryptedValue;
        }

        /// <summary>
        /// DESDecrypt 对 DES 加密的字符串进行解密。
        /// </summary>
        public static string DESDecrypt(string encryptedValue, string key, string IV)
        {
            // Base64 of at least one 8-byte block is 12 characters, plus 8 inserted gives at least
            // 20, so shorter input cannot be valid.
            if (encryptedValue.Length >= 16)
            {
                string tempEv = encryptedValue;
                for (int i = 0; i < 8; i++) // 去除插入的随机字符
                {
                    // Each pass removes index i+1; after earlier removals, that is the next
                    // inserted character.
                    tempEv = tempEv.Substring(0, i + 1) + tempEv.Substring(i + 2);
                }
                encryptedValue = tempEv;
            }
            else
            {
                return "";  //数据太少
            }

            SymmetricAlgorithm desc;
            MemoryStream ms;
            CryptoStream cs;
            ICryptoTransform decrypt;
            byte[] valBytes;

            key = key.PadRight(8, '_').Substring(0, 8);
            IV = IV.PadRight(8, '_').Substring(0, 8);

            try
            {
                desc = new DESCryptoServiceProvider();
                desc.Key = Encoding.UTF8.GetBytes(key);
                desc.IV = Encoding.UTF8.GetBytes(IV);
                decrypt = desc.CreateDecryptor();
                valBytes = Convert.FromBase64String(encryptedValue);
                ms = new MemoryStream();
                cs = new CryptoStream(ms, decrypt, CryptoStreamMode.Write);
                cs.Write(valBytes, 0, valBytes.Length);
                cs.FlushFinalBlock();
                cs.Close();
                return Encoding.UTF8.GetString(ms.ToArray());
            }
            catch (Exception)
            {

                // Invalid Base64, a wrong key or bad padding all return "", the same as a
                // decrypted empty string.
                return "";
            }
        } 
    }
}
