/*
 * Answers whether a user's role has a named function enabled: false when the user or the function
 * name is null, otherwise the repository decides.
 */
using System;

namespace HCCalc.Models
{
    public class Authorization
    {
        private static Authorization singleInstance = new Authorization();

        private EURRepository eurrepository = new EURRepository();

        private Authorization()
        {
        }

        public static Authorization Instance
        {
            get { return new Authorization(); }
        }

        public Boolean IsAuthorized(User usr, String fnc)
        {
            if (usr == null | fnc == null)
                return false;
            return this.eurrepository.IsEnabled(usr.Role, fnc);
        }
    }
}
