// Stand-in for DevExpress: look-up editors (DevExpress.XtraEditors LookUpEditBase, LookUpEdit) that show a DataSource row's DisplayMember for the ValueMember held as EditValue.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum ShowDropDown { Never, SingleClick, DoubleClick }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { Visible = true; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, ColumnSortOrder sortOrder)
        {
            FieldName = fieldName; Caption = caption; Width = width; FormatType = formatType; FormatString = formatString;
            Visible = visible; Alignment = alignment; SortOrder = sortOrder;
        }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; }
        public HorzAlignment Alignment { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
    }

    public class LookUpColumnInfoCollection : System.Collections.ObjectModel.Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns) { foreach (LookUpColumnInfo c in columns) Add(c); }
    }

    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue) { DisplayValue = displayValue; }
        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object m_dataSource;
        private string m_displayMember = "", m_valueMember = "";

        public object DataSource { get { return m_dataSource; } set { m_dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get { return m_displayMember; } set { m_displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get { return m_valueMember; } set { m_valueMember = value ?? ""; OnPropertiesChanged(); } }

        public event ProcessNewValueEventHandler ProcessNewValue;

        internal bool RaiseProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            if (ProcessNewValue != null) ProcessNewValue(sender, e);
            return e.Handled;
        }

        // The rows of the data source (a DataTable gives its default view).
        internal IList Rows { get { return m_dataSource == null ? null : ListBindingHelper.GetList(m_dataSource) as IList; } }

        internal static object MemberOf(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(member, true);
            return pd == null ? null : pd.GetValue(row);
        }

        internal static bool SameValue(object a, object b)
        {
            if (a == null || a is DBNull || b == null || b is DBNull) return (a == null || a is DBNull) && (b == null || b is DBNull);
            return Equals(a, b) || (a is IConvertible && b is IConvertible && Convert.ToString(a) == Convert.ToString(b));
        }

        // The row whose ValueMember holds the value, or null.
        public object GetRowByKeyValue(object value)
        {
            IList rows = Rows;
            if (rows == null) return null;
            foreach (object row in rows)
                if (SameValue(MemberOf(row, m_valueMember), value)) return row;
            return null;
        }

        // The value of the first row whose DisplayMember text is the given text (or NotFound).
        internal object GetKeyValueByDisplayText(string text, out bool found)
        {
            found = false;
            IList rows = Rows;
            if (rows != null)
                foreach (object row in rows)
                    if (Convert.ToString(MemberOf(row, m_displayMember)) == text) { found = true; return MemberOf(row, m_valueMember); }
            return null;
        }

        public override string GetDisplayText(object value)
        {
            object row = GetRowByKeyValue(value);
            string text = row != null ? DisplayFormat.GetDisplayText(MemberOf(row, m_displayMember))
                : (value == null || value is DBNull ? (NullText ?? "") : Convert.ToString(value));
            return RaiseCustomDisplayText(OwnerEdit ?? (object)this, value, text);
        }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemLookUpEditBase l = item as RepositoryItemLookUpEditBase;
            if (l == null) return;
            m_dataSource = l.m_dataSource; m_displayMember = l.m_displayMember; m_valueMember = l.m_valueMember;
            ProcessNewValue = l.ProcessNewValue;
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        /// <summary>
        /// Columns are never read in this stub. The drop-down is a ListBox of DisplayMember text
        /// only, whereas DevExpress LookUpEdit shows one grid column per LookUpColumnInfo.
        /// </summary>
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        /// <summary>
        /// ShowDropDown, HideSelection and DropDownRows are only stored in this stub. The drop-down
        /// below shows up to ten rows, whatever DropDownRows holds, whereas DevExpress uses these
        /// properties to choose the click that opens the list and the number of visible rows.
        /// </summary>
        public ShowDropDown ShowDropDown { get; set; } = ShowDropDown.SingleClick;
        public bool HideSelection { get; set; }
        public int DropDownRows { get; set; } = 7;

        protected override BaseEdit CreateEditorCore() { return new LookUpEdit(); }
    }
}

namespace DevExpress.XtraEditors
{
    public class LookUpEditBase : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEditBase(); }
        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }

        public event ProcessNewValueEventHandler ProcessNewValue { add { Properties.ProcessNewValue += value; } remove { Properties.ProcessNewValue -= value; } }

        // The typed text picks the row showing it; text no row shows stays as a string until ProcessNewValue takes it.
        protected override object ParseText(string text)
        {
            bool found;
            object v = Properties.GetKeyValueByDisplayText(text, out found);
            return found ? v : (text.Length == 0 ? null : text);
        }

        protected override string FormatValue(object value, bool editing)
        {
            return Properties.GetDisplayText(value);
        }

        public override string Text
        {
            get { return EditValue == null || EditValue is DBNull ? "" : Properties.GetDisplayText(EditValue); }
            set { EditValue = ParseText(value ?? ""); }
        }

        private void TakeNewValue()
        {
            if (!(EditValue is string) || Properties.GetRowByKeyValue(EditValue) != null) return;
            ProcessNewValueEventArgs e = new ProcessNewValueEventArgs(EditValue);
            if (!Properties.RaiseProcessNewValue(this, e)) return;
            bool found;
            object v = Properties.GetKeyValueByDisplayText(Convert.ToString(e.DisplayValue), out found);
            EditValue = found ? v : e.DisplayValue;
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            TakeNewValue();
            base.OnValidating(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) TakeNewValue();
            base.OnKeyDown(e);
        }

        // The drop-down: one line per row, showing DisplayMember; a click picks the row's ValueMember.
        protected override Control CreatePopupControl()
        {
            IList rows = Properties.Rows;
            if (rows == null) return null;
            ListBox list = new ListBox();
            list.IntegralHeight = false;
            list.Font = m_textBox.Font;
            foreach (object row in rows) list.Items.Add(Convert.ToString(RepositoryItemLookUpEditBase.MemberOf(row, Properties.DisplayMember)));
            object cur = Properties.GetRowByKeyValue(EditValue);
            list.SelectedIndex = cur == null ? -1 : rows.IndexOf(cur);
            int n = Math.Max(1, Math.Min(rows.Count, 10));
            list.Size = new Size(Math.Max(Width, 80), n * list.ItemHeight + 4);
            EventHandler pick = delegate
            {
                int i = list.SelectedIndex;
                ClosePopup();
                if (i >= 0 && i < rows.Count) EditValue = RepositoryItemLookUpEditBase.MemberOf(rows[i], Properties.ValueMember);
                m_textBox.Focus();
            };
            list.Click += pick;
            list.KeyDown += delegate (object s, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) pick(s, e); else if (e.KeyCode == Keys.Escape) ClosePopup(); };
            return list;
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
    }
}
