/*
 * Opens the day's log file for viewing and, only when the open succeeds, sets up the UserLog
 * table.
 */
using System;

namespace パソリタイムカード
{
    // Viewing: Not Recording any more

    public class CLogView_SqlCe : CLog_SqlCeBase
    {
        public bool Open(DateTime Date)
        {
            string fileName = GetLogFileName(Date);
            bool ret = base.OpenBase(fileName);
            if (ret) { UserLog_DBT_Setup(); }
            return ret;
        }

        public CLogView_SqlCe() { }
    }
}
