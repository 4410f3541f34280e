using System.IO;
using System.Text.RegularExpressions;
using ZalneNex.Utility;
using Xunit;

namespace eldaVex.Tests
{
    public class ConfigIniTests
    {
        // SysCfg.SaveConfig writes with WriteValue, SysCfg.LoadConfig reads back with a fresh Ini,
        // passing the field's current value as the default.
        [Fact]
        public void SettingSavedIsReadBackFromTheIniFileBesideTheProgram()
        {
            string strFile = Ini.IniAppPath() + "Config.ini";
            File.Delete(strFile);

            Ini oIni = new Ini();
            oIni.WriteValue("Printer", "OnlyAdditionalLines", 3);
            oIni.WriteValue("Display", "PosName", "前台一号");
            oIni.WriteValue("Printer", "OnlyAdditionalLines", 5);

            Assert.True(File.Exists(strFile));
            Ini ini = new Ini();
            Assert.Equal(5, ini.ReadInteger("Printer", "OnlyAdditionalLines", 0));
            Assert.Equal("前台一号", ini.ReadString("Display", "PosName", ""));
            // An absent key keeps the default, i.e. the field's current value.
            Assert.Equal(7, ini.ReadInteger("Printer", "UsePrinter", 7));
            // Saving again replaces the key rather than adding a second one.
            Assert.Single(Regex.Matches(File.ReadAllText(strFile), "OnlyAdditionalLines"));
        }
    }
}
