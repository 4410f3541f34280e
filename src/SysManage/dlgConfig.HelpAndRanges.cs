/*
 * Attaches the parameter-configuration help topic to this form and d6uWKJ0CpYE, and checks whether
 * a decimal range overlaps any range in a list.
 */
using System.Windows.Forms;
using System.Collections.Generic;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

using ZalneNex.Communication.Mscom;
using ZalneNex.Body;
using ZalneNex.DevEditor;
using ZalneNex.Entity;
using ZalneNex.Body.Jointer;
using DevExpress.XtraEditors.Controls;
using eldaVex.Body;
using ZalneNex.Utility;
using ZalneNex;
using ZalneNex.DevEditor;
using ZalneNex.Body;
using ZalneNex.Body.Jointer;
using ZalneNex.Entity;

namespace eldaVex.SysManage
{
    /// <summary>
    /// 配置对话框
    /// </summary>
    public partial class dlgConfig : XtraForm
    {
        private void ApplyHelpTopics()
        {
            ZalneNex.Utility.Help.ApplyHelp(StaticFunction.GetCurrentInstance, this, ZalneNex.Utility.HelpType.参数配置);
            ZalneNex.Utility.Help.ApplyHelp(StaticFunction.GetCurrentInstance, this.d6uWKJ0CpYE, ZalneNex.Utility.HelpType.参数配置);
        }

        /// <summary>
        /// Treats each pair as a closed range from Key to Value; an empty list returns true.
        /// </summary>
        private bool IsRangeFree(List<KeyValuePair<decimal, decimal>> list, KeyValuePair<decimal, decimal> kvCheck)
        {
            foreach (KeyValuePair<decimal, decimal> item in list)
            {
                // Touching endpoints count as overlap: [1,5] against [5,8] gives 1<=8 and 5>=5, so
                // false.
                if (kvCheck.Key <= item.Value && kvCheck.Value >= item.Key)
                    return false;
            }
            return true;
        }
    }
}
