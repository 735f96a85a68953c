/*
 * Keeps one staff member's work file open for recording. SetupByStaff acts only when the staff
 * number changes: it closes the current file unless StaffNumber is still 0, sets up the new file,
 * then records the number even if setup returned false.
 */
using System.Data.Common;
using System.Data.SqlServerCe;

namespace パソリタイムカード
{
    class CWork_SqlCe : CWork_SqlCeBase
    {
        public void SetupByStaff(int _StaffNumber)
        {
            if (StaffNumber != _StaffNumber)
            {
                if (StaffNumber != 0) CloseDB();
                string fileName = GetWorkFileName(_StaffNumber);
                DBSetup(fileName);
                StaffNumber = _StaffNumber;
            }
        }
        public bool DBSetup(string FileName)
        {
            bool result = DBSetupBase(FileName);
            Work_DBT_Setup();
            return (result);
        }

        public CWork_SqlCe() { }
    }
}
