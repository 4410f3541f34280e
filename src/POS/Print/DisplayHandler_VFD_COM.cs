/*
 * Drives a 20-column, two-line VFD customer display over the serial link opened by DisplayHandler.
 * WriteData reads the command stored by ChangeCommandType and builds one byte frame in the order
 * prefix, first line, suffix, second line. It then hands that frame to the base byte overload to
 * send. The clear command shows a centered greeting on the first line, while the amount commands
 * print two amounts right-aligned after a label.
 */
using System;
using System.Collections.Generic;
using System.Text;
using eldaVex.Data;

namespace eldaVex.POS.Print
{
    public partial class DisplayHandler_VFD_COM : DisplayHandler
    {
        /// <summary>
        /// Width of each display line in columns, used both to center the greeting and to pad the
        /// amounts.
        /// </summary>
        protected int m_nTotalColumn;
        /// <summary>
        /// Prefix and suffix are copied unchanged into every frame, and their lengths set the copy
        /// offsets in WriteData.
        /// </summary>
        private byte[] prefix;
        private byte[] suffix;

        /// <summary>
        /// 20 列两行：ESC Q A 第一行，CR ESC Q B 第二行
        /// </summary>
        public DisplayHandler_VFD_COM(CommType ctType)
            : base(ctType)
        {
            m_nTotalColumn = 20;
            prefix = new byte[] { 0x1B, 0x51, 0x41 };
            suffix = new byte[] { 0x0D, 0x1B, 0x51, 0x42 };
        }

        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="args">要显示的金额，0：第一行金额，1：第二行金额</param>
        /// <returns>是否发送成功</returns>
        protected override bool WriteData(params object[] args)
        {
            byte[] dataSend = null;
            string strDisplay1 = "", strDisplay2 = "";
            int i = 0;
            switch (this.m_currCmd)
            {
                case DisplayCommand.dcCls:
                    // The buffer is fixed at 40 bytes, but only 3 + 13 + 4 = 20 are filled, so the
                    // 20 zero bytes after the suffix go out with the frame.
                    dataSend = new byte[m_nTotalColumn * 2];
                    // Centering trace: (20 - 7) / 2 = 6 leading spaces, so PadLeft(13) gives a
                    // 13-character line; integer division drops the odd column, leaving the text
                    // one column left of true center.
                    strDisplay1 = "WELCOME";
                    // 居中显示
                    strDisplay1 = strDisplay1.PadLeft((m_nTotalColumn - strDisplay1.Length) / 2 + strDisplay1.Length);
                    i = 0;
                    Array.Copy(prefix, dataSend, prefix.Length);
                    i += prefix.Length;
                    Encoding.ASCII.GetBytes(strDisplay1).CopyTo(dataSend, i);
                    // Advancing by the string length is correct here only because ASCII writes
                    // exactly one byte per character.
                    i += strDisplay1.Length;
                    Array.Copy(suffix, 0, dataSend, i, suffix.Length);
                    break;
                case DisplayCommand.dcPrice:
                case DisplayCommand.dcTotal:
                case DisplayCommand.dcReceivable:
                case DisplayCommand.dcChange:
                    // Both arguments must be boxed decimals, because unboxing an int or double as
                    // decimal throws InvalidCastException.
                    decimal dValue1 = (decimal)args[0];
                    string strValue1 = dValue1.ToString("F2");
                    decimal dValue2 = (decimal)args[1];
                    string strValue2 = dValue2.ToString("F2");
                    strDisplay1 = "单价：";
                    strDisplay2 = "共计：";
                    // Receivable and change share one layout, and price and total share the other;
                    // only the labels differ.
                    if (this.m_currCmd == DisplayCommand.dcReceivable || this.m_currCmd == DisplayCommand.dcChange)
                    {
                        strDisplay1 = "应收：";
                        strDisplay2 = "找零：";
                    }
                    // 开始与指令合成
                    // The Chinese labels are sent in Encoding.Default, as the receipts are, so widths
                    // are counted in its bytes: a double-byte label takes two columns.
                    strDisplay1 = strDisplay1 + strValue1.PadLeft(m_nTotalColumn - Encoding.Default.GetByteCount(strDisplay1));
                    // Example with a double-byte code page: "单价：" counts 6 bytes, so "12.50" is
                    // padded to 14, giving 9 spaces and a 20-byte line. A value longer than the
                    // pad width is left unpadded and the line runs past 20 columns.
                    strDisplay2 = strDisplay2 + strValue2.PadLeft(m_nTotalColumn - Encoding.Default.GetByteCount(strDisplay2));
                    byte[] dataTmp1 = Encoding.Default.GetBytes(strDisplay1);
                    byte[] dataTmp2 = Encoding.Default.GetBytes(strDisplay2);
                    // Unlike the clear case, this buffer is sized exactly to the bytes it holds.
                    dataSend = new byte[prefix.Length + dataTmp1.Length + suffix.Length + dataTmp2.Length];
                    i = 0;
                    Array.Copy(prefix, dataSend, prefix.Length);
                    i += prefix.Length;
                    Array.Copy(dataTmp1, 0, dataSend, i, dataTmp1.Length);
                    i += dataTmp1.Length;
                    Array.Copy(suffix, 0, dataSend, i, suffix.Length);
                    i += suffix.Length;
                    Array.Copy(dataTmp2, 0, dataSend, i, dataTmp2.Length);
                    break;
                default:
                    return false;
            }
            // The console echo decodes the frame as ASCII, so the label bytes above 0x7F show as
            // '?'; only the port receives the real bytes.
            Console.WriteLine(Encoding.ASCII.GetString(dataSend));
            // 发送数据
            return WriteData(dataSend);
        }

        /// <summary>
        /// Adds nothing to the base method, which only stores the command for WriteData.
        /// </summary>
        protected override bool ChangeCommandType(DisplayCommand dcType)
        {
            return base.ChangeCommandType(dcType);
        }
    }
}
