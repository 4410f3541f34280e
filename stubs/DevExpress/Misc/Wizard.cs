// Stand-in for DevExpress: wizard (DevExpress.XtraWizard) — pages shown one at a time under a header, with Back/Next/Finish/Cancel buttons.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    public enum Direction { Forward, Backward }

    public class WizardPageValidatingEventArgs : EventArgs
    {
        public WizardPageValidatingEventArgs(Direction direction) { Direction = direction; Valid = true; }
        public Direction Direction { get; private set; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }
    public delegate void WizardPageValidatingEventHandler(object sender, WizardPageValidatingEventArgs e);

    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page) { Page = page; }
        public BaseWizardPage Page { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);

    public class BaseWizardPage : Panel
    {
        public BaseWizardPage() { Dock = DockStyle.Fill; }

        public event WizardPageValidatingEventHandler PageValidating;

        // Runs the PageValidating handlers; false (with the error text shown) when one marks the page invalid.
        internal bool Validate(Direction direction)
        {
            WizardPageValidatingEventArgs e = new WizardPageValidatingEventArgs(direction);
            if (PageValidating != null) PageValidating(this, e);
            if (!e.Valid && !string.IsNullOrEmpty(e.ErrorText)) MessageBox.Show(FindForm(), e.ErrorText, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return e.Valid;
        }

        // Text shown at the top of the page body (the welcome introduction or the completion text).
        protected virtual string BodyText { get { return null; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!string.IsNullOrEmpty(BodyText))
                TextRenderer.DrawText(e.Graphics, BodyText, Font, new Rectangle(8, 8, Width - 16, Height - 16), ForeColor, TextFormatFlags.WordBreak);
        }
    }

    public class WizardPage : BaseWizardPage
    {
        private string m_description;
        public string DescriptionText { get { return m_description; } set { m_description = value; if (Parent is WizardControl) ((WizardControl)Parent).UpdateHeader(); } }
    }

    public class WelcomeWizardPage : BaseWizardPage
    {
        private string m_intro;
        public string IntroductionText { get { return m_intro; } set { m_intro = value; Invalidate(); } }
        protected override string BodyText { get { return m_intro; } }
    }

    /// <summary>
    /// The completion page paints no body text here, as BodyText stays null, while the DevExpress
    /// completion page shows its own finishing text in the page body.
    /// </summary>
    public class CompletionWizardPage : BaseWizardPage { }

    public class WizardPageCollection : System.Collections.ObjectModel.Collection<BaseWizardPage>
    {
        public void AddRange(BaseWizardPage[] pages) { foreach (BaseWizardPage p in pages) Add(p); }
    }

    public class WizardControl : Control, ISupportInitialize
    {
        private readonly Panel m_header = new Panel(), m_footer = new Panel();
        private readonly Label m_title = new Label(), m_description = new Label();
        private readonly Button m_back = new Button(), m_next = new Button(), m_cancel = new Button();
        private BaseWizardPage m_selected;

        public WizardControl()
        {
            Dock = DockStyle.Fill;
            m_header.Dock = DockStyle.Top; m_header.Height = 56; m_header.BackColor = SystemColors.Window;
            m_title.Font = new Font(Font, FontStyle.Bold); m_title.SetBounds(12, 8, 400, 18);
            m_description.SetBounds(24, 28, 400, 24);
            m_header.Controls.Add(m_title);
            m_header.Controls.Add(m_description);
            m_footer.Dock = DockStyle.Bottom; m_footer.Height = 44;
            m_back.Text = "< Back"; m_next.Text = "Next >"; m_cancel.Text = "Cancel";
            foreach (Button b in new[] { m_back, m_next, m_cancel }) { b.Size = new Size(80, 26); b.Anchor = AnchorStyles.Right | AnchorStyles.Bottom; m_footer.Controls.Add(b); }
            m_back.Click += delegate { Step(false); };
            m_next.Click += delegate { if (IsLastPage) Finish(); else Step(true); };
            m_cancel.Click += delegate { Cancel(); };
            m_footer.Resize += delegate
            {
                int x = m_footer.Width - 8;
                foreach (Button b in new[] { m_cancel, m_next, m_back }) { x -= b.Width + (b == m_back ? 0 : 6); b.Location = new Point(x, 9); }
            };
            Controls.Add(m_header);
            Controls.Add(m_footer);
            Pages = new WizardPageCollection();
        }

        public WizardPageCollection Pages { get; private set; }

        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// Both images are only kept and never drawn here; DevExpress paints HeaderImage in the
        /// header of interior pages and Image on the welcome and completion pages.
        /// </summary>
        public Image HeaderImage { get; set; }
        public Image Image { get; set; }

        public event WizardCommandButtonClickEventHandler NextClick;
        public event WizardCommandButtonClickEventHandler PrevClick;
        public event CancelEventHandler FinishClick;
        public event CancelEventHandler CancelClick;

        public BaseWizardPage SelectedPage
        {
            get { return m_selected ?? (Pages.Count > 0 ? Pages[0] : null); }
            set
            {
                m_selected = value;
                foreach (Control c in Controls)
                    if (c is BaseWizardPage) c.Visible = c == value;
                UpdateHeader();
            }
        }

        private int SelectedIndex { get { return Pages.IndexOf(SelectedPage); } }
        private bool IsLastPage { get { return SelectedPage is CompletionWizardPage || SelectedIndex == Pages.Count - 1; } }

        /// <summary>
        /// The header strip stays on every page here, welcome and completion pages included, and
        /// shows their Text as its title; in its default Wizard97 style DevExpress shows those two
        /// pages without the interior header.
        /// </summary>
        internal void UpdateHeader()
        {
            BaseWizardPage p = SelectedPage;
            m_title.Text = p == null ? "" : p.Text;
            m_description.Text = p is WizardPage ? ((WizardPage)p).DescriptionText : "";
            m_back.Enabled = SelectedIndex > 0;
            m_next.Text = IsLastPage ? "Finish" : "Next >";
        }

        // Pages fill the space between header and footer; only the selected one shows.
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            BaseWizardPage p = e.Control as BaseWizardPage;
            if (p == null) return;
            p.Dock = DockStyle.Fill;
            p.BringToFront();
            p.Visible = p == m_selected;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            SelectedPage = SelectedPage;
        }

        // Back/Next: the click handlers may take the move over (Handled); else the page validates and the next/previous page shows.
        private void Step(bool forward)
        {
            BaseWizardPage page = SelectedPage;
            int i = SelectedIndex;
            WizardCommandButtonClickEventArgs e = new WizardCommandButtonClickEventArgs(page);
            WizardCommandButtonClickEventHandler h = forward ? NextClick : PrevClick;
            if (h != null) h(this, e);
            if (e.Handled || page == null) return;
            if (!page.Validate(forward ? Direction.Forward : Direction.Backward)) return;
            int j = forward ? i + 1 : i - 1;
            if (j >= 0 && j < Pages.Count) SelectedPage = Pages[j];
        }

        private void Finish()
        {
            if (SelectedPage != null && !SelectedPage.Validate(Direction.Forward)) return;
            CancelEventArgs e = new CancelEventArgs();
            if (FinishClick != null) FinishClick(this, e);
            Form f = FindForm();
            if (!e.Cancel && f != null && f.Modal) f.DialogResult = DialogResult.OK;
        }

        private void Cancel()
        {
            CancelEventArgs e = new CancelEventArgs();
            if (CancelClick != null) CancelClick(this, e);
            Form f = FindForm();
            if (!e.Cancel && f != null && f.Modal && f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.Cancel;
        }
    }
}
