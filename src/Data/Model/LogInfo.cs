/*
 * Holds one log record as public fields; a new record is stamped with the current local time,
 * empty text fields, type Others, platform 0 and the configured terminal name.
 */
using System;

namespace eldaVex.Data.Model
{
    public class LogInfo
    {
        public int ID;
        public DateTime OperateDate;
        public string  Operator;
        public string IP;
        public LogType OperateType;
        public string WarehouseName;
        public int Platform;
        public string TermName;
        public string Memo;
        public LogInfo()
        {
            OperateDate = DateTime.Now;
            IP = "";
            Operator = "";
            OperateType = LogType.Others;
            WarehouseName = "";
            Platform = 0;
            // Read once at construction, so a later change to the terminal name setting leaves
            // existing records unchanged.
            TermName = SysCfg.m_strTerminalName;
            Memo = "";
        }
    }
}
