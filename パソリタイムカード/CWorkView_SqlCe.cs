/*
 * Opens one staff member's work file for viewing. StaffNumber is stored first so that rows read
 * carry it, and the Work table is set up only after a successful open.
 */
using System.Data.Common;
using System.Data.SqlServerCe;

namespace パソリタイムカード
{
    /// <summary>
    /// 月間労働時間を見るための、View専用
    /// </summary>
    class CWorkView_SqlCe : CWork_SqlCeBase
    {
        public bool Open(int _StaffNumber)
        {
            StaffNumber = _StaffNumber;
            string fileName = GetWorkFileName(StaffNumber);
            bool ret = base.OpenBase(fileName);
            if (ret) { Work_DBT_Setup(); }
            return ret;
        }

        public CWorkView_SqlCe() { }
    }
}
