// 会员列表的查询：dlgMemberList 按 where 条件（可带 order by）取会员，列名见 db/schema.sql 的 MemberList 视图
using System.Data;
using eldaVex.Data;

namespace eldaVex.Member
{
    public class cMemberList
    {
        public static readonly cMemberList Instance = new cMemberList();

        public DataTable FindMemberListByWhere(string strWhere)
        {
            return DataMgrSql.Instance.ExecuteForTable("select * from MemberList where " + strWhere);
        }
    }

    /// <summary>会员列表的列名</summary>
    public static class MemberInfoType
    {
        public const string AMTypeCode = "AMTypeCode";
    }
}
