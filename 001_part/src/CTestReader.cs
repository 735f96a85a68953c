using System.Windows.Forms;

namespace パソリタイムカード
{
    // TODO(issue 5): the TEST menu's reader window.
    public class CTestReader : Form
    {
    }
}
