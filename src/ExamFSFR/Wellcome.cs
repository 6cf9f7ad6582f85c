/*
 * Greeting dialog of fixed size whose single start button only closes the window, with no state
 * written anywhere.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace ExamFSFR
{
	public class Wellcome : Form
	{
		private Label messageLabel;
		private Button startButton;

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.messageLabel = new Label();
			this.startButton = new Button();
			base.SuspendLayout();
			this.messageLabel.Location = new Point(12, 12);
			this.messageLabel.Name = "messageLabel";
			this.messageLabel.Size = new Size(400, 60);
			this.messageLabel.Text = "Добро пожаловать в тренажёр для подготовки к квалификационному экзамену.";
			this.startButton.Location = new Point(312, 84);
			this.startButton.Name = "startButton";
			this.startButton.Size = new Size(100, 27);
			this.startButton.TabIndex = 0;
			this.startButton.Text = "Начать";
			this.startButton.Click += new EventHandler(this.startButton_Click);
			base.ClientSize = new Size(424, 123);
			base.Controls.Add(this.messageLabel);
			base.Controls.Add(this.startButton);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			base.Name = "Wellcome";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Добро пожаловать";
			base.ResumeLayout(false);
		}

		public Wellcome()
		{
			this.InitializeComponent();
		}

		private void startButton_Click(object sender, EventArgs e)
		{
			base.Close();
		}
	}
}
