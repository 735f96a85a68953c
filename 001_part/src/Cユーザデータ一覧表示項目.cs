using System.Windows.Forms;

namespace パソリタイムカード
{
    // TODO(issue 6): the user list's 表示項目 dialog.
    public class Cユーザデータ一覧表示項目 : Form
    {
        internal static bool View_UserNo = true;
        internal static bool View_UserType = true;
        internal static bool View_Division = true;
        internal static bool View_TimeLimit = true;
        internal static bool View_TimeRange = true;
    }
}
