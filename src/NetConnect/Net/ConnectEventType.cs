namespace NetConnect.Net
{
    /// <summary>
    /// The first three values are explicit, 0 to 2. cetConnectLimit, cetConnectDbString and
    /// cetLogin continue implicitly as 3, 4 and 5.
    /// </summary>
    public enum ConnectEventType
    {
        /// <summary>
        /// 已连接
        /// </summary>
        cetConnected = 0,
        /// <summary>
        /// 已断开
        /// </summary>
        cetDisconnected = 1,
        /// <summary>
        /// 连接错误
        /// </summary>
        cetConnectError = 2,
        /// <summary>
        /// 客户端限制
        /// </summary>
        cetConnectLimit,
        /// <summary>
        /// 连接字符串修改
        /// </summary>
        cetConnectDbString,
        /// <summary>
        /// 用户登录
        /// </summary>
        cetLogin
    }

}
