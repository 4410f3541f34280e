// Stand-in for the hand-held terminal (a barcode data collector docked to the PC) that the
// replenishment screen asks about: this machine has none, so it is in use only when the setting
// HandHeld (appSettings of the program's .config) is 1.
namespace eldaVex.Devices
{
    public sealed class HH
    {
        public static readonly HH Instance = new HH();

        public bool UsedHH { get { return ZalneNex.Dev.AppCfg.Read("HandHeld", "") == "1"; } }
    }
}
