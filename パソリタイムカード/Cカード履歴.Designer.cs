using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace パソリタイムカード
{
    public partial class Cカード履歴
    {
        private IContainer components = null;
        private DataGridView DGB_履歴データ;
        private Button B_OK;
        private Label label3;
        private DllShare.CDateTimePicker DTP_Date;
        private GroupBox groupBox2;
        private TextBox TB_検索ユーザ番号;
        private Button B_検索ユーザ番号;
        private GroupBox groupBox4;
        private TextBox TB_検索名前;
        private Button B_検索名前;
        private Button B_全表示;
        private Label L_検索内容;
        private Button B_ユーザデータ;
        private Button B_ファイル出力;
        private DataGridViewTextBoxColumn C_Object;
        private DataGridViewTextBoxColumn C_時刻;
        private DataGridViewTextBoxColumn C_StaffNumber;
        private GroupBox groupBox5;
        private TextBox TB_検索所属;
        private Button B_検索所属;
        private DataGridViewTextBoxColumn C_Division;
        private DataGridViewTextBoxColumn C_名称;

 
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// デザイナーサポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DGB_履歴データ = new System.Windows.Forms.DataGridView();
            this.C_Object = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_時刻 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_StaffNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_Division = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.B_OK = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.DTP_Date = new DllShare.CDateTimePicker(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.TB_検索ユーザ番号 = new System.Windows.Forms.TextBox();
            this.B_検索ユーザ番号 = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.TB_検索名前 = new System.Windows.Forms.TextBox();
            this.B_検索名前 = new System.Windows.Forms.Button();
            this.B_全表示 = new System.Windows.Forms.Button();
            this.L_検索内容 = new System.Windows.Forms.Label();
            this.B_ユーザデータ = new System.Windows.Forms.Button();
            this.B_ファイル出力 = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.TB_検索所属 = new System.Windows.Forms.TextBox();
            this.B_検索所属 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DGB_履歴データ)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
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
            this.DGB_履歴データ.Location = new System.Drawing.Point(8, 35);
            this.DGB_履歴データ.Name = "DGB_履歴データ";
            this.DGB_履歴データ.ReadOnly = true;
            this.DGB_履歴データ.RowHeadersVisible = false;
            this.DGB_履歴データ.RowTemplate.Height = 21;
            this.DGB_履歴データ.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGB_履歴データ.Size = new System.Drawing.Size(620, 400);
            this.DGB_履歴データ.TabIndex = 1;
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
            this.C_時刻.HeaderText = "検出時刻";
            this.C_時刻.Name = "C_時刻";
            this.C_時刻.ReadOnly = true;
            this.C_時刻.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.C_時刻.Width = 120;
            // 
            // C_StaffNumber
            // 
            this.C_StaffNumber.HeaderText = "ユーザ番号";
            this.C_StaffNumber.Name = "C_StaffNumber";
            this.C_StaffNumber.ReadOnly = true;
            this.C_StaffNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.C_StaffNumber.Width = 120;
            // 
            // C_Division
            // 
            this.C_Division.HeaderText = "所属";
            this.C_Division.Name = "C_Division";
            this.C_Division.ReadOnly = true;
            this.C_Division.Width = 200;
            // 
            // C_名称
            // 
            this.C_名称.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.C_名称.HeaderText = "名称";
            this.C_名称.Name = "C_名称";
            this.C_名称.ReadOnly = true;
            this.C_名称.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // B_OK
            // 
            this.B_OK.Location = new System.Drawing.Point(571, 6);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(57, 23);
            this.B_OK.TabIndex = 3;
            this.B_OK.Text = "閉じる";
            this.B_OK.UseVisualStyleBackColor = true;
            this.B_OK.Click += new System.EventHandler(this.B_OK_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "日付";
            // 
            // DTP_Date
            // 
            this.DTP_Date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTP_Date.Location = new System.Drawing.Point(40, 8);
            this.DTP_Date.Name = "DTP_Date";
            this.DTP_Date.Size = new System.Drawing.Size(88, 19);
            this.DTP_Date.TabIndex = 4;
            this.DTP_Date.ValueChanged += new System.EventHandler(this.DTP_Date_ValueChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.TB_検索ユーザ番号);
            this.groupBox2.Controls.Add(this.B_検索ユーザ番号);
            this.groupBox2.Location = new System.Drawing.Point(8, 452);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(106, 71);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ユーザ番号検索";
            // 
            // TB_検索ユーザ番号
            // 
            this.TB_検索ユーザ番号.Location = new System.Drawing.Point(6, 16);
            this.TB_検索ユーザ番号.Name = "TB_検索ユーザ番号";
            this.TB_検索ユーザ番号.Size = new System.Drawing.Size(94, 19);
            this.TB_検索ユーザ番号.TabIndex = 2;
            this.TB_検索ユーザ番号.Enter += new System.EventHandler(this.TB_検索ユーザ番号_Enter);
            // 
            // B_検索ユーザ番号
            // 
            this.B_検索ユーザ番号.Location = new System.Drawing.Point(18, 40);
            this.B_検索ユーザ番号.Name = "B_検索ユーザ番号";
            this.B_検索ユーザ番号.Size = new System.Drawing.Size(72, 23);
            this.B_検索ユーザ番号.TabIndex = 4;
            this.B_検索ユーザ番号.Text = "検索";
            this.B_検索ユーザ番号.UseVisualStyleBackColor = true;
            this.B_検索ユーザ番号.Click += new System.EventHandler(this.B_検索ユーザ番号_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.TB_検索名前);
            this.groupBox4.Controls.Add(this.B_検索名前);
            this.groupBox4.Location = new System.Drawing.Point(276, 452);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(177, 71);
            this.groupBox4.TabIndex = 8;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "名前検索";
            // 
            // TB_検索名前
            // 
            this.TB_検索名前.Location = new System.Drawing.Point(6, 16);
            this.TB_検索名前.Name = "TB_検索名前";
            this.TB_検索名前.Size = new System.Drawing.Size(163, 19);
            this.TB_検索名前.TabIndex = 2;
            this.TB_検索名前.Enter += new System.EventHandler(this.TB_検索名前_Enter);
            // 
            // B_検索名前
            // 
            this.B_検索名前.Location = new System.Drawing.Point(51, 40);
            this.B_検索名前.Name = "B_検索名前";
            this.B_検索名前.Size = new System.Drawing.Size(72, 23);
            this.B_検索名前.TabIndex = 4;
            this.B_検索名前.Text = "検索";
            this.B_検索名前.UseVisualStyleBackColor = true;
            this.B_検索名前.Click += new System.EventHandler(this.B_検索名前_Click);
            // 
            // B_全表示
            // 
            this.B_全表示.Location = new System.Drawing.Point(564, 492);
            this.B_全表示.Name = "B_全表示";
            this.B_全表示.Size = new System.Drawing.Size(64, 23);
            this.B_全表示.TabIndex = 9;
            this.B_全表示.Text = "全表示";
            this.B_全表示.UseVisualStyleBackColor = true;
            this.B_全表示.Click += new System.EventHandler(this.B_全表示_Click);
            // 
            // L_検索内容
            // 
            this.L_検索内容.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.L_検索内容.Location = new System.Drawing.Point(134, 8);
            this.L_検索内容.Name = "L_検索内容";
            this.L_検索内容.Size = new System.Drawing.Size(149, 19);
            this.L_検索内容.TabIndex = 11;
            this.L_検索内容.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // B_ユーザデータ
            // 
            this.B_ユーザデータ.Location = new System.Drawing.Point(376, 6);
            this.B_ユーザデータ.Name = "B_ユーザデータ";
            this.B_ユーザデータ.Size = new System.Drawing.Size(88, 23);
            this.B_ユーザデータ.TabIndex = 22;
            this.B_ユーザデータ.Text = "ユーザデータ";
            this.B_ユーザデータ.UseVisualStyleBackColor = true;
            this.B_ユーザデータ.Click += new System.EventHandler(this.B_ユーザデータ_Click);
            // 
            // B_ファイル出力
            // 
            this.B_ファイル出力.Location = new System.Drawing.Point(470, 6);
            this.B_ファイル出力.Name = "B_ファイル出力";
            this.B_ファイル出力.Size = new System.Drawing.Size(80, 23);
            this.B_ファイル出力.TabIndex = 25;
            this.B_ファイル出力.Text = "ファイル出力";
            this.B_ファイル出力.UseVisualStyleBackColor = true;
            this.B_ファイル出力.Click += new System.EventHandler(this.B_ファイル出力_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.TB_検索所属);
            this.groupBox5.Controls.Add(this.B_検索所属);
            this.groupBox5.Location = new System.Drawing.Point(120, 452);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(150, 71);
            this.groupBox5.TabIndex = 30;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "所属検索";
            // 
            // TB_検索所属
            // 
            this.TB_検索所属.Location = new System.Drawing.Point(6, 16);
            this.TB_検索所属.Name = "TB_検索所属";
            this.TB_検索所属.Size = new System.Drawing.Size(138, 19);
            this.TB_検索所属.TabIndex = 2;
            this.TB_検索所属.Enter += new System.EventHandler(this.TB_検索所属_Enter);
            // 
            // B_検索所属
            // 
            this.B_検索所属.Location = new System.Drawing.Point(33, 40);
            this.B_検索所属.Name = "B_検索所属";
            this.B_検索所属.Size = new System.Drawing.Size(72, 23);
            this.B_検索所属.TabIndex = 4;
            this.B_検索所属.Text = "検索";
            this.B_検索所属.UseVisualStyleBackColor = true;
            this.B_検索所属.Click += new System.EventHandler(this.B_検索所属_Click);
            // 
            // Cカード履歴
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(637, 527);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.B_ファイル出力);
            this.Controls.Add(this.B_ユーザデータ);
            this.Controls.Add(this.L_検索内容);
            this.Controls.Add(this.B_全表示);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.DTP_Date);
            this.Controls.Add(this.B_OK);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.DGB_履歴データ);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Cカード履歴";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "カード履歴";
            this.Load += new System.EventHandler(this.Cカード履歴_Load);
            this.Shown += new System.EventHandler(this.Cカード履歴_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.DGB_履歴データ)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
