/*
 * Records a card read in the reader's own staff file. The first read on a shifted day creates that
 * day's record with all four times set to the read time, and each later read on the same day
 * overwrites only the end card and end work times.
 */
using System;
using System.Windows.Forms;
using DllShare;

namespace パソリタイムカード
{
    class CWorkAction
    {
        public CWork_SQLite Work_DB = new CWork_SQLite();
        protected DateTime DBT_DateMonth = DateTime.MinValue;
        
        public CWorkAction()
        {
        }

        public void SetTime(CReadTagData ReadTagData)
        {
            if (ReadTagData.UserData != null)
            {
                // Reads with no linked user, or with a staff number of zero or below, are ignored.
                if (ReadTagData.UserData.StaffNumber > 0)
                {
                    Work_DB.SetupByStaff(ReadTagData.UserData.StaffNumber);
                    // Both the lookup and a new record use the shifted read time's date.
                    CWorkData cd = Work_DB.LoadData(ReadTagData.ReadTimeShift);
                    if (!cd.Exist)
                    {
                        cd = new CWorkData(ReadTagData);
                        Work_DB.Add(cd);
                    }
                    else
                    {
                        cd.EndWorkTime = cd.EndCardTime = ReadTagData.ReadTime;
                        Work_DB.AddEndTime(cd);
                    }
                }
            }
        }
    }
}
