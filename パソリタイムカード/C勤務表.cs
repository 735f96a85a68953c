/*
 * A form that shows one user's work records for one month, one row per calendar day, and lets a
 * day be edited. View(DateTime) loads the month through View_DB, opened by staff number, and
 * View() rebuilds the grid from WorkDataList. It fills days that have no record with placeholder
 * objects, marks rows whose times differ from the card times, and adds a totals row. The month
 * buttons only set the picker, and its ValueChanged handler does the reload. After a successful
 * edit dialog, the row's object is written through the shared Work_DB and the month is read again.
 */
using DllPicture;
using DllShare;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace パソリタイムカード
{
	/// <summary>
	/// 勤務表
	/// </summary>
	public class C勤務表 : Form
	{

		#region プロパティ
		/// <summary>
		/// Supplies the staff number for opening the database and the name and division labels.
		/// </summary>
		private readonly CUserData UD;
		#endregion

		#region 変数

		private DateTime ViewDate;
		/// <summary>
		/// Bounds both the row-building loop and the editable rows, so the totals row at this index
		/// can't be opened for editing.
		/// </summary>
		private int ViewDayCount;

		private List<CWorkData> WorkDataList = new List<CWorkData>();

		// DB
		private readonly CWorkView_SQLite View_DB = new CWorkView_SQLite();
		#endregion

		#region Windows フォーム デザイナーで必要です。
		private System.ComponentModel.IContainer components = null;
		private DataGridView DGB_登録データ;
		private Button B_OK;
		private Label L_Name;
		private Label L_Division;
		private CDateTimePicker DTP_MonthSelect;
		private Button B_前月;
		private Button B_今月;
		private Button B_印刷;
		private Button B_ファイル出力;
		private DataGridViewTextBoxColumn C_Object;
		private DataGridViewTextBoxColumn C_日付;
		private DataGridViewTextBoxColumn C_曜日;
		private DataGridViewTextBoxColumn C_カード出社;
		private DataGridViewTextBoxColumn C_カード退社;
		private DataGridViewTextBoxColumn C_編集有;
		private DataGridViewTextBoxColumn C_出社時刻;
		private DataGridViewTextBoxColumn C_退社時刻;
		private DataGridViewTextBoxColumn C_休憩時間;
		private DataGridViewTextBoxColumn C_勤務時間;
		private DataGridViewTextBoxColumn C_残業時間;
		#endregion

		public C勤務表(CUserData _UD)
		{
			InitializeComponent();

			UD = _UD;
		}

		private void C勤務表_Shown(object sender, EventArgs e)
		{
			View(DateTime.Now);
		}

		private void View(DateTime Date)
		{
			ViewDate = Date;
			ViewDayCount = DateTime.DaysInMonth(ViewDate.Year, ViewDate.Month);

			WorkDataList.Clear();
			// If Open fails, the cleared list stays empty and every day shows as a placeholder.
			if (View_DB.Open(UD.StaffNumber))
			{
				WorkDataList = View_DB.ReadByMonth(Date);
				View_DB.CloseDB();
			}
			View();
		}

		private void View()
		{
			TimeSpan WorkTimeSum = new TimeSpan(0);
			TimeSpan WorkOverTimeSum = new TimeSpan(0);

			L_Name.Text = UD.UserName.Name;
			L_Division.Text = UD.UserName.Division;

			// Only a non-null list rebuilds the grid.
			if (WorkDataList != null)
			{
				DGB_登録データ.Rows.Clear();
				// Slots are indexed by day minus one, so a record for the 15th lands at index 14;
				// a later record for the same day overwrites an earlier one.
				CWorkData[] WorkDataArray = new CWorkData[31];

				foreach (CWorkData wd in WorkDataList)
				{
					WorkDataArray[wd.Date.Day - 1] = wd;
				}

				for (int i = 0; i < ViewDayCount; i++)
				{
					CWorkData wd = WorkDataArray[i];
					if (wd == null)
					{
						// Gives every day a row and an object that can be edited and then saved.
						wd = new CWorkData(ViewDate.Year, ViewDate.Month, i + 1, UD);
					}
					// Must run before the times and totals below are read.
					wd.GetWorkTime();
					string StCardStartTime = CWorkData.GetTimeString(wd.StartCardTime, wd.Date);
					string StCardEndTime = CWorkData.GetTimeString(wd.EndCardTime, wd.Date);
					string StStartTime = CWorkData.GetTimeString(wd.StartWorkTime, wd.Date);
					string StEndTime = CWorkData.GetTimeString(wd.EndWorkTime, wd.Date);
					// The edit mark is set when the card in-time or out-time text differs from the
					// start or end text, or when the rest time was entered manually.
					string s = CFunction.Getマル((string.Compare(StCardStartTime, StStartTime) != 0) | (string.Compare(StCardEndTime, StEndTime) != 0) | wd.ManualRestTime);

					// The first value goes into the hidden C_Object column, and the double-click
					// handler reads it back from there.
					DGB_登録データ.Rows.Add(
						wd,
						i + 1,
						CWorkData.GetDayOfWeekSt(wd.DayOfWeek),
						StCardStartTime,
						StCardEndTime,
						s,
						StStartTime,
						StEndTime,
						CWorkData.GetTimeString(wd.RestTime),
						CWorkData.GetTimeString(wd.WorkTime),
						CWorkData.GetTimeString(wd.WorkOverTime));

					WorkTimeSum += wd.WorkTime;
					WorkOverTimeSum += wd.WorkOverTime;
				}

				// The total row sits after the last day; a sum of 1 day 2:30 shows as "26 : 30".
				DGB_登録データ.Rows.Add("", "", "", "", "", "", "", "", "計", CWorkData.GetTimeString(WorkTimeSum), CWorkData.GetTimeString(WorkOverTimeSum));
			}

			DGB_登録データ.CurrentCell = null;
		}

		private void B_前月_Click(object sender, EventArgs e)
		{
			// Counts from today, not from the month on screen, so pressing it again selects the
			// same month.
			DateTime LastMonth = DateTime.Now.AddMonths(-1);
			DTP_MonthSelect.Value = new DateTime(LastMonth.Year, LastMonth.Month, 1);
		}

		private void B_今月_Click(object sender, EventArgs e)
		{
			DTP_MonthSelect.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
		}

		private void DTP_MonthSelect_ValueChanged(object sender, EventArgs e)
		{
			View(DTP_MonthSelect.Value);
		}

		private void DGB_登録データ_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Excludes the header row (-1) and the totals row.
			if ((e.RowIndex >= 0) && (e.RowIndex < ViewDayCount))
			{
				CWorkData wd = (CWorkData)DGB_登録データ.Rows[e.RowIndex].Cells["C_Object"].Value;
				// A row built for a day with no record is added on saving instead of updated.
				bool New = !wd.Exist;
				// The dialog gets the row's own object, and that same object is the one that is
				// saved.
				using (CTimeModify F = new CTimeModify(wd))
				{
					if (F.ShowDialog() == DialogResult.OK)
					{
						CAction.Action.WorkAction.Work_DB.SetupByStaff(wd.StaffNumber);
						if (!New)
						{
							CAction.Action.WorkAction.Work_DB.UpdateTime(wd);
						}
						else
						{
							CAction.Action.WorkAction.Work_DB.Add(wd);
						}
						// Reloads from the database so the totals and edit marks reflect the saved
						// values.
						View(DTP_MonthSelect.Value);
					}
				}
			}
		}

		private void B_ファイル出力_Click(object sender, EventArgs e)
		{
			// Created for this user and the displayed month and disposed at once; nothing else is
			// done with it here.
			using (new CWorkListOut(UD, ViewDate))
			{
			}
		}
		private void B_印刷_Click(object sender, EventArgs e)
		{
			using (new CWorkListPrint(UD, ViewDate))
			{
			}
		}

		#region Windows フォーム デザイナーで生成されたコード

		protected override void Dispose(bool disposing)
		{
			// View_DB is disposed whatever the value of disposing.
			if (View_DB != null) View_DB.Dispose();
			if (disposing && (components != null)) components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			this.DGB_登録データ = new DataGridView();
			this.B_OK = new Button();
			this.L_Name = new Label();
			this.L_Division = new Label();
			this.DTP_MonthSelect = new CDateTimePicker(this.components);
			this.B_前月 = new Button();
			this.B_今月 = new Button();
			this.B_印刷 = new Button();
			this.B_ファイル出力 = new Button();
			this.C_Object = new DataGridViewTextBoxColumn();
			this.C_日付 = new DataGridViewTextBoxColumn();
			this.C_曜日 = new DataGridViewTextBoxColumn();
			this.C_カード出社 = new DataGridViewTextBoxColumn();
			this.C_カード退社 = new DataGridViewTextBoxColumn();
			this.C_編集有 = new DataGridViewTextBoxColumn();
			this.C_出社時刻 = new DataGridViewTextBoxColumn();
			this.C_退社時刻 = new DataGridViewTextBoxColumn();
			this.C_休憩時間 = new DataGridViewTextBoxColumn();
			this.C_勤務時間 = new DataGridViewTextBoxColumn();
			this.C_残業時間 = new DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.DGB_登録データ)).BeginInit();
			this.SuspendLayout();
			// 
			// DGB_登録データ
			// 
			this.DGB_登録データ.AllowUserToAddRows = false;
			this.DGB_登録データ.AllowUserToDeleteRows = false;
			this.DGB_登録データ.AllowUserToResizeRows = false;
			this.DGB_登録データ.BackgroundColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
			this.DGB_登録データ.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.DGB_登録データ.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DGB_登録データ.Columns.AddRange(new DataGridViewColumn[] {
			this.C_Object,
			this.C_日付,
			this.C_曜日,
			this.C_カード出社,
			this.C_カード退社,
			this.C_編集有,
			this.C_出社時刻,
			this.C_退社時刻,
			this.C_休憩時間,
			this.C_勤務時間,
			this.C_残業時間});
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this.DGB_登録データ.DefaultCellStyle = dataGridViewCellStyle2;
			this.DGB_登録データ.Location = new System.Drawing.Point(11, 66);
			this.DGB_登録データ.Name = "DGB_登録データ";
			this.DGB_登録データ.ReadOnly = true;
			this.DGB_登録データ.RowHeadersVisible = false;
			this.DGB_登録データ.RowTemplate.Height = 21;
			this.DGB_登録データ.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.DGB_登録データ.Size = new System.Drawing.Size(853, 694);
			this.DGB_登録データ.TabIndex = 2;
			this.DGB_登録データ.CellDoubleClick += new DataGridViewCellEventHandler(this.DGB_登録データ_CellDoubleClick);
			// 
			// B_OK
			// 
			this.B_OK.DialogResult = DialogResult.OK;
			this.B_OK.Location = new System.Drawing.Point(800, 12);
			this.B_OK.Name = "B_OK";
			this.B_OK.Size = new System.Drawing.Size(64, 23);
			this.B_OK.TabIndex = 3;
			this.B_OK.Text = "閉じる";
			this.B_OK.UseVisualStyleBackColor = true;
			// 
			// L_Name
			// 
			this.L_Name.BorderStyle = BorderStyle.Fixed3D;
			this.L_Name.Location = new System.Drawing.Point(203, 12);
			this.L_Name.Name = "L_Name";
			this.L_Name.Size = new System.Drawing.Size(187, 23);
			this.L_Name.TabIndex = 5;
			this.L_Name.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// L_Division
			// 
			this.L_Division.BorderStyle = BorderStyle.Fixed3D;
			this.L_Division.Location = new System.Drawing.Point(12, 40);
			this.L_Division.Name = "L_Division";
			this.L_Division.Size = new System.Drawing.Size(378, 23);
			this.L_Division.TabIndex = 6;
			this.L_Division.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// DTP_MonthSelect
			// 
			this.DTP_MonthSelect.CustomFormat = "yyyy年 MM月";
			this.DTP_MonthSelect.Format = DateTimePickerFormat.Custom;
			this.DTP_MonthSelect.Location = new System.Drawing.Point(103, 14);
			this.DTP_MonthSelect.Name = "DTP_MonthSelect";
			this.DTP_MonthSelect.ShowUpDown = true;
			this.DTP_MonthSelect.Size = new System.Drawing.Size(94, 19);
			this.DTP_MonthSelect.TabIndex = 7;
			this.DTP_MonthSelect.ValueChanged += new System.EventHandler(this.DTP_MonthSelect_ValueChanged);
			// 
			// B_前月
			// 
			this.B_前月.Location = new System.Drawing.Point(11, 12);
			this.B_前月.Name = "B_前月";
			this.B_前月.Size = new System.Drawing.Size(40, 23);
			this.B_前月.TabIndex = 9;
			this.B_前月.Text = "前月";
			this.B_前月.UseVisualStyleBackColor = true;
			this.B_前月.Click += new System.EventHandler(this.B_前月_Click);
			// 
			// B_今月
			// 
			this.B_今月.Location = new System.Drawing.Point(57, 12);
			this.B_今月.Name = "B_今月";
			this.B_今月.Size = new System.Drawing.Size(40, 23);
			this.B_今月.TabIndex = 9;
			this.B_今月.Text = "今月";
			this.B_今月.UseVisualStyleBackColor = true;
			this.B_今月.Click += new System.EventHandler(this.B_今月_Click);
			// 
			// B_印刷
			// 
			this.B_印刷.Location = new System.Drawing.Point(698, 12);
			this.B_印刷.Name = "B_印刷";
			this.B_印刷.Size = new System.Drawing.Size(72, 23);
			this.B_印刷.TabIndex = 11;
			this.B_印刷.Text = "印刷";
			this.B_印刷.UseVisualStyleBackColor = true;
			this.B_印刷.Click += new System.EventHandler(this.B_印刷_Click);
			// 
			// B_ファイル出力
			// 
			this.B_ファイル出力.Location = new System.Drawing.Point(620, 12);
			this.B_ファイル出力.Name = "B_ファイル出力";
			this.B_ファイル出力.Size = new System.Drawing.Size(72, 23);
			this.B_ファイル出力.TabIndex = 11;
			this.B_ファイル出力.Text = "ファイル出力";
			this.B_ファイル出力.UseVisualStyleBackColor = true;
			this.B_ファイル出力.Click += new System.EventHandler(this.B_ファイル出力_Click);
			// 
			// C_Object
			// 
			this.C_Object.HeaderText = "Object";
			this.C_Object.Name = "C_Object";
			this.C_Object.ReadOnly = true;
			this.C_Object.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.C_Object.Visible = false;
			// 
			// C_日付
			// 
			this.C_日付.HeaderText = "日付";
			this.C_日付.Name = "C_日付";
			this.C_日付.ReadOnly = true;
			this.C_日付.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.C_日付.Width = 60;
			// 
			// C_曜日
			// 
			this.C_曜日.HeaderText = "曜日";
			this.C_曜日.Name = "C_曜日";
			this.C_曜日.ReadOnly = true;
			this.C_曜日.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.C_曜日.Width = 40;
			// 
			// C_カード出社
			// 
			this.C_カード出社.HeaderText = "カード出社";
			this.C_カード出社.Name = "C_カード出社";
			this.C_カード出社.ReadOnly = true;
			this.C_カード出社.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// C_カード退社
			// 
			this.C_カード退社.HeaderText = "カード退社";
			this.C_カード退社.Name = "C_カード退社";
			this.C_カード退社.ReadOnly = true;
			this.C_カード退社.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// C_編集有
			// 
			this.C_編集有.HeaderText = "編集有";
			this.C_編集有.Name = "C_編集有";
			this.C_編集有.ReadOnly = true;
			this.C_編集有.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.C_編集有.Width = 50;
			// 
			// C_出社時刻
			// 
			this.C_出社時刻.HeaderText = "出社時刻";
			this.C_出社時刻.Name = "C_出社時刻";
			this.C_出社時刻.ReadOnly = true;
			this.C_出社時刻.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// C_退社時刻
			// 
			this.C_退社時刻.HeaderText = "退社時刻";
			this.C_退社時刻.Name = "C_退社時刻";
			this.C_退社時刻.ReadOnly = true;
			this.C_退社時刻.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// C_休憩時間
			// 
			this.C_休憩時間.HeaderText = "休憩時間";
			this.C_休憩時間.Name = "C_休憩時間";
			this.C_休憩時間.ReadOnly = true;
			this.C_休憩時間.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// C_勤務時間
			// 
			this.C_勤務時間.HeaderText = "勤務時間";
			this.C_勤務時間.Name = "C_勤務時間";
			this.C_勤務時間.ReadOnly = true;
			this.C_勤務時間.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// C_残業時間
			// 
			this.C_残業時間.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.C_残業時間.HeaderText = "残業時間";
			this.C_残業時間.Name = "C_残業時間";
			this.C_残業時間.ReadOnly = true;
			this.C_残業時間.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// C勤務表
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(878, 772);
			this.ControlBox = false;
			this.Controls.Add(this.B_ファイル出力);
			this.Controls.Add(this.B_印刷);
			this.Controls.Add(this.B_今月);
			this.Controls.Add(this.B_前月);
			this.Controls.Add(this.DTP_MonthSelect);
			this.Controls.Add(this.L_Division);
			this.Controls.Add(this.L_Name);
			this.Controls.Add(this.B_OK);
			this.Controls.Add(this.DGB_登録データ);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Name = "C勤務表";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "勤務表";
			this.Shown += new System.EventHandler(this.C勤務表_Shown);
			((System.ComponentModel.ISupportInitialize)(this.DGB_登録データ)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
