// Stand-in for the obfuscator's runtime initialiser (sOgGajLUxj8wcimBCN.PTYl8iBnBkLvGvyEgV), which classes call
// from their constructors. It prepared the obfuscator's own tables; the string table's stand-in (StringTable.cs)
// needs no preparing, so there is nothing to do.
namespace sOgGajLUxj8wcimBCN
{
    internal static class PTYl8iBnBkLvGvyEgV
    {
        public static void IKrytObzao6BG()
        {
        }
    }
}
