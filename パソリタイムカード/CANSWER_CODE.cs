/*
 * Turns a save's ANSWER_CODE into the Japanese message shown to the user, and any code without its
 * own case gets the "nothing was done" text.
 */
namespace パソリタイムカード
{
    /// <summary>
    /// The message the user dialogs show for a save's result.
    /// </summary>
    internal static class CANSWER_CODE
    {
        internal static string GetAnswerMessage(ANSWER_CODE Code)
        {
            switch (Code)
            {
                case ANSWER_CODE.AddOK: return "登録しました。";
                case ANSWER_CODE.ChangeOK: return "変更しました。";
                case ANSWER_CODE.DeleteOK: return "削除しました。";
                // One message covers both an empty card ID and one that is already registered.
                case ANSWER_CODE.SameTagID: return "カードIDが空か、既に登録されています。";
                case ANSWER_CODE.MaxOver: return "登録できる件数を超えています。";
                case ANSWER_CODE.NoMasterCard: return "マスターカードが登録されていません。";
                case ANSWER_CODE.DBError: return "データベースの処理に失敗しました。";
                default: return "処理は行われませんでした。";
            }
        }
    }
}
