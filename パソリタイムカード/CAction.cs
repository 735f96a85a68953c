using System;

namespace パソリタイムカード
{
    /// <summary>
    /// Joins the program's parts: the user, log and work actions and the shared settings.
    /// </summary>
    public class CAction
    {
        internal static CAction Action;
        internal static CMainViewData MainViewData = new CMainViewData();

        internal CUserAction UserAction;
        internal CLogAction LogAction;
        internal CWorkAction WorkAction;

        public CAction()
        {
            Action = this;
            UserAction = new CUserAction();
            LogAction = new CLogAction();
            WorkAction = new CWorkAction();
        }

        /// <summary>
        /// Readies the settings that CDataBackup.LoadFile fills right after.
        /// </summary>
        internal void SetUp(int Mode)
        {
            MainViewData = new CMainViewData();
            CDataSave.DataSaveSet = new CDataSaveSet();
        }

        internal void SetupDB()
        {
            UserAction.User_DB.DBSetup();
        }

        internal void SetUp2()
        {
            LogAction.Setup(DateTime.Now);
        }

        /// <summary>
        /// A new card from the reader: the card-ID dialog takes it while it waits for one;
        /// otherwise the tap is logged, recorded as work time and shown.
        /// </summary>
        internal void OnReadTag(CReadTagData ReadTagData)
        {
            if (CカードID入力.カードID読込 != null)
            {
                CカードID入力.カードID読込.SetID(ReadTagData.TagID);
                return;
            }
            LogAction.Add(ReadTagData);
            WorkAction.SetTime(ReadTagData);
            CMainForm.MainForm.OnReadTag(ReadTagData);
        }
    }
}
