// Stand-in for the licence algorithm library RenleRel (AlgorithmOneWay), which cannot be had.
// It decodes no serial number and encodes nothing, so every licence check that goes through it
// refuses: a serial never parses and no computed value ever matches the dongle's.
namespace RenleRel
{
    internal class AlgorithmOneWay
    {
        // decode a serial number: nothing is decoded
        public string svg1D9B5Cp(string strData, string strKey)
        {
            return string.Empty;
        }

        // encode a value: no result, so it equals nothing it is compared with
        public string CJo1fp3e4i(string strData, string strKey)
        {
            return null;
        }
    }
}
