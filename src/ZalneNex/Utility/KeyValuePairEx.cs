/*
 * Pairs a key with a value, and ToString returns the value's text, which is what list controls
 * display. A null value shows as empty.
 */
namespace ZalneNex.Utility
{
    /// <summary>键/值对，放进下拉框时显示值</summary>
    public class KeyValuePairEx<TKey, TValue>
    {
        public TKey Key { get; }
        public TValue Value { get; }

        public KeyValuePairEx(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }

        public override string ToString()
        {
            return Value == null ? "" : Value.ToString();
        }
    }
}
