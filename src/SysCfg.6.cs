/*
 * Static SysCfg settings: reads and writes two values in an INI store, builds per-user and
 * per-warehouse encoded strings, and lazily caches a device identifier and a dictionary of
 * registration and SQL connection fields. The INI-backed properties go to the store on every
 * access. UniNo and DictCrackInfo fill their backing fields once and reuse them afterwards.
 */
using System;
using System.Collections.Generic;

using System.Windows;

using ZalneNex.Utility;
using ZalneNex.Reg;

using eldaVex.Data;

namespace eldaVex
{
    public partial class SysCfg
    {
        public static DateTime LastOffDutyTime
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // A missing or unparsable entry falls back to the moment of the read, instead of
                // the DateTime.MinValue that TryParse leaves on failure.
                var strRet = ZalneNex.Utility.Ini.Readini("SYSTEM", "LastOffDutyTime");
                DateTime dtRet;
                if (!DateTime.TryParse(strRet, out dtRet))
                {
                    dtRet = System.DateTime.Now;
                }
                return dtRet;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // ToString is culture-dependent, so the getter's TryParse must run under a
                // compatible culture to read the value back.
                Ini.Writeini("SYSTEM", "LastOffDutyTime", value.ToString());
            }
        }

        /// <summary>
        /// 读取预警长度
        /// </summary>
        public static int ResplenishSplitePosotiion
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                Ini fo = new Ini();
                // 0 is the default passed to ReadInt, used when the section or key holds no value.
                int nRet = fo.ReadInt("系统缓存补足", "刷新库存值", 0);
                return nRet;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                Ini fo = new Ini();
                fo.WriteInt("系统缓存补足", "刷新库存值", value);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string EncodeConfigU(string strID)
        {
            // Keyed on the current user's ID, so the same strID encodes differently per logged-in
            // user. If CurrentUser is null this throws.
            return Base64.EncodeBase64(Data.DataUser.CurrentUser.ID, strID);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string EncodeConfigWarehouse(string strID)
        {
            // Keyed on m_nLoginLocationID, so results differ per login location.
            return Base64.EncodeBase64(m_nLoginLocationID, strID);
        }

#region 获得设备编号
        public static string UniNo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The MAC string is queried only while the cached field is null or empty.
                if (string.IsNullOrEmpty(m_strUniNo))
                {
                    m_strUniNo = ZalneNex.Reg.RegShortSN.GetMACString();

                    // The fixed fallback keeps the property non-empty and stops further MAC
                    // lookups for the rest of the process.
                    if (string.IsNullOrEmpty(m_strUniNo))
                        m_strUniNo = "Nouniono";
                }
                return m_strUniNo;
            }
        }
#endregion

#region 获得设备破解信息.

        public static Dictionary<string, object> DictCrackInfo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The dictionary captures the fields' values at first access, so reassigning those
                // fields later leaves it unchanged.
                if (m_dictCrack == null)
                {
                    m_dictCrack = new Dictionary<string, object>();
                    m_dictCrack.Add("RegUser", m_strRegUser);    //用户.
                    m_dictCrack.Add("RegType", m_rtsRegType);   //验证结果,单机.
                    m_dictCrack.Add("RegTime1", m_dtReg1);
                    m_dictCrack.Add("RegTime2", m_dtReg2);
                    m_dictCrack.Add("IsTrial", m_bIsTrial);      //试用标志
                    m_dictCrack.Add("CanUpdate", m_bCanUpdate);  //升级标志
                    m_dictCrack.Add("PortCount", m_nPortCount);  //授权最大端口数量
                    m_dictCrack.Add("SQLInstance", m_SQLInstance);  //服务器实例
                    m_dictCrack.Add("SQLPort", m_SQLPort);          //内网端口
                    m_dictCrack.Add("SQLRooterPort", m_nSQLRooterPort); //外网端口

                    m_dictCrack.Add("SQLDbName", m_SQLDbName);      //DB
                    m_dictCrack.Add("SQLUser", m_SQLUser);          //SQLUser.
                    m_dictCrack.Add("SQLPswd", m_SQLPswd);          //SQL Pswd

                    // Reading UniNo here triggers the MAC lookup if it has not happened yet.
                    m_dictCrack.Add("UniNo", UniNo);    //设备ID
                    m_dictCrack.Add("Version", m_serverAssemblyVersion);    //服务器版本.
                }
                return m_dictCrack;
            }
        }
#endregion
    }
}
