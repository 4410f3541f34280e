/*
 * Opens the brand dictionary through DataSets.ShowDictSetting; a timer step queued by Drive first
 * fills in and saves the dialog. The list contents it records are checked after the modal call
 * returns.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eldaVex.Data;
using Xunit;

namespace eldaVex.Tests
{
    public partial class StartTests
    {
        // The main window's brand setting: a name added shows in the list, and a changed name replaces it.
        [Fact]
        public void DictionarySettingAddsAndChangesAName()
        {
            SysCfg.m_SQLInstance = "127.0.0.1";
            SysCfg.m_SQLPort = m_server.Port;
            SysCfg.m_SQLConnType = 1;
            SysCfg.m_SQLUser = SqlServerFixture.User;
            SysCfg.m_SQLPswd = SqlServerFixture.Password;
            SysCfg.m_SQLDbName = "Dict";
            Assert.True(DataMgrSql.Instance.OpenDb());
            string strAdded = null, strChanged = null;

            // Drive must start before ShowDictSetting, whose modal loop blocks; the timer keeps
            // ticking inside that loop and returns false until the dialog is visible.
            Drive(delegate
            {
                DataSets dlg = Application.OpenForms.OfType<DataSets>().FirstOrDefault();
                if (dlg == null || !dlg.Visible)
                    return false;
                ListBox list = Field<ListBox>(dlg, "lstItems");
                TextEdit name = Field<TextEdit>(dlg, "txtName");
                name.Text = "雀巢";
                Field<SimpleButton>(dlg, "btnAdd").PerformClick();
                strAdded = string.Join(",", list.Items.Cast<object>());
                // With the first item selected, the save changes that entry instead of adding a
                // second name.
                list.SelectedIndex = 0;
                name.Text = "雀巢咖啡";
                Field<SimpleButton>(dlg, "btnSave").PerformClick();
                strChanged = string.Join(",", list.Items.Cast<object>());
                // Closing the dialog ends ShowDictSetting's modal loop, so the asserts below can
                // run.
                dlg.Close();
                return true;
            });
            DataSets.ShowDictSetting("品牌设置", "品牌", ZalneNex.Utility.HelpType.品牌设置);

            Assert.Equal("雀巢", strAdded);
            Assert.Equal("雀巢咖啡", strChanged);
        }
    }
}
