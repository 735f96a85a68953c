/*
 * Opens one staff member's work file for viewing, and only when the open succeeds does it make
 * sure the Work table and its columns exist.
 */
using System;
using DllShare;
using System.Windows.Forms;
using System.Data.SQLite;

namespace パソリタイムカード
{
    /// <summary>
    /// Workデータベースビューの使用時に使用する
    /// </summary>
    class CWorkView_SQLite : CWork_SQLiteBase
    {
        public bool Open(int _StaffNumber)
        {
            StaffNumber = _StaffNumber;
            String filename = GetWorkFileName(StaffNumber);
            bool b = OpenBase(filename);
            if (b)
            {
                Work_DBT_Setup();
            }
            return (b);
        }
    }
}
