/*
 * Wraps a string together with a start time, an end time and a count, and implements IConvertible
 * so that only conversion to string works. ToString and ToString(provider) both cast Value back to
 * string. Every other IConvertible member, including GetTypeCode and ToType, throws a plain
 * Exception. Any caller that hands this object to Convert for a non-string type therefore gets
 * that exception.
 */
using System;

namespace eldaVex.Runtime
{
    class ConvertibleValue : IConvertible {
        private const string NotSupportedMessage = "Conversion is not supported.";

        public DateTime StartTime;
        public DateTime EndTime;
        public int Count;
        /// <summary>
        /// Typed as object but set only from the constructor's string; assigning a non-string here
        /// makes both ToString overloads throw InvalidCastException, while null stays null.
        /// </summary>
        public object Value;
        /// <summary>
        /// Argument order differs from field order: the int goes to Count and the second DateTime
        /// goes to EndTime.
        /// </summary>
        public ConvertibleValue(DateTime dt,int a,DateTime t,string s) {
            StartTime = dt;
            Count=a;
            EndTime = t;
            Value = s;
        }

        public override string ToString() {
            return (string)Value;
        }

        /// <summary>
        /// Throws instead of returning a TypeCode, so code that switches on GetTypeCode cannot
        /// inspect this value.
        /// </summary>
        public TypeCode GetTypeCode() {
            throw new Exception(NotSupportedMessage);
        }

        public bool ToBoolean(IFormatProvider provider) {
            throw new Exception(NotSupportedMessage);
        }

        public byte ToByte(IFormatProvider provider) {
            throw new Exception(NotSupportedMessage);
        }

        public char ToChar(IFormatProvider provider) {
            throw new Exception(NotSupportedMessage);
        }

        public DateTime ToDateTime(IFormatProvider provider) {
            throw new Exception(NotSupportedMessage);
        }

        public decimal ToDecimal(IFormatProvider provider) {
            throw new Exception(NotSupportedMessage);
        }

        public double ToDouble(IFormatProvider provider) {
            throw new Exception(NotSupportedMessage);
        }

        public short ToInt16(IFormatProvider provider) {
            throw new Exception(NotSupportedMessage);
        }

        public int ToInt32(IFormatProvider provider) {
            throw new Exception(NotSupportedMessage);
        }

        public long ToInt64(IFormatProvider provider) {
            throw new Exception(NotSupportedMessage);
        }

        public sbyte ToSByte(IFormatProvider provider) {
            throw new Exception(NotSupportedMessage);
        }

        public float ToSingle(IFormatProvider provider) {
            throw new Exception(NotSupportedMessage);
        }

        /// <summary>
        /// The only conversion that succeeds; provider is ignored.
        /// </summary>
        public string ToString(IFormatProvider provider) {
            return (string)Value;
        }

        public object ToType(Type conversionType, IFormatProvider provider) {
            throw new Exception(NotSupportedMessage);
        }

        public ushort ToUInt16(IFormatProvider provider) {
            throw new Exception(NotSupportedMessage);
        }

        public uint ToUInt32(IFormatProvider provider) {
            throw new Exception(NotSupportedMessage);
        }

        public ulong ToUInt64(IFormatProvider provider) {
            throw new Exception(NotSupportedMessage);
        }
    }
}
