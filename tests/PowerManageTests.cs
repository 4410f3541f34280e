/*
 * Checks how PowerManage reads a power string: only listed codes grant rights, SetPowerConfig
 * replaces the earlier set, and IsAdmin grants a code the config no longer lists.
 */
using eldaVex.Data;
using Xunit;

namespace eldaVex.Tests
{
    public class PowerManageTests
    {
        [Fact]
        public void PowerStringGrantsOnlyListedCodes()
        {
            // Along with the listed code, the string holds an empty entry, a non-number and an
            // unlisted number.
            PowerManage pm = new PowerManage((int)PowerType.Pruducts_List + "##x#99999");
            Assert.True(pm.HasPower(PowerType.Pruducts_List));
            Assert.False(pm.HasPower(PowerType.Sales_Add));
            pm.SetPowerConfig(((int)PowerType.Sales_Add).ToString());
            Assert.False(pm.HasPower(PowerType.Pruducts_List));
            pm.IsAdmin = true;
            Assert.True(pm.HasPower(PowerType.Pruducts_List));
        }
    }
}
