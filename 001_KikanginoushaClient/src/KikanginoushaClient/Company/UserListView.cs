/*
 * Wraps one M_USER so that its Shimei and email values appear as read-only string properties, and
 * getUser returns the same wrapped object.
 */
using KikanginoushaCommon;
using KikanginoushaCommon.Entities;
using System.Windows.Forms;

namespace KikanginoushaClient.Company
{
    class UserListView
    {
        private M_USER item;
        public UserListView(M_USER user)
        { 
            item = user;
        }

        public string Shimei
        {
            get
            {
                return item.Shimei;
            }
        }


        public string Email
        {
            get
            {
                return item.email;
            }
        }


        public M_USER getUser()
        {
            return item;
        }
    }
}
