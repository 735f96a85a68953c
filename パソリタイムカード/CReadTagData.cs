using System;

namespace パソリタイムカード
{
	public class CReadTagData
	{
		internal string TagID;
		internal DateTime ReadTime;
		internal DateTime ReadTimeShift;
		internal bool 重複;
		internal CUserData UserData = new CUserData();
		internal CUserTypeData UserTypeData = new CUserTypeData();

		/// <summary>
		/// ////////////////////////////////////////////////////////////////////////////////
		/// 
		/// //////////////////////////////////////////////////
		/// </summary>
		public CReadTagData(string _TagID, DateTime _Time)
		{
			TagID = _TagID;
			ReadTime = _Time;

			UserData = CAction.Action.UserAction.User_DB.LoadData(TagID);
			if(UserData != null) {
				UserTypeData = CAction.Action.UserAction.UserTypeAction.GetUserType(UserData.UserType);
				// The read time is moved back by the user type's separation time, so a tap shortly
				// after midnight can count toward the previous work day. A type that was deleted or
				// renamed moves nothing, as for an unknown card.
				ReadTimeShift = ReadTime - (UserTypeData?.SeparateTime ?? TimeSpan.Zero);
			} else {
				// An unknown card keeps its real time as the shifted time.
				ReadTimeShift = ReadTime;
			}
		}

		/// <summary>
		/// //////////////////////////////////////////////////
		/// </summary>
		public static bool SameCheck(CReadTagData Data1, CReadTagData Data2)
		{
			// Two reads are the same only if both card number and read time match exactly.
			if(Data1.ReadTime == Data2.ReadTime && Data1.TagID == Data2.TagID) {
				return true;
			} else {
				return false;
			}
		}
	}
}
