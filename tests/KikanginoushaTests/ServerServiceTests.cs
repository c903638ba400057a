/*
 * Calls ServerService directly, without forms, against the seeded server. The tests cover login,
 * creating a company, the life of an application record and refusing a token signed with another
 * salt.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using KikanginoushaClient.Service;
using KikanginoushaClient.WcfServiceReference;
using KikanginoushaCommon;
using KikanginoushaCommon.Entities;
using KikanginoushaCommon.Model;
using Xunit;

namespace KikanginoushaTests
{
    /// <summary>
    /// Through ServerService against the stand-in that tests/run.sh starts with the seed data.
    /// </summary>
    public class ServerServiceTests
    {
        /// <summary>
        /// Fails the test at once on a null login instead of passing null into the service.
        /// </summary>
        internal static ServerService LoginAs(string username, string password)
        {
            var login = new ServerService().Login(username, password);
            Assert.NotNull(login);
            return new ServerService(login);
        }

        [Fact]
        public void LoginNeedsAKnownUserAndTheRightPassword()
        {
            var service = new ServerService();
            Assert.True(service.Login("company1", "company1234").isCompany());
            // A wrong password and an unknown user both give null rather than throwing.
            Assert.Null(service.Login("company1", "wrong"));
            Assert.Null(service.Login("nobody", "company1234"));
        }

        [Fact]
        public void ACreatedCompanyCanLogIn()
        {
            // Ticks make the username unique for each run.
            var name = "newco" + DateTime.Now.Ticks;
            // The password is hashed before CreateCompany, while Login below takes the plain text.
            var account = new ServerService().CreateCompany(new CompanyAccount { Name = "新会社", Username = name, Password = Password.GetHashedString("pass1234") });
            var login = new ServerService().Login(name, "pass1234");
            Assert.Equal(account.CompanyId, login.company_id);
            Assert.Equal("新会社", new ServerService(login).GetCompany(account.CompanyId).company_name);
        }

        [Fact]
        public async Task AnApplicationIsCreatedUpdatedListedSearchedAndPrinted()
        {
            var service = LoginAs("company1", "company1234");
            var user = service.GetUsersByCompany(1).First();
            var jukou = new T_JUKOU { moushikomi_kubun = MoushikomiKubun.Shinki.Kubun, jukou_year = 2001, jukou_kai = 1, kaijou_id = 1, jukou_kubun = JukouKubun.Hsk, kinyu_date = DateTime.Today, photo_ymd = DateTime.Today };
            jukou.SetUserCompany(user, service.GetCompany(user.company_id));
            jukou = service.CreateJukou(jukou);
            Assert.NotEqual(0, jukou.jukou_id);

            jukou.jukou_kai = 2;
            service.UpdateJukou(jukou);
            // Reads the list back to show the update reached the server.
            Assert.Equal(2, service.GetJukouList(user.user_id).Single(j => j.jukou_id == jukou.jukou_id).jukou_kai);

            var found = await service.GetJukouList(new JukouSearchCondition { JukouYear = 2001, Shimei = user.Shimei });
            Assert.Equal(new[] { jukou.jukou_id }, found.Select(j => j.jukou_id).ToArray());
            // Same year but session 1: the record now has session 2, so the search finds nothing.
            Assert.Empty(await service.GetJukouList(new JukouSearchCondition { JukouYear = 2001, JukouKai = 1 }));

            var photo = new byte[] { 0xFF, 0xD8, 1, 2, 3, 0xFF, 0xD9 };
            service.UploadImage(jukou, photo);
            // The image must come back byte for byte.
            Assert.Equal(photo, service.DownloadImage(jukou));

            Assert.StartsWith("%PDF", System.Text.Encoding.ASCII.GetString(service.DownloadPdf(jukou), 0, 4));
        }

        [Fact]
        public void AForgedTokenIsRefused()
        {
            // A token for id 2 signed with a salt the server does not use. Any FaultException
            // subtype counts as a refusal.
            var forged = new MyTokenProvider("not the salt").GenerateToken(2);
            using (var client = new KikanginoushaServerClient())
            {
                Assert.ThrowsAny<FaultException>(() => client.GetUser(forged, 1));
            }
        }
    }
}
