/*
 * Two fixed labels for choosing whether receipt printing uses a logo.
 */
namespace eldaVex.Setup
{
	/// <summary>
	/// 小票设置用到的提示文字
	/// </summary>
	public static class LangMsg
	{
		public static string Printer_SelectLogo { get { return "使用Logo"; } }

		public static string Printer_NotUseLogo { get { return "不使用Logo"; } }
	}
}
