using System;
using System.IO;
using System.Text.RegularExpressions;
using ZalneNex.Utility;
using Xunit;

namespace eldaVex.Tests
{
    public class ConfigIniTests
    {
        // SysCfg keeps the last off-duty time in the ini file beside the program; a second save
        // replaces the first rather than adding another line.
        [Fact]
        public void SettingSavedBySysCfgIsReadBackFromTheIniFile()
        {
            string strFile = Ini.IniAppPath() + "Config.ini";
            File.Delete(strFile);

            SysCfg.LastOffDutyTime = new DateTime(2026, 3, 14, 9, 0, 0);
            DateTime dt = new DateTime(2026, 3, 15, 18, 30, 5);
            SysCfg.LastOffDutyTime = dt;

            Assert.Equal(dt, SysCfg.LastOffDutyTime);
            Assert.Equal(dt.ToString(), new Ini().IniReadValue("SYSTEM", "LastOffDutyTime"));
            Assert.Single(Regex.Matches(File.ReadAllText(strFile), "LastOffDutyTime"));
        }
    }
}
