/*
 * Exposes fixed string and integer constants as static read-only properties, plus a two-hex-digit
 * byte format string. Every getter returns a literal except MemoryRandomAddress, which is derived
 * from MemoryAddress, so callers read all values without an instance. Constructing a Const first
 * runs InitializeRuntime and then hands the new object to aadBfHYFxrlBGOfVCr2.
 */
namespace ZalneNex.Reg
{
    public partial class Const
    {
        public static string OriginalKey
        {
            get
            {
                return "ORIGINAL_KEY_PLACEHOLDER";
            }
        }

        public static string AlgorithmGeieralKey_2
        {
            get
            {
                return "ALGORITHM_KEY_2_PLACEHOLDER";
            }
        }

        public static string ReadHKey
        {
            get
            {
                return "READ_H_KEY_PLACEHOLDER";
            }
        }

        public static string ReadLKey
        {
            get
            {
                return "READ_L_KEY_PLACEHOLDER";
            }
        }

        public static string AlgorithmGeieralHKey
        {
            get
            {
                return "ALGORITHM_H_KEY_PLACEHOLDER";
            }
        }

        public static string AlgorithmGeieralLKey
        {
            get
            {
                return "ALGORITHM_L_KEY_PLACEHOLDER";
            }
        }

        public static int AlgorithmData
        {
            get
            {
                return 55682536;
            }
        }

        public static int AlgorithmDataResult
        {
            get
            {
                return 1591278228;
            }
        }

        public static string LockTag
        {
            get
            {
                return "LOCK_TAG_PLACEHOLDER";
            }
        }

        public static int MemoryAddress
        {
            get
            {
                return 13;
            }
        }

        /// <summary>
        /// Derived through GetMemoryAddress rather than a literal, so it follows any change to
        /// MemoryAddress: 13 + 142 gives 155.
        /// </summary>
        public static int MemoryRandomAddress
        {
            get
            {
                return GetMemoryAddress() + 142;
            }
        }

        public static int MemoryLength
        {
            get
            {
                return 174;
            }
        }

        public static int UserLength
        {
            get
            {
                return 60;
            }
        }

        public static string Key
        {
            get
            {
                return string.Empty;
            }
        }

        public static string Separator
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// A byte as two hex digits, the form TeaCipher.Decrypt reads back.
        /// </summary>
        public static string FormatLibrary_3
        {
            get
            {
                // With the standard .NET numeric format "X2", digits are uppercase and padded to
                // two places, so byte 10 becomes "0A" and 255 becomes "FF".
                return "X2";
            }
        }

        public static int SERVER_NOLIMIT_COUNT
        {
            get
            {
                return 1000;
            }
        }

        public Const()
        {
            // The order is fixed: InitializeRuntime runs before the instance is passed to
            // aadBfHYFxrlBGOfVCr2, and both run on each construction.
            InitializeRuntime();
            aadBfHYFxrlBGOfVCr2(this);
        }

        /// <summary>
        /// Static wrapper over MemoryAddress, used by the MemoryRandomAddress getter.
        /// </summary>
        internal static int GetMemoryAddress()
        {
            return MemoryAddress;
        }

        /// <summary>
        /// Static and argument-free, so it can also be called without constructing a Const.
        /// </summary>
        internal static void InitializeRuntime()
        {
            sOgGajLUxj8wcimBCN.PTYl8iBnBkLvGvyEgV.IKrytObzao6BG();
        }
    }
}
