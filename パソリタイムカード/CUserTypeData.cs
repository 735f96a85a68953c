/*
 * Keeps the named user types in memory, each holding a work period, five break slots and a
 * SeparateTime, and persists them through CUserTypeDataBackup. CUserTypeAction loads the list once
 * in its constructor and writes the whole list back after every successful add, update or delete.
 * CUserTypeData holds times as offsets from midnight, and Setup derives the spans from them.
 * CTodayUserTypeTime and CTodayTimeSpan fix those offsets to a given date.
 */
using System;
using System.Collections.Generic;

namespace パソリタイムカード
{
    public class CUserTypeAction
    {
        /// <summary>
        /// Names are treated as keys: lookups return the first entry whose name matches exactly,
        /// and the constructor drops entries whose name is null or empty.
        /// </summary>
        internal List<CUserTypeData> UTDList;
        public CUserTypeAction()
        {
            UTDList = CUserTypeDataBackup.LoadFile();
            UTDList.RemoveAll(x => string.IsNullOrEmpty(x.UserTypeName));
            // An empty or unreadable file still yields one usable "Default" type, but it is only
            // written to disk on the next save.
            if (UTDList.Count == 0)
            {
                CUserTypeData A = new CUserTypeData();
                A.UserTypeName = "Default";
                UTDList.Add(A);
            }
        }
        internal void SaveFile()
        {
            CUserTypeDataBackup.SaveFile(UTDList);
        }
        public CUserTypeData LoadByType(string SelectType)
        {
            return UTDList.Find(x => x.UserTypeName == SelectType);
        }
        /// <summary>
        /// An existing entry of the same name is overwritten in place through Copy, so it then
        /// shares Data's time objects; otherwise Data itself is stored. The file is rewritten
        /// either way, and the method always returns true.
        /// </summary>
        internal bool AddOrUpdate(CUserTypeData Data)
        {
            CUserTypeData A = LoadByType(Data.UserTypeName);
            if (A != null)
            {
                CUserTypeData.Copy(A, Data);
            }
            else
            {
                UTDList.Add(Data);
            }
            SaveFile();
            return true;
        }
        internal bool Delete(string Name)
        {
            // Removes every entry with this name; the file is rewritten only when at least one was
            // removed.
            int Ret = UTDList.RemoveAll(x => x.UserTypeName == Name);
            if (Ret > 0)
            {
                SaveFile();
                return true;
            }
            else
                return false;
        }
        public CUserTypeData GetUserType(string Name)
        {
            return UTDList.Find(x => x.UserTypeName == Name);
        }
        public List<string> LoadUserTypeNameList()
        {
            List<string> List = new List<string>();
            foreach (CUserTypeData D in UTDList)
            {
                List.Add(D.UserTypeName);
            }
            return List;
        }
    }
    public class CTimeSpan
    {
        internal bool Exist = false;
        internal TimeSpan Start = new TimeSpan(0, 0, 0);
        internal TimeSpan End = new TimeSpan(0, 0, 0);
        internal TimeSpan Span = new TimeSpan(0, 0, 0);
        public CTimeSpan()
        {
        }
        /// <summary>
        /// The backup fields are tick counts, so each TimeSpan is rebuilt exactly from them.
        /// </summary>
        public CTimeSpan(CTimeSpanBackupData Data)
        {
            Exist = Data.Exist;
            Start = new TimeSpan(Data.Start);
            End = new TimeSpan(Data.End);
            Span = new TimeSpan(Data.Span);
        }
    }
    public class CTodayTimeSpan
    {
        internal DateTime Start;
        internal DateTime End;
        internal TimeSpan Span;
        internal bool Exist = false;
        public CTodayTimeSpan(CTimeSpan Time, DateTime Date)
        {
            Exist = Time.Exist;
            // Date is expected at midnight; for example, that date plus a Start of 9:00 gives
            // 09:00 on that day.
            Start = Date + Time.Start;
            End = Date + Time.End;
            Span = Time.Span;
        }
    }

    public class CTodayUserTypeTime
    {
        internal CTodayTimeSpan WorkTime;
        internal CTodayTimeSpan[] BreakTime;

        public CTodayUserTypeTime(CUserTypeData UData, DateTime Date)
        {
            WorkTime = new CTodayTimeSpan(UData.WorkTime, Date);
            BreakTime = new CTodayTimeSpan[5];
            // Assumes UData.BreakTime has at least five entries, as both CUserTypeData
            // constructors create.
            for (int i = 0; i < 5; i++)
            {
                BreakTime[i] = new CTodayTimeSpan(UData.BreakTime[i], Date);
            }
        }
    }


    public class CUserTypeData
    {
        internal CTimeSpan WorkTime;
        internal CTimeSpan[] BreakTime;
        internal TimeSpan SeparateTime;
        internal string UserTypeName = "";
        public CUserTypeData()
        {
            WorkTime = new CTimeSpan() { Exist = true, Start = new TimeSpan(9, 0, 0), End = new TimeSpan(17, 0, 0) };
            BreakTime = new CTimeSpan[5];
            for (int i = 0; i < 5; i++)
            {
                BreakTime[i] = new CTimeSpan();
            }
            BreakTime[0].Exist = true;
            BreakTime[0].Start = new TimeSpan(12, 0, 0);
            BreakTime[0].End = new TimeSpan(13, 0, 0);
            SeparateTime = new TimeSpan(0, 0, 0);
            // Seven hours is the eight-hour 9:00–17:00 period minus the one-hour 12:00 break, the
            // same value Setup would compute.
            WorkTime.Span = new TimeSpan(7, 0, 0);
        }
        public CUserTypeData(CUserTypeBackupData UTD)
        {
            UserTypeName = UTD.UserTypeName;
            WorkTime = new CTimeSpan(UTD.WorkTime);
            BreakTime = new CTimeSpan[5];
            for (int i = 0; i < 5; i++)
            {
                // The backup must also carry at least five break entries, or this indexing throws.
                BreakTime[i] = new CTimeSpan(UTD.BreakTime[i]);
            }
            SeparateTime = new TimeSpan(UTD.SeparateTime);
        }
        public override string ToString()
        {
            return UserTypeName;
        }
        /// <summary>
        /// The name, work time, breaks and SeparateTime are taken; the times by reference, so Data1
        /// then shares the CTimeSpan objects of Data2.
        /// </summary>
        public static void Copy(CUserTypeData Data1, CUserTypeData Data2)
        {
            Data1.UserTypeName = Data2.UserTypeName;
            Data1.WorkTime = Data2.WorkTime;
            Data1.BreakTime = Data2.BreakTime;
            Data1.SeparateTime = Data2.SeparateTime;
        }
        internal void Setup()
        {
            // Worked example: 9:00–17:00 gives 8 h, and a 12:00–13:00 break lies strictly inside
            // it, leaving 7 h. The comparisons are strict, so a break that starts exactly at the
            // work start or ends exactly at the work end is not subtracted. A break whose Exist is
            // false keeps its old Span.
            WorkTime.Span = WorkTime.End - WorkTime.Start;
            foreach (CTimeSpan B in BreakTime)
            {
                if (B.Exist)
                {
                    B.Span = B.End - B.Start;
                    if (WorkTime.Start < B.Start && WorkTime.End > B.End)
                    {
                        WorkTime.Span -= B.Span;
                    }
                }
            }
        }
    }
}
