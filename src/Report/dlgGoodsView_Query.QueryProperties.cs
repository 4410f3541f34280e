/*
 * Query dialog code that registers tooltip help for the save and close buttons on load, and
 * exposes the date checkbox and the entered shipping number to callers.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using ZalneNex.Utility;

namespace eldaVex.Report
{
	public partial class dlgGoodsView_Query : DevExpress.XtraEditors.XtraForm
	{
		private void dlgGoodsView_Query_Load(object sender, EventArgs e)
		{
			HelpManager.Instance.Add(uiSave, HelpType.ToolTip);
			HelpManager.Instance.AddClick(uiSave, HelpType.ToolTip);
			HelpManager.Instance.AddClick(uiClose, HelpType.ToolTip);
			HelpManager.Instance.Add(uiClose, HelpType.ToolTip);
		}

		/// <summary>
		/// Backed directly by checkEdit1, so callers can preset the checkbox or read the user's
		/// choice.
		/// </summary>
		public bool CheckQueryDate
		{
			set
			{
				this.checkEdit1.Checked = value;
			}
			get
			{
				return this.checkEdit1.Checked;
			}
		}

		/// <summary>
		/// Read-only; returns calcEdit01's current value unchanged.
		/// </summary>
		public decimal ShippingNum
		{
			get
			{
				return this.calcEdit01.Value;
			}
		}
	}
}
