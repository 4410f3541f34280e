/*
 * Two fixed caption texts for the program title: a trial-version mark and a terminal mark.
 */
namespace eldaVex.Resources
{
    /// <summary>
    /// 程序标题用到的文字
    /// </summary>
    public static class ProgRes
    {
        public static string Caption_TrialVersion { get { return "试用版"; } }

        public static string Caption_Terminal { get { return "终端"; } }
    }
}
