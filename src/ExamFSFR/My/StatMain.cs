using System;
using System.IO;
using System.Windows.Forms;

namespace ExamFSFR.My
{
	public static class StatMain
	{
		public const string FolderLocalSettingName = "ExamFSFR";
		/// <summary>
		/// The shipped themes, read on the first start and whenever the user's file is missing.
		/// </summary>
		public static readonly string DataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "dsTest.xml");
		public static SystemInfo _system_info;
		public static DialogResult _trial_result;
		public static UserData _user_data;
		public static bool IsError_LoadData;

		public static void SetInfo()
		{
			StatMain._system_info = new SystemInfo();
			if (!File.Exists(StatMain.DataFile))
			{
				StatMain._system_info._message = "Не найден файл данных " + StatMain.DataFile;
			}
		}
	}
}
