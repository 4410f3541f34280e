using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex;
using ZalneNex.Utility;

namespace eldaVex.Member
{
  public partial class dlgMemberDiscountSetup : XtraForm
  {
    public dlgMemberDiscountSetup()
    {
      InitializeComponent();
    }

    private void dlgMemberDiscountSetup_Load(object sender, EventArgs e)
    {
      Utility.InjectGridColumn(w7fVLffGRO, new GridColumn[0]);
      w7fVLffGRO.OptionsSelection.MultiSelect = true;
      Utility.InjectGridColumn(EBvVaYBWUx, new GridColumn[0]);
      EBvVaYBWUx.OptionsSelection.MultiSelect = true;
      ProcessHelpButtonOnDialogForm();
      Utility.InitSearchFieldList(i7YVihD8gF);
      Utility.InitSearchFieldList(h8YVFNV6Sp);
      TIGjWf1lD4 = true;
      RefreshTheData(null, EventArgs.Empty);
    }

    private void ProcessHelpButtonOnDialogForm()
    {
      FrontUtils.Instance.HelpWindow(this, HelpType.会员折扣设置);
      FrontUtils.Instance.HelpItem(VVUV24KcqB, HelpType.会员折扣设置);
      FrontUtils.Instance.HelpItem(XqoVtQtJWQ, HelpType.会员折扣设置);
    }

    public void RefreshTheData(object sender, EventArgs e)
    {
      // The flag is set only near the end of Load, so refresh and filter calls raised while the
      // form is still being built do nothing.
      if (!TIGjWf1lD4)
      {
        return;
      }
      string str = string.Format("", new object[0]);
      DataTable dataTableFromCsv = (DataTable) RetailPublic.DataProvider.GetDataTable(str);
      this.HPNVkb1W12.DataSource = (object) dataTableFromCsv;
      // Clone copies only the schema, so the right table starts empty but has the same columns,
      // which ImportRow needs in both directions.
      this.BhrV89IXoj.DataSource = (object) dataTableFromCsv.Clone();
      Filter();
    }

    protected void Filter()
    {
      if (!TIGjWf1lD4)
      {
        return;
      }
      string empty = "";
      if (this.c7lVwk8BWO.EditValue != null && this.c7lVwk8BWO.Text.Trim() != "")
      {
        empty = empty + string.Format(" like '%{0}%'", this.c7lVwk8BWO.Text.Trim());
      }
      if (this.i7YVihD8gF.Text != "")
      {
        empty = empty + string.Format(" and {0}", this.i7YVihD8gF.Text.Trim());
      }
      if (empty.Length > 0)
      {
        empty = empty.Remove(0, "and".Length);
      }
      // If the filter expression cannot be parsed, the error is logged and the previous filter
      // stays in force.
      try
      {
        DataTable dataTable = this.HPNVkb1W12.DataSource as DataTable;
        dataTable.DefaultView.RowFilter = empty;
      }
      catch (Exception ex)
      {
        Logger.Write(ex, Logger.LocalLogger, empty);
      }
    }

    protected void FilterRight()
    {
      if (!TIGjWf1lD4)
      {
        return;
      }
      string empty = "";
      if (this.waXVD8EImq.EditValue != null && this.waXVD8EImq.Text.Trim() != "")
      {
        empty = empty + string.Format(" like '%{0}%'", (object) this.waXVD8EImq.Text.Trim());
      }
      if (this.h8YVFNV6Sp.Text != "")
      {
        empty = empty + string.Format(" and {0}", (object) this.h8YVFNV6Sp.Text.Trim());
      }
      if (empty.Length > 0)
      {
        empty = empty.Remove(0, "and".Length);
      }
      try
      {
        DataTable dataTable = this.BhrV89IXoj.DataSource as DataTable;
        dataTable.DefaultView.RowFilter = empty;
      }
      catch (Exception ex)
      {
        Logger.Write(ex, Logger.LocalLogger, empty);
      }
    }

    private void btnSearch_Click(object sender, EventArgs e)
    {
      this.c7lVwk8BWO.EditValue = null;
    }

    private void edtSearchMemberID_EditValueChanged(object sender, EventArgs e)
    {
      // Without a rate, moved rows get a factor of 1.
      decimal val = new Decimal(1);
      bool flag1 = this.gdPVYXA5we.Checked;
      if (this.OAuVzsRKag.Checked)
      {
        // The rate box holds a percentage, stored as a fraction rounded to 4 places; for example,
        // 85.5 becomes 0.855. A rate of zero stops here and nothing is moved.
        val = Math.Round(this.kN5VgULbJO.Value / new Decimal(100), 4);
        if (val == new Decimal(0))
        {
          this.kN5VgULbJO.ErrorText = "";
          return;
        }
      }
      // Clears the focused row before rows are removed from the bound table.
      this.w7fVLffGRO.FocusedRowHandle = -1;
      DataTable dataTable1 = this.HPNVkb1W12.DataSource as DataTable;
      DataTable dataTable2 = this.BhrV89IXoj.DataSource as DataTable;
      bool moved = false;
      int num = dataTable1.Rows.Count - 1;
      // Walks the rows from last to first because matching rows are removed inside the loop; going
      // forward would skip the row that slides into the removed slot.
      while (num >= 0)
      {
        DataRow row = dataTable1.Rows[num];
        // This cast throws if the column holds DBNull, so every row must carry a boolean tick.
        bool flag = (bool) row["fldDiscountItemMember"];
        if (flag)
        {
          row["fldDiscountItemMember"] = (object) false;
          row["fldDiscountItemDiscount"] = (object) val;
          row["fldDiscountItemIsMember"] = (object) flag1;
          // Rows are copied into the right table before being removed from the left; the tick is
          // cleared first, so the copy arrives unticked.
          dataTable2.ImportRow(row);
          dataTable1.Rows.Remove(row);
          moved = true;
        }
        num--;
      }
      if (!moved)
      {
        XtraMessageBox.Show("");
      }
    }

    private void edtSearchDiscountCode_EditValueChanged(object sender, EventArgs e)
    {
      Filter();
    }

    private void edtDiscountRate_EditValueChanged(object sender, EventArgs e)
    {
      FilterRight();
    }

    private void CheckBox_CheckedChanged(object sender, EventArgs e)
    {
      this.waXVD8EImq.EditValue = null;
    }

    private void Checked_Changed(object sender, EventArgs e)
    {
      Filter();
    }

    private void Checked1_Changed(object sender, EventArgs e)
    {
      FilterRight();
    }

    private void mnuSeleteRecord_Click(object sender, EventArgs e)
    {
      this.EBvVaYBWUx.FocusedRowHandle = -1;
      DataTable dataTable1 = this.HPNVkb1W12.DataSource as DataTable;
      DataTable dataTable2 = this.BhrV89IXoj.DataSource as DataTable;
      bool moved = false;
      // Same reverse walk as the move to the right, so removals do not skip rows.
      int num4 = dataTable2.Rows.Count - 1;
      while (num4 >= 0)
      {
        DataRow row = dataTable2.Rows[num4];
        if ((bool) row["fldDiscountItemMember"])
        {
          row["fldDiscountItemMember"] = (object) false;
          dataTable1.ImportRow(row);
          dataTable2.Rows.Remove(row);
          moved = true;
        }
        --num4;
      }
      if (!moved)
      {
        XtraMessageBox.Show("");
      }
    }

    private void mnuCheckAll_Click(object sender, EventArgs e)
    {
      // The grid that opened the context menu decides whether the left or right list is changed.
      bool flag = this.m9DVKlZBhZ.SourceControl == this.HPNVkb1W12;
      this.mnuSetTimeStatusFiles(true, flag);
    }

    private void mnuUncheckAll_Click(object sender, EventArgs e)
    {
      bool flag = this.m9DVKlZBhZ.SourceControl == this.HPNVkb1W12;
      this.mnuSetTimeStatusFiles(false, flag);
    }

    private void mnuSetTimeStatusFiles(bool check, bool MemberList)
    {
      GridView gridView = this.w7fVLffGRO;
      if (!MemberList)
      {
        gridView = this.EBvVaYBWUx;
      }
      // Only highlighted rows change; with none selected, a message is shown and nothing is
      // changed.
      int[] selectedRows = gridView.GetSelectedRows();
      if (selectedRows.Length == 0)
      {
        XtraMessageBox.Show("");
        return;
      }
      foreach (int rowHandle in selectedRows)
      {
        DataRow dataRow = gridView.GetDataRow(rowHandle);
        dataRow["fldDiscountItemMember"] = (object) check;
      }
    }

    private void extendMenu_Opening(object sender, EventArgs e)
    {
      // Toggles the tick on the focused row of the left grid only; with no focused row, nothing
      // happens.
      DataRow dataRow = this.w7fVLffGRO.GetFocusedDataRow();
      if (dataRow == null)
      {
        return;
      }
      bool flag = (bool) dataRow["fldDiscountItemMember"];
      dataRow["fldDiscountItemMember"] = (object) !flag;
    }
  }
}
