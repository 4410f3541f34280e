/*
 * Static constructor runs once, zeroing SucceedID and clearing the three image name and path
 * fields shared across instances.
 */
using eldaVex.Temp;

namespace eldaVex.Administraton
{
    public partial class dlgProductAdd : dlgBaseAddEdit
    {
        static dlgProductAdd()
        {
            SucceedID = 0;
            m_strImageName = string.Empty;
            m_strImagePath = string.Empty;
            m_strNewImagePath = string.Empty;
        }
    }
}
