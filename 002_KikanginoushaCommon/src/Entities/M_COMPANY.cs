using System;

namespace KikanginoushaCommon.Entities
{
    /// <summary>
    /// Company row; the derived properties join the name with its branch and the address parts for
    /// display, as T_JUKOU does with its copies of these columns.
    /// </summary>
    public class M_COMPANY : BaseModel
    {
        public int company_id { get; set; }
        public string company_name { get; set; }
        public string company_branch { get; set; }
        public string company_postcode { get; set; }
        public string company_address1 { get; set; }
        public string company_address2 { get; set; }
        public string company_address3 { get; set; }
        public string company_tel { get; set; }
        public string company_fax { get; set; }
        public string company_daihyou { get; set; }
        public string email { get; set; }
        public int delete_flag { get; set; }
        public int create_login_id { get; set; }
        public DateTime create_date { get; set; }
        public int update_login_id { get; set; }
        public DateTime update_date { get; set; }
        public int version_no { get; set; }

        public string NameBranch =>
            $"{company_name}{(string.IsNullOrWhiteSpace(company_branch) ? "" : " " + company_branch)}";

        public string Address => $"{company_address1}{company_address2}{company_address3}";
    }
}
