using System;

namespace eldaVex.SysManage.Import
{
    /// <summary>
    /// 标题
    /// </summary>
    public class TitleItem
    {
        public string Title = "";
        /// <summary>
        /// Columns default to allowing empty values unless the two-argument constructor says
        /// otherwise.
        /// </summary>
        public bool AllowEmpty = true;
        /// <summary>
        /// 新建列，默认允许为空
        /// </summary>
        public TitleItem()
        {
            Title = "";
            AllowEmpty = true;
        }
        /// <summary>
        /// 指定标题、是否允许为空
        /// </summary>
        /// <param name="strTitle"></param>
        /// <param name="bAllowEmpty"></param>
        public TitleItem(String strTitle,bool bAllowEmpty)
        {
            // The title is stored as given, so a null title stays null.
            Title = strTitle;
            AllowEmpty = bAllowEmpty;
        }
 
    }
}
