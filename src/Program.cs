/*
 * Starts the application in either main or POS mode. A first argument can name a process to end
 * before startup, or it can switch on POS mode. A named mutex allows one running instance per mode
 * and install folder. After visual styles, culture and logging are set up, a login dialog gates
 * the run. AutoBackup runs only while the chosen main form's message loop is active.
 */
using DevExpress.Utils.Paint;
using eldaVex.POS;
using eldaVex.SysManage;
using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ZalneNex.Utility;

namespace eldaVex
{
	internal static class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			int processId = 0;
			if (args.Length > 0)
			{
				processId = 0;
				// A positive number names a process to end. A non-numeric argument leaves
				// processId at 0 and is then compared as the mode switch.
				int.TryParse(args[0], out processId);
				if (processId > 0)
				{
					App.KillProcess(processId, "");
					// The pause gives the ended process time to exit before the single-instance
					// check below.
					Thread.Sleep(2000);
				}
				if (args[0].Trim() == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(205042))
				{
					SysCfg.m_bIsPos = true;
				}
			}

			// The mutex name is the startup folder, plus a suffix in POS mode, so the two modes of
			// one install are counted separately.
			string mutexName = Application.StartupPath;
			if (SysCfg.m_bIsPos)
			{
				mutexName += TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(202912);
			}
			if (AppSingle.IsMutextExist(mutexName))
			{
				MessageBox.Show(string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(501202), SysCfg.AppCaptionVersionNo), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(501236), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				Application.Exit();
				return;
			}

			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			ZalneNex.PublicFunc.m_bIsEnglish = true;
			InitCulture();
			ZalneNex.PublicFunc.InitLog(SysCfg.ShowConsoleMessage, SysCfg.m_bIsPos ? TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(501178) : "");
			dlg_trans_main dlg_trans_main = new dlg_trans_main();
			dlg_trans_login dlg_trans_login = new dlg_trans_login();
			// Cancelling login returns before AutoBackup starts, so no Stop call is needed on that
			// path.
			if (dlg_trans_login.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			AutoBackup.Instance.Start();
			if (SysCfg.m_bIsPos)
			{
				// Text render painting is forced only while the POS form runs, and API painting is
				// restored once its loop ends.
				XPaint.ForceTextRenderPaint();
				dlgPos dlgPos = new dlgPos();
				dlgPos.StartPosition = FormStartPosition.CenterScreen;
				Application.Run(dlgPos);
				XPaint.ForceAPIPaint();
			}
			else
			{
				Application.Run(dlg_trans_main);
			}
			AutoBackup.Instance.Stop();
		}

		public static void InitCulture()
		{
			Ini ini = new Ini();
			string text = ini.IniReadValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(501264), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(501276)).Trim();
			try
			{
				// An empty setting keeps the current culture, and an unknown name throws and is
				// logged rather than stopping startup. Passing false ignores the user's regional
				// overrides.
				if (text != "")
				{
					Thread.CurrentThread.CurrentCulture = new CultureInfo(text, false);
				}
			}
			catch (Exception exception)
			{
				ZalneNex.PublicFunc.ShowLog(exception, MethodBase.GetCurrentMethod(), new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(501288) });
			}
		}
	}
}
