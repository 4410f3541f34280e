/*
 * Turns text typed into a GridLookUpEdit into a saved supplier record and selects it. A
 * non-negative EditValue means an existing row is already chosen, so nothing is saved; a name
 * already on record is reused, otherwise a new supplier is stored and the editor's rows are
 * reloaded.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eldaVex.Data.Model;
using ZalneNex;
using ZalneNex.Db;
using eldaVex.Data;

namespace ZalneNex.Dev.TempInstance
{
    public class DevGridLookUpEditListSaver
    {
        /// <summary>
        /// 新建供应商时保存
        /// </summary>
        /// <param name="list"></param>
        /// <param name="argSave"></param>
        /// <returns></returns>
        public static bool SaveNewCustomer(DevExpress.XtraEditors.GridLookUpEdit list, object argSave)
        {
            long key; string  name; SupplierInfo supplierInfo; long id = -1;

            // A null EditValue returns false; a value that is not a long would throw on the cast.
            if (list.EditValue != null)
                key = (long)list.EditValue;
            else
                return false;

            // Only a negative key counts as unsaved text: 5 returns false, -1 continues.
            if (key >= 0) return false;

            name = list.Text.Trim();

            // Empty or whitespace-only text returns false, since the name is trimmed first.
            if (name == "") return false;
            else if (  ZalneNex.Db.Sqlite.IsExistToAdd(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(173144), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(173144), name)   )
            {
                // A duplicate name selects the existing record's ID instead of inserting a second
                // row.
                list.EditValue = ZalneNex.Db.Sqlite.GetRecordID(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(173144), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(173144), name);
                return true;
            }
            supplierInfo = new SupplierInfo();
            supplierInfo.Name = name;
            supplierInfo.JP = ZalneNex.PublicFunc.Get拼音简码(name);
            id = DataCRUD.SaveSupplierInfo(supplierInfo);                         //保存到本地数据库
            // A non-positive id means the save failed, so false is returned and the editor keeps
            // its text.
            if (id > 0)
            {
                // Rows are reloaded before setting EditValue so the new id is among the editor's
                // data.
                list.Properties.DataSource = DataCRUD.GetSupplier();
                list.EditValue = id;
                return true;
            }
            return false;
        }
}
}
