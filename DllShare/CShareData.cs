using System;
using System.Globalization;
using System.Windows.Forms;

namespace DllShare
{
    /// <summary>
    /// The product's fixed data, and the trial check made at every start.
    /// </summary>
    public class CShareData
    {
        public readonly string ProductName;
        public readonly string Version;
        public readonly string ReleaseDate;
        public readonly int CopyrightYear;
        public readonly string ProductCode;
        private readonly string LicensePassword;
        public readonly int TrialDays;
        public readonly int Value1;
        public readonly int Value2;

        public CShareData(string _ProductName, string _Version, string _ReleaseDate, int _CopyrightYear,
            string _ProductCode, string _LicensePassword, int _TrialDays, int _Value1, int _Value2)
        {
            ProductName = _ProductName;
            Version = _Version;
            ReleaseDate = _ReleaseDate;
            CopyrightYear = _CopyrightYear;
            ProductCode = _ProductCode;
            LicensePassword = _LicensePassword;
            TrialDays = _TrialDays;
            Value1 = _Value1;
            Value2 = _Value2;
        }

        /// <summary>
        /// The support page's address, from the value SupportWebAddress of the program's key.
        /// </summary>
        public static string SupportWebAddress
        {
            get
            {
                using (var key = CApp.GetRegistryKey_Init())
                {
                    return key.GetValue("SupportWebAddress") as string;
                }
            }
        }

        /// <summary>
        /// The trial check: the first start's date is kept in the program's registry key; once more
        /// than TrialDays have passed since then, or when it lies after today, the user is told and
        /// the program ends.
        /// </summary>
        public void OpenCheck()
        {
            if (TrialExpired(DateTime.Today))
            {
                MessageBox.Show(ProductName + " の試用期間（" + TrialDays + "日）が終了しました。", ProductName);
                Environment.Exit(0);
            }
        }

        internal bool TrialExpired(DateTime Today)
        {
            using (var key = CApp.GetRegistryKey_Init())
            {
                if (!DateTime.TryParseExact(key.GetValue("FirstStartDate") as string, "yyyy/MM/dd",
                    CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime First))
                {
                    First = Today;
                    key.SetValue("FirstStartDate", First.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture));
                }
                return First > Today || (Today - First).TotalDays > TrialDays;
            }
        }
    }
}
