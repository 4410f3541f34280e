/*
 * A plain record of one member's card, contact, points, balance and status fields, each given a
 * default so a new instance starts filled; GetItem builds one from a table row.
 */
using System;

namespace eldaVex.Data.Model
{
	public class MemberInfo
	{
		public int ID;
		public DateTime OperateDate = DateTime.Now;
		public string CardNo = "";
		public string Name = "";
		public string JP = "";
		public string Tel = "";
		public DateTime Birthday = DateTime.Now;
		public string IDNumber = "";
		public string Type = "";
		public string Address = "";
		public string Email = "";
		public string QQ = "";
		public string Memo = "";
		public decimal InitPoint = 0;
		public decimal DiscountRate = 1;
		public decimal Point = 0;
		public int BirthdayAlarm = 0;
		public int ConsumeTimes = 0;
		public decimal ConsumeMoney = 0;
		public decimal InitBalance = 0;
		public decimal Balance = 0;
		public string Pswd = "";
		public int UseMemberPrice = 0;
		public int UseDiscountRate = 0;
		public string Operator = "";
		public string WarehouseName = "";
		public int Status = 1; //0:无效 1:有效

		/// <summary>
		/// Only casts Status to and from InfoStatus, so any int stored in Status passes through
		/// unchecked.
		/// </summary>
		public InfoStatus StatusType { get { return (InfoStatus)this.Status; } set { this.Status = (int)value; } }
		public BirthdayInformType 生日提醒2
		{
			// Same cast pattern over BirthdayAlarm, with no range check.
			get { return (BirthdayInformType)BirthdayAlarm; }
			set { BirthdayAlarm = (int)value; }
		}

		/// <summary>由会员表的一行生成会员资料（按列名填同名字段）</summary>
		public static object GetItem(System.Data.DataRow dr)
		{
			// Returns object, so callers must cast the result to MemberInfo.
			return DataConvert.ConvertTo(dr, typeof(MemberInfo));
		}
	}
}
