/*
 * Imports member records from a spreadsheet into the database. ParseRowData turns each DataRow
 * into a MemberInfo: it checks required cells, converts values, applies defaults and appends the
 * record to m_listData. DoImport then saves that list inside one database transaction, so it only
 * writes what ParseRowData has already added. InitTitle registers the expected column headers, and
 * a static dictionary maps the same header names to case numbers that decide how each cell is
 * read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZalneNex.Utility;
using eldaVex.Data;
using eldaVex.Data.Model;
namespace eldaVex.SysManage.Import
{
    public class ImportFromExcel_Member : ImportFromExcelEx
    {
        /// <summary>
        /// Maps header names to the case numbers used in ParseRowData's switch. It is static, so it
        /// is built once on the first call and shared by every instance.
        /// </summary>
        private static Dictionary<string, int> s_dictColumnIndex;

        /// <summary>
        /// Registers the column headers, each with a flag. Name and Type are the only two
        /// registered with false.
        /// </summary>
        protected override void InitTitle()
        {
            AddCol("客户卡号", true);
            AddCol(nameof(MemberInfo.Name), false);
            AddCol(nameof(MemberInfo.Type), false);
            AddCol(nameof(MemberInfo.InitBalance), true);
            AddCol(nameof(MemberInfo.InitPoint), true);
            AddCol(nameof(MemberInfo.Operator), true);
            AddCol(nameof(MemberInfo.Address), true);
            AddCol(nameof(MemberInfo.DiscountRate), true);
            AddCol(nameof(MemberInfo.Birthday), true);
            AddCol(nameof(MemberInfo.BirthdayAlarm), true);
            AddCol(nameof(MemberInfo.Tel), true);
            AddCol(nameof(MemberInfo.IDNumber), true);
            AddCol(nameof(MemberInfo.QQ), true);
            AddCol(nameof(MemberInfo.Email), true);
            AddCol(nameof(MemberInfo.Memo), true);
            AddCol(nameof(MemberInfo.UseMemberPrice), true);
        }
        public override string ParseRowData(DataRow dr, int nRowIndex)
        {
            // Position of the current column, used to read the row cell by index. It must advance
            // on every path through the loop, or later columns would read the wrong cell.
            int nColIndex = 0;
            MemberInfo info = new MemberInfo();
            // These stay at DateTime.MinValue unless a date column supplies a value, and the
            // defaults applied after the loop test for that.
            DateTime birthday = DateTime.MinValue;
            DateTime dtCreateTime = DateTime.MinValue;

            #region 将每个列的键值对信息填充到字典中
            if (null == s_dictColumnIndex)
            {
                Dictionary<string, int> dict = new Dictionary<string, int>(16);
                dict.Add("客户卡号", 0);
                dict.Add(nameof(MemberInfo.Name), 1);
                dict.Add(nameof(MemberInfo.Type), 2);
                dict.Add(nameof(MemberInfo.InitBalance), 3);
                dict.Add(nameof(MemberInfo.InitPoint), 4);
                dict.Add(nameof(MemberInfo.Operator), 5);
                dict.Add(nameof(MemberInfo.Address), 6);
                dict.Add(nameof(MemberInfo.DiscountRate), 7);
                dict.Add(nameof(MemberInfo.Birthday), 8);
                dict.Add(nameof(MemberInfo.BirthdayAlarm), 9);
                dict.Add(nameof(MemberInfo.Tel), 10);
                dict.Add(nameof(MemberInfo.IDNumber), 11);
                dict.Add(nameof(MemberInfo.QQ), 12);
                dict.Add(nameof(MemberInfo.Email), 13);
                dict.Add(nameof(MemberInfo.Memo), 14);
                dict.Add(nameof(MemberInfo.UseMemberPrice), 15);
                s_dictColumnIndex = dict;
            }
            #endregion

            #region 开始解析每行的数据
            foreach (DataColumn dc in this.ExcelData.Columns)
            {
                // The cell is trimmed, so a cell holding only spaces counts as empty in the check
                // below.
                string strValue = dr[nColIndex].ToString().Trim();

                // 如果列不允许为空，却出现了空数据则返回错误
                if (false == m_dictCol[dc.ColumnName].AllowEmpty)
                {
                    if (strValue == "")
                    {
                        return string.Format("第{0}行的{1}不能为空", nRowIndex, dc.ColumnName);
                    }
                }

                int nValue;
                // Columns whose header has no mapping are skipped, but the index still moves past
                // them.
                if (!s_dictColumnIndex.TryGetValue(dc.ColumnName, out nValue))
                {
                    nColIndex++;
                    continue;
                }

                switch (nValue)
                {
                    #region 52将卡号解析到MemberInfo.CardNo
                    case 0:
                        info.CardNo = strValue;
                        break;
                    #endregion
                    #region 52将姓名解析到MemberInfo.Name
                    case 1:
                        info.Name = strValue;
                        // Derives the JP field from the name as soon as the name is read.
                        info.JP = JianPin2.GetJP(info.Name);
                        break;
                    #endregion
                    #region 52将类别解析到MemberInfo.Type
                    case 2:
                        info.Type = strValue;
                        break;
                    #endregion
                    #region 52将期初余额解析到MemberInfo.InitBalance
                    case 3:
                        // Both initial balance and initial points are read through GetDecimalValue
                        // with 2 as the second argument.
                        info.InitBalance = GetDecimalValue(strValue, 2);
                        break;
                    #endregion
                    #region 52将期初积分解析到MemberInfo.InitPoint
                    case 4:
                        info.InitPoint = GetDecimalValue(strValue, 2);
                        break;
                    #endregion
                    #region 52将地址解析到MemberInfo.Address
                    case 6:
                        info.Address = strValue;
                        break;
                    #endregion
                    #region 52将折扣(%)解析到MemberInfo.DiscountRate
                    case 7:
                        // The sheet holds a percentage, which is stored as a fraction rounded to 4
                        // decimals. For example, "85" gives 85 / 100 = 0.85.
                        info.DiscountRate = DlMath.Round(GetDecimalValue(strValue, 2) / 100, 4);
                        break;
                    #endregion
                    #region 52将生日解析到MemberInfo.Birthday
                    case 8:
                        birthday = GetDateValue(strValue);
                        break;
                    #endregion
                    #region 52将生日提醒解析到MemberInfo.BirthdayAlarm
                    case 9:
                        info.BirthdayAlarm = ParseBirthDayType(strValue);
                        break;
                    #endregion
                    #region 52将发卡日期解析到MemberInfo.OperateDate
                    // The column registered under the Operator header is parsed as a date into
                    // OperateDate. Operator itself is later overwritten with the current user's
                    // name.
                    case 5:
                        dtCreateTime = GetDateValue(strValue);
                        break;
                    #endregion
                    #region 52将电话解析到MemberInfo.Tel
                    case 10:
                        info.Tel = strValue;
                        break;
                    #endregion
                    #region 52将身份证解析到MemberInfo.IDNumber
                    case 11:
                        info.IDNumber = strValue;
                        break;
                    #endregion
                    #region 52将QQ解析到MemberInfo.QQ
                    case 12:
                        info.QQ = strValue;
                        break;
                    #endregion
                    #region 52将E-mail解析到MemberInfo.Email
                    case 13:
                        info.Email = strValue;
                        break;
                    #endregion
                    #region 52将备注解析到MemberInfo.Memo
                    case 14:
                        info.Memo = strValue;
                        break;
                    #endregion
                    #region 52将默认使用会员价解析到MemberInfo.UseMemberPrice
                    case 15:
                        {
                            // An empty cell counts the same as "是", so the member price is used
                            // unless the cell holds some other text.
                            info.UseMemberPrice = (strValue == "是" || strValue == "") ? 1 : 0;
                        }
                        break;
                    #endregion
                }
                nColIndex++;
            }
            #endregion

            // If no date was parsed, the issue date falls back to the current time.
            if (DateTime.MinValue == dtCreateTime)
            {
                info.OperateDate = DateTime.Now; //发卡日期为空时赋默认值
            }
            else
            {
                info.OperateDate = dtCreateTime;
            }
            // If no birthday was parsed, the birthday is set to the current time rather than left
            // at MinValue.
            if (DateTime.MinValue == birthday)
            {
                info.Birthday = DateTime.Now; //生日为空时赋默认值
            }
            else
            {
                info.Birthday = birthday;
            }
            // Only a rate other than 0 and 1 turns on UseDiscountRate. For example, 0.85 sets the
            // flag, while 1 (from "100") does not.
            if (info.DiscountRate != 0 && info.DiscountRate != 1)
            {
                info.UseDiscountRate = 1;
            }
            // A rate of 0 is treated as "no discount" and stored as 1. The check runs after the
            // flag test, so a 0 rate never sets UseDiscountRate.
            if (info.DiscountRate == 0)
            {
                info.DiscountRate = 1;
            }
            // Balance is copied only when the initial balance is nonzero, whereas Point below
            // always takes InitPoint.
            if (info.InitBalance != 0)
            {
                info.Balance = info.InitBalance;
            }
            info.Point = info.InitPoint;
            info.Operator = DataUser.CurrentUser.Name;
            info.WarehouseName = SysCfg.m_strLoginLocationName;
            m_listData.Add(info);
            // An empty string means the row parsed successfully. Any other return value is the
            // error message for that row.
            return "";
        }

        /// <summary>
        /// Compares the cell text with each BirthdayInformType member name, using an exact,
        /// case-sensitive match. It returns that member's integer value, or 0 when nothing matches.
        /// </summary>
        protected int ParseBirthDayType(string strValue)
        {
            foreach (BirthdayInformType type in Enum.GetValues(typeof(BirthdayInformType)))
            {
                if (type.ToString() == strValue)
                {
                    return (int)type;
                }
            }

            return 0;
        }
        protected override bool DoImport()
        {
            bool bSuccess = true;
            // Row numbers in the messages start at 2, so the first record in m_listData is
            // reported as row 2.
            int nRow = 2;
            m_worker.ReportProgress(0, new MsgInfo(MsgType.start, m_listData.Count, "正在导入会员数据"));
            // All inserts share one transaction. A duplicate card number or a failed save stops
            // the loop, and the rollback at the end then undoes every record already saved in this
            // run.
            DataMgrSql.Instance.BeginTrans();
            foreach (MemberInfo info in m_listData)
            {
                // A card number that already exists is not skipped. It aborts the whole import and
                // reports the row.
                if (!DataCRUD.IsMemberExist(info.CardNo))
                {
                    if (DataCRUD.SaveMemberInfo(info) <= 0)
                    {
                        bSuccess = false;
                        m_worker.ReportProgress(0, new MsgInfo(MsgType.errorData, 0, string.Format("从第{0}行起写入会员数据失败，已回退并停止导入", nRow)));
                        break;
                    }

                }
                else
                {
                    bSuccess = false;
                    PostErrorData(string.Format("第{0}行：该会员卡号{1}已存在", nRow, info.CardNo));
                    break;
                }
                nRow++;
                // After nRow has been incremented, nRow - 2 equals the number of records saved so
                // far. For example, after the first save nRow is 3, so 1 is reported.
                m_worker.ReportProgress(0, new MsgInfo(MsgType.progress, nRow - 2, "正在导入会员数据"));
            }
            // The transaction is committed only when every record has saved. Otherwise it is
            // rolled back and the method returns false.
            if (bSuccess)
            {
                DataMgrSql.Instance.Commit();
                return true;
            }
            DataMgrSql.Instance.Rollback();
            return false;
        }
    }
}
