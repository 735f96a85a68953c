namespace パソリタイムカード
{
	partial class CTodayLogView
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.DGB_履歴データ = new System.Windows.Forms.DataGridView();
			this.C_Object = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.C_時刻 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.C_StaffNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.C_Division = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.C_名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.DGB_履歴データ)).BeginInit();
			this.SuspendLayout();
			// 
			// DGB_履歴データ
			// 
			this.DGB_履歴データ.AllowUserToAddRows = false;
			this.DGB_履歴データ.AllowUserToDeleteRows = false;
			this.DGB_履歴データ.AllowUserToResizeRows = false;
			this.DGB_履歴データ.BackgroundColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DGB_履歴データ.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.DGB_履歴データ.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DGB_履歴データ.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_Object,
            this.C_時刻,
            this.C_StaffNumber,
            this.C_Division,
            this.C_名称});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.DGB_履歴データ.DefaultCellStyle = dataGridViewCellStyle2;
			this.DGB_履歴データ.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DGB_履歴データ.Location = new System.Drawing.Point(0, 0);
			this.DGB_履歴データ.Name = "DGB_履歴データ";
			this.DGB_履歴データ.ReadOnly = true;
			this.DGB_履歴データ.RowHeadersVisible = false;
			this.DGB_履歴データ.RowTemplate.Height = 21;
			this.DGB_履歴データ.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DGB_履歴データ.Size = new System.Drawing.Size(563, 136);
			this.DGB_履歴データ.TabIndex = 3;
			// 
			// C_Object
			// 
			this.C_Object.HeaderText = "Object";
			this.C_Object.Name = "C_Object";
			this.C_Object.ReadOnly = true;
			this.C_Object.Visible = false;
			// 
			// C_時刻
			// 
			this.C_時刻.HeaderText = "時刻";
			this.C_時刻.Name = "C_時刻";
			this.C_時刻.ReadOnly = true;
			this.C_時刻.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.C_時刻.Width = 131;
			// 
			// C_StaffNumber
			// 
			this.C_StaffNumber.HeaderText = "ユーザ番号";
			this.C_StaffNumber.Name = "C_StaffNumber";
			this.C_StaffNumber.ReadOnly = true;
			this.C_StaffNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.C_StaffNumber.Width = 130;
			// 
			// C_Division
			// 
			this.C_Division.HeaderText = "所属";
			this.C_Division.Name = "C_Division";
			this.C_Division.ReadOnly = true;
			this.C_Division.Width = 131;
			// 
			// C_名称
			// 
			this.C_名称.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.C_名称.HeaderText = "名称";
			this.C_名称.Name = "C_名称";
			this.C_名称.ReadOnly = true;
			this.C_名称.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// CTodayLogView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.DGB_履歴データ);
			this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
			this.Name = "CTodayLogView";
			this.Size = new System.Drawing.Size(563, 136);
			this.Load += new System.EventHandler(this.CTodayLogView_Load);
			((System.ComponentModel.ISupportInitialize)(this.DGB_履歴データ)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.DataGridView DGB_履歴データ;
		private System.Windows.Forms.DataGridViewTextBoxColumn C_Object;
		private System.Windows.Forms.DataGridViewTextBoxColumn C_時刻;
		private System.Windows.Forms.DataGridViewTextBoxColumn C_StaffNumber;
		private System.Windows.Forms.DataGridViewTextBoxColumn C_Division;
		private System.Windows.Forms.DataGridViewTextBoxColumn C_名称;
	}
}
