/*
 * A dialog that loads every goods row into a left grid. The user ticks rows through the
 * fldDiscountItemMember flag, and ticked rows move into a right grid with a discount factor and
 * member flag stamped on them; moving them back clears the tick and returns them. The right table
 * is a schema Clone of the left one, so ImportRow keeps columns aligned in both directions. Each
 * side has its own filter, built from a column picked in a combo plus a LIKE pattern and applied
 * through DataView.RowFilter. m_bLoaded keeps refresh and filtering idle until Load has set up the
 * grids and combos.
 */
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
    // 窗口加载完成（为 false 时刷新和过滤不执行）；修改折扣单元格时防止重入
    private bool m_bLoaded, m_bUpdating;

    public dlgMemberDiscountSetup()
    {
      InitializeComponent();
    }

    private void dlgMemberDiscountSetup_Load(object sender, EventArgs e)
    {
      ZalneNex.Dev.DevFunc.InitGrid(gvItems, new GridColumn[0]);
      gvItems.OptionsSelection.MultiSelect = true;
      ZalneNex.Dev.DevFunc.InitGrid(gvDiscounts, new GridColumn[0]);
      gvDiscounts.OptionsSelection.MultiSelect = true;
      ProcessHelpButtonOnDialogForm();
      // These entries match column aliases in the query, so the chosen text is used directly as a
      // column name in the filter expression.
      cboItemsCategory.Properties.Items.AddRange(new object[] { "ItemName", "No", "GroupName" });
      cboDiscountsCategory.Properties.Items.AddRange(new object[] { "ItemName", "No", "GroupName" });
      // Must be set before the refresh call, otherwise RefreshTheData returns at once and the
      // grids stay empty.
      m_bLoaded = true;
      RefreshTheData(null, EventArgs.Empty);
    }

    private void ProcessHelpButtonOnDialogForm()
    {
      HelpManager.Instance.Add(this, HelpType.会员折扣设置);
      HelpManager.Instance.AddClick(btnOk, HelpType.会员折扣设置);
      HelpManager.Instance.AddClick(btnClose, HelpType.会员折扣设置);
    }

    public void RefreshTheData(object sender, EventArgs e)
    {
      if (!m_bLoaded)
      {
        return;
      }
      // Every row starts with Discount 100, a factor of 1 and both flags false. IsActive is true
      // only when Status is 1, and the LEFT JOIN keeps goods without a type, giving a null
      // GroupName.
      string str = "SELECT g.GoodsID AS Id, g.GoodsNo AS [No], g.Name AS ItemName, t.Name AS GroupName, CAST(100 AS decimal(18,2)) AS Discount, " +
        "CAST(CASE WHEN g.Status = 1 THEN 1 ELSE 0 END AS bit) AS IsActive, CAST(0 AS bit) AS fldDiscountItemMember, " +
        "CAST(1 AS decimal(18,4)) AS fldDiscountItemDiscount, CAST(0 AS bit) AS fldDiscountItemIsMember FROM hdGoods g LEFT JOIN GoodsType t ON t.ID = g.GoodsType";
      DataTable dataTableFromCsv = eldaVex.Data.DataMgrSql.Instance.ExecuteForTable(str);
      this.gridItems.DataSource = (object) dataTableFromCsv;
      // Clone copies only the schema, so the right grid starts empty with identical columns.
      this.gridDiscounts.DataSource = (object) dataTableFromCsv.Clone();
      Filter();
    }

    protected void Filter()
    {
      if (!m_bLoaded)
      {
        return;
      }
      // With category "No" and search "A1" this builds " and No like '%A1%'", then strips the
      // leading " and". When both controls are empty the filter stays empty and all rows show.
      string empty = "";
      if (this.cboItemsCategory.Text != "")
      {
        empty = empty + string.Format(" and {0}", this.cboItemsCategory.Text.Trim());
      }
      if (this.txtItemsSearch.EditValue != null && this.txtItemsSearch.Text.Trim() != "")
      {
        empty = empty + string.Format(" like '%{0}%'", this.txtItemsSearch.Text.Trim());
      }
      if (empty.Length > 0)
      {
        empty = empty.Remove(0, " and".Length);
      }
      // A filter expression that fails is logged together with its text instead of being thrown.
      try
      {
        DataTable dataTable = this.gridItems.DataSource as DataTable;
        dataTable.DefaultView.RowFilter = empty;
      }
      catch (Exception ex)
      {
        ZalneNex.PublicFunc.ShowLog(ex, System.Reflection.MethodBase.GetCurrentMethod(), empty);
      }
    }

    /// <summary>
    /// Same rules as Filter, applied to the right grid with its own combo and search box.
    /// </summary>
    protected void FilterRight()
    {
      if (!m_bLoaded)
      {
        return;
      }
      string empty = "";
      if (this.cboDiscountsCategory.Text != "")
      {
        empty = empty + string.Format(" and {0}", (object) this.cboDiscountsCategory.Text.Trim());
      }
      if (this.txtDiscountsSearch.EditValue != null && this.txtDiscountsSearch.Text.Trim() != "")
      {
        empty = empty + string.Format(" like '%{0}%'", (object) this.txtDiscountsSearch.Text.Trim());
      }
      if (empty.Length > 0)
      {
        empty = empty.Remove(0, " and".Length);
      }
      try
      {
        DataTable dataTable = this.gridDiscounts.DataSource as DataTable;
        dataTable.DefaultView.RowFilter = empty;
      }
      catch (Exception ex)
      {
        ZalneNex.PublicFunc.ShowLog(ex, System.Reflection.MethodBase.GetCurrentMethod(), empty);
      }
    }

    private void btnSearch_Click(object sender, EventArgs e)
    {
      this.txtItemsSearch.EditValue = null;
    }

    /// <summary>
    /// The percentage is turned into a factor rounded to 4 places, so 85 becomes 0.85. Without the
    /// apply box ticked the factor stays 1. A zero factor clears the error text and moves nothing.
    /// </summary>
    private void edtSearchMemberID_EditValueChanged(object sender, EventArgs e)
    {
      decimal val = new Decimal(1);
      bool flag1 = this.chkActive.Checked;
      if (this.chkApplyDiscount.Checked)
      {
        val = Math.Round(this.calcDiscount.Value / new Decimal(100), 4);
        if (val == new Decimal(0))
        {
          this.calcDiscount.ErrorText = "";
          return;
        }
      }
      // Clears focus so no row stays focused while rows are removed underneath the view.
      this.gvItems.FocusedRowHandle = -1;
      DataTable dataTable1 = this.gridItems.DataSource as DataTable;
      DataTable dataTable2 = this.gridDiscounts.DataSource as DataTable;
      bool moved = false;
      // Walks backwards so removing a row does not shift the indexes still to visit.
      int num = dataTable1.Rows.Count - 1;
      while (num >= 0)
      {
        DataRow row = dataTable1.Rows[num];
        bool flag = (bool) row["fldDiscountItemMember"];
        if (flag)
        {
          // The tick is cleared before ImportRow copies the row, so the copy arrives unticked with
          // the new factor and member flag.
          row["fldDiscountItemMember"] = (object) false;
          row["fldDiscountItemDiscount"] = (object) val;
          row["fldDiscountItemIsMember"] = (object) flag1;
          dataTable2.ImportRow(row);
          dataTable1.Rows.Remove(row);
          moved = true;
        }
        num--;
      }
      // Reached when no row in the left table was ticked.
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
      this.txtDiscountsSearch.EditValue = null;
    }

    private void Checked_Changed(object sender, EventArgs e)
    {
      Filter();
    }

    private void Checked1_Changed(object sender, EventArgs e)
    {
      FilterRight();
    }

    /// <summary>
    /// The reverse move: ticked right rows go back to the left table, keeping the factor and member
    /// values set when they were moved over.
    /// </summary>
    private void mnuSeleteRecord_Click(object sender, EventArgs e)
    {
      this.gvDiscounts.FocusedRowHandle = -1;
      DataTable dataTable1 = this.gridItems.DataSource as DataTable;
      DataTable dataTable2 = this.gridDiscounts.DataSource as DataTable;
      bool moved = false;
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
      // The grid the context menu was opened over picks the target: gridItems means the left grid,
      // anything else the right one.
      bool flag = this.contextMenuStrip1.SourceControl == this.gridItems;
      this.mnuSetTimeStatusFiles(true, flag);
    }

    private void mnuUncheckAll_Click(object sender, EventArgs e)
    {
      bool flag = this.contextMenuStrip1.SourceControl == this.gridItems;
      this.mnuSetTimeStatusFiles(false, flag);
    }

    private void mnuSetTimeStatusFiles(bool check, bool MemberList)
    {
      GridView gridView = this.gvItems;
      if (!MemberList)
      {
        gridView = this.gvDiscounts;
      }
      // Only selected rows change, which relies on MultiSelect being enabled in Load; with no
      // selection nothing is changed.
      int[] selectedRows = gridView.GetSelectedRows();
      if (selectedRows.Length == 0)
      {
        XtraMessageBox.Show("");
        return;
      }
      foreach (int rowHandle in selectedRows)
      {
        // GetDataRow maps the view handle to the underlying DataRow, so the tick is written into
        // the bound table.
        DataRow dataRow = gridView.GetDataRow(rowHandle);
        dataRow["fldDiscountItemMember"] = (object) check;
      }
    }

    private void extendMenu_Opening(object sender, EventArgs e)
    {
      // Each opening flips the tick on the focused left row; with no focused row nothing changes.
      DataRow dataRow = this.gvItems.GetFocusedDataRow();
      if (dataRow == null)
      {
        return;
      }
      bool flag = (bool) dataRow["fldDiscountItemMember"];
      dataRow["fldDiscountItemMember"] = (object) !flag;
    }
  }
}
