using System.Collections.Generic;

namespace DllShare
{
    /// <summary>
    /// The system passwords and the login state; both are kept with the program's settings.
    /// </summary>
    public class CPassword
    {
        public List<string> PasswordList = new List<string>();
        public bool Login;

        public bool ChkPassword()
        {
            return Login;
        }

        public void OffPassword()
        {
            Login = false;
        }
    }
}
