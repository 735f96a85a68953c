/*
 * Modal prompt that waits for a new card to be held to the reader. Each constructor publishes the
 * new instance through the static カードID読込. SetID takes the read tag ID, clears that field and
 * opens the registration dialog, passing UD along when one was given. Both exit paths clear the
 * field.
 */
using System.Windows.Forms;

namespace パソリタイムカード
{
    public partial class CカードID入力 : Form
    {
        internal static CカードID入力 カードID読込 = null;
		internal static string InitReadGateName = null;
        readonly CUserData UD;

        public CカードID入力()
        {
            InitializeComponent();
            カードID読込 = this;
        }

        public CカードID入力(CUserData _UD)
        {
            InitializeComponent();
            UD = _UD;
            カードID読込 = this;
        }

        public void SetID(string TagID)
        {
            // The dialog takes one card: it hides, hands the card on and ends with OK.
            カードID読込 = null;
            this.Visible = false;

            // Without UD the registration dialog gets only the tag ID; with UD it also gets the
            // user record.
            if (UD == null)
            {
                using (Cユーザデータ登録 f = new Cユーザデータ登録(TagID))
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                    }
                }
            }
            else
            {
				using (Cユーザデータ登録 dlg = new Cユーザデータ登録(TagID, UD))
                {
					if (dlg.ShowDialog() == DialogResult.OK)
					{
					}
				}
            }
            DialogResult = DialogResult.OK;
        }

        private void B_OK_Click(object sender, System.EventArgs e)
        {
            // B_OK carries DialogResult OK, so this click also closes the form.
            カードID読込 = null;
        }
    }
}
