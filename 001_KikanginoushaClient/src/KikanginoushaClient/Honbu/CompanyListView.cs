/*
 * Wraps a company entity as a read-only list row, exposing its name, contact and address fields as
 * string properties and its identifier through GetCompanyId. Equality and hashing both rest on the
 * identifier plus the update time, so a reloaded company whose record has changed compares as a
 * different row.
 */
using System;
using KikanginoushaCommon.Entities;

namespace KikanginoushaClient.Honbu
{
    class CompanyListView
    {
        private M_COMPANY company;

        public CompanyListView(M_COMPANY company)
        {
            this.company = company;
        }

        public string Name
        {
            get
            {
                return company.NameBranch;
            }
        }

        public string Tel
        {
            get
            {
                return company.company_tel;
            }
        }

        public string Fax
        {
            get
            {
                return company.company_fax;
            }
        }

        public string Mail
        {
            get
            {
                return company.email;
            }
        }

        public string Postcode
        {
            get
            {
                return company.company_postcode;
            }
        }

        public string Address
        {
            get
            {
                return company.Address;
            }
        }

        public string Daihyou
        {
            get
            {
                return company.company_daihyou;
            }
        }

        internal int GetCompanyId()
        {
            return company.company_id;
        }

        /// <summary>
        /// Two views count as equal when identifier and update time are the same, even wrapping
        /// different entity objects.
        /// </summary>
        public override bool Equals(object obj)
        {
            // IsInstanceOfType returns false for null, so a null argument ends here as unequal,
            // while instances of a subclass still pass this check.
            if (typeof(CompanyListView).IsInstanceOfType(obj) == false)
                return false;

            var other = ((CompanyListView)obj).company;
            return company.company_id == other.company_id && company.update_date == other.update_date;
        }

        public override int GetHashCode()
        {
            // Hashes the same two fields that Equals compares, joined as text, so equal views
            // always give equal hash codes; for identifier 5 the string is "5:" followed by the
            // update time's text.
            return String.Format("{0}:{1}", company.company_id, company.update_date).GetHashCode();
        }
    }
}
