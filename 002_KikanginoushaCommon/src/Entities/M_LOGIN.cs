/*
 * Login account row holding credentials, an authority kubun, optional company and user ids, and
 * the delete flag, audit and version columns, with two role checks.
 */
using System;

namespace KikanginoushaCommon.Entities
{
    public class M_LOGIN : BaseModel
    {
        public int login_id { get; set; }
        public string username { get; set; }
        public string password { get; set; }
        public int authority_kubun { get; set; }
        public Nullable<int> company_id { get; set; }
        public Nullable<int> user_id { get; set; }
        public int delete_flag { get; set; }
        public int create_login_id { get; set; }
        public DateTime create_date { get; set; }
        public int update_login_id { get; set; }
        public DateTime update_date { get; set; }
        public int version_no { get; set; }

        /// <summary>
        /// Each role check compares authority_kubun with one AuthorityKubun constant, so a value
        /// matching neither constant makes both checks return false.
        /// </summary>
        public bool isHonbu() { return authority_kubun == AuthorityKubun.Honbu; }
        public bool isCompany() { return authority_kubun == AuthorityKubun.Company; }
    }
}
