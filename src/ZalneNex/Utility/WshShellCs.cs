/*
 * Reads a shortcut file's bytes directly to find its local target path, joining two
 * zero-terminated strings from its link info block.
 */
using System;
using System.IO;
using System.Text;

namespace ZalneNex.Utility
{
    /// <summary>
    /// 快捷方式(.lnk)
    /// </summary>
    public static class WshShellCs
    {
        /// <summary>
        /// 得到快捷方式指向的文件 (读 .lnk 文件的 LinkInfo: LocalBasePath + CommonPathSuffix)
        /// </summary>
        public static string GetPath(string strLnkFile)
        {
            byte[] buf = File.ReadAllBytes(strLnkFile);
            int nFlags = BitConverter.ToInt32(buf, 0x14);
            int nPos = 0x4C;
            // When flag 0x01 is set, a block lies before the link info: its length is the 2-byte
            // value at 0x4C, and the length field itself adds 2 bytes. Without flag 0x02 there is
            // no link info, and the result is "".
            if ((nFlags & 0x01) != 0)
                nPos += 2 + BitConverter.ToUInt16(buf, nPos);
            if ((nFlags & 0x02) == 0)
                return "";

            // Both offsets, read at +16 and +24, count from the start of the link info block,
            // which is why nPos is added.
            int nBase = nPos + BitConverter.ToInt32(buf, nPos + 16);
            int nSuffix = nPos + BitConverter.ToInt32(buf, nPos + 24);
            return ReadString(buf, nBase) + ReadString(buf, nSuffix);
        }

        private static string ReadString(byte[] buf, int nPos)
        {
            // If no zero byte follows, IndexOf gives -1 and GetString throws.
            int nEnd = Array.IndexOf(buf, (byte)0, nPos);
            return Encoding.Default.GetString(buf, nPos, nEnd - nPos);
        }
    }
}
