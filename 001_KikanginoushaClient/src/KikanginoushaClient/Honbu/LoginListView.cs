/*
 * Presents a login record as a list row, with the user name as stored and the authority code
 * turned into a display name by AuthorityKubun.ToName; getMLogin returns the wrapped entity
 * itself.
 */
using KikanginoushaCommon;
using KikanginoushaCommon.Entities;

namespace KikanginoushaClient.Honbu
{
    class LoginListView
    {
        private M_LOGIN login;
        public LoginListView(M_LOGIN login)
        {
            this.login = login;
        }

        public string Name
        {
            get
            {
                return login.username;
            }
        }

        public string Authority
        {
            get
            {
                return AuthorityKubun.ToName(login.authority_kubun);
            }
        }

        internal M_LOGIN getMLogin()
        {
            return login;
        }
    }
}
