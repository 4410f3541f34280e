/*
 * Fixed user-management prompt texts, plus the name of the user table and the name of its
 * login-name column, all as constants.
 */
namespace eldaVex.SysManage.User
{
    /// <summary>
    /// 用户管理的提示文字
    /// </summary>
    internal static class Lang
    {
        public const string DbError = "数据库操作失败";
        public const string InputName = "请输入登录名";
        public const string InputPswd = "两次输入的密码不一致";
        public const string HaveHaveName = "登录名已存在";
    }

    /// <summary>
    /// 用户表、列名
    /// </summary>
    internal static class LangLIB
    {
        public static class Tables { public const string User = "T_Users"; }
        public static class Cols { public const string Name = "Name"; }
    }
}
