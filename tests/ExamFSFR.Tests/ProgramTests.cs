/*
 * xUnit tests that drive the forms and data classes through StatMain's static fields. Test
 * parallelization is disabled for the assembly because every test reads or replaces shared
 * statics, and one test temporarily moves the shipped data file. Each test that loads data builds
 * a fresh UserData on a unique temporary path, so it starts from the shipped themes.
 */
using ExamFSFR.My;
using ExamFSFR.My.Enum;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ExamFSFR.Tests
{
	public class ProgramTests
	{
		/// <summary>
		/// A new GUID folder per call means no user file exists yet, so UserData falls back to
		/// StatMain.DataFile, and no test sees another's saved data.
		/// </summary>
		private static string NewUserPath()
		{
			return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), StatMain.FolderLocalSettingName, "UserSetting");
		}

		/// <summary>
		/// The form is shown first because Button.PerformClick does nothing on a control that
		/// cannot be selected, and a hidden form's button cannot; closing a shown non-modal form
		/// disposes it.
		/// </summary>
		private static Form ShowAndClick(Form form, string button)
		{
			form.Show();
			((Button)form.Controls[button]).PerformClick();
			return form;
		}

		/// <summary>
		/// With the file in place no message is set, and _status keeps its default, Demo.
		/// </summary>
		[Fact]
		public void SetInfo_ReportsMissingDataFile()
		{
			StatMain.SetInfo();
			Assert.Null(StatMain._system_info._message);
			Assert.Equal(StatusTrenajer.Demo, StatMain._system_info._status);
			File.Move(StatMain.DataFile, StatMain.DataFile + ".moved");
			try
			{
				StatMain.SetInfo();
				Assert.Contains(StatMain.DataFile, StatMain._system_info._message);
			}
			finally
			{
				// Restores the file even on failure, because later tests read the shipped themes.
				File.Move(StatMain.DataFile + ".moved", StatMain.DataFile);
			}
		}

		[Fact]
		public void Trial_ContinueGivesOk_ExitDoesNot()
		{
			// Reset so an OK left by an earlier test cannot pass the exit check.
			StatMain._trial_result = DialogResult.None;
			Assert.True(ShowAndClick(new Trial(), "exitButton").IsDisposed);
			Assert.NotEqual(DialogResult.OK, StatMain._trial_result);
			Assert.True(ShowAndClick(new Trial(), "continueButton").IsDisposed);
			Assert.Equal(DialogResult.OK, StatMain._trial_result);
		}

		[Fact]
		public void Wellcome_ButtonClosesWindow()
		{
			Assert.True(ShowAndClick(new Wellcome(), "startButton").IsDisposed);
		}

		[Fact]
		public void General_ShowsShippedThemesOnFirstStart()
		{
			StatMain._user_data = new UserData(NewUserPath());
			using (General general = new General())
			{
				general.Show();
				DataGridView grid = (DataGridView)general.MdiChildren.Single().Controls[0];
				// Four columns, not five, because _stateTesting is hidden; the four rows come from
				// the shipped file.
				Assert.Equal(4, grid.Columns.Count);
				Assert.Equal(4, grid.Rows.Cast<DataGridViewRow>().Count(row => row.DataBoundItem != null));
				Assert.Equal("Налогообложение операций с ценными бумагами", grid.Rows[3].Cells[1].Value);
			}
		}

		[Fact]
		public void Theme_ColoursSelectedRowByTestingState()
		{
			StatMain._user_data = new UserData(NewUserPath());
			DataRowCollection rows = StatMain._user_data._ds.Theme.Rows;
			// Rows 0 to 2 get one state each and row 3 keeps none, so all three colours and the
			// default one are checked.
			rows[0]["_stateTesting"] = StateTesting.Ready;
			rows[1]["_stateTesting"] = StateTesting.Exam_or_Work;
			rows[2]["_stateTesting"] = StateTesting.Demo;
			using (Theme theme = new Theme(StatMain._user_data._ds))
			{
				theme.Show();
				DataGridView grid = (DataGridView)theme.Controls[0];
				grid.Refresh();
				Assert.Equal(Color.LightGreen, grid.Rows[0].DefaultCellStyle.SelectionBackColor);
				Assert.Equal(Color.NavajoWhite, grid.Rows[1].DefaultCellStyle.SelectionBackColor);
				Assert.Equal(Color.NavajoWhite, grid.Rows[2].DefaultCellStyle.SelectionBackColor);
				Assert.Equal(Color.SkyBlue, grid.Rows[3].Cells[0].InheritedStyle.SelectionBackColor);
			}
		}

		[Fact]
		public void Synchronization_SavesResultForNextStart()
		{
			string path = NewUserPath();
			// SetInfo creates _system_info, on which Synchronization is called below.
			StatMain.SetInfo();
			StatMain._user_data = new UserData(path);
			StatMain._user_data._ds.Theme.Rows[0]["_result"] = "18 из 20";
			StatMain._system_info.Synchronization(true);
			// The second UserData finds the file just written at path and reads it instead of the
			// shipped data.
			Assert.Equal("18 из 20", new UserData(path)._ds.Theme.Rows[0]["_result"]);
		}

		[Fact]
		public void UserData_UnreadableFileSetsLoadError()
		{
			string path = NewUserPath();
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			// Truncated XML, so ReadXml throws and the constructor shows its error message box.
			File.WriteAllText(path, "<dsTest><Theme>");
			Timer timer = new Timer { Interval = 200 };
			// The timer ticks while the constructor is blocked in the message box and closes every
			// form Application.OpenForms lists.
			timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().ToList().ForEach(form => form.Close());
			timer.Start();
			StatMain.IsError_LoadData = false;
			new UserData(path);
			timer.Dispose();
			Assert.True(StatMain.IsError_LoadData);
			// Cleared again so the static flag does not carry over into other tests.
			StatMain.IsError_LoadData = false;
		}
	}
}
