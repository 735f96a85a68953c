/*
 * A dialog for adding, editing or re-carding one user record. Each of the three constructors picks
 * a mode: a new card, an existing user, or a new card for an existing user. They fill the controls
 * with help from ReView, which loads the user type list, and DetailView, which copies in a record.
 * BottomView then enables controls from the mode and the check boxes. B_OK_Click builds a
 * CUserFullData and deletes, swaps the card or saves, and closes with OK only on success. Static
 * fields carry the window position and the last saved staff number and user type to the next
 * dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DllShare;
using System.IO;

namespace パソリタイムカード
{
    public partial class Cユーザデータ登録 : Form
    {
        /// <summary>
        /// Window position shared by every instance; saved on OK and restored on Load unless it is
        /// still (0,0).
        /// </summary>
        static Point wp;
        /// <summary>
        /// Null until OK is pressed; callers read it after the dialog closes.
        /// </summary>
        internal CUserFullData UFD;
        /// <summary>
        /// True only when the edit constructor gets a non-null record; makes OK save with
        /// ChangeAndCheck instead of Add.
        /// </summary>
        readonly bool ChangeAction = false;
        /// <summary>
        /// Staff number of the last successful save; if it was 41, the next add dialog proposes 42.
        /// At 0 or below the field stays blank.
        /// </summary>
        private static int AutoTagNumber;
        private static string AutoUserType;
        /// <summary>
        /// Stays NULL until OK runs; then DeleteOK, or the code returned by ChgUserCard or
        /// SetUserFullData.
        /// </summary>
        internal ANSWER_CODE Answer = ANSWER_CODE.NULL;
        /// <summary>
        /// Set only by the card-swap constructor and passed to ChgUserCard as the card being
        /// replaced.
        /// </summary>
        readonly string OldTagID;

        /// <summary>
        /// Add mode: defaults come from the static CUserAction settings, and 無効 and 削除 are disabled
        /// because no record exists yet.
        /// </summary>
        public Cユーザデータ登録(string TagID)
        {
            InitializeComponent();

            RB_追加.Checked = true;
            CB_無効.Enabled = false;
            CB_削除.Enabled = false;

            CB_有効期限.Checked = CUserAction.UserData_UseTimeLimit;
            DTP_有効期限.SetValue(CUserAction.UserData_TimeLimit);
            CB_入退許可時間.Checked = CUserAction.UserData_UsePermitTime;
            DTP_許可開始時刻.SetValue(CUserData.SetTime(CUserAction.UserData_PermitStartTime));
            DTP_許可終了時刻.SetValue(CUserData.SetTime(CUserAction.UserData_PermitEndTime));

            // Must run before a user type is selected, since it clears and refills the items.
            ReView();
            TB_タグID.Text = TagID;
            if (AutoTagNumber > 0)
            {
                TB_ユーザ番号.Text = (AutoTagNumber + 1).ToString();  
            }

            if (string.IsNullOrEmpty(AutoUserType))
            {
                if (CB_ユーザータイプ.Items.Count > 0)
                {
                    CB_ユーザータイプ.SelectedIndex = 0;
                }
            }
            else
            {
                CB_ユーザータイプ.SelectedItem = AutoUserType;
            }

            // Runs last so the enable states match the check boxes set above.
            BottomView();
        }

        /// <summary>
        /// Edit mode: neither mode button is checked, so BottomView enables every detail field.
        /// With a null record the fields stay empty and OK adds instead of changing.
        /// </summary>
        public Cユーザデータ登録(CUserData _UD)
        {
            InitializeComponent();

            RB_追加.Enabled = false;
            RB_入替.Enabled = false;
            CB_削除.Enabled = true;
            CB_無効.Enabled = true;

            ReView();

            if (_UD != null)
            {
                ChangeAction = true;
                TB_タグID.Text =_UD.TagID;
                TB_ユーザ番号.Text = _UD.StaffNumber.ToString();

                DetailView(_UD);
            }

            BottomView();
        }

        /// <summary>
        /// Card-swap mode: RB_入替 is checked, so BottomView disables the detail fields and they are
        /// only shown; deleting is not offered.
        /// </summary>
        public Cユーザデータ登録(string TagID, CUserData _UD)
        {
            InitializeComponent();

            RB_入替.Checked = true;
            CB_無効.Enabled = true;
            CB_削除.Enabled = false;

            ReView();

            if (_UD != null)
            {
                OldTagID = _UD.TagID;
                TB_タグID.Text = TagID;
                TB_ユーザ番号.Text = _UD.StaffNumber.ToString();

                DetailView(_UD);
            }

            BottomView();
        }

        /// <summary>
        /// Sets neither card ID nor staff number; the constructors do that. Times pass through
        /// CUserData.SetTime here and CUserData.GetTime on OK.
        /// </summary>
        void DetailView(CUserData _UD)
        {
            CB_無効.Checked = _UD.InvalidCard;
            CB_ユーザータイプ.SelectedItem = _UD.UserType;
            TB_所属.Text = _UD.UserName.Division;
            TB_名称.Text = _UD.UserName.Name;
            TB_よみがな.Text = _UD.UserName.Kana;
            PB_写真.SetImage(CAction.Action.UserAction.GetUserPictureName(_UD));
            CB_メール通知.Checked = _UD.SendMail;
            TB_メールアドレス.Text = _UD.MailAddress;
            CB_有効期限.Checked = _UD.UseTimeLimit;
            DTP_有効期限.SetValue(_UD.TimeLimit);
            CB_入退許可時間.Checked = _UD.UsePermitTime;
            DTP_許可開始時刻.SetValue(CUserData.SetTime(_UD.PermitStartTime));
            DTP_許可終了時刻.SetValue(CUserData.SetTime(_UD.PermitEndTime));
        }

        private void Cユーザデータ登録_Load(object sender, EventArgs e)
        {
            if (!wp.IsEmpty)
            {
                DesktopLocation=wp;
            }
        }

        /// <summary>
        /// Deletion wins over a swap, which wins over a save. Any failed step shows a message and
        /// returns with the dialog still open; only the final line closes it with OK.
        /// </summary>
        private void B_OK_Click(object sender, EventArgs e)
        {
            // Saved before validation, so the position is kept even when OK is rejected.
            wp = DesktopLocation;

            UFD = new CUserFullData();
            UFD.UD.TagID = TB_タグID.Text;
            if (string.IsNullOrEmpty(UFD.UD.TagID))
            {
                MessageBox.Show("カードIDが設定されていません。");
                return;
            }
            UFD.UD.StaffNumber = CFunction.ObjectToInt(TB_ユーザ番号.Text);
            DATA_ACTION f=DATA_ACTION.Add;
            if (ChangeAction)
            {
                f = DATA_ACTION.ChangeAndCheck;
            }

            UFD.UD.InvalidCard = CB_無効.Checked;

            // Answer is set to DeleteOK directly, whatever the other fields hold.
            if (CB_削除.Checked)
            {
                CAction.Action.UserAction.DeleteUserData(UFD.UD.TagID);
                Answer = ANSWER_CODE.DeleteOK;
            }
            else if (RB_入替.Checked)
            {
                // Only the two card IDs are passed; the detail fields take no part in a swap.
                Answer=CAction.Action.UserAction.ChgUserCard(UFD.UD.TagID, OldTagID);
                if (Answer != ANSWER_CODE.AddOK && Answer != ANSWER_CODE.ChangeOK)
                {
                    MessageBox.Show(CANSWER_CODE.GetAnswerMessage(Answer));
                    return;
                }
            }
            else
            {
                string str = CB_ユーザータイプ.Text;

                // The photo is saved as JPEG, halving both sides with integer division until it
                // fits under 90000 bytes; a 1600x1200 image too big at full size is tried at
                // 800x600, then 400x300. SetLength(0) empties the stream before each retry.
                UFD.UD.UsePicture = (PB_写真.Image != null);
                if (UFD.UD.UsePicture)
                {
                    UFD.Picture = new MemoryStream();

                    Bitmap bm = new Bitmap(PB_写真.Image);

                    Size s = bm.Size;
                    while (true)
                    {
                        bm.Save(UFD.Picture, System.Drawing.Imaging.ImageFormat.Jpeg);
                        if (UFD.Picture.Length < 90000) { break; }
                        s.Height = s.Height / 2;
                        s.Width = s.Width / 2;
                        // The previous bitmap is disposed once the halved one is made; the last
                        // one is disposed after the loop.
                        using (Bitmap Old = bm) bm = new Bitmap(Old, s);
                        UFD.Picture.SetLength(0);
                    }
                    bm.Dispose();
                }

                UFD.UD.UserType = str;
                UFD.UD.UserName.Division = TB_所属.Text;
                UFD.UD.UserName.Name = TB_名称.Text;
                UFD.UD.UserName.Kana = TB_よみがな.Text;

                UFD.UD.SendMail = CB_メール通知.Checked;
                UFD.UD.MailAddress = TB_メールアドレス.Text;


                UFD.UD.UseTimeLimit = CB_有効期限.Checked;
                UFD.UD.TimeLimit = DTP_有効期限.Value;
                UFD.UD.UsePermitTime = CB_入退許可時間.Checked;
                UFD.UD.PermitStartTime = CUserData.GetTime(DTP_許可開始時刻.Value);
                UFD.UD.PermitEndTime = CUserData.GetTime(DTP_許可終了時刻.Value);

                Answer=CAction.Action.UserAction.SetUserFullData(UFD, f);

                if (Answer != ANSWER_CODE.AddOK && Answer != ANSWER_CODE.ChangeOK)
                {
                    MessageBox.Show(CANSWER_CODE.GetAnswerMessage(Answer));
                    return;
                }

                // Remembered only after a successful save, to prefill the next add dialog.
                AutoTagNumber = UFD.UD.StaffNumber;
                AutoUserType = UFD.UD.UserType;
            }

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The list is reloaded whatever the edit dialog returns; the selection is saved first and
        /// restored after ReView, because clearing the items drops it.
        /// </summary>
        private void B_ユーザータイプ編集_Click(object sender, EventArgs e)
        {
            using (Cユーザタイプ一覧 p = new Cユーザタイプ一覧())
            {
                if (p.ShowDialog() == DialogResult.OK)
                {
                }
            }

            string str = null;
            if (CB_ユーザータイプ.SelectedItem != null)
            {
                str = CB_ユーザータイプ.SelectedItem.ToString();
            }
            ReView();
            CB_ユーザータイプ.SelectedItem = str;
        }

        /// <summary>
        /// Replaces the items with the names from LoadUserTypeNameList, dropping any selection.
        /// </summary>
        void ReView()
        {
            CB_ユーザータイプ.Items.Clear();
            foreach (string str in CAction.Action.UserAction.UserTypeAction.LoadUserTypeNameList())
            {
                CB_ユーザータイプ.Items.Add(str);
            }
        }

        private void B_写真設定_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog();
            f.Filter = "Image Files(*.BMP;*.JPG;*.JPEG;*.GIF)|*.BMP;*.JPG;*.JPEG;*.GIF|All files (*.*)|*.* ";
            using (f)
            {
                // Cancel keeps the photo shown; 写真削除 clears it.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    PB_写真.SetImage(f.FileName);
                }
            }
        }

        private void B_写真削除_Click(object sender, EventArgs e)
        {
            // With no image, OK saves UsePicture as false and sends no picture.
            PB_写真.Image = null;
        }

        private void B_テスト送信_Click(object sender, EventArgs e)
        {
            // Uses the address as typed, even if it has not been saved.
            CUserAction.UserAction.MailAction.SendTestMail(TB_メールアドレス.Text);
        }

        private void CB_有効期限_CheckedChanged(object sender, EventArgs e)
        {
            BottomView();
        }

        private void CB_入退許可時間_CheckedChanged(object sender, EventArgs e)
        {
            BottomView();
        }

        private void B_確認_Click(object sender, EventArgs e)
        {
            CUserData d= CAction.Action.UserAction.User_DB.LoadByID(TB_ユーザ番号.Text);
            if (d != null)
            {
                DetailView(d);
            }
            else
            {
                MessageBox.Show("ユーザデータが見つかりません。");
            }
        }

        /// <summary>
        /// In swap mode f is false and every detail control is disabled; otherwise each picker or
        /// address field also needs its check box, so with メール通知 unchecked the address and test
        /// button stay off.
        /// </summary>
        void BottomView()
        {
            bool f = !RB_入替.Checked;

            CB_ユーザータイプ.Enabled = f;
            B_ユーザータイプ編集.Enabled = f;
            TB_所属.Enabled = f;
            TB_名称.Enabled = f;
            TB_よみがな.Enabled = f;
            B_写真設定.Enabled = f;
            B_写真削除.Enabled = f;
            CB_メール通知.Enabled = f;
            B_テスト送信.Enabled = f & CB_メール通知.Checked;
            TB_メールアドレス.Enabled = f & CB_メール通知.Checked; 
            CB_有効期限.Enabled = f;
            DTP_有効期限.Enabled = f & CB_有効期限.Checked;
            CB_入退許可時間.Enabled = f;
            DTP_許可開始時刻.Enabled = f & CB_入退許可時間.Checked;
            DTP_許可終了時刻.Enabled = f & CB_入退許可時間.Checked;
        }

        /// <summary>
        /// The radio buttons have AutoCheck off, so clicks don't toggle them; only the constructors
        /// set the mode.
        /// </summary>
        private void RB_追加_CheckedChanged(object sender, EventArgs e)
        {
            BottomView();
        }

        private void RB_入替_CheckedChanged(object sender, EventArgs e)
        {
            BottomView();
        }

        private void CB_メール通知_CheckedChanged(object sender, EventArgs e)
        {
            BottomView();
        }
    }
}
