/*
 * Demo-version dialog. Continue writes DialogResult.OK into StatMain._trial_result and closes.
 * Exit closes without touching that field, so the caller must reset it beforehand to tell the two
 * apart.
 */
using ExamFSFR.My;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace ExamFSFR
{
	public class Trial : Form
	{
		private Label messageLabel;
		private Button continueButton;
		private Button exitButton;

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.messageLabel = new Label();
			this.continueButton = new Button();
			this.exitButton = new Button();
			base.SuspendLayout();
			this.messageLabel.Location = new Point(12, 12);
			this.messageLabel.Name = "messageLabel";
			this.messageLabel.Size = new Size(400, 60);
			this.messageLabel.Text = "Это демонстрационная версия тренажёра. Для продолжения работы нажмите «Продолжить».";
			this.continueButton.Location = new Point(206, 84);
			this.continueButton.Name = "continueButton";
			this.continueButton.Size = new Size(100, 27);
			this.continueButton.TabIndex = 0;
			this.continueButton.Text = "Продолжить";
			this.continueButton.Click += new EventHandler(this.continueButton_Click);
			this.exitButton.Location = new Point(312, 84);
			this.exitButton.Name = "exitButton";
			this.exitButton.Size = new Size(100, 27);
			this.exitButton.TabIndex = 1;
			this.exitButton.Text = "Выход";
			this.exitButton.Click += new EventHandler(this.exitButton_Click);
			base.ClientSize = new Size(424, 123);
			base.Controls.Add(this.messageLabel);
			base.Controls.Add(this.continueButton);
			base.Controls.Add(this.exitButton);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			base.Name = "Trial";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Демонстрационная версия";
			base.ResumeLayout(false);
		}

		public Trial()
		{
			this.InitializeComponent();
		}

		private void continueButton_Click(object sender, EventArgs e)
		{
			StatMain._trial_result = DialogResult.OK;
			base.Close();
		}

		private void exitButton_Click(object sender, EventArgs e)
		{
			base.Close();
		}
	}
}
