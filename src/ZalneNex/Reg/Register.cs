namespace ZalneNex.Reg
{
    #region RegTypeStatus 注册状态类型
    /// <summary>
    /// 注册状态类型
    /// </summary>
    public enum RegTypeStatus
    {
        /// <summary>
        /// 试用版本
        /// </summary>
        rtsTrial,
        /// <summary>
        /// 授权注册版
        /// </summary>
        rtsLock,
        /// <summary>
        /// 临时授权版
        /// </summary>
        rtsTemp
    }
    #endregion

    #region DateStatus 注册有效期状态
    /// <summary>
    /// 注册有效期状态
    /// </summary>
    public enum DateStatus
    {
        /// <summary>
        /// 有效期状态错误
        /// </summary>
        dsError,
        /// <summary>
        /// 有效期状态正确
        /// </summary>
        dsOK
    }
    #endregion

    #region VerStatus 有效期有效性状态
    /// <summary>
    /// 有效期有效性状态
    /// </summary>
    public enum VerStatus
    {
        /// <summary>
        /// 状态错误
        /// </summary>
        vsError,
        /// <summary>
        /// 状态正常
        /// </summary>
        vsOK
    }
    #endregion
}
