using ExamFSFR.My.Enum;
using System.IO;

namespace ExamFSFR.My
{
	public class SystemInfo
	{
		public string _message;
		public StatusTrenajer _status;
		public bool _is_restart;

		/// <summary>
		/// With save set, writes the user's data to its file, so the next start reads it.
		/// </summary>
		public void Synchronization(bool save)
		{
			if (save)
			{
				Directory.CreateDirectory(Path.GetDirectoryName(StatMain._user_data._path));
				StatMain._user_data._ds.WriteXml(StatMain._user_data._path);
			}
		}
	}
}
