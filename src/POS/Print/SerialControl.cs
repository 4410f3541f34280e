/*
 * Gives one object per serial port name for sending printer data, and keeps the objects whose port
 * opened in a shared static dictionary so later lookups reuse them. Open reads missing settings
 * from an ini section named after the port and sets the port to 8 data bits, one stop bit and no
 * parity. When eldaVex.Devices.DevicePorts is enabled, no port is opened and writes go through
 * DevicePorts instead. Close removes the object from the dictionary, so the next Instance call
 * builds and opens a fresh one.
 */
using System;
using System.Text;
using System.IO.Ports;
using System.Reflection;
using ZalneNex.Utility;
using ZalneNex;
using System.Collections.Generic;
namespace eldaVex.POS.Print
{
    public class SerialControl
    {
        private string m_strCOMName;//端口名
        private string m_strError = "";//错误信息

        /// <summary>
        /// Keyed by port name, for example "COM1"; it holds only objects whose Open succeeded.
        /// </summary>
        public static Dictionary<string, SerialControl> m_dictControl = new Dictionary<string, SerialControl>();

        public string Error
        {
            get
            {
                return m_strError;
            }
            set
            {
                m_strError = value;
            }
        }
        private SerialPort m_Port;//串口对象
        private int m_nBaudrate;//波特率
        private string m_strEncode = "";//编码
        private bool m_bStandIn;//端口由 eldaVex.Devices.DevicePorts 代替

        public bool IsOpened
        {
            get
            {
                return m_Port.IsOpen || m_bStandIn;
            }
        }

        public static SerialControl Instance(string strCom)
        {
            //创建对象实例  并放到 DICTionary里，下次打印机时，先检测是否 已经创建对象实例，有的话 则不再创建 
            SerialControl obj;
            if (m_dictControl.ContainsKey(strCom))
            {
                return m_dictControl[strCom];
            }
            obj = new SerialControl(strCom);
            // Only an instance whose port opened is cached, so a later call tries the port again.
            if (obj.Open())
                m_dictControl.Add(strCom, obj);

            return obj;

        }

        public static SerialControl Instance(string strCom, int nBaudrate, string strEncode)
        {
            SerialControl obj;
            // A cached object is returned as it is, so the baud rate and encoding passed here are
            // ignored for a port that is already in the dictionary.
            if (m_dictControl.ContainsKey(strCom))
            {
                return m_dictControl[strCom];
            }

            obj = new SerialControl(strCom, nBaudrate, strEncode);
            if (obj.Open())
                m_dictControl.Add(strCom, obj);

            return obj;
        }

        public SerialControl(string comName)
        {
            this.m_strCOMName = comName;
            this.m_strError = "";
            this.m_strEncode = "";
            this.m_Port = new SerialPort();
        }

        public SerialControl(string comName, int nBaudrate, string strEncode)
        {
            this.m_strCOMName = comName;
            this.m_strError = "";
            this.m_strEncode = strEncode;
            this.m_Port = new SerialPort();
           
            this.m_nBaudrate = nBaudrate;
        }

        /// <summary>
        /// 打开串口
        /// </summary>
        /// <returns>成功与否</returns>
        public bool Open()
        {
            // An open port returns true straight away, without loading the settings again.
            if (!m_Port.IsOpen)
            {
                LoadConfig();
                if (eldaVex.Devices.DevicePorts.Enabled)
                {
                    m_bStandIn = true;
                    return true;
                }
                try
                {
                    m_Port.Open();
                    PublicFunc.ShowLog( MethodInfo.GetCurrentMethod() , "OpenSerial successful:" + this.m_strCOMName);
                }
                catch (Exception ex)
                {
                    PublicFunc.ShowLog( ex, MethodInfo.GetCurrentMethod() );
                    // The message is kept in Error, and Instance does not cache this object.
                    m_strError = ex.Message;
                    return false;
                }
                
            }
            
            return true;
        }

        /// <summary>
        /// 关闭串口
        /// </summary>
        /// <returns>成功与否</returns>
        public bool Close()
        {
            // After this call, Instance no longer finds the object and builds a new one for the
            // same port name.
            m_Port.Close();
            if (m_dictControl.ContainsKey(m_strCOMName))
            {
                m_dictControl.Remove(m_strCOMName);
            }
            return true;
        }

        /// <summary>
        /// 加载配置
        /// </summary>
        protected void LoadConfig()
        {
            try
            {
                // A baud rate of 0 or an empty encoding means no value was given, so the ini file
                // fills it in: with a baud rate of 0 and no "Baudrate" key, 2400 is used.
                if (this.m_nBaudrate == 0 || string.IsNullOrEmpty(m_strEncode))
                {
                    Ini ini = new Ini();

                    if (this.m_nBaudrate == 0)
                    {
                        this.m_nBaudrate = ini.IniReadInt(this.m_strCOMName, "Baudrate", 2400);
                    }

                    if (string.IsNullOrEmpty(m_strEncode))
                    {
                        m_strEncode = ini.IniReadValue(this.m_strCOMName, "CoderName", "");
                    }
                }

                m_Port.PortName = m_strCOMName;
                m_Port.BaudRate = this.m_nBaudrate;
                m_Port.DataBits = 8;
                m_Port.StopBits = StopBits.One;
                m_Port.Parity = Parity.None;
                m_Port.ReceivedBytesThreshold = 1;

                // With no encoding name, the port keeps its default encoding.
                if (m_strEncode != "")
                {
                    // An unknown name makes GetEncoding throw. The catch below only logs it, so
                    // the port keeps the settings made above it.
                    m_Port.Encoding = Encoding.GetEncoding(m_strEncode);
                }
            }
            catch (Exception ex)
            {
                PublicFunc.ShowLog( ex, MethodInfo.GetCurrentMethod() );
            }
        }

        /// <summary>
        /// 串口写
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool Write(byte[] data)
        {
            if (!IsOpened)
                return false;
            // Null data sends nothing and returns false.
            if (data != null)
            {
                if (m_bStandIn)
                    return eldaVex.Devices.DevicePorts.Write(m_strCOMName, data);
                m_Port.Write(data, 0, data.Length);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 串口写
        /// </summary>
        /// <param name="strData"></param>
        /// <returns></returns>
        public bool Write(string strData)
        {
            if (!IsOpened)
                return false;

            if (m_bStandIn)
                return eldaVex.Devices.DevicePorts.Write(m_strCOMName, m_Port.Encoding.GetBytes(strData));
            m_Port.Write(strData);
            return true;
        }
    }
}
