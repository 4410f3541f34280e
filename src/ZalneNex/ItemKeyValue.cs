namespace ZalneNex
{
    /// <summary>下拉框的选项：键、显示的值，以及附带的对象（如数据行）</summary>
    public class ItemKeyValue<TKey, TValue> : Utility.KeyValuePairEx<TKey, TValue>
    {
        public object Tag { get; set; }

        public ItemKeyValue(TKey key, TValue value)
            : base(key, value)
        {
        }
    }
}
