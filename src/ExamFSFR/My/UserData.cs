using ExamFSFR.Schema;
using System;
using System.IO;
using System.Windows.Forms;

namespace ExamFSFR.My
{
	public class UserData
	{
		public string _path;
		public dsTest _ds = new dsTest();

		/// <summary>
		/// Reads the user's file when there is one, else the shipped themes.
		/// </summary>
		public UserData(string path)
		{
			this._path = path;
			string file = File.Exists(path) ? path : StatMain.DataFile;
			try
			{
				this._ds.ReadXml(file);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Не удалось прочитать файл " + file + ": " + ex.Message, "Внимание , ошибка при загрузке данных.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				StatMain.IsError_LoadData = true;
			}
		}
	}
}
