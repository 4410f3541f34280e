// Stand-in for DevExpress: the namespaces below hold what eldaVex calls.
namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
}
