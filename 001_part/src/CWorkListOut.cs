using System;

namespace パソリタイムカード
{
    // TODO(issue 7): the work sheet's CSV output.
    public class CWorkListOut : IDisposable
    {
        public CWorkListOut(CUserData UD, DateTime ViewDate)
        {
        }

        public void Dispose()
        {
        }
    }
}
