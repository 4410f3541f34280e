namespace eldaVex.POS.Print
{
    #region 打印类型
    /// <summary>
    /// 打印类型
    /// </summary>
    public enum PrintType
    {
        /// <summary>
        /// POS格式
        /// </summary>
        ptPOS,
        /// <summary>
        /// 文本
        /// </summary>
        ptText,
        /// <summary>
        /// 通讯端口数据
        /// </summary>
        ptData
    }
    #endregion
}
