/*
 * Drives startup: it reads system info, shows any startup error and quits, runs the trial form for
 * Demo status, then the welcome form, loads user data from a folder under local application data
 * and, unless loading failed, runs the main form.
 */
using ExamFSFR;
using ExamFSFR.My;
using ExamFSFR.My.Enum;
using System;
using System.IO;
using System.Windows.Forms;

namespace App.Startup
{
	internal static class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			StatMain.SetInfo();
			if (!string.IsNullOrEmpty(StatMain._system_info._message))
			{
				MessageBox.Show(StatMain._system_info._message, "Внимание , ошибка при запуске.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if (StatMain._system_info._status == StatusTrenajer.Demo)
			{
				Application.Run(new Trial());
			}
			// Quits when the status is the enum default and the stored trial result is not OK.
			if (StatMain._system_info._status == default(StatusTrenajer) && StatMain._trial_result != DialogResult.OK)
			{
				return;
			}
			Application.Run(new Wellcome());
			StatMain._user_data = new UserData(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Path.DirectorySeparatorChar + StatMain.FolderLocalSettingName + Path.DirectorySeparatorChar + "UserSetting");
			if (StatMain.IsError_LoadData)
			{
				return;
			}
			Application.Run(new General());
			if (!StatMain._system_info._is_restart)
			{
				StatMain._system_info.Synchronization(true);
			}
		}
	}
}
