/*
 * A modal dialog for editing, in one pass, the user records behind the selected rows of a grid.
 * The constructor builds the controls and keeps the rows. InitView then loads the user type names
 * and fills the editors from one row's CUserData. Ticking a CB_C_ box enables that item's editors.
 * On OK, B_OK_Click writes only the ticked items into each row's CUserData, saves it through
 * ChgUserData and adds the row to ChangedDataList. SelectedRows is the state these steps share, so
 * it must be set before InitView reads it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace パソリタイムカード
{
    /// <summary>
    /// Changes the selected users' data in bulk. Only the items whose CB_C_ box is ticked are
    /// written to each user.
    /// </summary>
    public class Cユーザデータ一括変更 : Form
    {
        /// <summary>
        /// Set once in the constructor. B_OK_Click later writes into the CUserData objects held in
        /// these rows' C_Object cells.
        /// </summary>
        readonly DataGridViewSelectedRowCollection SelectedRows;

        private CheckBox CB_C_無効;
        private Label label1;
        private Label label2;
        private CheckBox CB_C_ユーザータイプ;
        private CheckBox CB_C_有効期限;
        private CheckBox CB_C_入退許可時間;
        private ComboBox CB_ユーザータイプ;
        private Label L_ユーザータイプ;
        private CheckBox CB_無効;
        private CheckBox CB_有効期限;
        private Label L_有効期限;
        private DllShare.CDateTimePicker DTP_有効期限;
        private Label L_入退許可時間2;
        private Label L_入退許可時間1;
        private CheckBox CB_入退許可時間;
        private DllShare.CDateTimePicker DTP_許可終了時刻;
        private DllShare.CDateTimePicker DTP_許可開始時刻;
        private Button B_Cancel;
        private Button B_OK;
        private CheckBox CB_C_所属;
        private Label L_所属;
        private TextBox TB_所属;

        /// <summary>
        /// One entry for each row that was changed and saved, holding its grid index and user data,
        /// for the caller to read after OK.
        /// </summary>
        internal List<CChangeData> ChangedDataList = new List<CChangeData>();

        /// <summary>
        /// Owns the three CDateTimePicker controls created with it, so Dispose releases them along
        /// with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Cユーザデータ一括変更(DataGridViewSelectedRowCollection _SelectedRows)
        {
            // Must run first, because InitView and the field assignments below need the controls
            // to exist.
            InitializeComponent();

            SelectedRows = _SelectedRows;

            this.InitView();
        }

        private void InitView()
        {
            // UserTypeList
            this.CB_ユーザータイプ.Items.Clear();
            // The list is reloaded each time the dialog is built. Since the combo is a
            // DropDownList, only these names can ever be chosen.
            foreach (string s_utype in CAction.Action.UserAction.UserTypeAction.LoadUserTypeNameList())
                this.CB_ユーザータイプ.Items.Add(s_utype);

            // The dialog's starting values come from the last selected row only; with no rows
            // selected, Count - 1 is -1 and the indexer throws.
            CUserData ud = (CUserData)SelectedRows[SelectedRows.Count - 1].Cells["C_Object"].Value;

            this.CB_無効.Checked = ud.InvalidCard;

            // If ud.UserType is not one of the loaded names, nothing is selected and the combo's
            // Text stays empty. B_OK_Click then keeps each user's type even when that item is
            // ticked.
            this.CB_ユーザータイプ.SelectedItem = ud.UserType;

            this.TB_所属.Text = ud.UserName.Division;

            this.CB_有効期限.Checked = ud.UseTimeLimit;
            this.DTP_有効期限.SetValue(ud.TimeLimit);

            this.CB_入退許可時間.Checked = ud.UsePermitTime;
            // SetTime here and GetTime in B_OK_Click convert between the stored permit times and
            // the picker values.
            this.DTP_許可開始時刻.SetValue(CUserData.SetTime(ud.PermitStartTime));
            this.DTP_許可終了時刻.SetValue(CUserData.SetTime(ud.PermitEndTime));
        }

        /// <summary>
        /// Each CB_C_ box enables only its own editors. The editors start disabled, so nothing is
        /// applied until its item is ticked.
        /// </summary>
        private void CB_C_無効_CheckedChanged(object sender, EventArgs e)
        {
            // B_OK_Click reads the CB_C_ boxes, not Enabled. Values left in a disabled editor are
            // therefore simply ignored.
            this.CB_無効.Enabled = this.CB_C_無効.Checked;
        }

        private void CB_C_ユーザータイプ_CheckedChanged(object sender, EventArgs e)
        {
            this.L_ユーザータイプ.Enabled = this.CB_C_ユーザータイプ.Checked;
            this.CB_ユーザータイプ.Enabled = this.CB_C_ユーザータイプ.Checked;
        }

        private void CB_C_所属_CheckedChanged(object sender, EventArgs e)
        {
            this.L_所属.Enabled = this.CB_C_所属.Checked;
            this.TB_所属.Enabled = this.CB_C_所属.Checked;
        }

        private void CB_C_有効期限_CheckedChanged(object sender, EventArgs e)
        {
            this.CB_有効期限.Enabled = this.CB_C_有効期限.Checked;
            this.DTP_有効期限.Enabled = this.CB_C_有効期限.Checked;
            this.L_有効期限.Enabled = this.CB_C_有効期限.Checked;
        }

        private void CB_C_入退許可時間_CheckedChanged(object sender, EventArgs e)
        {
            this.CB_入退許可時間.Enabled = this.CB_C_入退許可時間.Checked;
            this.L_入退許可時間1.Enabled = this.CB_C_入退許可時間.Checked;
            this.DTP_許可開始時刻.Enabled = this.CB_C_入退許可時間.Checked;
            this.L_入退許可時間2.Enabled = this.CB_C_入退許可時間.Checked;
            this.DTP_許可終了時刻.Enabled = this.CB_C_入退許可時間.Checked;
        }

        /// <summary>
        /// B_OK has DialogResult.OK, so the form closes after this handler returns even when a save
        /// failed. The caller still gets OK and can read ChangedDataList.
        /// </summary>
        private void B_OK_Click(object sender, EventArgs e)
        {
            // NULL means no save has failed; any other value is a failure code to report.
            ANSWER_CODE acode = ANSWER_CODE.NULL;

            // The wait cursor spans the whole loop, since ChgUserData runs once for each selected
            // row.
            var SaveCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            foreach (DataGridViewRow row in this.SelectedRows)
            {
                var ud = (CUserData)row.Cells["C_Object"].Value;
                // Rows whose C_Object cell is null are skipped and are not added to
                // ChangedDataList.
                if (ud != null)
                {
                    // 無効カード
                    if (this.CB_C_無効.Checked) ud.InvalidCard = this.CB_無効.Checked;

                    // ユーザータイプ
                    if (this.CB_C_ユーザータイプ.Checked)
                    {
                        // An empty type text leaves each user's current type unchanged rather than
                        // clearing it.
                        if (string.IsNullOrEmpty(this.CB_ユーザータイプ.Text) == false)
                            ud.UserType = this.CB_ユーザータイプ.Text;
                    }

                    // 所属
                    if (this.CB_C_所属.Checked)
                        ud.UserName.Division = this.TB_所属.Text;

                    // 有効期限
                    if (this.CB_C_有効期限.Checked)
                    {
                        // The date is written even when the limit checkbox is unticked.
                        ud.UseTimeLimit = this.CB_有効期限.Checked;
                        ud.TimeLimit = this.DTP_有効期限.Value;
                    }

                    // 入退許可時間
                    if (this.CB_C_入退許可時間.Checked)
                    {
                        // The flag and both times are written together, so ticking this item also
                        // overwrites the start and end times even when permit time is turned off.
                        ud.UsePermitTime = this.CB_入退許可時間.Checked;
                        ud.PermitStartTime = CUserData.GetTime(this.DTP_許可開始時刻.Value);
                        ud.PermitEndTime = CUserData.GetTime(this.DTP_許可終了時刻.Value);
                    }

                    // Every non-null user is saved even when no item is ticked. On failure the
                    // loop continues, so only the last failure code is kept and shown.
                    var ret_code = CAction.Action.UserAction.ChgUserData(ud);
                    // ChangeOK is the only success code here; any other value overwrites acode.
                    if (ret_code != ANSWER_CODE.ChangeOK)
                    {
                        acode = ret_code;
                    }
                    // The row is recorded even if the save failed, because ud was already changed
                    // in place; the caller can then refresh every touched row by its grid index.
                    this.ChangedDataList.Add(new CChangeData(row.Index, ud));
                }
            }

            // The cursor is restored before the message box so the wait cursor is not left showing
            // over it.
            Cursor.Current = SaveCursor;

            // One message at most, after all rows are processed, rather than one for each failing
            // row.
            if (acode != ANSWER_CODE.NULL)
                MessageBox.Show(CANSWER_CODE.GetAnswerMessage(acode));
        }

        #region デザイナ作成コード

        /// <summary>
        /// Releases the component container only when called from Dispose(), not from a finalizer,
        /// then lets the base Form clean up its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every editor starts with Enabled = false, and each CB_C_ box is wired to its
        /// CheckedChanged handler. The dialog therefore opens with no item selected for change. The
        /// pickers' design-time Value is overwritten by InitView. ControlBox is false, so OK and
        /// Cancel are the only buttons that close it. Cancel has no handler: it leaves users
        /// unsaved and ChangedDataList empty.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.CB_C_無効 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CB_C_ユーザータイプ = new System.Windows.Forms.CheckBox();
            this.CB_C_有効期限 = new System.Windows.Forms.CheckBox();
            this.CB_C_入退許可時間 = new System.Windows.Forms.CheckBox();
            this.CB_ユーザータイプ = new System.Windows.Forms.ComboBox();
            this.L_ユーザータイプ = new System.Windows.Forms.Label();
            this.CB_無効 = new System.Windows.Forms.CheckBox();
            this.CB_有効期限 = new System.Windows.Forms.CheckBox();
            this.L_有効期限 = new System.Windows.Forms.Label();
            this.L_入退許可時間2 = new System.Windows.Forms.Label();
            this.L_入退許可時間1 = new System.Windows.Forms.Label();
            this.CB_入退許可時間 = new System.Windows.Forms.CheckBox();
            this.B_Cancel = new System.Windows.Forms.Button();
            this.B_OK = new System.Windows.Forms.Button();
            this.DTP_許可終了時刻 = new DllShare.CDateTimePicker(this.components);
            this.DTP_許可開始時刻 = new DllShare.CDateTimePicker(this.components);
            this.DTP_有効期限 = new DllShare.CDateTimePicker(this.components);
            this.CB_C_所属 = new System.Windows.Forms.CheckBox();
            this.L_所属 = new System.Windows.Forms.Label();
            this.TB_所属 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // CB_C_無効
            // 
            this.CB_C_無効.AutoSize = true;
            this.CB_C_無効.Location = new System.Drawing.Point(24, 40);
            this.CB_C_無効.Name = "CB_C_無効";
            this.CB_C_無効.Size = new System.Drawing.Size(15, 14);
            this.CB_C_無効.TabIndex = 0;
            this.CB_C_無効.UseVisualStyleBackColor = true;
            this.CB_C_無効.CheckedChanged += new System.EventHandler(this.CB_C_無効_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "変更項目";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(80, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "変更内容";
            // 
            // CB_C_ユーザータイプ
            // 
            this.CB_C_ユーザータイプ.AutoSize = true;
            this.CB_C_ユーザータイプ.Location = new System.Drawing.Point(24, 68);
            this.CB_C_ユーザータイプ.Name = "CB_C_ユーザータイプ";
            this.CB_C_ユーザータイプ.Size = new System.Drawing.Size(15, 14);
            this.CB_C_ユーザータイプ.TabIndex = 0;
            this.CB_C_ユーザータイプ.UseVisualStyleBackColor = true;
            this.CB_C_ユーザータイプ.CheckedChanged += new System.EventHandler(this.CB_C_ユーザータイプ_CheckedChanged);
            // 
            // CB_C_有効期限
            // 
            this.CB_C_有効期限.AutoSize = true;
            this.CB_C_有効期限.Location = new System.Drawing.Point(24, 137);
            this.CB_C_有効期限.Name = "CB_C_有効期限";
            this.CB_C_有効期限.Size = new System.Drawing.Size(15, 14);
            this.CB_C_有効期限.TabIndex = 0;
            this.CB_C_有効期限.UseVisualStyleBackColor = true;
            this.CB_C_有効期限.CheckedChanged += new System.EventHandler(this.CB_C_有効期限_CheckedChanged);
            // 
            // CB_C_入退許可時間
            // 
            this.CB_C_入退許可時間.AutoSize = true;
            this.CB_C_入退許可時間.Location = new System.Drawing.Point(24, 169);
            this.CB_C_入退許可時間.Name = "CB_C_入退許可時間";
            this.CB_C_入退許可時間.Size = new System.Drawing.Size(15, 14);
            this.CB_C_入退許可時間.TabIndex = 0;
            this.CB_C_入退許可時間.UseVisualStyleBackColor = true;
            this.CB_C_入退許可時間.CheckedChanged += new System.EventHandler(this.CB_C_入退許可時間_CheckedChanged);
            // 
            // CB_ユーザータイプ
            // 
            this.CB_ユーザータイプ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_ユーザータイプ.Enabled = false;
            this.CB_ユーザータイプ.FormattingEnabled = true;
            this.CB_ユーザータイプ.Location = new System.Drawing.Point(160, 64);
            this.CB_ユーザータイプ.Name = "CB_ユーザータイプ";
            this.CB_ユーザータイプ.Size = new System.Drawing.Size(136, 20);
            this.CB_ユーザータイプ.TabIndex = 15;
            // 
            // L_ユーザータイプ
            // 
            this.L_ユーザータイプ.AutoSize = true;
            this.L_ユーザータイプ.Enabled = false;
            this.L_ユーザータイプ.Location = new System.Drawing.Point(80, 68);
            this.L_ユーザータイプ.Name = "L_ユーザータイプ";
            this.L_ユーザータイプ.Size = new System.Drawing.Size(71, 12);
            this.L_ユーザータイプ.TabIndex = 14;
            this.L_ユーザータイプ.Text = "ユーザタイプ";
            // 
            // CB_無効
            // 
            this.CB_無効.AutoSize = true;
            this.CB_無効.Enabled = false;
            this.CB_無効.Location = new System.Drawing.Point(80, 40);
            this.CB_無効.Name = "CB_無効";
            this.CB_無効.Size = new System.Drawing.Size(48, 16);
            this.CB_無効.TabIndex = 36;
            this.CB_無効.Text = "無効";
            this.CB_無効.UseVisualStyleBackColor = true;
            // 
            // CB_有効期限
            // 
            this.CB_有効期限.AutoSize = true;
            this.CB_有効期限.Enabled = false;
            this.CB_有効期限.Location = new System.Drawing.Point(80, 136);
            this.CB_有効期限.Name = "CB_有効期限";
            this.CB_有効期限.Size = new System.Drawing.Size(72, 16);
            this.CB_有効期限.TabIndex = 41;
            this.CB_有効期限.Text = "有効期限";
            this.CB_有効期限.UseVisualStyleBackColor = true;
            // 
            // L_有効期限
            // 
            this.L_有効期限.AutoSize = true;
            this.L_有効期限.Enabled = false;
            this.L_有効期限.Location = new System.Drawing.Point(269, 137);
            this.L_有効期限.Name = "L_有効期限";
            this.L_有効期限.Size = new System.Drawing.Size(27, 12);
            this.L_有効期限.TabIndex = 40;
            this.L_有効期限.Text = "まで";
            // 
            // L_入退許可時間2
            // 
            this.L_入退許可時間2.AutoSize = true;
            this.L_入退許可時間2.Enabled = false;
            this.L_入退許可時間2.Location = new System.Drawing.Point(205, 193);
            this.L_入退許可時間2.Name = "L_入退許可時間2";
            this.L_入退許可時間2.Size = new System.Drawing.Size(29, 12);
            this.L_入退許可時間2.TabIndex = 45;
            this.L_入退許可時間2.Text = "終了";
            // 
            // L_入退許可時間1
            // 
            this.L_入退許可時間1.AutoSize = true;
            this.L_入退許可時間1.Enabled = false;
            this.L_入退許可時間1.Location = new System.Drawing.Point(96, 193);
            this.L_入退許可時間1.Name = "L_入退許可時間1";
            this.L_入退許可時間1.Size = new System.Drawing.Size(29, 12);
            this.L_入退許可時間1.TabIndex = 46;
            this.L_入退許可時間1.Text = "開始";
            // 
            // CB_入退許可時間
            // 
            this.CB_入退許可時間.AutoSize = true;
            this.CB_入退許可時間.Enabled = false;
            this.CB_入退許可時間.Location = new System.Drawing.Point(80, 168);
            this.CB_入退許可時間.Name = "CB_入退許可時間";
            this.CB_入退許可時間.Size = new System.Drawing.Size(72, 16);
            this.CB_入退許可時間.TabIndex = 42;
            this.CB_入退許可時間.Text = "許可時間";
            this.CB_入退許可時間.UseVisualStyleBackColor = true;
            // 
            // B_Cancel
            // 
            this.B_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Cancel.Location = new System.Drawing.Point(232, 28);
            this.B_Cancel.Name = "B_Cancel";
            this.B_Cancel.Size = new System.Drawing.Size(72, 23);
            this.B_Cancel.TabIndex = 48;
            this.B_Cancel.Text = "キャンセル";
            this.B_Cancel.UseVisualStyleBackColor = true;
            // 
            // B_OK
            // 
            this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_OK.Location = new System.Drawing.Point(232, 4);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(72, 23);
            this.B_OK.TabIndex = 47;
            this.B_OK.Text = "OK";
            this.B_OK.UseVisualStyleBackColor = true;
            this.B_OK.Click += new System.EventHandler(this.B_OK_Click);
            // 
            // DTP_許可終了時刻
            // 
            this.DTP_許可終了時刻.CustomFormat = "HH:mm";
            this.DTP_許可終了時刻.Enabled = false;
            this.DTP_許可終了時刻.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTP_許可終了時刻.Location = new System.Drawing.Point(240, 190);
            this.DTP_許可終了時刻.Name = "DTP_許可終了時刻";
            this.DTP_許可終了時刻.ShowUpDown = true;
            this.DTP_許可終了時刻.Size = new System.Drawing.Size(64, 19);
            this.DTP_許可終了時刻.TabIndex = 43;
            this.DTP_許可終了時刻.Value = new System.DateTime(2010, 3, 8, 0, 0, 0, 0);
            // 
            // DTP_許可開始時刻
            // 
            this.DTP_許可開始時刻.CustomFormat = "HH:mm";
            this.DTP_許可開始時刻.Enabled = false;
            this.DTP_許可開始時刻.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTP_許可開始時刻.Location = new System.Drawing.Point(131, 190);
            this.DTP_許可開始時刻.Name = "DTP_許可開始時刻";
            this.DTP_許可開始時刻.ShowUpDown = true;
            this.DTP_許可開始時刻.Size = new System.Drawing.Size(64, 19);
            this.DTP_許可開始時刻.TabIndex = 44;
            this.DTP_許可開始時刻.Value = new System.DateTime(2010, 3, 8, 0, 0, 0, 0);
            // 
            // DTP_有効期限
            // 
            this.DTP_有効期限.Enabled = false;
            this.DTP_有効期限.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTP_有効期限.Location = new System.Drawing.Point(158, 134);
            this.DTP_有効期限.Name = "DTP_有効期限";
            this.DTP_有効期限.Size = new System.Drawing.Size(104, 19);
            this.DTP_有効期限.TabIndex = 39;
            // 
            // CB_C_所属
            // 
            this.CB_C_所属.AutoSize = true;
            this.CB_C_所属.Location = new System.Drawing.Point(24, 101);
            this.CB_C_所属.Name = "CB_C_所属";
            this.CB_C_所属.Size = new System.Drawing.Size(15, 14);
            this.CB_C_所属.TabIndex = 0;
            this.CB_C_所属.UseVisualStyleBackColor = true;
            this.CB_C_所属.CheckedChanged += new System.EventHandler(this.CB_C_所属_CheckedChanged);
            // 
            // L_所属
            // 
            this.L_所属.AutoSize = true;
            this.L_所属.Enabled = false;
            this.L_所属.Location = new System.Drawing.Point(80, 101);
            this.L_所属.Name = "L_所属";
            this.L_所属.Size = new System.Drawing.Size(29, 12);
            this.L_所属.TabIndex = 28;
            this.L_所属.Text = "所属";
            // 
            // TB_所属
            // 
            this.TB_所属.Enabled = false;
            this.TB_所属.Location = new System.Drawing.Point(160, 98);
            this.TB_所属.Name = "TB_所属";
            this.TB_所属.Size = new System.Drawing.Size(136, 19);
            this.TB_所属.TabIndex = 29;
            // 
            // Cユーザデータ一括変更
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(318, 220);
            this.ControlBox = false;
            this.Controls.Add(this.B_Cancel);
            this.Controls.Add(this.B_OK);
            this.Controls.Add(this.L_入退許可時間2);
            this.Controls.Add(this.L_入退許可時間1);
            this.Controls.Add(this.CB_入退許可時間);
            this.Controls.Add(this.DTP_許可終了時刻);
            this.Controls.Add(this.DTP_許可開始時刻);
            this.Controls.Add(this.CB_有効期限);
            this.Controls.Add(this.L_有効期限);
            this.Controls.Add(this.DTP_有効期限);
            this.Controls.Add(this.CB_無効);
            this.Controls.Add(this.TB_所属);
            this.Controls.Add(this.L_所属);
            this.Controls.Add(this.CB_ユーザータイプ);
            this.Controls.Add(this.L_ユーザータイプ);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CB_C_入退許可時間);
            this.Controls.Add(this.CB_C_有効期限);
            this.Controls.Add(this.CB_C_所属);
            this.Controls.Add(this.CB_C_ユーザータイプ);
            this.Controls.Add(this.CB_C_無効);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Cユーザデータ一括変更";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ユーザデータ一括変更";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
