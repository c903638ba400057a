/*
 * Combines one company row (M_COMPANY) and its login row (M_LOGIN) into a single editable account
 * object, and splits it back into the two entities. The two-argument constructor copies the entity
 * fields in. The GetCompanyEntity and GetLoginEntity pairs copy them out, either into a new entity
 * keyed by the stored id or onto an entity the caller already holds. Every instance starts with
 * the company authority level.
 */
using KikanginoushaCommon.Entities;

namespace KikanginoushaCommon.Model
{
    public class CompanyAccount
    {
        public int CompanyId { get; set; }
        public string Name { get; set; }
        public string Branch { get; set; }
        public string Postcode { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string Tel { get; set; }
        public string Fax { get; set; }
        public string Daihyou { get; set; }
        public string Email { get; set; }

        public string Username { get; set; }
        public string Password { get; set; }

        public int AuthorityKubun { get; set; }

        public int LoginId { get; set; }

        public CompanyAccount()
        {
            // The entity constructor chains here first, so both constructors set this default. The
            // login row's authority_kubun is never read in, so an account loaded from any login
            // reports Company.
            AuthorityKubun = KikanginoushaCommon.AuthorityKubun.Company;
        }

        public CompanyAccount(M_COMPANY company, M_LOGIN login) : this()
        {
            CompanyId = company.company_id;
            Name = company.company_name;
            Branch = company.company_branch;
            Postcode = company.company_postcode;
            Address1 = company.company_address1;
            Address2 = company.company_address2;
            Address3 = company.company_address3;
            Tel = company.company_tel;
            Fax = company.company_fax;
            Daihyou = company.company_daihyou;
            Email = company.email;

            Username = login.username;
            Password = login.password;
            LoginId = login.login_id;
        }

        public M_COMPANY GetCompanyEntity()
        {
            M_COMPANY company = new M_COMPANY();
            company.company_id = CompanyId;
            // Only the key is set here; the overload then fills every other mapped field.
            return GetCompanyEntity(company);
        }

        /// <summary>
        /// The mapped fields are overwritten on the passed entity, and that same instance is
        /// returned. company_id is left untouched, so an existing row keeps its key.
        /// </summary>
        public M_COMPANY GetCompanyEntity(M_COMPANY company)
        {
            company.company_name = Name;
            company.company_branch = Branch;
            company.company_postcode = Postcode;
            company.company_address1 = Address1;
            company.company_address2 = Address2;
            company.company_address3 = Address3;
            company.company_tel = Tel;
            company.company_fax = Fax;
            company.company_daihyou = Daihyou;
            company.email = Email;

            return company;
        }

        public M_LOGIN GetLoginEntity()
        {
            M_LOGIN login = new M_LOGIN();
            login.login_id = LoginId;
            return GetLoginEntity(login);
        }

        /// <summary>
        /// company_id links the login to its company. login_id on the passed entity is not changed.
        /// </summary>
        public M_LOGIN GetLoginEntity(M_LOGIN login)
        {
            login.username = Username;
            login.password = Password;
            login.authority_kubun = AuthorityKubun;
            login.company_id = CompanyId;

            return login;
        }

    }
}
