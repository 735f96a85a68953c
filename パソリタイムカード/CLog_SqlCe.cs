/*
 * Prepares the day's log file for recording through DBSetupBase, then sets up the UserLog table
 * whether or not that step succeeded, and returns its result.
 */
using System;

namespace パソリタイムカード
{
    public class CLog_SqlCe : CLog_SqlCeBase
    {
        public bool SetupByDay(DateTime Date)
        {
            string fileName = GetLogFileName(Date);
            return DBSetup(fileName);
        }
        public bool DBSetup(string FileName)
        {
            bool result = DBSetupBase(FileName);
            UserLog_DBT_Setup();
            return (result);
        }

        public CLog_SqlCe() { }
    }
}
