/*
 * Presents a user record as a list row showing the full name and mail address, while getUserId
 * returns the numeric identifier through a method rather than a property.
 */
using KikanginoushaCommon.Entities;

namespace KikanginoushaClient.Honbu
{
    class UserListView
    {
        private M_USER user;

        public UserListView(M_USER user)
        {
            this.user = user;
        }

        public string Name
        {
            get
            {
                return this.user.Shimei;
            }
        }

        public string Mail
        {
            get
            {
                return this.user.email;
            }
        }

        internal int getUserId()
        {
            return this.user.user_id;
        }
    }
}
