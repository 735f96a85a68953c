namespace パソリタイムカード
{
	partial class CPasswordAdd
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.DGV_Password = new System.Windows.Forms.DataGridView();
			this.C_Password = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.B_OK = new System.Windows.Forms.Button();
			this.B_追加 = new System.Windows.Forms.Button();
			this.B_削除 = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.DGV_Password)).BeginInit();
			this.SuspendLayout();
			// 
			// DGV_Password
			// 
			this.DGV_Password.AllowUserToAddRows = false;
			this.DGV_Password.AllowUserToDeleteRows = false;
			this.DGV_Password.BackgroundColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DGV_Password.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.DGV_Password.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DGV_Password.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_Password});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.DGV_Password.DefaultCellStyle = dataGridViewCellStyle2;
			this.DGV_Password.Location = new System.Drawing.Point(12, 12);
			this.DGV_Password.MultiSelect = false;
			this.DGV_Password.Name = "DGV_Password";
			this.DGV_Password.ReadOnly = true;
			this.DGV_Password.RowHeadersVisible = false;
			this.DGV_Password.RowTemplate.Height = 21;
			this.DGV_Password.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DGV_Password.Size = new System.Drawing.Size(214, 111);
			this.DGV_Password.TabIndex = 1;
			// 
			// C_Password
			// 
			this.C_Password.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.C_Password.HeaderText = "登録済みパスワード";
			this.C_Password.Name = "C_Password";
			this.C_Password.ReadOnly = true;
			// 
			// B_OK
			// 
			this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.B_OK.Location = new System.Drawing.Point(242, 12);
			this.B_OK.Name = "B_OK";
			this.B_OK.Size = new System.Drawing.Size(64, 23);
			this.B_OK.TabIndex = 3;
			this.B_OK.Text = "閉じる";
			this.B_OK.UseVisualStyleBackColor = true;
			// 
			// B_追加
			// 
			this.B_追加.Location = new System.Drawing.Point(242, 53);
			this.B_追加.Name = "B_追加";
			this.B_追加.Size = new System.Drawing.Size(64, 23);
			this.B_追加.TabIndex = 4;
			this.B_追加.Text = "追加";
			this.B_追加.UseVisualStyleBackColor = true;
			this.B_追加.Click += new System.EventHandler(this.B_追加_Click);
			// 
			// B_削除
			// 
			this.B_削除.Location = new System.Drawing.Point(266, 82);
			this.B_削除.Name = "B_削除";
			this.B_削除.Size = new System.Drawing.Size(40, 23);
			this.B_削除.TabIndex = 5;
			this.B_削除.Text = "削除";
			this.B_削除.UseVisualStyleBackColor = true;
			this.B_削除.Click += new System.EventHandler(this.B_削除_Click);
			// 
			// CPasswordAdd
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(318, 133);
			this.ControlBox = false;
			this.Controls.Add(this.B_削除);
			this.Controls.Add(this.B_追加);
			this.Controls.Add(this.B_OK);
			this.Controls.Add(this.DGV_Password);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "CPasswordAdd";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "パスワード追加/変更";
			this.Shown += new System.EventHandler(this.CPasswordAdd_Shown);
			((System.ComponentModel.ISupportInitialize)(this.DGV_Password)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.DataGridView DGV_Password;
		private System.Windows.Forms.Button B_OK;
		private System.Windows.Forms.DataGridViewTextBoxColumn C_Password;
		private System.Windows.Forms.Button B_追加;
		private System.Windows.Forms.Button B_削除;
	}
}
