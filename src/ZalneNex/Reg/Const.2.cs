namespace ZalneNex.Reg
{
    public partial class Const
    {
        /// <summary>
        /// 基类 (object) 构造 —— 构造函数里以混淆名调用
        /// </summary>
        private static void aadBfHYFxrlBGOfVCr2(object obj)
        {
        }
    }
}
