namespace NetConnect.Net
{
    /// <summary>
    /// Backed by a byte, so every command must stay within 0 to 255. Values are explicit, 1 to 8,
    /// and 0 is not a defined command.
    /// </summary>
    public enum CmdType : byte
    {
        /// <summary>
        /// 数据字符串
        /// </summary>
        ctConnectString = 1,
        /// <summary>
        /// 数据库连接成功
        /// </summary>
        ctConnectDbOk = 2,
        /// <summary>
        /// 心跳命令
        /// </summary>
        ctHeartbeat = 3,
        /// <summary>
        /// 断开连接命令
        /// </summary>
        ctConnectClose = 4,
        /// <summary>
        /// 检测服务端MAC
        /// </summary>
        ctConnectMac = 5,
        /// <summary>
        /// 用户验证
        /// </summary>
        ctConnectLogin = 6,
        /// <summary>
        /// 服务端限制
        /// </summary>
        ctConnectLimit = 7,
        /// <summary>
        /// 准入命令
        /// </summary>
        ctConnectPermit = 8,
        ctConnectIP = 9,
        ctConnectDbInfo = 10
    }
    /// <summary>
    /// Explicit values 1 to 4; default(StateTag), which is 0, matches no member.
    /// </summary>
    public enum StateTag
    {
        /// <summary>
        /// 网络已连接
        /// </summary>
        stNetConnected = 1,
        /// <summary>
        /// 数据库已连接
        /// </summary>
        stDbConnected = 2,
        /// <summary>
        /// 发送心跳
        /// </summary>
        stHeartberat = 3,
        /// <summary>
        /// 断开
        /// </summary>
        stDisconnect = 4
    }
}
