using System;
using DevExpress.XtraEditors;
using ZalneNex.Dev.Temp;
using eldaVex.Data;

namespace ZalneNex.Dev.TempInstance
{
    /// <summary>
    /// Provide a Class that can instance the DevGridLookUpEditList
    /// </summary>
    public class DevGridLookUpEditListInstance
    {
        /// <summary>
        /// Conver the GridLookUpEdit to DevGridLookUpEditList
        /// If the conversion is failed, a new Convert is created
        /// </summary>
        /// <param name="edit">GridLookUpEdit</param>
        /// <param name="bAllowInputNew">allow user input new item</param>
        /// <param name="bAllowSaveNew">allow save user input new item</param>
        /// <returns>DevGridLookUpEditList</returns>
        public static DevGridLookUpEditList CustomerQuery(GridLookUpEdit edit, bool bAllowInputNew, bool bAllowSaveNew)
        {
            DevGridLookUpEditList e;

            // Reuse relies on the wrapper being stored in edit.Tag; the DevGridLookUpEditList
            // constructor is not shown here, so any edit whose Tag is not such a wrapper gets a
            // new one built.
            e = edit.Tag as DevGridLookUpEditList;
            if (e == null)
            {
                // Columns, members and flags are set only on first build; later calls with other
                // bAllowInputNew or bAllowSaveNew values leave the existing settings as they were.
                e = new DevGridLookUpEditList(edit);
                e.AddColumn("Code", 50, "Code");
                e.AddColumn("Name", 150, "Name");
                e.AddColumn("Phone", 100, "Phone");
                e.ValueMember = "Code";
                e.DisplayMember = "Code";
                e.DisplayMember2 = "Name";
                e.NullText = "Select...";
                e.AllowInputNew = bAllowInputNew;
                if (bAllowSaveNew)
                    e.SaveNewHandler = new DevGridLookUpEditList.DeleSaveNew(DevGridLookUpEditListSaver.SaveNewCustomer);
            }

            // The data source is refreshed on every call, including reuse, so the list always
            // shows the current rows from DataCRUD.GetSupplier.
            e.SetDataSource( DataCRUD.GetSupplier());
            
            return e;
        }

        /// <summary>
        /// Conver the GridLookUpEdit to DevGridLookUpEditList
        /// If the conversion is failed, a new Convert is created
        /// AllowInputNew and AllowSaveNew is true
        /// </summary>
        /// <param name="edit">GridLookUpEdit</param>
        /// <returns>DevGridLookUpEditList</returns>
        public static DevGridLookUpEditList CustomerQuery(GridLookUpEdit edit)
        {
            // Convenience overload: input and saving of new entries are both enabled.
            return CustomerQuery(edit, true, true);
        }

        /// <summary>
        /// Conver the GridLookUpEdit to DevGridLookUpEditList
        /// If the conversion is failed, a new Convert is created
        /// </summary>
        /// <param name="edit">GridLookUpEdit</param>
        /// <param name="bAllowInputNew">allow user input new item</param>
        /// <param name="bAllowSaveNew">not used</param>
        /// <returns>DevGridLookUpEditList</returns>
        public static DevGridLookUpEditList MemberQuery(GridLookUpEdit edit, bool bAllowInputNew, bool bAllowSaveNew)
        {
            DevGridLookUpEditList e;

            e = edit.Tag as DevGridLookUpEditList;
            if (e == null)
            {
                e = new DevGridLookUpEditList(edit);
                // The JoinDate column is given the caption "Code".
                e.AddColumn("JoinDate", 50, "Code");
                e.AddColumn("CardNo", 150, "CardNo");
                e.AddColumn("Name", 100, "Name");
                e.AddColumn("Mobile", 100, "Mobile");
                e.ValueMember = "CardNo";
                e.DisplayMember = "CardNo";
                e.DisplayMember2 = "Name";
                e.NullText = "Select...";
                // No SaveNewHandler is ever assigned here, so bAllowSaveNew has no effect.
                e.AllowInputNew = bAllowInputNew;
            }

            e.SetDataSource( DataCRUD.GetMemberInfo());

            return e;
        }

        /// <summary>
        /// Conver the GridLookUpEdit to DevGridLookUpEditList
        /// If the conversion is failed, a new Convert is created
        /// AllowInputNew and AllowSaveNew is false
        /// </summary>
        /// <param name="edit">GridLookUpEdit</param>
        /// <returns>DevGridLookUpEditList</returns>
        public static DevGridLookUpEditList MemberQuery(GridLookUpEdit edit)
        {
            // Convenience overload: typing new entries is disabled.
            return MemberQuery(edit, false, false);
        }

        public static DevGridLookUpEditList NothingQuery(GridLookUpEdit edit)
        {
            DevGridLookUpEditList e;

            // Unlike the other queries, this never checks edit.Tag and always builds a new
            // wrapper.
            e = new DevGridLookUpEditList(edit);

            e.AddColumn("Default", 150, "Default");
            e.ValueMember = "Code";
            e.DisplayMember = "Default";
            e.DisplayMember2 = "Default";
            e.NullText = "Select...";

            // An empty table with the same Code and Default columns the wrapper is bound to, so
            // the bindings resolve while no rows exist and the user can only type free text.
            System.Data.DataTable dataTable = new System.Data.DataTable();
            dataTable.Columns.Add("Code", typeof(int));
            dataTable.Columns.Add("Default", typeof(string));
            e.SetDataSource(dataTable);
            e.AllowInputNew = true;

            return e;
        }


        /// <summary>
        /// Reset the GridLookUpEdit 
        /// </summary>
        public static void Reset(GridLookUpEdit edit)
        {
            // If edit.Tag does not hold a DevGridLookUpEditList, e is null and e.Reset() throws
            // NullReferenceException; call one of the query methods first.
            DevGridLookUpEditList e = edit.Tag as DevGridLookUpEditList;
            e.Reset();
        }
    }
}
