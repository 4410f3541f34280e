/*
 * Sends values to a serial customer display. WriteData frames args[1] as two-decimal text between
 * an escape prefix and a carriage return, then writes those bytes; ChangeCommandType sends a
 * three-byte escape command carrying the display mode.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace eldaVex.POS.Print
{
    public class DisplayHandler_8LED : DisplayHandler
    {

        public DisplayHandler_8LED(CommType ctType, string strCom)
            : base(ctType, strCom)
        {
 
        }

        public DisplayHandler_8LED(CommType ctType)
            : base(ctType)
        {

        }

        /// <summary>
        /// 写数据
        /// </summary>
        protected override bool WriteData(params object[] args)
        {
            // args[1] must hold a boxed decimal or the cast throws; N2 follows the current
            // culture, so 1234.5 becomes "1,234.50" under en-US.
            decimal dd = (decimal)args[1];
            string strNumber = dd.ToString("N2");
            // Three prefix bytes, the text, then one trailing carriage-return byte.
            byte[] bList = new byte[3 + strNumber.Length + 1];
            Encoding.ASCII.GetBytes(strNumber).CopyTo(bList, 3);
            bList[0] = 0x1B;
            bList[1] = 0x51;
            bList[2] = 0x41;
            bList[bList.Length - 1] = 0x0D;

            return WriteData(bList);
        }

        protected override bool ChangeCommandType(DisplayCommand dcType)
        {
            byte[] bCmd = new byte[3];
            bCmd[0] = 0x1B;
            bCmd[1] = 0x73;
            // The mode's enum value becomes the command's third byte.
            bCmd[2] = (byte)dcType;

            bool bSts = m_serialControl.Write(bCmd);
            return bSts;
        }
    }
}
