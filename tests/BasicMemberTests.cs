using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eldaVex.Basic;
using eldaVex.Data;
using eldaVex.Data.Model;
using eldaVex.Member;
using Xunit;

namespace eldaVex.Tests
{
    /// <summary>The Basic and Member dialogs, opened and driven as the user does, against the SQL Server stand-in.</summary>
    public partial class BasicMemberTests : IClassFixture<SqlServerFixture>
    {
        public BasicMemberTests(SqlServerFixture server)
        {
            SysCfg.m_SQLInstance = "127.0.0.1";
            SysCfg.m_SQLPort = server.Port;
            SysCfg.m_SQLConnType = 1;
            SysCfg.m_SQLUser = SqlServerFixture.User;
            SysCfg.m_SQLPswd = SqlServerFixture.Password;
            SysCfg.m_SQLDbName = "Basic" + Guid.NewGuid().ToString("N");
            SysCfg.m_bConnected = true;
            Assert.True(DataMgrSql.Instance.OpenDb());
            DataUser.SetCurrentUser(DataCRUD.GetUserInfo(0, "admin"));
        }

        // A control of the open form, by its field name.
        private static T Ctl<T>(Form form, string strName)
        {
            // GetField returns null for an unknown name, which throws here. A field of another
            // type fails the cast.
            return (T)form.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        private static void Click(Form form, string strButton)
        {
            Ctl<SimpleButton>(form, strButton).PerformClick();
            // DoEvents runs what the click posted, so the assertions after it see its result.
            Application.DoEvents();
        }

        private static T Open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void CustomFieldNameIsRequiredAndSaved()
        {
            // The static settings are kept here so they can be put back when the test ends.
            bool bUse = SysCfg.m_bUseField1;
            string strName = SysCfg.m_strField1;
            using (dlgCustomField dlg = Open(new dlgCustomField()))
            {
                Ctl<CheckEdit>(dlg, "chkField1").Checked = true;
                // A name of only spaces counts as empty and is refused.
                Ctl<TextEdit>(dlg, "txtField1").Text = " ";
                Click(dlg, "btnOK");
                Assert.NotEqual("", Ctl<TextEdit>(dlg, "txtField1").ErrorText);
                Assert.Equal(DialogResult.None, dlg.DialogResult);

                // The spaces around the name are trimmed, so " 产地 " is saved as "产地".
                Ctl<TextEdit>(dlg, "txtField1").Text = " 产地 ";
                Click(dlg, "btnOK");
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
            }
            // The field is cleared before GetCustomField, so the asserted value is read from the
            // database and not left over from the dialog.
            SysCfg.m_strField1 = "";
            DataCRUD.GetCustomField();
            Assert.True(SysCfg.m_bUseField1);
            Assert.Equal("产地", SysCfg.m_strField1);
            // The settings are static: put them back for the other test classes.
            SysCfg.m_bUseField1 = bUse;
            SysCfg.m_strField1 = strName;
        }

        [Fact]
        public void MemberPasswordMustMatch()
        {
            using (dlgMemberPwd dlg = new dlgMemberPwd())
            {
                // The member is put into the private field before Open. Its password is "123", so
                // "12" is refused and "123" is accepted.
                typeof(dlgMemberPwd).GetField("m_Member", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dlg, new eldaVex.Data.Model.MemberInfo { CardNo = "001", Pswd = "123" });
                Open(dlg);
                Ctl<TextEdit>(dlg, "txtPassWord").Text = "12";
                Click(dlg, "btnOK");
                Assert.NotEqual("", Ctl<TextEdit>(dlg, "txtPassWord").ErrorText);
                Assert.Equal(DialogResult.None, dlg.DialogResult);
                Ctl<TextEdit>(dlg, "txtPassWord").Text = "123";
                Click(dlg, "btnOK");
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
            }
        }
    }
}
