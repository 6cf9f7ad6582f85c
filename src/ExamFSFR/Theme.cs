/*
 * Shows a read-only grid of themes with number, title, question count and result, bound through a
 * binding source to the Theme table of the test data set passed in. The constructor rebinds the
 * grid to that table after designer setup, the first Enabled change clears the grid's initial
 * selection, and each row's selection colour follows its testing state.
 */
using ExamFSFR.My.Enum;
using ExamFSFR.Schema;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace ExamFSFR
{
	public class Theme : Form
	{
		private IContainer components;
		private DataGridView dataGridView;
		private BindingSource bindingSource;
		private dsTest testDataSet;
		private DataGridViewTextBoxColumn numberColumn;
		private DataGridViewTextBoxColumn titleColumn;
		private DataGridViewTextBoxColumn questionCountColumn;
		private DataGridViewTextBoxColumn resultColumn;
		private dsTest dataSet;
		private bool isLoaded;

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && this.components != null)
				{
					this.components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new Container();
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			this.dataGridView = new DataGridView();
			this.bindingSource = new BindingSource(this.components);
			this.testDataSet = new dsTest();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			this.numberColumn = new DataGridViewTextBoxColumn();
			this.titleColumn = new DataGridViewTextBoxColumn();
			this.questionCountColumn = new DataGridViewTextBoxColumn();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			this.resultColumn = new DataGridViewTextBoxColumn();
			((ISupportInitialize)this.dataGridView).BeginInit();
			((ISupportInitialize)this.bindingSource).BeginInit();
			((ISupportInitialize)this.testDataSet).BeginInit();
			base.SuspendLayout();
			this.dataGridView.BorderStyle = BorderStyle.None;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle.BackColor = Color.LightGray;
			dataGridViewCellStyle.Font = new Font("Segoe UI", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 204);
			dataGridViewCellStyle.ForeColor = Color.MidnightBlue;
			dataGridViewCellStyle.SelectionBackColor = Color.SkyBlue;
			dataGridViewCellStyle.SelectionForeColor = Color.MidnightBlue;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
			this.dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView.Columns.AddRange(new DataGridViewColumn[]
			{
				this.numberColumn,
				this.titleColumn,
				this.questionCountColumn,
				this.resultColumn
			});
			this.dataGridView.DataSource = this.bindingSource;
			this.dataGridView.Dock = DockStyle.Fill;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = Color.WhiteSmoke;
			dataGridViewCellStyle2.Font = new Font("Segoe UI", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
			dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = Color.SkyBlue;
			dataGridViewCellStyle2.SelectionForeColor = Color.Black;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
			this.dataGridView.DefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridView.Location = new Point(0, 0);
			this.dataGridView.MultiSelect = false;
			this.dataGridView.Name = "dataGridView";
			this.dataGridView.ReadOnly = true;
			this.dataGridView.RowHeadersVisible = false;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = Color.White;
			dataGridViewCellStyle3.Font = new Font("Segoe UI", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
			dataGridViewCellStyle3.ForeColor = Color.DimGray;
			dataGridViewCellStyle3.SelectionBackColor = Color.SkyBlue;
			dataGridViewCellStyle3.SelectionForeColor = Color.Black;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
			this.dataGridView.RowsDefaultCellStyle = dataGridViewCellStyle3;
			this.dataGridView.ScrollBars = ScrollBars.Vertical;
			this.dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView.Size = new Size(994, 611);
			this.dataGridView.TabIndex = 0;
			this.dataGridView.RowPrePaint += new DataGridViewRowPrePaintEventHandler(this.dataGridView_RowPrePaint);
			this.bindingSource.DataMember = "Theme";
			this.bindingSource.DataSource = this.testDataSet;
			this.testDataSet.DataSetName = "dsTest";
			this.testDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
			this.numberColumn.DataPropertyName = "_number";
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.TopCenter;
			this.numberColumn.DefaultCellStyle = dataGridViewCellStyle5;
			this.numberColumn.HeaderText = "№";
			this.numberColumn.Name = "numberColumn";
			this.numberColumn.ReadOnly = true;
			this.numberColumn.Width = 50;
			this.titleColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.titleColumn.DataPropertyName = "_title";
			this.titleColumn.HeaderText = "Название темы";
			this.titleColumn.Name = "titleColumn";
			this.titleColumn.ReadOnly = true;
			this.questionCountColumn.DataPropertyName = "_totalQuestion";
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.TopCenter;
			this.questionCountColumn.DefaultCellStyle = dataGridViewCellStyle6;
			this.questionCountColumn.HeaderText = "Кол-во вопросов";
			this.questionCountColumn.Name = "questionCountColumn";
			this.questionCountColumn.ReadOnly = true;
			this.questionCountColumn.Width = 150;
			this.resultColumn.DataPropertyName = "_result";
			this.resultColumn.HeaderText = "Результат";
			this.resultColumn.Name = "resultColumn";
			this.resultColumn.ReadOnly = true;
			base.AutoScaleDimensions = new SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(994, 611);
			base.Controls.Add(this.dataGridView);
			this.Font = new Font("Segoe UI", 6f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Margin = new Padding(3, 2, 3, 2);
			this.MaximizeBox = false;
			this.MaximumSize = new Size(1010, 650);
			this.MinimumSize = new Size(1010, 650);
			base.Name = "Theme";
			this.Text = "Перечень тем";
			((ISupportInitialize)this.dataGridView).EndInit();
			((ISupportInitialize)this.bindingSource).EndInit();
			((ISupportInitialize)this.testDataSet).EndInit();
			base.ResumeLayout(false);
		}

		public Theme(dsTest ds)
		{
			this.InitializeComponent();
			base.EnabledChanged += new EventHandler(this.Theme_EnabledChanged);
			this.dataSet = ds;
			// Replaces the designer-created data set so the grid shows the caller's rows.
			this.bindingSource.DataSource = ds.Theme;
		}

		private bool IsLoaded()
		{
			return this.isLoaded;
		}

		private void Theme_EnabledChanged(object sender, EventArgs e)
		{
			if (!this.IsLoaded())
			{
				this.isLoaded = true;
				this.dataGridView.ClearSelection();
			}
		}

		private void dataGridView_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
		{
			if (e.RowIndex != -1)
			{
				DataGridViewRow dataGridViewRow = this.dataGridView.Rows[e.RowIndex];
				DataRowView rowView = dataGridViewRow.DataBoundItem as DataRowView;
				if (rowView == null)
				{
					return;
				}
				// A missing or non-enum value gives null, which matches no branch and leaves the
				// colour unchanged.
				StateTesting? state = rowView["_stateTesting"] as StateTesting?;
				if (state == StateTesting.Demo || state == StateTesting.Exam_or_Work)
					dataGridViewRow.DefaultCellStyle.SelectionBackColor = Color.NavajoWhite;
				else if (state == StateTesting.Ready)
					dataGridViewRow.DefaultCellStyle.SelectionBackColor = Color.LightGreen;
			}
		}
	}
}
