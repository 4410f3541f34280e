/*
 * Reads weights from an electronic scale, either through a SerialPort configured from SysCfg or,
 * when eldaVex.Devices.DevicePorts.Enabled is set, by polling DevicePorts on a 500 ms timer. Both
 * paths feed IPOSWeight_DataReceived, which does nothing until Start is true. It appends incoming
 * text to a shared buffer and lets do_print cut fixed-length frames from it. Each frame that is
 * bounded by the configured head and tail characters and has digits at the six configured
 * positions becomes one decimal raised through eReceiveWeight. Open must run before data arrives,
 * and Close stops both paths.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
namespace eldaVex.POS.Print
{
    /// <summary>
    /// 电子秤串口通讯
    /// </summary>
    public class SerialControlScale
    {
        public delegate void DelegateReceiveData(String strData);//事件名称
        public delegate void DelegateReceiveWeight(decimal dcData);//事件名称
        /// <summary>
        /// Raised with each raw chunk as read, before any framing, so partial or invalid frames
        /// still reach subscribers.
        /// </summary>
        public event DelegateReceiveData eReceiveData;//串口有数据时委托事件
        /// <summary>
        /// Raised once per complete valid frame; one chunk may produce several calls or none.
        /// </summary>
        public event DelegateReceiveWeight eReceiveWeight;//串口有重量时委托事件
        /// <summary>
        /// Holds the exception message from the last failed Open.
        /// </summary>
        private string m_strError;
        public String Error { get { return m_strError; } set { m_strError = value; } }

        private System.IO.Ports.SerialPort m_SerialPort = null;//串口
        public bool IsOpened
        {
            // Also true while the polling timer exists, even though the SerialPort itself is then
            // never opened.
            get { return this.m_SerialPort.IsOpen || m_standIn != null; }//串口打开返回
        }
        /// <summary>
        /// Gate checked at the start of IPOSWeight_DataReceived; while false, incoming data is not
        /// read or buffered.
        /// </summary>
        private bool m_Start;
        private System.Threading.Timer m_standIn;//端口由 eldaVex.Devices.DevicePorts 代替：秤每半秒发一次（sender 为 null）
        /// <summary>
        /// 起动
        /// </summary>
        public bool Start
        {
            get { return m_Start; }
            set { m_Start = value; }
        }       
        #region 初始化函数
        /// <summary>
        /// 电子秤初始化
        /// </summary>
        public SerialControlScale()
        {
            m_SerialPort = new System.IO.Ports.SerialPort();

            m_strError = "";
            // m_strData must start non-null because the handler appends to it and do_print reads
            // its Length.
            m_strData = "";
        }
        /// <summary>
        /// 打开串口
        /// </summary>
        /// <returns></returns>
        public bool Open()
        {
            if (this.m_SerialPort.IsOpen) return true;
            try
            {
                // In DevicePorts mode no port settings are applied; the timer is created only once
                // and starts immediately (due time 0).
                if (eldaVex.Devices.DevicePorts.Enabled)
                {
                    if (m_standIn == null) m_standIn = new System.Threading.Timer(delegate { IPOSWeight_DataReceived(null, null); }, null, 0, 500);
                    return true;
                }
                // Port name and baud come from SysCfg; the frame format is fixed at 8 data bits,
                // no parity and one stop bit.
                this.m_SerialPort.PortName = SysCfg.m_WeidhtScale_Port;//串口名称
                this.m_SerialPort.BaudRate=SysCfg.m_WeightScale_Bounds;//波特率
                this.m_SerialPort.DataBits = 8;//数据位
                this.m_SerialPort.Parity = Parity.None;//校验位
                this.m_SerialPort.StopBits = StopBits.One;//停止位
                //设定要处理的DataReceived事件
                this.m_SerialPort.DataReceived += new SerialDataReceivedEventHandler(IPOSWeight_DataReceived);
                this.m_SerialPort.ReceivedBytesThreshold = 1;//接收到1个字节即触发DataReceived事件
                this.m_SerialPort.Open();
                ZalneNex.PublicFunc.ShowLog(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "测试电子秤,打开串口：" + SysCfg.m_WeidhtScale_Port });
            }
            catch (System.Exception ex)
            {
                ZalneNex.PublicFunc.ShowLog(ex, System.Reflection.MethodInfo.GetCurrentMethod());
                // Failures are logged and kept in Error instead of being thrown, so callers must
                // check the false return.
                m_strError = ex.Message;
                return false;
            }



            return true;
        }
        /// <summary>
        /// 读取串口数据
        /// </summary>
        void IPOSWeight_DataReceived(object sender, SerialDataReceivedEventArgs e)//从串口读取数据
        {
            if (!m_Start) return;
            // A null sender marks a timer tick, so the text is fetched from DevicePorts for the
            // configured port name; otherwise it is whatever the SerialPort currently holds.
            string strData = sender == null ? eldaVex.Devices.DevicePorts.Received(SysCfg.m_WeidhtScale_Port) : m_SerialPort.ReadExisting();//读取缓冲区的数据 

            if (strData.Length <= 0) return;//没有接收到数据
            //如果有委托,则执行
            if (this.eReceiveData != null) this.eReceiveData(strData);

            decimal dcData;
            // Data is accumulated so that a frame split across several reads is completed by later
            // chunks.
            m_strData += strData;

            // Drains every complete frame now in the buffer; do_print returns -1 once none is
            // left, and the leftover tail waits for the next chunk.
            while (true)
            {
                dcData = do_print();

                if (dcData < 0) return;//没有合符要求的数重量

                if (this.eReceiveWeight != null) this.eReceiveWeight(dcData);
            }
        }

        /// <summary>
        /// 返回需要的数据
        /// </summary>
        /// <returns></returns>
        private decimal do_print()
        {
            char DATAFIRST = (char)SysCfg.m_WeightScale_DataFirst;//数据头
            char DATALAST = (char)SysCfg.m_WeidhtScale_DataLast;//数据尾
            //相应位置数值：百位,十位,个位,十分位,百分位,千分位
            int[] iIndexes = { SysCfg.m_WeidhtScale_Index1, SysCfg.m_WeidhtScale_Index2, SysCfg.m_WeidhtScale_Index3,
                SysCfg.m_WeidhtScale_Index4, SysCfg.m_WeidhtScale_Index5, SysCfg.m_WeidhtScale_Index6 };
            // The first three factors multiply (hundreds, tens, ones) and the last three divide
            // (tenths, hundredths, thousandths).
            int[] iFactors = { 100, 10, 1, 10, 100, 1000 };

            decimal dcWeight;
            // IndexLast is the frame length; with fewer characters buffered, the partial frame is
            // kept and -1 is returned.
            while (m_strData.Length >= SysCfg.m_WeidhtScale_IndexLast)    //长度如果够一组数,就检查标记
            {
                // Resynchronises one character at a time until position 0 holds the head character
                // and position IndexLast-1 holds the tail.
                if (m_strData[0] != DATAFIRST || m_strData[SysCfg.m_WeidhtScale_IndexLast - 1] != DATALAST)
                {
                    m_strData = m_strData.Substring(1);//不是完整的一组数据,去掉开头
                    continue;
                }

                dcWeight = 0;
                bool bValid = true;
                for (int i = 0; i < iIndexes.Length; i++)
                {
                    // The configured indexes are 1-based. Example: if the six characters are
                    // '0','1','2','5','0','0', the weight is 0*100+1*10+2*1+5/10+0/100+0/1000 =
                    // 12.5.
                    int iData = iYData(m_strData[iIndexes[i] - 1]);
                    if (iData == -1)
                    {
                        bValid = false;
                        break;
                    }
                    if (i < 3)
                        dcWeight += iData * iFactors[i];    //整数部分
                    else
                        dcWeight += (decimal)iData / iFactors[i]; //小数部分
                }

                if (!bValid)
                {
                    // A framed block with a non-digit at a weight position is treated like a bad
                    // header and skipped by one character.
                    m_strData = m_strData.Substring(1);
                    continue;
                }

                // Only a successfully parsed frame is removed whole, so the next call starts right
                // after it.
                m_strData = m_strData.Substring(SysCfg.m_WeidhtScale_IndexLast);
                return dcWeight;
            }
            return -1; //数据不够,退出
        }
        /// <summary>
        /// 字符转数字,非数字返回-1
        /// </summary>
        /// <param name="chData"></param>
        /// <returns></returns>
        private int iYData(char chData)
        {
            if (!Char.IsDigit(chData)) return -1;
            // Convert.ToInt32 on a char gives its code point, and 48 is the code of '0', so '7'
            // gives 7.
            return Convert.ToInt32(chData) - 48;
        }

        /// <summary>
        /// 反转字符串
        /// </summary>
        /// <param name="strData"></param>
        private string ReverseString(String strData)
        {
            String strValue = "";
            for (int iStart = strData.Length - 1; iStart >= 0; iStart--)
            {
                strValue = strValue + strData[iStart];
            }
            return strValue;
        }

        /// <summary>
        /// 关闭串口
        /// </summary>
        /// <returns></returns>
        public bool Close()
        {
            // Disposing the timer ends polling; setting it to null lets IsOpened report false and
            // lets a later Open create a new timer.
            if (m_standIn != null) { m_standIn.Dispose(); m_standIn = null; }
            m_SerialPort.Close();
            ZalneNex.PublicFunc.ShowLog(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "测试电子秤,关闭串口：" + SysCfg.m_WeidhtScale_Port });
            return true;
        }

        public void Clear()
        {
            // Discards any partial frame, for example before a fresh reading.
            this.m_strData = "";
        }
        /// <summary>
        /// 写数据到串口
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool Write(Byte[] data)
        {
            // A null array is rejected here, but the string overload has no such check.
            if (!this.IsOpened) return false;

            if (data == null) return false;
            m_SerialPort.Write(data, 0, data.Length);

            return true;
        }

        /// <summary>
        /// 写数据到串口
        /// </summary>
        /// <param name="strData"></param> 
        /// <returns></returns>
        public bool Write(String strData)
        {
            if (!this.IsOpened) return false;
            m_SerialPort.Write(strData);

            return true;
        }

        #endregion

        /****************Weight scale add*****************/



        private String m_strData;


    }
}
