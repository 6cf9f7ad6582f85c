using System.Data;

namespace ExamFSFR.Schema
{
	public class dsTest : DataSet
	{
		public DataTable Theme { get; }

		/// <summary>
		/// _stateTesting holds a StateTesting while a test runs; it is hidden, so it is neither a
		/// grid column nor written to XML.
		/// </summary>
		public dsTest()
		{
			base.DataSetName = "dsTest";
			this.Theme = base.Tables.Add("Theme");
			this.Theme.Columns.Add("_number", typeof(int));
			this.Theme.Columns.Add("_title", typeof(string));
			this.Theme.Columns.Add("_totalQuestion", typeof(int));
			this.Theme.Columns.Add("_result", typeof(string));
			this.Theme.Columns.Add("_stateTesting", typeof(object)).ColumnMapping = MappingType.Hidden;
		}
	}
}
