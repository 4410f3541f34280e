// Stand-in for the obfuscator's string table (TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh).
// The strings it hides stay hidden: each id gives back a token that names the id and holds no text.
namespace TlZ78YxAjhmlt9w5bJ
{
    internal static class K3X9si4kR4IaEW83gh
    {
        public static string DxGCM4awJtG(int n)
        {
            return "s" + n;
        }

        public static bool o05CMDfjjOW(int n)
        {
            return false;
        }
    }
}
