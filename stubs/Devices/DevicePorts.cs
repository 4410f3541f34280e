// Stand-in for the till's devices, which this machine lacks: the receipt printer (LPT/COM port
// or a Windows printer queue), the cash drawer, the customer display (COM) and the scale (COM).
// When the setting DeviceStandIn (appSettings of the program's .config) names a folder, the
// program's port classes (LPTControl, SerialControl, SerialControlScale, RawPrinterHelper) hand
// what they would send to a port to Write here, which appends it to <folder>/<port>.out; a
// scale port receives what <folder>/<port>.in holds, as a scale would send it.
using System.IO;
using System.Text;

namespace eldaVex.Devices
{
    public static class DevicePorts
    {
        public static string Folder = ZalneNex.Dev.AppCfg.Read("DeviceStandIn", "");

        public static bool Enabled { get { return !string.IsNullOrEmpty(Folder); } }

        static readonly object m_lock = new object();

        static string PathOf(string strPort, string strExt)
        {
            foreach (char c in Path.GetInvalidFileNameChars())
                strPort = strPort.Replace(c, '_');
            return Path.Combine(Folder, strPort + strExt);
        }

        public static bool Write(string strPort, byte[] data)
        {
            lock (m_lock)
            {
                Directory.CreateDirectory(Folder);
                using (FileStream fs = new FileStream(PathOf(strPort, ".out"), FileMode.Append))
                    fs.Write(data, 0, data.Length);
            }
            return true;
        }

        /// <summary>What was sent to a port so far</summary>
        public static byte[] Written(string strPort)
        {
            lock (m_lock)
            {
                string strPath = PathOf(strPort, ".out");
                return File.Exists(strPath) ? File.ReadAllBytes(strPath) : new byte[0];
            }
        }

        /// <summary>What the device on a port sends (a scale's frames)</summary>
        public static string Received(string strPort)
        {
            string strPath = PathOf(strPort, ".in");
            return File.Exists(strPath) ? File.ReadAllText(strPath, Encoding.ASCII) : "";
        }
    }
}
