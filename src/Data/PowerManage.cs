/*
 * Keeps an on/off flag for each PowerType code, with an admin switch that grants everything. Flags
 * can be loaded from a '#'-joined list of codes or a four-column table, and read back the same two
 * ways.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;

namespace eldaVex.Data
{
	public class PowerManage
	{
		private bool m_bIsAdmin = false;
		private Dictionary<PowerType, bool> m_dictPowedData;

		public PowerManage(string strPowerConfig)
		{
			// Init must come first: it creates the dictionary that SetPowerConfig fills.
			Init();
			SetPowerConfig(strPowerConfig);
		}

		public PowerManage()
		{
			Init();
		}

		protected void Init()
		{
			m_dictPowedData = new Dictionary<PowerType, bool>();
			RefreshDict();
		}

		protected void RefreshDict()
		{
			m_dictPowedData.Clear();

			foreach (PowerType pt in (PowerType[])Enum.GetValues(typeof(PowerType)))
			{
				m_dictPowedData.Add(pt, false);
			}

			// None gets no entry, so HasPower(None) throws unless IsAdmin is set.
			m_dictPowedData.Remove(PowerType.None);
		}

		public bool IsAdmin { get { return m_bIsAdmin; } set { m_bIsAdmin = value; } }

		public bool HasPower(PowerType ptType)
		{
			if (m_bIsAdmin)
				return true;
			return m_dictPowedData[ptType];
		}

		/// <summary>
		/// 设置权限配置
		/// </summary>
		public void SetPowerConfig(string strPowerConfig)
		{
			// Resets every flag to false, so the string replaces the earlier set rather than
			// merging with it.
			RefreshDict();
			string[] arrAllPowerSet = strPowerConfig.Split('#');

			string arrOnePowerSet;
			int iOneType;
			for (int i = 0; i < arrAllPowerSet.Length; i++)
			{
				arrOnePowerSet = arrAllPowerSet[i];
				// For "3#x#3", code 3 is enabled once; "x" and codes with no entry are skipped.
				if (!int.TryParse(arrOnePowerSet, out iOneType))
					continue;
				if (!m_dictPowedData.ContainsKey((PowerType)iOneType))
					continue;
				m_dictPowedData[(PowerType)iOneType] = true;
			}
		}

		public string GetPowerConfig()
		{
			StringBuilder sb = new StringBuilder(2000);
			foreach (KeyValuePair<PowerType, bool> kv in m_dictPowedData)
			{
				if (kv.Value)
					sb.AppendFormat("{0}#", (int)kv.Key);
			}
			// Drops the trailing '#'; with nothing enabled the result is an empty string.
			if (sb.Length > 0)
				sb.Remove(sb.Length - 1, 1);
			return sb.ToString();
		}


		public DataTable GetPowerTable()
		{
			DataTable dt = new DataTable();
			dt.Columns.Add("权限代码", typeof(System.Int32));
			dt.Columns.Add("权限级别", typeof(System.Int32));
			dt.Columns.Add("权限名称", typeof(System.String));
			dt.Columns.Add("是否开启", typeof(System.Boolean));
			DataRow row;
			string strType;
			foreach (KeyValuePair<PowerType, bool> kv in m_dictPowedData)
			{
				row = dt.NewRow();
				row["权限代码"] = (int)kv.Key;
				// The level is the code divided by 100, e.g. 305 gives 3.
				row["权限级别"] = (int)kv.Key / 100;
				row["是否开启"] = kv.Value;
				strType = kv.Key.ToString();
				// Keeps the text after the first '_'. With no '_', IndexOf gives -1, so the whole
				// name is kept.
				row["权限名称"] = strType.Substring(strType.IndexOf('_') + 1);
				dt.Rows.Add(row);
			}
			return dt;
		}

		public void SetPowerTable(DataTable dtPower)
		{
			DataRow row;
			foreach (DataRow item in dtPower.Rows)
			{
				row = item;
				// The indexer set adds codes that have no entry, including None. The casts throw
				// if a cell is not a boxed int or bool.
				m_dictPowedData[(PowerType)((int)(row["权限代码"]))] = (bool)row["是否开启"];
			}
		}

		public void AddPower(PowerType ptType)
		{
			m_dictPowedData[ptType] = true;
		}

		public void RemovePower(PowerType ptType)
		{
			m_dictPowedData[ptType] = false;
		}
	}
}
