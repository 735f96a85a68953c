/*
 * Outcome codes; NULL, the first member, is zero and so the enum's default value.
 */
namespace パソリタイムカード
{
	public enum ANSWER_CODE
	{
		NULL,
		AddOK,
		ChangeOK,
		DeleteOK,
		SameTagID,
		MaxOver,
		NoMasterCard,
		DBError,
	}
}
