/*
 * Reads and deletes stocktaking records through the shared SqliteDb connection, building SQL by
 * appending integer IDs to text returned by DxGCM4awJtG. GetStocktakingInfo fills a
 * StocktakingInfo from the first row of one query and attaches a second query's table as its grid.
 * Both delete methods build one batch of statements and send it in a single ExecuteNonQuery call,
 * reporting true only when that call affects at least one row.
 */
using System;



using System.Data.SqlClient;

using System.Data;

namespace eldaVex.Data
{
public partial class DataCRUD
{

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

public static global::eldaVex.Data.Model.StocktakingInfo GetStocktakingInfo(int nID)

{

string sql = string.Empty;

DataTable dt = null;

DataRow dr = null;

global::eldaVex.Data.Model.StocktakingInfo info = null;

string id = string.Empty;

sql = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(356716) + nID;

dt = ((SqliteDb)ConnectionHelper.Connection).GetDataTable(sql);

// An empty result gives null rather than an empty StocktakingInfo, so callers must check for null.
if (dt.Rows.Count <= 0)

{

return null;

}

dr = dt.Rows[0];

if (dr == null)

{

return null;

}

info = new global::eldaVex.Data.Model.StocktakingInfo();

info.ID = nID;

info.WarehouseID = (int)DataRowEx.Value(dr, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(125436), 0);

info.WarehouseName = DataRowEx.Value(dr, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(11938)).ToString();

info.FlowNo = DataRowEx.Value(dr, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(10058)).ToString();

info.Operator = DataRowEx.Value(dr, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12162)).ToString();

// Unlike the int and decimal reads, these two DateTime reads pass no fallback value to
// DataRowEx.Value.
info.StartTime = (DateTime)DataRowEx.Value(dr, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(60544));

info.EndTime = (DateTime)DataRowEx.Value(dr, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(60226));

info.GLCount = (decimal)DataRowEx.Value(dr, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(60256), 0M);

info.GLMoney = (decimal)DataRowEx.Value(dr, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(60592), 0M);

info.Memo = DataRowEx.Value(dr, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19464)).ToString();

info.Type = (int)DataRowEx.Value(dr, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21868), 0);

id = nID.ToString();

sql = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(356960) + id;

dt = ((SqliteDb)ConnectionHelper.Connection).GetDataTable(sql);

// The second query's table is stored as returned, so the caller can get an empty grid.
info.dtGrid = dt;

return info;

}

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

public static bool DeleteStocktakingInfo(params int[] nIDs)

{

string sql = string.Empty;

string sql2 = string.Empty;

sql = StringHelper.JoinIDs(nIDs);

// When JoinIDs yields an empty string, no SQL runs and the method still reports success.
if (sql == "")

{

return true;

}

sql2 = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(357000) + sql;

// One fragment is appended per ID; for IDs 3 and 5, the batch is the joined-ID statement, then two
// fragments ending in 3 and 5.
foreach (int nID in nIDs!=null?nIDs:new int[0])

{

sql2 += TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(357084) + nID.ToString();

}

return (((SqliteDb)ConnectionHelper.Connection).ExecuteNonQuery(sql2) > 0);

}

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

public static bool DeleteStocktaking()
{

string Sql = string.Empty;

DataTable dt = null;

int nID = 0;

Sql = string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(357126), new object[0]);

dt = ((SqliteDb)ConnectionHelper.Connection).GetDataTable(Sql);

Sql = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(357180);

// Each ID read here gets the same fragment appended as in DeleteStocktakingInfo.
foreach (DataRow dr in dt.Rows)
{

nID = (int)DataRowEx.Value(dr, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980));

Sql += TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(357084) + nID.ToString();

}

// With no rows above, only the base text from 357180 is executed.
return ((SqliteDb)ConnectionHelper.Connection).ExecuteNonQuery(Sql) > 0;

}

}

}
