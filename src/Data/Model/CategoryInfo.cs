/*
 * Plain data holder for one category, exposed as public fields with no checks.
 */
using System.Data.OleDb;
using System.Windows.Forms;

namespace eldaVex.Data.Model
{
    public class CategoryInfo
    {
        public int ID = 0;
        public int ParentID = 0;
        public string Name;
        public string ParentName;
        public string FullName;
        public int OrderNo = 0;
        public int InCatalogue = 0;


        public CategoryInfo()
        {
            // The constructor runs after the field initializer, so every new instance ends with
            // InCatalogue at 1, not 0.
            InCatalogue = 1;
        }
    }
}
