/*
 * Shows a fixed-border dialog with caption-and-input rows in a two-column table above OK and
 * Cancel buttons that set its result. QueryItem moves each input into the table. Inputs taken from
 * another parent are listed and handed back to that parent when the dialog closes.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace eldaVex.Report
{
    /// <summary>
    /// 查询条件对话框：QueryItem 把一个输入控件连同它的说明加进对话框，确定/取消关闭；
    /// 借来的控件在对话框关闭时放回原处
    /// </summary>
    public class DlgQueryDate : DevExpress.XtraEditors.XtraForm
    {
        private TableLayoutPanel m_panel = new TableLayoutPanel();
        /// <summary>
        /// Pairs of (input, its parent before QueryItem); FormClosed walks this list to return each
        /// borrowed input.
        /// </summary>
        private List<KeyValuePair<Control, Control>> m_borrowed = new List<KeyValuePair<Control, Control>>();

        public DlgQueryDate()
        {
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            DevExpress.XtraEditors.SimpleButton btnOK = new DevExpress.XtraEditors.SimpleButton();
            DevExpress.XtraEditors.SimpleButton btnCancel = new DevExpress.XtraEditors.SimpleButton();
            btnOK.Text = "确定";
            btnOK.DialogResult = DialogResult.OK;
            btnCancel.Text = "取消";
            btnCancel.DialogResult = DialogResult.Cancel;
            // Right-to-left flow with Cancel added first puts Cancel at the far right and OK to
            // its left.
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Dock = DockStyle.Bottom;
            buttons.Height = 32;
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOK);
            m_panel.ColumnCount = 2;
            m_panel.AutoSize = true;
            m_panel.Dock = DockStyle.Fill;
            Controls.Add(m_panel);
            // The bottom bar is added after the Fill panel, so it is docked first and the table
            // takes only the space above it.
            Controls.Add(buttons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            FormClosed += delegate
            {
                foreach (KeyValuePair<Control, Control> kv in m_borrowed)
                    kv.Value.Controls.Add(kv.Key);
            };
        }

        public DlgQueryDate(string strTitle) : this()
        {
            Text = strTitle;
        }

        public void QueryItem(Control control, string strCaption)
        {
            if (control.Parent != null)
                m_borrowed.Add(new KeyValuePair<Control, Control>(control, control.Parent));
            m_panel.Controls.Add(new Label { Text = strCaption, AutoSize = true, Anchor = AnchorStyles.Left });
            m_panel.Controls.Add(control);
        }
    }
}
