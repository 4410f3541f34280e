/*
 * Controls which cash-count editors on the dialog can be changed, and keeps a running weighted
 * total of the middle group's values. The change and edit handlers recompute the total only when
 * the editor that fired is not read-only. The total is then written to m_decCashOut,
 * lblMiddleResult and calcRight10.
 */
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
		/// grpLeft's fields stay locked once this runs.
		/// </summary>
		private void SetAllReadOnly()
		{
			foreach (Control control in this.grpLeft.Controls) {
				if (control is DevExpress.XtraEditors.CalcEdit) {
					((DevExpress.XtraEditors.CalcEdit)control).Properties.ReadOnly = true;
				}
			}

			foreach (Control control in this.grpMiddle.Controls) {
				if (control is DevExpress.XtraEditors.CalcEdit) {
					((DevExpress.XtraEditors.CalcEdit)control).Properties.ReadOnly = true;
				}
			}

			foreach (Control control in this.grpRight.Controls) {
				if (control is DevExpress.XtraEditors.CalcEdit) {
					((DevExpress.XtraEditors.CalcEdit)control).Properties.ReadOnly = true;
				}
			}
		}

		/// <summary>
		/// Unlocks or locks the middle and right groups together and ties btnOk to the same flag,
		/// so OK is enabled only while counts can be typed.
		/// </summary>
		private void SetCountEditable(bool editable)
		{
			foreach (Control control in this.grpRight.Controls) {
				if (control is DevExpress.XtraEditors.CalcEdit) {
					((DevExpress.XtraEditors.CalcEdit)control).Properties.ReadOnly = !editable;
				}
			}

			foreach (Control control in this.grpMiddle.Controls) {
				if (control is DevExpress.XtraEditors.CalcEdit) {
					((DevExpress.XtraEditors.CalcEdit)control).Properties.ReadOnly = !editable;
				}
			}

			this.btnOk.Enabled = editable;
		}

		private void OnAmountChanged(object sender, EventArgs e)
		{
			DevExpress.XtraEditors.CalcEdit calcEdit = sender as DevExpress.XtraEditors.CalcEdit;
			// Events from anything other than a CalcEdit are ignored.
			if (!(calcEdit != null))
			{
				return;
			}
			// Read-only editors are skipped, so values set while the fields are locked do not
			// trigger a recount.
			if (!calcEdit.Properties.ReadOnly)
			{
				this.CalculateTotal();
			}
		}

		private void OnAmountEdited(object sender, EventArgs e)
		{
			DevExpress.XtraEditors.CalcEdit calcEdit = sender as DevExpress.XtraEditors.CalcEdit;
			// Applies the same read-only check as OnAmountChanged, for the edit event.
			if (!calcEdit.Properties.ReadOnly)
			{
				this.CalculateTotal();
			}
		}

		private void CalculateTotal()
		{
			// The total is rebuilt from zero on each call, so repeated events never add up twice.
			this.m_decCashOut = 0;
			// calcMiddleTotal, calcMiddle15, calcMiddle14 and calcMiddle13 are added as they
			// stand, with no multiplier.
			this.m_decCashOut += this.calcMiddleTotal.Value;
			this.m_decCashOut += this.calcMiddle15.Value;
			// Each other value is multiplied by its weight; decimal(5,0,0,false,1) is 5 scaled by
			// 10^-1, which is 0.5, so a value of 4 adds 2.0.
			this.m_decCashOut += this.calcMiddle8.Value * new decimal(5, 0, 0, false, 1);
			this.m_decCashOut += this.calcMiddle6.Value * new decimal(2);
			this.m_decCashOut += this.calcMiddle4.Value * new decimal(10);
			this.m_decCashOut += this.calcMiddle7.Value * new decimal(1);
			this.m_decCashOut += this.calcMiddle5.Value * new decimal(5);
			this.m_decCashOut += this.calcMiddle1.Value * new decimal(100);
			this.m_decCashOut += this.calcMiddle12.Value * new decimal(1, 0, 0, false, 2);
			this.m_decCashOut += this.calcMiddle9.Value * new decimal(2, 0, 0, false, 1);
			this.m_decCashOut += this.calcMiddle3.Value * new decimal(20);
			this.m_decCashOut += this.calcMiddle2.Value * new decimal(50);
			this.m_decCashOut += this.calcMiddle11.Value * new decimal(5, 0, 0, false, 2);
			this.m_decCashOut += this.calcMiddle10.Value * new decimal(1, 0, 0, false, 1);
			this.m_decCashOut += this.calcMiddle14.Value;
			this.m_decCashOut += this.calcMiddle13.Value;
			this.lblMiddleResult.Text = this.m_decCashOut.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(37176));
			this.calcRight10.Value = this.m_decCashOut;
		}
	}
}
