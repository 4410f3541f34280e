/*
 * Two codes, where itCategory is 0 and itProduct is 1.
 */
namespace eldaVex.Register
{
    public enum InfoType
    {
        itCategory = 0,
        itProduct
    }
}
