/*
 * Constants for the network layer: a client limit, heartbeat, timeout and refresh intervals, a
 * minimum frame length, and the header and tail bytes that mark each frame.
 */
namespace NetConnect.Net {
   public class NetConst{
        public const int MAX_CLIENT_COUNT = 2;
        //心跳间隔
        public const int HEARTBEAT_INTERVAL = 30;
        //超时时间（没有接收到心跳包）
        public const int HEARTBEAT_TIMEOUT = 150;
        //数据库刷新间隔时间
        public const int DB_REFRESH_TIMEOUT = 120;
        //等待可用数据包时间间隔
        public const int NET_WAIT_TIMEOUT = 60;

        //最小数据包长度
        public const int FRAME_MIN_LENGTH = 5;
        public const byte FRAME_HEADER = 0xFE;
        public const byte FRAME_TAIL = 0xFF;

       public NetConst()
       {
       }
    }
}
