/*
 * Encrypts and decrypts strings with the TEA block cipher, working on 8-byte blocks under a
 * 128-bit key given as a string of two-character pairs. Encrypt takes the string's ANSI bytes plus
 * their terminating zero, pads them with zeros to a multiple of 8, runs EncryptBlock on each block
 * and formats every byte as text. Decrypt parses that text back into bytes two characters at a
 * time, runs DecryptBlock on each full block and copies the bytes back into an ANSI string. The
 * class has no fields, so each call rebuilds its key words from the key string and calls don't
 * depend on one another.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ZalneNex.Reg;

namespace mTouchPos_Client.Code.Ycode
{
    // TEA 암호화/복호화 지원 클래스
    class TeaCipher
    {
        [DllImport("kernel32.dll", EntryPoint = "lstrlenA")]
        public static extern int AnsiStrLen(string bpDestBuffer);

        [DllImport("kernel32.dll", EntryPoint = "RtlMoveMemory")]
        public static extern void CopyStringToBytes(
            byte[] bpDest,
            string bpSrc,
            int length);

        [DllImport("kernel32.dll", EntryPoint = "RtlMoveMemory")]
        public static extern void CopyBytesToString(
            StringBuilder bpDest,
            byte[] bpSrc,
            int length);

        /// <summary>
        /// Reads the string from its last character to its first, and the place value grows
        /// sixteenfold per character. A character that matches table entry j adds j times the
        /// current place value. A character that matches no entry adds nothing but still advances
        /// the place value.
        /// </summary>
        private uint HexToUInt(string s)
        {
            uint a = 0;
            int length = 0;
            uint multiplier = 1;
            uint[] word = new uint[16] { 0x30, 0x31, 0x32, 0x33, 0x34, 0x35, 0x36, 0x37, 0x38, 0x39,
                          0x41, 0x42, 0x43, 0x44, 0x45, 0x46 };
            s = s.ToUpper();
            length = s.Length;
            for (int i = length; i > 0; i--)
            {
                string strBit = s.Substring(i - 1, 1);
                for (int j = 0; j < 16; j++)
                {
                    if (strBit == ((char)word[j]).ToString())
                    {
                        a = a + (uint)(j * multiplier);
                    }
                }
                multiplier *= 16;
            }
            return a; 
        }

        public void EncryptBlock(byte[] v, byte[] output, string s)
        {
            int length = 0;
            uint y, z, sum;
            uint k0, k1, k2, k3;
            uint DELTA = 0x9e3779b9;

            // The key is read two characters per byte into a 16-entry array, so its length must be
            // even and no more than 32 characters. A shorter key leaves the remaining key bytes
            // zero.
            length = s.Length;
            uint[] k = new uint[16];
            int idx = 0;
            for (int i = 1; i <= length; i += 2)
            {
                k[idx] = HexToUInt(s.Substring(i - 1, 2));
                idx++;
            }
            k0 = 0;
            k1 = 0;
            k2 = 0;
            k3 = 0;
            // Packs the key bytes little-endian into four words, so bytes 01 02 03 04 give k0 =
            // 0x04030201.
            for (int n = 0; n <= 3; n++)
            {
                k0 = (k[n] << n * 8) | k0;
                k1 = (k[n + 4] << n * 8) | k1;
                k2 = (k[n + 8] << n * 8) | k2;
                k3 = (k[n + 12] << n * 8) | k3;
            }
            byte b0 = v[0];
            byte b1 = v[1];
            byte b2 = v[2];
            byte b3 = v[3];
            byte b4 = v[4];
            byte b5 = v[5];
            byte b6 = v[6];
            byte b7 = v[7];
            
            // The 8-byte block becomes two little-endian words. Bytes 0 to 3 form y and bytes 4 to
            // 7 form z.
            y = ((uint)(b0) << 0 * 8) | ((uint)(b1) << 1 * 8) | ((uint)(b2) << 2 * 8) | ((uint)(b3) << 3 * 8);
            z = ((uint)(b4) << 0 * 8) | ((uint)(b5) << 1 * 8) | ((uint)(b6) << 2 * 8) | ((uint)(b7) << 3 * 8);
            sum = 0;
            // Runs 32 TEA cycles. In each cycle sum grows by DELTA, and the updated y feeds into
            // z's update.
            for (int n = 0; n <= 31; n++)
            {
                sum += DELTA;
                y += ((z << 4) + k0) ^ (z + sum) ^ ((z >> 5) + k1);
                z += ((y << 4) + k2) ^ (y + sum) ^ ((y >> 5) + k3);
            }
            // Writes y and z back out in the same little-endian order used to read them, which
            // DecryptBlock relies on.
            for (int n = 0; n <= 3; n++)
            {
                b0 = System.Convert.ToByte((y >> n * 8) & 0xff);
                output[n] = b0;
            }

            for (int n = 0; n <= 3; n++)
            {
                output[n + 4] = System.Convert.ToByte((z >> n * 8) & 0xff);
            }
        }

        public void DecryptBlock(byte[] v, byte[] output, string s)
        {
            int length = 0;
            uint y, z, sum;
            uint k0, k1, k2, k3;
            uint DELTA = 0x9e3779b9;

            length = s.Length;
            uint[] k = new uint[16];
            int idx = 0;
            for (int i = 1; i <= length; i += 2)
            {
                k[idx] = HexToUInt(s.Substring(i - 1, 2));
                idx++;
            }
            k0 = 0;
            k1 = 0;
            k2 = 0;
            k3 = 0;
            for (int n = 0; n <= 3; n++)
            {
                k0 = (k[n] << n * 8) | k0;
                k1 = (k[n + 4] << n * 8) | k1;
                k2 = (k[n + 8] << n * 8) | k2;
                k3 = (k[n + 12] << n * 8) | k3;
            }
            byte b0 = v[0];
            byte b1 = v[1];
            byte b2 = v[2];
            byte b3 = v[3];
            byte b4 = v[4];
            byte b5 = v[5];
            byte b6 = v[6];
            byte b7 = v[7];
            byte bc = 0;
            y = (uint)(((uint)(b0) << 0 * 8) | ((uint)(b1) << 1 * 8) | ((uint)(b2) << 2 * 8) | ((uint)(b3) << 3 * 8));
            z = (uint)(((uint)(b4) << 0 * 8) | ((uint)(b5) << 1 * 8) | ((uint)(b6) << 2 * 8) | ((uint)(b7) << 3 * 8));
            // This is DELTA times 32 wrapped to 32 bits, the value sum holds after EncryptBlock's
            // 32 cycles.
            sum = 3337565984;
            // Undoes the encryption cycles in reverse order: z before y, with sum reduced only
            // after both.
            for (int n = 0; n <= 31; n++)
            {
                z -= ((y << 4) + k2) ^ (y + sum) ^ ((y >> 5) + k3);
                y -= ((z << 4) + k0) ^ (z + sum) ^ ((z >> 5) + k1);
                sum -= DELTA;
            }
            for (int n = 0; n <= 3; n++)
            {
                bc = System.Convert.ToByte((y >> n * 8) & 0xff);
                output[n] = bc;
            }

            for (int n = 0; n <= 3; n++)
            {
                output[n + 4] = System.Convert.ToByte((z >> n * 8) & 0xff);
            }
        }

        public string Encrypt(string s, string key)
        {
            byte[] v;
            byte[] result;
            byte[] block;
            byte[] encrypted;
            int nInLen, nPad, nPaddedLen;
            string sOut = "";

            block = new byte[8];
            encrypted = new byte[8];

            // The +1 includes the terminating zero byte so that it is encrypted along with the
            // text. For example, 10 characters give 11 bytes, which pads to (11 + 7) / 8 * 8 = 16.
            // An empty string gives one 8-byte block.
            nInLen = AnsiStrLen(s) + 1;
            nPad = 8;
            nPaddedLen = (nInLen + nPad - 1) / nPad * nPad;
            // Keeps at least one 8-byte block.
            if (nPaddedLen < nPad) nPaddedLen = nPad;

            v = new byte[nPaddedLen];
            result = new byte[nPaddedLen];
            // Copies the ANSI bytes and terminator into v. The padding bytes after them stay zero
            // from the array allocation.
            CopyStringToBytes(v, s, nInLen);
            v.CopyTo(result, 0);

            // nPaddedLen is a multiple of 8, so every byte of result is overwritten by an
            // encrypted block.
            for (int offset = 0; offset <= nPaddedLen - 8; offset += 8)
            {
                for (int i = 0; i < 8; i++)
                {
                    block[i] = v[i + offset];
                }

                EncryptBlock(block, encrypted, key);

                for (int i = 0; i < 8; i++)
                {
                    result[i + offset] = encrypted[i];
                }
            }

            // Decrypt reads this text back two characters per byte, so the format must produce
            // exactly two characters for each byte.
            for (int i = 0; i < nPaddedLen; i++)
            {
                sOut += result[i].ToString(ZalneNex.Reg.Const.FormatLibrary_3);
            }

            return sOut;
        }

        public string Decrypt(string s, string key)
        {
            byte[] v;
            byte[] result;
            byte[] block;
            byte[] decrypted;
            int nInLen, nLen;

            System.Text.StringBuilder strOut;

            block = new byte[8];
            decrypted = new byte[8];

            // An odd-length input drops its last character from the byte count.
            nInLen = s.Length;
            nLen = nInLen / 2;

            v = new byte[nLen];
            result = new byte[nLen];

            int idx = 0;
            for (int i = 1; i <= nInLen; i += 2)
            {
                v[idx] = System.Convert.ToByte(HexToUInt(s.Substring(i - 1, 2)));
                idx++;
            }
            // Only whole 8-byte blocks are decrypted. Any trailing bytes pass through unchanged
            // from this copy.
            v.CopyTo(result, 0);

            for (int offset = 0; offset <= nLen - 8; offset += 8)
            {
                for (int i = 0; i < 8; i++)
                {
                    block[i] = v[i + offset];
                }

                DecryptBlock(block, decrypted, key);

                for (int i = 0; i < 8; i++)
                {
                    result[i + offset] = decrypted[i];
                }
            }

            // The decrypted bytes go back through the ANSI buffer, so the text ends at the first
            // zero byte, which is the terminator Encrypt added.
            strOut = new StringBuilder("", nLen);
            CopyBytesToString(strOut, result, nLen);

            return strOut.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static String EncryptWithDefaultKey(Object value)
        {
            TeaCipher cipher;
            // A new instance is created for each call, and the cast throws if value is not a
            // string.
            cipher = new TeaCipher();
            return cipher.Encrypt((string)value, ZalneNex.Reg.Const.AlgorithmGeieralKey_2);
        }
    }

}
