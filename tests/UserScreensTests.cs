/*
 * Tests the user screens and data operations: CSV export and import, the import preview, bulk
 * change, the user list, card swap, cancelling a photo choice, deletion and the CSV line reader.
 * The worker classes for export and import are built without a constructor by Work, with their
 * private fields set by reflection, and DoWork invokes their private work method directly. Users
 * go into the shared User_DB under distinct tag IDs, and photos are stub files at the path that
 * GetPictureFileName gives.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Windows.Forms;
using DllShare;
using パソリタイムカード;
using Xunit;

namespace Tests
{
    [Collection("program")]
    public class UserScreensTests
    {
        public UserScreensTests() { TestEnv.Init(); }

        /// <summary>
        /// The live user database that the screens and actions read.
        /// </summary>
        private static CUser_SQLite Db => CAction.Action.UserAction.User_DB;

        private static CUserData User(string TagID, int StaffNumber, string Name, bool UsePicture = false)
        {
            var UD = new CUserData { TagID = TagID, StaffNumber = StaffNumber, UserType = "Default", UsePicture = UsePicture };
            UD.UserName.Name = Name;
            UD.UserName.Division = "総務";
            Db.Add(UD);
            return UD;
        }

        private static void Photo(string FileName)
        {
            // GetFullPath ensures there is a directory part even for a relative name, and that
            // folder is created before writing.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(FileName)));
            // Three bytes are enough here: these tests only check whether the file exists and is
            // copied.
            File.WriteAllBytes(FileName, new byte[] { 1, 2, 3 });
        }

        // The export and import work methods are private; they are run as the program's worker runs them.
        private static object Work(Type Type, params (string Field, object Value)[] Fields)
        {
            // GetUninitializedObject runs no constructor, so every field not set below stays null
            // or zero.
            var Obj = FormatterServices.GetUninitializedObject(Type);
            foreach (var (Field, Value) in Fields)
            {
                // Type.GetField with NonPublic | Instance does not find private fields declared on
                // a base type; a wrong name gives null, and SetValue then throws
                // NullReferenceException.
                Type.GetField(Field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Obj, Value);
            }
            return Obj;
        }

        private static void DoWork(object Obj, params object[] Args)
        {
            // Invoke wraps any exception from DoWork in TargetInvocationException; Args must match
            // its parameters, which is one progress reporter for export and none for import.
            Obj.GetType().GetMethod("DoWork", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Obj, Args);
        }

        [Fact]
        public void ExportThenImport_WritesThirteenColumnsAndReadsChangesAddsAndPhotos()
        {
            User("7201", 721, "Export One", true);
            Photo(CUserAction.GetPictureFileName("7201"));
            var Dir = Path.Combine(Path.GetTempPath(), "users-export-" + Guid.NewGuid());
            var Csv = new MemoryStream();
            DoWork(Work(typeof(CUserDataOutput), ("FileProgressDlg", new CFileProgressDlg("", 0, 100)),
                ("FileOutData_CSVFile", Csv), ("FileOutData_PictureFileDir", Dir)), new Progress<int>());

            // RemoveEmptyEntries drops the piece after the final CRLF, so there is one entry per
            // written line.
            var Lines = Encoding.Default.GetString(Csv.ToArray()).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            // One line per user in the database and no header line.
            Assert.Equal(Db.Reads("").Count, Lines.Length);
            var Line = Lines.Single(l => l.StartsWith("7201,")).Split(',');
            Assert.Equal(new[] { "7201", "721", "Default", "総務", "Export One", "", "1", "0" }, Line.Take(8));
            // Thirteen values followed by a trailing comma split into 14 pieces; the line added
            // below has the same shape: 13 values, then an empty 14th piece.
            Assert.Equal(14, Line.Length);
            Assert.True(File.Exists(Dir + "/Picture/7201.jpg"));

            // The same file, with one user changed, one added with a photo and one line too short.
            Photo(Dir + "/Picture/7203.jpg");
            var Text = string.Join("\r\n", Lines).Replace("Export One", "Export Changed")
                + "\r\n7203,723,Default,総務,Import New,,1,0,2001/01/01,0,0,0,0,\r\n7204,short\r\n";
            var Input = Work(typeof(CUserDataInput), ("FileInData", new CFileInData
            {
                CSVFile = new MemoryStream(Encoding.Default.GetBytes(Text)),
                PictureFileDir = Dir + "\\Picture",
            }));
            // Import's DoWork takes no arguments.
            DoWork(Input);

            // Reads back the private input data to check the counters the import updated.
            var Data = (CFileInData)typeof(CUserDataInput).GetField("FileInData", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Input);
            Assert.Equal(1, Data.AddDataNo);
            // Every exported line that matches an existing user counts as an update, whether or
            // not it changed, so the count equals the exported line count.
            Assert.Equal(Lines.Length, Data.UpDateDataNo);
            Assert.Equal("Export Changed", Db.LoadData("7201").UserName.Name);
            Assert.Equal(723, Db.LoadData("7203").StaffNumber);
            // The photo for 7203 is taken from the import's Picture folder into the program's
            // picture path.
            Assert.True(File.Exists(CUserAction.GetPictureFileName("7203")));
            Assert.Null(Db.LoadData("7204"));
        }

        [Fact]
        public void Export_StopButtonEndsTheFileBeforeTheFirstUser()
        {
            // A user exists, so the export would have at least one line if it were not stopped.
            User("7211", 0, "Stopped");
            var Dlg = new CFileProgressDlg("", 0, 100);
            // The stop button is clicked before the work starts; the file is expected to end
            // before the first user.
            Dlg.B_中止_Click(null, EventArgs.Empty);
            var Csv = new MemoryStream();
            DoWork(Work(typeof(CUserDataOutput), ("FileProgressDlg", Dlg), ("FileOutData_CSVFile", Csv)), new Progress<int>());
            // Any byte order mark the writer emits is trimmed, so only the user lines count.
            Assert.Equal("", Encoding.Default.GetString(Csv.ToArray()).TrimStart('\uFEFF'));
        }

        [Fact]
        public void ImportDetail_ShowsTheFirstTenLinesInTheReadOrder()
        {
            // Twelve lines whose first field is 0 to 11; each line has 13 values and a trailing
            // comma, with "1050" at index 11.
            var Csv = new MemoryStream(Encoding.Default.GetBytes(string.Concat(Enumerable.Range(0, 12)
                .Select(i => i + ",1,T,D,N,K,0,0,2001/01/01,1,540,1050,0,\r\n"))));
            // The stream is left at its end; the dialog is expected to read from the start anyway.
            Csv.Seek(0, SeekOrigin.End);
            using (var Dlg = new Cユーザデータ入力詳細設定(Csv))
            {
                // Thirteen column numbers, 0 to 12, are expected as shorts.
                Assert.Equal(Enumerable.Range(0, 13).Select(i => (short)i), Dlg.CurNo);
                Assert.Equal(10, Dlg.DGV_データ.Rows.Count);
                Assert.Equal("9", Dlg.DGV_データ.Rows[9].Cells[0].Value);
                Assert.Equal("1050", Dlg.DGV_データ.Rows[0].Cells[11].Value);
            }
        }

        [Fact]
        public void BulkChange_WritesOnlyTickedItemsToTheSelectedRows()
        {
            using (var Form = new Form())
            {
                // AllowUserToAddRows off keeps the new-row placeholder out of the rows, and
                // FullRowSelect makes the selected rows appear in SelectedRows.
                var Grid = new DataGridView { AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
                Grid.Columns.Add("C_Object", "");
                Form.Controls.Add(Grid);
                foreach (var UD in new[] { User("7221", 0, "A"), User("7222", 0, "B"), User("7223", 0, "C") })
                {
                    Grid.Rows.Add(UD);
                }
                Form.Show();
                // Clears any selection the grid made when it was shown, so only rows 0 and 2 end
                // up selected.
                Grid.ClearSelection();
                Grid.Rows[0].Selected = Grid.Rows[2].Selected = true;

                using (var Dlg = new Cユーザデータ一括変更(Grid.SelectedRows))
                {
                    ((CheckBox)Dlg.Controls["CB_C_所属"]).Checked = true;
                    Dlg.Controls["TB_所属"].Text = "営業";
                    Dlg.Show();
                    ((Button)Dlg.Controls["B_OK"]).PerformClick();
                    // SelectedRows has no guaranteed order, so the changed indexes are sorted
                    // before they are compared.
                    Assert.Equal(new[] { 0, 2 }, Dlg.ChangedDataList.Select(c => c.Index).OrderBy(i => i));
                }
            }
            Assert.Equal("営業", Db.LoadData("7221").UserName.Division);
            // The unselected middle row keeps its division, and a selected row keeps its unticked
            // user type.
            Assert.Equal("総務", Db.LoadData("7222").UserName.Division);
            Assert.Equal("営業", Db.LoadData("7223").UserName.Division);
            Assert.Equal("Default", Db.LoadData("7223").UserType);
        }

        [Fact]
        public void UserList_HidesUntickedItemsAndSearchesByName()
        {
            User("7231", 731, "Findable Person");
            using (var Items = new Cユーザデータ一覧表示項目())
            {
                Items.CB_所属.Checked = false;
                // Confirming with the division box unticked hides the division column and its
                // search in the list.
                Items.B_OK_Click(null, EventArgs.Empty);
            }
            // Turns the system password off, which locks the edit buttons checked below.
            CAction.MainViewData.SystemPassword.OffPassword();
            using (var Owner = new Form())
            {
                Owner.Show();
                Cユーザデータ一覧.Openユーザーデータ一覧(Owner, "");
                var List = Application.OpenForms.OfType<Cユーザデータ一覧>().Single();
                Control Find(string Name) => List.Controls.Find(Name, true).Single();
                var Grid = (DataGridView)Find("DGB_登録データ");
                try
                {
                    Assert.False(Grid.Columns["C_Division"].Visible);
                    Assert.False(Find("GB_所属検索").Visible);

                    ((Button)Find("B_全表示")).PerformClick();
                    // Show-all puts every user in the grid, and the count box shows the total.
                    Assert.Equal(Db.Reads("").Count.ToString(), Find("TB_表示データ数").Text);
                    // Without the system password the card swap is locked like the other edits.
                    Assert.False(Find("B_変更").Enabled);
                    Assert.False(Find("B_入替").Enabled);
                    // A part of the name is enough to find the user.
                    Find("TB_検索名称").Text = "Findable";
                    ((Button)Find("B_検索名称")).PerformClick();
                    var Row = Assert.Single(Grid.Rows.Cast<DataGridViewRow>());
                    Assert.Equal("7231", ((CUserData)Row.Cells["C_Object"].Value).TagID);
                }
                finally
                {
                    // Turns the division item back on before the list's OK button is clicked, so
                    // that setting is restored for other tests.
                    Cユーザデータ一覧表示項目.View_Division = true;
                    ((Button)Find("B_OK")).PerformClick();
                }
            }
        }

        [Fact]
        public void CardSwap_MovesTheUserAndPhotoToTheNewCard_ATakenCardIsRefused()
        {
            User("7241", 741, "Swapped");
            User("7243", 743, "Taken");
            Photo(CUserAction.GetPictureFileName("7241"));
            // The first argument is the new card and the second the old one; the new card already
            // has a user, so the swap is refused and 7241 keeps its record.
            Assert.Equal(ANSWER_CODE.SameTagID, CAction.Action.UserAction.ChgUserCard("7243", "7241"));
            Assert.Equal(741, Db.LoadData("7241").StaffNumber);
            // An old card whose record is gone, as in a list not yet reloaded, moves nothing.
            Assert.Equal(ANSWER_CODE.NULL, CAction.Action.UserAction.ChgUserCard("7244", "7249"));
            Assert.Null(Db.LoadData("7244"));
            // Swapping a card to itself reports success and leaves the record on 7241, which the
            // next swap still finds.
            Assert.Equal(ANSWER_CODE.AddOK, CAction.Action.UserAction.ChgUserCard("7241", "7241"));
            // The record and photo move from 7241 to the free card 7242, and nothing is left under
            // the old card.
            Assert.Equal(ANSWER_CODE.AddOK, CAction.Action.UserAction.ChgUserCard("7242", "7241"));
            Assert.Null(Db.LoadData("7241"));
            Assert.Equal(741, Db.LoadData("7242").StaffNumber);
            Assert.False(File.Exists(CUserAction.GetPictureFileName("7241")));
            Assert.True(File.Exists(CUserAction.GetPictureFileName("7242")));
        }

        [Fact]
        public void EditDialog_CancelledPhotoChoiceKeepsThePhoto()
        {
            var UD = User("7261", 761, "Pictured", true);
            Directory.CreateDirectory(TestEnv.DataPath + "/Picture");
            // A decodable 8×8 JPEG, unlike the three-byte stubs, so the dialog can display it.
            using (var Bm = new System.Drawing.Bitmap(8, 8))
            using (var Jpeg = File.Create(CUserAction.GetPictureFileName("7261")))
            {
                Bm.Save(Jpeg, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            using (var Dlg = new Cユーザデータ登録(UD))
            using (var Cancel = new Timer { Interval = 300 })
            {
                // The file dialog is cancelled as soon as it shows.
                Cancel.Tick += (s, e) => Application.OpenForms.Cast<Form>().LastOrDefault(f => f != Dlg && f.Modal)?.Close();
                // Shown without a modal loop, so the test keeps running on this thread.
                Dlg.Show();
                var Photo = (PictureBox)Dlg.Controls.Find("PB_写真", true).Single();
                Assert.NotNull(Photo.Image);
                Cancel.Start();
                // The handler is private, so it is invoked by reflection; the timer can tick only
                // while the handler runs a modal loop.
                typeof(Cユーザデータ登録).GetMethod("B_写真設定_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Dlg, new object[] { null, EventArgs.Empty });
                Assert.NotNull(Photo.Image);
            }
        }

        [Fact]
        public void Delete_RemovesTheUserAndPhoto()
        {
            User("7251", 751, "Deleted");
            Photo(CUserAction.GetPictureFileName("7251"));
            // Deleting removes both the database record and the photo file.
            CAction.Action.UserAction.DeleteUserData("7251");
            Assert.Null(Db.LoadData("7251"));
            Assert.False(File.Exists(CUserAction.GetPictureFileName("7251")));
        }

        [Fact]
        public void CSVDataLoad_ConsumesOneLineOnly_AndAnEmptyLineIsEmpty()
        {
            // Covers a CRLF line end, a bare LF, an empty line, and a last line with no line end.
            var Csv = new MemoryStream(Encoding.Default.GetBytes("a,b\r\nc\n\nd"));
            Assert.Equal("a,b", CFile.CSVDataLoad(Csv));
            // "a,b" plus CR and LF is 5 bytes, so both end characters are consumed.
            Assert.Equal(5, Csv.Position);
            Assert.Equal("c", CFile.CSVDataLoad(Csv));
            // An empty line gives "" and not null.
            Assert.Equal("", CFile.CSVDataLoad(Csv));
            Assert.Equal("d", CFile.CSVDataLoad(Csv));
            // Null marks the end of the stream.
            Assert.Null(CFile.CSVDataLoad(Csv));
        }
    }
}
