/*
 * A cashier-list dialog that shows the teams from the settings tree, ticks the ones already
 * present in the closed-cashier information, and on OK runs the business close for the current
 * date. Refresh fills the check list; the Load handler calls it, and it also serves the IRefresh
 * interface. The OK handler first asks PosBRInfoAssist.CheckClose whether the date can be closed
 * and only then runs Close inside a progress dialog. Each outcome becomes a message box. Print
 * writes the listed items to the console.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.Xpo;
using DevExpress.XtraEditors.Controls; 

using ZalneNex;
using ZalneNex.Interface;
using eldaVex.mTouchPosLib;
using eldaVex.mTouchPosLib.Sales.Data;
using eldaVex.mTouchPosLib.Common.Data.Materials;
using eldaVex.mTouchPosLib.Common.Data.Settings;
using eldaVex.mTouchPosLib.Common.Data.Core;
using eldaVex.mTouchPosLib.Common.Data.Members;
using eldaVex.mTouchPosLib.Common.Data.Partners.Stores;
using eldaVex.mTouchPosLib.Common.Data.DevicesSchedule;
using eldaVex.mTouchPosLib.Common.Data.Partners.Staffs;
using eldaVex.mTouchPosLib.Common.Data.Promotion.Campaigns;
using eldaVex.mTouchPosLib.Common.Data.Sales.Reports;


#endregion Using Directives
namespace eldaVex.SysManage
{
    public partial class dlgCashierList : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        #region Constructors

        /// <summary>
        /// Builds the designer controls before setting the OK button glyph, because btnOK does not
        /// exist until InitializeComponent has run.
        /// </summary>
        public dlgCashierList()
        {
            InitializeComponent();

            ZalneNex.Controls.FormHelper.SetGlyph(
                this.btnOK,
                ZalneNex.Properties.Resources.OKGlyph_16x16
                );
        }

        #endregion Constructors

        #region Methods
        
        /// <summary>
        /// Fills the list on load by running Refresh with a null option.
        /// </summary>
        private void dlgSelOrderType_Load(object sender, EventArgs e)
        {
            Refresh(null);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The current time is read once so that the check and the close both work on the same
            // instant.
            DateTime d = DateTime.Now;

            LLBatchResult r = PosBRInfoAssist.CheckClose(d, false);
            if (r.Result == EnumBRInfoCheckCloseState.SUCCESS)
            {
                // The lambda below assigns this variable, so the ERROR branch can show the
                // exception raised by Close.
                Exception exError = null;
                LLUserDialog.Exec(
                    null,
                    "正在结算当前营业...",
                    (IRefresh o, ref string s) =>
                    {
                        // This reassigns the outer r, so the checks after Exec test the close
                        // result rather than the earlier check result.
                        r = PosBRInfoAssist.Close(d, true, out exError);
                    },
                    null,
                    new object[] { }
                );

                // The close result decides the message: success reports the business date, ERROR
                // shows the captured exception, and any other state shows its enum name.
                if (r.Result == EnumBRInfoCloseState.SUCCESS)
                {
                    LLMessageBox.Show("结算已执行.\r\n  业务日期：" + DateTime.Now.ToDateDWMMddString());
                }
                else if (r.Result == EnumBRInfoCloseState.ERROR)
                {
                    LLMessageBox.ShowError(exError, "结算失败");
                }
                else
                {
                    LLMessageBox.ShowError("结算失败.\r\n错误原因：A" + r.Result.ToString());
                }
            }
            else if (r.Result == EnumBRInfoCheckCloseState.ERROR)
            {
                // The check phase failed with an exception, which the result itself carries.
                LLMessageBox.ShowError(r.Exception, "结算失败");
                return;
            }
            else if (r.Result == EnumBRInfoCheckCloseState.ERR_DATE_INVALID)
            {
                // The checked date cannot be closed, so the message names that date and Close is
                // never called.
                LLMessageBox.Show(
                    string.Format("不能结算{0}所在日期的营业", d.ToDateDWMMddString()),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }
            else
            {
                // Any other check state is reported as the day already being closed.
                LLMessageBox.Show(
                    "已经结算了这一天",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }
        }
        #endregion Methods

        #region IRefresh, IPrint, IExport 成员

        /// <summary>
        /// The list is rebuilt from scratch. If the TEAMS descriptor or its Child is missing, the
        /// list stays empty.
        /// </summary>
        public void Refresh(object inOption)
        {
            LLUserDialog.Exec(
                null,
                "正在刷新...",
                (IRefresh o, ref string s) =>
                {
                    #region ... 组织 ...

                    this.cbItems.Properties.Items.Clear();
                    
                    DDescriptor root = DSettingsManager.TEAMS;
                    if (root == null)
                    {
                        return;
                    }
                    
                    if (root.Child == null)
                    {
                        return;
                    }                   

                    // The closed-cashier list is fetched once and then matched against every team
                    // by code.
                    List<CashierListEntity> lstClosedInfo = PosBRInfoAssist.GetClosedCashierInfo();
                    foreach (DDescriptor d in root.Child.Items)
                    {
                        // For a logged user who is not an admin, every team is skipped when either
                        // the current user or the logged user is null, so the list can end up
                        // empty.
                        if (Settings.IsLogusrNotAdmin)
                        {
                            if (DUserManager.Instance.User == null)
                            {
                                continue;
                            }
                            if (Settings.LogUser == null)
                            {
                                continue;
                            } 
                        }

                        CashierListEntity items = new CashierListEntity(d.Code,d.Name,d.Remark);
                        items.IsSelect = false;
                        // The return only exits this delegate, so ForEach keeps scanning, and
                        // repeated matches just set the flag again. For example, closed Objids
                        // "01" and "03" against team codes 01, 02 and 03 tick items 01 and 03.
                        lstClosedInfo.ForEach(delegate(CashierListEntity sysRow)
                        {
                            if (sysRow.Objid == d.Code)
                            {
                                items.IsSelect = true;
                                return;
                            }
                        });
                        this.cbItems.Properties.Items.Add(items);
                    }

                    #endregion ... 组织 ...
                },
                null,
                null,
                0,
                true
            );
        }

        public void Print(object inOption)
        {
            // Each item is cast to CashierListEntity, the only type that Refresh adds. It is
            // written out as Code,Value,IsSelect.
            foreach (CashierListEntity item in this.cbItems.Properties.Items)
            {
                Console.WriteLine(item.Code + "," + item.Value + "," + item.IsSelect);
            }
        }

        public void Export(object inOption)
        {
        }
        #endregion IRefresh, IPrint, IExport 成员
    }
}
