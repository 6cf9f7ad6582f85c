/*
 * Main MDI window; on Load it opens a Theme child over StatMain._user_data._ds, so _user_data must
 * be set before the form is shown.
 */
using ExamFSFR.My;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace ExamFSFR
{
	public class General : Form
	{
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			base.SuspendLayout();
			base.ClientSize = new Size(1024, 664);
			base.IsMdiContainer = true;
			base.Name = "General";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Тренажёр";
			base.Load += new EventHandler(this.General_Load);
			base.ResumeLayout(false);
		}

		public General()
		{
			this.InitializeComponent();
		}

		private void General_Load(object sender, EventArgs e)
		{
			Theme theme = new Theme(StatMain._user_data._ds);
			theme.MdiParent = this;
			theme.Show();
		}
	}
}
