using System.Reflection;
using System.Windows.Forms;
using KikanginoushaClient;
using KikanginoushaClient.Company;
using KikanginoushaClient.Service;
using KikanginoushaCommon.Entities;
using Xunit;

namespace KikanginoushaTests
{
    public class CompanyValidationTests
    {
        private static M_COMPANY validCompany() => new M_COMPANY
        {
            company_name = "株式会社テスト",
            company_postcode = "1000001",
            company_address1 = "東京都千代田区",
            company_tel = "0312345678",
            company_daihyou = "山田 太郎",
            email = "info@example.com",
        };

        [Fact]
        public void EditCompanyViewRefusesAnEmptyFieldABadTelAndABadMail()
        {
            using (var view = new EditCompanyView())
            {
                view.setCompany(new M_COMPANY());
                Assert.Equal(Messages.InputErrRequiredEmpty, view.validate().First());

                var company = validCompany();
                company.company_tel = "03-1234-5678";
                view.setCompany(company);
                Assert.Equal(Messages.InputErrTel, view.validate().First());

                company.company_tel = "0312345678";
                company.email = "info.example.com";
                view.setCompany(company);
                Assert.Equal(Messages.InputErrMail, view.validate().First());

                view.setCompany(validCompany());
                Assert.False(view.validate().Failure);
            }
        }

        [Fact]
        public void NewCompanyFormRefusesAnEmptyFieldABadUserNameAndAPasswordMismatch()
        {
            using (var form = new NewCompanyForm(new ServerService()))
            {
                void enter(string user, string password, string confirmation)
                {
                    text(form, "txtLoginUser").Text = user;
                    text(form, "txtPassword").Text = password;
                    text(form, "txtPassCnfrm").Text = confirmation;
                }
                ValidationResult validate() =>
                    (ValidationResult) typeof(NewCompanyForm).GetMethod("validate", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);

                enter("", "pass1234", "pass1234");
                Assert.Equal(Messages.InputErrRequiredEmpty, validate().First());

                enter("new user", "pass1234", "pass1234");
                Assert.Equal(Messages.WarnInputUsername, validate().First());

                enter("newuser", "pass1234", "pass1235");
                Assert.Equal(Messages.InputErrPass, validate().First());

                enter("newuser", "pass1234", "pass1234");
                Assert.False(validate().Failure);
                Assert.All(new[] { "txtPassword", "txtPassCnfrm" }, name => Assert.Equal('*', text(form, name).PasswordChar));
            }
        }

        private static TextBox text(Form form, string name) =>
            (TextBox) typeof(NewCompanyForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }
}
