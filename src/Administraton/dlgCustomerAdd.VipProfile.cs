/*
 * Edits one customer (VIP) record in a dialog that adds new records or edits existing ones. The
 * constructor localizes the captions, builds a bottom bar with Save (F5) and Cancel (Escape)
 * buttons, and hooks the Load handler. On load the form proposes a card number, fills the rank and
 * tax lists and, in Edit mode, shows the stored record, its consumption statistics and admin-only
 * controls. Save validates the form, copies every control into a CustomerInfo, persists it through
 * DataCRUD, and closes with OK only when the returned id shows success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors.Repository;

using eldaVex.Temp;
using ZalneNex;
using ZalneNex.Dev ;
using eldaVex.Data;
using eldaVex.Data.Model;


namespace eldaVex.Administraton
{
    public partial class dlgCustomerAdd : dlgBaseAddEdit
    {
        #region 窗体加载

        /// <summary>
        /// Registered in the constructor, so it runs after InitializeComponent has created the
        /// controls. The Save and Cancel image indexes are looked up through the item names "Save"
        /// and "Cancel" set in the constructor, replacing the fixed indexes 8 and 9 given there.
        /// </summary>
        private void dlgCustomerAdd_Load(object sender, EventArgs e)
        {
            this._cbSex.Properties.Caption = LangResource.Sex;

            (_barManager.GetItem("Save") as BarButtonItem).ImageIndex = DataConfig.GetNavBarIndex("Save.ImageIndex");
            (_barManager.GetItem("Cancel") as BarButtonItem).ImageIndex = DataConfig.GetNavBarIndex("Cancel.ImageIndex");

            // Filled in both modes; in Edit mode LoadCustomerInfo later overwrites it with the
            // decrypted stored number.
            this._txtCardNo.EditValue = DataCRUD.GetLastCustomerCardNo();
            _cbMemberRank.BindDataMemberRank(); //绑定等级
            // The exempt entry is added before ConstTaxDesc, so it is always item 0 of this list.
            _reItemComboBoxTax.Items.Add(LangResource.TaxExempt); //添加 税率 类型
            _reItemComboBoxTax.Items.AddRange(ThisPublic.ConstTaxDesc); //字符数组
            // Statistics are loaded before the record. Only administrators may edit the position
            // or run the rank recalculation.
            if (_editAction == EditAction.Edit)  //是编辑
            {
                GetCustomerStatistics(EditID);
                LoadCustomerInfo(EditID);
                _txtPosition.Properties.ReadOnly = !DataConfig.IsAdmin();
                _btnCalc.Enabled = DataConfig.IsAdmin();
            }
        }
        #endregion

        #region 初始化
        /// <summary>
        /// 初始化顾客信息
        /// </summary>
        /// <param name="nID">编码</param>

        public void LoadCustomerInfo(int nID)
        {
            // When no row matches the id, an error is shown and the dialog closes; the explicit
            // return is needed because Close does not stop this method.
            DataRow drCustomer = DataCRUD.GetCustomerInfo(nID);
            if (drCustomer == null)
            {
                ZalneNex.Dev.PublicFunc.MsgError(LangResource.IDError);
                this.Close();
                return;
            }
            //显示
            _txtID.EditValue = drCustomer["CustomerID"];
            _cbMemberRank.Text = drCustomer["MemberRank"].ToString();
            // MemberNo is stored encrypted and decrypted only for display; the raw stored string
            // is what the picture lookup below receives.
            _txtCardNo.EditValue = ZalneNex.Utility.SecurityUtil.Decrypt(drCustomer["MemberNo"].ToString());
            _cbSex.Checked = Convert.ToBoolean(drCustomer["Sex"]);
            _txtName.EditValue = drCustomer["NAME"];
            _deBirthday.EditValue = drCustomer["BirthDay"];
            _txtCompany.EditValue = drCustomer["CompanyName"];
            _txtPosition.EditValue = drCustomer["Position"];
            _txtDepartment.EditValue = drCustomer["Department"];
            _txtAddress.EditValue = drCustomer["Addr"];
            _txtZipCode.EditValue = drCustomer["ZipCode"];
            _txtTelephone.EditValue = drCustomer["Tel"];
            _txtTelephone1.EditValue = drCustomer["Tel1"];
            _txtTelephone2.EditValue = drCustomer["Tel2"];
            _txtRemark.EditValue = drCustomer["Memo"];
            // Convert.ToDateTime does not accept DBNull, so both date columns must hold values for
            // this method to finish.
            _deTimeBuy1.DateTime = Convert.ToDateTime(drCustomer["CreateTime"]);
            _deTimeBuy2.DateTime = Convert.ToDateTime(drCustomer["LastConsumDate"]);
            _txtAccount.EditValue = drCustomer["Account"];
            _txtAmount.Value = Convert.ToDecimal(drCustomer["Amount"]);
            // Sets the tax combo by text, so it matches only if the stored string equals one of
            // the items added in Load.
            _cbTax.Text = drCustomer["UserPriceField"].ToString();

            // A stored picture is handed as bytes, with the id and the encrypted member number, to
            // GetAttatchFile, and the path it returns is loaded from disk. Without a picture the
            // built-in Customer225 resource is shown.
            if (drCustomer["Picture"] != DBNull.Value)
            {
                byte[] bytePicture = (byte[])drCustomer["Picture"];
                _picImage.Image = Image.FromFile(GetAttatchFile(nID, drCustomer["MemberNo"].ToString(), bytePicture));
            }
            else
                _picImage.Image = eldaVex.Properties.Resources.Customer225;
        }
        #endregion

        #region 保存顾客
        /// <summary>
        /// 保存顾客档案信息到数据库
        /// </summary>
        public bool SaveCustomerInfo()
        {
            // Builds the record from the controls with text trimmed; Marriage is always written as
            // 0.
            CustomerInfo customerInfo = new CustomerInfo();
            customerInfo.MemberRank = this._cbMemberRank.Text.Trim();
            customerInfo.MemberNo = _txtCardNo.Text.Trim();
            customerInfo.Sex = this._cbSex.Checked;
            customerInfo.Marriage = 0;
            customerInfo.Name = this._txtName.Text.Trim();
            // An empty date editor is saved as DateTimeHelper.DbNullTime2 instead of a real date;
            // the same rule applies to both purchase dates.
            customerInfo.BirthDay = this._deBirthday.EditValue == null ? DateTimeHelper.DbNullTime2 : this._deBirthday.DateTime;
            customerInfo.CompanyName = this._txtCompany.Text.Trim();
            customerInfo.Position = this._txtPosition.Text.Trim();
            customerInfo.Department = this._txtDepartment.Text.Trim();
            customerInfo.Addr = this._txtAddress.Text.Trim();
            customerInfo.ZipCode = this._txtZipCode.Text.Trim();
            customerInfo.Tel = this._txtTelephone.Text.Trim();
            customerInfo.Tel1 = this._txtTelephone1.Text.Trim();
            customerInfo.Tel2 = this._txtTelephone2.Text.Trim();
            customerInfo.Memo = this._txtRemark.Text.Trim();
            customerInfo.CreateTime = this._deTimeBuy1.EditValue == null ? DateTimeHelper.DbNullTime2 : this._deTimeBuy1.DateTime;
            customerInfo.LastConsumDate = this._deTimeBuy2.EditValue == null ? DateTimeHelper.DbNullTime2 : this._deTimeBuy2.DateTime;
            customerInfo.Account = this._txtAccount.Text.Trim();
            customerInfo.Amount = _txtAmount.Value;
            customerInfo.UserPriceField = _cbTax.Text.Trim();
            // Whatever image is currently shown is converted to bytes and written, including the
            // default resource image when no picture was chosen.
            customerInfo.Picture = (byte[])new ImageConverter().ConvertTo(_picImage.Image, typeof(byte[]));


            // An edit counts as successful only when the save returns the same id that was edited.
            if (_editAction == EditAction.Edit) //修改
            {
                customerInfo.id = EditID;
                if (EditID == DataCRUD.SaveCustomerInfo(customerInfo))
                    return true;
            }
            else  //新增
            {
                // In Add mode a positive id means the record was inserted. The id is kept in
                // EditID, a log line with name, company, department and position is written, and
                // the main window's VIP card products are refreshed.
                int nID = DataCRUD.SaveCustomerInfo(customerInfo); //保存档案
                if (nID > 0)
                {
                    this.EditID = nID;
                    //写入志
                    DataCRUD.SaveLog(LogType.CRM_Customer, LangResource.LogAction_add 
                        + this._txtName.Text + ">>"
                        + LangResource.Name + ":" + this._txtName.Text + " "
                        + LangResource.Company + ":" + this._txtCompany.Text + " "
                       + LangResource.Department + ":" + this._txtDepartment.Text + " "
                        + LangResource.Position + ":" + this._txtPosition.Text
                        );
                    //通知主界面刷新
                    dlg_trans_main.Instance.RefreshProducts((int)ProductType.Vipcard);
                    return true;
                }
            }
            // Reached when an edit returns a different id or an insert returns 0 or less; Save
            // then leaves the dialog open.
            return false;
        }
        #endregion

        #region 载入会员消费统计
        /// <summary>
        /// 取出会员消费统计情况
        /// </summary>
        /// <param name="nID">编码</param>
        private void GetCustomerStatistics(int nID)
        {
            // Maps the edited id to a customer id; a negative result leaves the statistic labels
            // as designed.
            int nCustomerID = DataCRUD.GetCustomerID(nID);
            if (nCustomerID > -1)
            {
                DataRow drStatistics = DataCRUD.GetCustomerStatistics(nCustomerID); //统计结果
                this._lblSum.Text = drStatistics["Times"].ToString();
                // Amount is formatted with ToSaleMoney, while Times is shown as plain text.
                this._lblSumAmount.Text = Convert.ToDecimal(drStatistics["Amount"]).ToSaleMoney();
            }
        }
        #endregion

        #region 对话框初始化
        /// <summary>
        /// 初始化
        /// </summary>

        public dlgCustomerAdd()
        {
            // Must come first, because every following line uses designer-created controls.
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterParent;  //重定位当前窗体
            this.Load += new EventHandler(dlgCustomerAdd_Load);
            this.Text = LangResource.VIPProfile;
            this.lCustomerNO.Caption = LangResource.CardNo;
            this.lMemberLevel.Caption = LangResource.MemberLevel;
            this.labCompany.Text = LangResource.Company;
            this.labVIPName.Text =LangResource.VIPName;
            this.labSex.Text = LangResource.Sex;
            this.labBirthday.Text = LangResource.Birthday;
            this.labPosition.Text = LangResource.Position;
            this.labDepartment.Text = LangResource.Department;
            this.labAddress.Text = LangResource.Addr;
            this.labZipCode.Text = LangResource.ZipCode;
            this.labTelephone.Text = LangResource.Mobile;
            this.labTelephone1.Text = LangResource.Tel;
            this.labTelephone2.Text = LangResource.Tel;
            this.labMemo.Text = LangResource.Memo;
            this.labConsumeSum.Text = LangResource.ConsumeSum;
            this.xtraTabPage1.Text = LangResource.ExtraInfo;
            this.labDate1.Text = LangResource.DegistrationDate;
            this.layoutControlItem20.Text = LangResource.LastDate;
            this.layoutControlItem18.Text = LangResource.Expend;
            this.labAccount.Text = LangResource.ChangLiDuiZhangHu;
            this._btnCalc.Text = LangResource.Discounted;

            // BeginUpdate and EndUpdate bracket all bar changes so the bar is laid out once; the
            // tab block's update pair is nested inside.
            _barManager.BeginUpdate();

            //保存-按钮 
            BarButtonItem barSave = new BarButtonItem(_barManager, LangResource.Save);
            // This name is what the Load handler passes to GetItem to find the button.
            barSave.Name = "Save";
            barSave.Id = 0;
            barSave.ImageIndex = 8;
            // F5 triggers the same path as clicking Save.
            barSave.ItemShortcut = new BarShortcut(Keys.F5);
            barSave.ItemClick += new ItemClickEventHandler(barSave_ItemClick);
            _barManager.Items.Add(barSave);

            //取消-按钮
            BarButtonItem barCancel = new BarButtonItem(_barManager, LangResource.Cancel);
            barCancel.Name = "Cancel";
            barCancel.Id = 1;
            barCancel.ImageIndex = 9;
            // Escape closes the dialog through the Cancel handler.
            barCancel.ItemShortcut = new BarShortcut(Keys.Escape);
            barCancel.ItemClick += new ItemClickEventHandler(barCancel_ItemClick);
            _barManager.Items.Add(barCancel);

            _tabMainBlock.BeginUpdate();

            //Bar_1
            Bar bar1 = _barManager.AddBar("Bar_1", new BarItem[] { barSave, barCancel }, BarDockStyle.Bottom);
            // Images are stored at indexes 8 and 9 to match the ImageIndex values given to the two
            // buttons.
            _imageCollection.AddImage(ImageConfig.GetImage("Save24_24"), 8);
            _imageCollection.AddImage(ImageConfig.GetImage("Cancel24_24"), 9);
            bar1.CanDockStyle = BarCanDockStyle.Bottom;
            bar1.OptionsBar.DrawDragBorder = false;
            //iPhone菜单样式
            bar1.OptionsBar.UseWholeRow = true;
            //设置大按钮 
            barSave.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barCancel.PaintStyle = BarItemPaintStyle.CaptionGlyph;

            _tabMainBlock.EndUpdate();

            _barManager.EndUpdate();

        }

        #endregion

        #region 菜单保存
        /// <summary>
        /// 保存“菜单-按钮”的单击事件
        /// </summary>
        /// <param name="sender">事件的发送者</param>
        /// <param name="e">参数</param>

        private void barSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Runs validation and saving; the dialog stays open if either fails.
            this.Save();
        }
        #endregion

        #region 菜单取消
        /// <summary>
        /// 取消“菜单-按钮”的单击事件
        /// </summary>
        /// <param name="sender">事件的发送者</param>
        /// <param name="e">参数</param>

        private void barCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // DialogResult is set before Close so the caller can tell a cancel from a save.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        #region 按钮保存
        /// <summary>
        /// 保存
        /// </summary>

        public override void Save()
        {
            // A failed validation returns silently and keeps the user's input on screen.
            if (!_dxValidationProvider.Validate())
                return;
            if (SaveCustomerInfo())
            {
                // OK is returned only after SaveCustomerInfo reports success.
                this.DialogResult = DialogResult.OK;
                this.Close();

            }
        }
        #endregion

        #region 选择会员图片
        /// <summary>
        /// 添加附件
        /// </summary>
        /// <param name="sender">事件的发送者</param>
        /// <param name="e">参数</param>

        private void barBtnAddImage_ItemClick(object sender, ItemClickEventArgs e)
        {
            // An empty path or a file without an extension ends the method with the current
            // picture untouched.
            string sFile = SelectImageFile();
            string sExt = Path.GetExtension(sFile); //文件扩展名
            if (string.IsNullOrEmpty(sExt))
                return;
            if (_picImage.Image != null)
            {
                // The old image is disposed before the new one is loaded so the previous bitmap's
                // resources are released.
                _picImage.Image.Dispose();
                _picImage.Image = null;
            }
            _picImage.Image = Image.FromFile(sFile); //新图片

            // Records mode and file size as text, N in Add mode and M otherwise; for example, a
            // 20480-byte file chosen in Add mode gives "N,20480".
            _memoAttatchSize.Text = (_editAction == EditAction.Add ? "N" : "M") + "," + new FileInfo(sFile).Length.ToString();
            _picImage.IsModified = true;
        }
        #endregion

        #region 按钮计算新价格
        /// <summary>
        /// 计算新价格档价
        /// </summary>
        /// <param name="sender">事件的发送者</param>
        /// <param name="e">参数</param>

        private void _btnCalc_Click(object sender, EventArgs e)
        {
            // Re-reads the stored row, so the calculation uses the saved Amount, not the value on
            // screen; a missing row shows an error and closes.
            DataRow drCustomer = DataCRUD.GetCustomerInfo(EditID);
            if (drCustomer == null)
            {
                ZalneNex.Dev.PublicFunc.MsgError(LangResource.IDError);
                this.Close();
                return;
            }
            // The next price level is derived from the stored sales amount; only a positive result
            // changes the rank, but the dialog closes with OK either way.
            int nPriceList = DataCRUD.GetAdvanceNext(Convert.ToDecimal(drCustomer["Amount"]));  //按会员销售金额得到下一个级别的价格级别
            if (nPriceList > 0)
                DataCRUD.ChangeMemberRank(EditID, nPriceList);  //更改会员等级
            this.DialogResult = DialogResult.OK;
            this.Close();

        }
        #endregion

        #region 初始化税率 的值
        /// <summary>
        /// 初始化 税率 的值
        /// </summary>
        /// <param name="cbVolum">税率下拉框</param>
        /// <param name="nInitID">初始化税项的 价格级别列</param>
        /// <param name="bAll">是否包含系统</param>
        
        public void InitComboTaxes(ComboBoxEdit cbVolum, int nInitID, bool bAll)
        {
            // Clearing first lets this be called repeatedly without duplicating entries.
            cbVolum.Properties.Items.Clear();

            // The optional global entry shifts every later item by one.
            if (bAll)
                cbVolum.Properties.Items.Add(LangResource.SysGlobalSet);

            cbVolum.Properties.Items.Add(LangResource.TaxExempt); //"  免税"

            cbVolum.Properties.Items.AddRange(ThisPublic.ConstTaxDesc);

            // nInitID is an index into the rebuilt list: with bAll true, 0 selects the global
            // setting and 1 the exempt entry; with bAll false, 0 selects the exempt entry.
            cbVolum.SelectedIndex = nInitID;
        }
        #endregion
    }
}
