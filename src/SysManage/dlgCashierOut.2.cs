using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eldaVex.SysManage
{
	/// <summary>
	/// dlgCashierOut 的摘要描述。
	/// </summary>
	public partial class dlgCashierOut : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Locks the CalcEdits in all three containers; SetCountEditable only touches two, so
		/// vgDWUHPMhIG's fields stay locked once this runs.
		/// </summary>
		private void SetAllReadOnly()
		{
			foreach (Control control in ((Control.ControlCollection)this.vgDWUHPMhIG.Controls)) {
				if (control is DevExpress.XtraEditors.CalcEdit) {
					((DevExpress.XtraEditors.CalcEdit)control).Properties.ReadOnly = true;
				}
			}

			foreach (Control control in ((Control.ControlCollection)this.XZeW5Fi7YLW.Controls)) {
				if (control is DevExpress.XtraEditors.CalcEdit) {
					((DevExpress.XtraEditors.CalcEdit)control).Properties.ReadOnly = true;
				}
			}

			foreach (Control control in ((Control.ControlCollection)this.sXBW5JHAXMg.Controls)) {
				if (control is DevExpress.XtraEditors.CalcEdit) {
					((DevExpress.XtraEditors.CalcEdit)control).Properties.ReadOnly = true;
				}
			}
		}

		private void SetCountEditable(bool e)
		{
			foreach (Control control in ((Control.ControlCollection)this.sXBW5JHAXMg.Controls)) {
				if (control is DevExpress.XtraEditors.CalcEdit) {
					((DevExpress.XtraEditors.CalcEdit)control).Properties.ReadOnly = !e;
				}
			}

			foreach (Control control in ((Control.ControlCollection)this.XZeW5Fi7YLW.Controls)) {
				if (control is DevExpress.XtraEditors.CalcEdit) {
					((DevExpress.XtraEditors.CalcEdit)control).Properties.ReadOnly = !e;
				}
			}

			// This control follows the editable state of the count fields.
			this.VvnW5kTdBoI.Enabled = e;
		}

		private void OnAmountChanged(object e, EventArgs f)
		{
			DevExpress.XtraEditors.CalcEdit calcEdit = e as DevExpress.XtraEditors.CalcEdit;
			if (!(calcEdit != null))
			{
				return;
			}
			// Changes on read-only fields, such as values set by code while locked, do not
			// recalculate the total.
			if (!calcEdit.Properties.ReadOnly)
			{
				this.CalculateTotal();
			}
		}

		private void OnAmountEdited(object e, EventArgs f)
		{
			DevExpress.XtraEditors.CalcEdit calcEdit = e as DevExpress.XtraEditors.CalcEdit;
			if (!calcEdit.Properties.ReadOnly)
			{
				this.CalculateTotal();
			}
		}

		private void CalculateTotal()
		{
			// Reset first, because every change sums all fields again from scratch rather than
			// adding a difference.
			this.hKgWU8ITJ2X = (decimal) 0;
			// These fields are added as amounts as they stand, with no denomination factor.
			this.hKgWU8ITJ2X += this.wKJW5ZgflnE.Value;
			this.hKgWU8ITJ2X += this.GbAWwcgbd8q.Value;
			// new decimal(lo, mid, hi, negative, scale) equals lo / 10^scale, so this factor is
			// 0.5 and 4 pieces add 2.0; scale 2 gives 0.01 and 0.05 below.
			this.hKgWU8ITJ2X += this.rEDW5TkBdbj.Value * new decimal(5, 0, 0, false, 1);
			this.hKgWU8ITJ2X += this.mapW5wRUf4a.Value * new decimal(2);
			this.hKgWU8ITJ2X += this.UnNW55gW0UF.Value * new decimal(10);
			this.hKgWU8ITJ2X += this.nf7W5gfimwb.Value * new decimal(1);
			this.hKgWU8ITJ2X += this.wgbW57IBS4p.Value * new decimal(5);
			this.hKgWU8ITJ2X += this.yugW523QWOt.Value * new decimal(100);
			this.hKgWU8ITJ2X += this.N6IW5XHBtiJ.Value * new decimal(1, 0, 0, false, 2);
			this.hKgWU8ITJ2X += this.qoyW5p8HXcU.Value * new decimal(2, 0, 0, false, 1);
			this.hKgWU8ITJ2X += this.A4dW5oqZBwE.Value * new decimal(20);
			this.hKgWU8ITJ2X += this.XtSW5mEim6n.Value * new decimal(50);
			this.hKgWU8ITJ2X += this.WRTW5U03Nt2.Value * new decimal(5, 0, 0, false, 2);
			this.hKgWU8ITJ2X += this.UGDW5uuCL05.Value * new decimal(1, 0, 0, false, 1);
			this.hKgWU8ITJ2X += this.B8xWwqGDBiT.Value;
			this.hKgWU8ITJ2X += this.xAFWwMliJDs.Value;
			this.GtvW5NyXg98.Text = this.hKgWU8ITJ2X.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(37176));
			// The same total goes both to the formatted text and to a numeric value.
			this.SL8WwWhhtoj.Value = this.hKgWU8ITJ2X;
		}
	}
}
