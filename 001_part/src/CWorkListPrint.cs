using System;

namespace パソリタイムカード
{
    // TODO(issue 7): the work sheet's printing.
    public class CWorkListPrint : IDisposable
    {
        public CWorkListPrint(CUserData UD, DateTime ViewDate)
        {
        }

        public void Dispose()
        {
        }
    }
}
