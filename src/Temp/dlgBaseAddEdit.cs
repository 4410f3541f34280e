/*
 * Base form for add/edit dialogs: setting EditID picks the mode, and Exec calls the overridable
 * Edit or Add, which return false unless a subclass overrides them.
 */
using DevExpress.XtraEditors;

namespace eldaVex.Temp
{
    /// <summary>
    /// 新增/修改对话框的基类：设了 EditID（大于 0）就是修改，否则是新增；
    /// 确定时调用 Exec，由它调用子类的 Edit 或 Add。
    /// </summary>
    public class dlgBaseAddEdit : XtraForm
    {
        /// <summary>修改的记录 ID，新增时为 0</summary>
        public int m_nEditID;

        /// <summary>是否修改</summary>
        public bool m_bIsEdit;

        public int EditID
        {
            get { return m_nEditID; }
            set
            {
                m_nEditID = value;
                // Zero or a negative ID means add; for example, EditID = 5 makes Exec call Edit,
                // and EditID = 0 makes it call Add.
                m_bIsEdit = value > 0;
            }
        }

        /// <summary>保存：修改时调用 Edit，新增时调用 Add</summary>
        public void Exec()
        {
            if (m_bIsEdit)
                Edit();
            else
                Add();
        }

        protected virtual bool Add()
        {
            return false;
        }

        protected virtual bool Edit()
        {
            return false;
        }
    }
}
