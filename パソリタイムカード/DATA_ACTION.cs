/*
 * Names the data operation requested; AddOrChange is zero and the default.
 */
using DllShare;
using DllPicture;

namespace パソリタイムカード
{
	/// <summary>
	/// データ操作時の
	/// </summary>
	public enum DATA_ACTION
	{
		AddOrChange = 0,
		Add,
		Change,
		ChangeAndCheck,
		Delete,
	}
}
