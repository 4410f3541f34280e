/*
 * Node of a register button tree: each button holds a category or a product and links to its
 * parent and child buttons.
 */
using System.Collections.Generic;
using eldaVex.Data.Model;

namespace eldaVex.Register
{
    public class ButtonInfo
    {
        public InfoType m_type;

        public int m_nParentID;
        public ButtonInfo m_parent;
        public List<ButtonInfo> m_children;

        private CategoryInfo m_ThisCategoryInfo;

        /// <summary>
        /// Assigning ThisCategoryInfo or ThisProductInfo also sets m_type, so the last one assigned
        /// decides the type; the other field is not cleared.
        /// </summary>
        public CategoryInfo ThisCategoryInfo
        {
            get { return m_ThisCategoryInfo; }
            set
            {
                m_type = InfoType.itCategory;
                m_ThisCategoryInfo = value;
            }
        }

        private ProductInfo m_ThisProductInfo;

        public ProductInfo ThisProductInfo
        {
            get { return m_ThisProductInfo; }
            set
            {
                m_type = InfoType.itProduct;
                m_ThisProductInfo = value;
            }
        }

        public ButtonInfo() {
            m_children = new List<ButtonInfo>();
        }
    }
}
