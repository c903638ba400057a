/*
 * Gives the rest of the client a thin layer over the WCF service client. Almost every call
 * forwards the request with the session token built from the login operator. Create methods stamp
 * the creator and updater login IDs and timestamps and set version_no to 1. Update methods stamp
 * the updater fields and add one to version_no before sending. Deletes are logical, setting
 * delete_flag to 1. Some go through a dedicated delete call and others re-fetch the record and
 * pass it through the matching update method. Every stamping method dereferences the login
 * operator, so it needs an instance built with a non-null M_LOGIN.
 */
using KikanginoushaClient.WcfServiceReference;
using KikanginoushaCommon;
using KikanginoushaCommon.Entities;
using KikanginoushaCommon.Model;
using Newtonsoft.Json;
using NLog;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace KikanginoushaClient.Service
{
    public class ServerService: IDisposable
    {
        /// <summary>
        /// Each instance opens its own WCF client. Dispose closes it, after which this instance
        /// cannot make further calls.
        /// </summary>
        private KikanginoushaServerClient client = new KikanginoushaServerClient();
        private M_LOGIN loginOperator;
        private MyToken token;
        /// <summary>
        /// Combined with the operator's login_id by MyTokenProvider to produce the token sent with
        /// each call.
        /// </summary>
        private readonly string SALT = "YOUR_TOKEN_SALT";
        private static Logger logger = LogManager.GetCurrentClassLogger();

        public ServerService()
        {
            Console.WriteLine("ServerService.new()");
        }

        public ServerService(M_LOGIN loginOperator)
        {
            Console.WriteLine("ServerService.new(login_id={0})", loginOperator?.login_id);
            // When loginOperator is null, both loginOperator and token stay null. Calls then send
            // a null token, and any method that stamps login_id throws NullReferenceException.
            if (loginOperator != null)
            {
                this.loginOperator = loginOperator;
                this.token = new MyTokenProvider(SALT).GenerateToken(loginOperator.login_id);
            }
        }

        public void Dispose()
        {
            if (client != null)
            {
                client.Close();
            }

            Console.WriteLine("ServerService.Dispose()");
        }

        internal byte[] DownloadPdf(T_JUKOU jukou)
        {
            return client.DownloadPdf(token, jukou);
        }

        internal byte[] DownloadPdfKeireki(T_JUKOU jukou)
        {
            return client.DownloadPdfKeireki(token, jukou);
        }

        internal M_LOGIN GetCurrentLoginOperator()
        {
            return this.loginOperator;
        }

        internal M_LOGIN GetLoginUser(string username)
        {
            // Used before login, so no token is sent. The running application's ProductVersion
            // goes with the username.
            return this.client.GetLoginUser2(username, Application.ProductVersion);
        }

        /// <summary>
        /// Sent without a token and without audit stamping.
        /// </summary>
        internal CompanyAccount CreateCompany(CompanyAccount company)
        {
            return this.client.CreateCompany(company);
        }

        internal List<M_KAIJOU> GetKaijouList()
        {
            return this.client.GetKaijouList(this.token);
        }

        internal List<Kaisai> GetKaisaiList()
        {
            return this.client.GetKaisaiList(this.token);
        }

        internal M_COMPANY UpdateCompany(M_COMPANY company)
        {
            // The caller's object is modified in place before the call. If the server rejects it,
            // version_no and the update fields have already changed.
            company.update_login_id = loginOperator.login_id;
            company.update_date = DateTime.Now;
            company.version_no += 1;
            return client.UpdateCompany(token, company);
        }

        /// <summary>
        /// Returns the WCF task directly, so the caller awaits the server response.
        /// </summary>
        internal Task<List<M_COMPANY>> GetAllCompanies()
        {
            return client.GetAllCompaniesAsync(token);
        }

        internal M_COMPANY GetCompany(int company_id)
        {
            return client.GetCompany(token, company_id);
        }

        internal byte[] DownloadImage(T_JUKOU jukou)
        {
            return client.DownloadImage(token, jukou);
        }

        internal List<T_JUKOU> GetJukouList(int user_id)
        {
            return client.GetJukouList(token, user_id);
        }

        internal async Task<List<T_JUKOU>> GetJukouList(JukouSearchCondition condition)
        {
            var result = await client.SearchJukouListAsync(token, condition);
            return result;
        }

        internal List<M_LOGIN> GetLoginListByCompany(int company_id)
        {
            return client.GetLoginListByCompany(token, company_id);
        }

        internal void UploadImage(T_JUKOU jukou, byte[] bytes)
        {
            client.UploadImage(token, jukou, bytes);
        }

        internal ShokuchouJukouDate GetShokuchouJukouDate(int user_id)
        {
            // Wraps the raw server result in a ShokuchouJukouDate.
            return new ShokuchouJukouDate(client.GetShokuchouJukouDate(token, user_id));
        }

        internal M_USER GetUser(int user_id)
        {
            return client.GetUser(token, user_id);
        }

        internal List<T_KEIREKI> GetUserKeirekiList(int user_id)
        {
            return client.GetUserKeirekiList(token, user_id);
        }

        internal List<M_USER> GetUsersByCompany(int company_id)
        {
            return client.GetUsersByCompany(token, company_id);
        }

        internal List<T_SHIKAKU> GetUserShikakuList(int user_id)
        {
            return client.GetUserShikakuList(token, user_id);
        }

        /// <summary>
        /// Fetches the stored record by username and compares its password with the hash of the
        /// typed password, using ordinal string equality. It returns null for an unknown user or a
        /// mismatch, so the caller cannot tell the two apart.
        /// </summary>
        internal M_LOGIN Login(string username, string password)
        {
            M_LOGIN loginUser = GetLoginUser(username);
            if (loginUser == null)
            {
                return null;
            }
            else if (loginUser.password.Equals(Password.GetHashedString(password)) == false)
            {
                return null;
            }
            else
            {
                return loginUser;
            }
        }

        internal void DeleteCompany(int company_id)
        {
            // Re-reads the company from the server, so only the server's current field values plus
            // the delete stamp are sent, and it logs the deleted ID.
            M_COMPANY company = client.GetCompany(token, company_id);
            company.update_login_id = loginOperator.login_id;
            company.update_date = DateTime.Now;
            company.version_no += 1;
            company.delete_flag = 1;
            client.DeleteCompany(token, company);
            logger.Info("[deleteCompany] company_id=" + company.company_id);
        }

        internal void CreateUserShikaku(T_SHIKAKU shikaku)
        {
            // The chained assignment makes the create and update stamps identical. version_no
            // starts at 1 and later updates count up from there.
            shikaku.create_login_id = shikaku.update_login_id = loginOperator.login_id;
            shikaku.create_date = shikaku.update_date = DateTime.Now;
            shikaku.version_no = 1;
            client.CreateUserShikaku(token, shikaku);
        }

        internal void UpdateUserShikaku(T_SHIKAKU shikaku)
        {
            shikaku.update_login_id = loginOperator.login_id;
            shikaku.update_date = DateTime.Now;
            shikaku.version_no += 1;
            client.UpdateUserShikaku(token, shikaku);
        }

        internal void CreateKaisai(Kaisai data)
        {
            // Builds a new entity from the view model, converting the -1 "no jukou kubun" value to
            // null. No audit fields are set here.
            M_KAISAIBI entity = new M_KAISAIBI()
            {
                year = data.JukouYear,
                moushikomi_kubun = data.MoushikomiKubun.Kubun,
                kai = data.JukouKai,
                kaijou_id = data.KaijouId,
                jukou_kubun = data.JukouKubun == -1 ? default(int?) : data.JukouKubun,
                kaisaibi = data.JukouDate
            };
            client.CreateKaisai(token, entity);
        }

        internal void UpdateKaisai(Kaisai data)
        {
            // Looks up the stored entity matching this Kaisai. Only the kaisai date is replaced,
            // and every other column keeps the server's value.
            M_KAISAIBI entity = client.GetKaisaibi(token, data);
            entity.kaisaibi = data.JukouDate;
            entity.update_login_id = loginOperator.login_id;
            entity.update_date = DateTime.Now;
            entity.version_no += 1;
            client.UpdateKaisai(token, entity);
        }

        internal void CreateUserKeireki(T_KEIREKI keireki)
        {
            keireki.create_login_id = keireki.update_login_id = loginOperator.login_id;
            keireki.create_date = keireki.update_date = DateTime.Now;
            keireki.version_no = 1;
            client.CreateUserKeireki(token, keireki);
        }

        internal void UpdateUserKeireki(T_KEIREKI keireki)
        {
            keireki.update_login_id = loginOperator.login_id;
            keireki.update_date = DateTime.Now;
            keireki.version_no += 1;
            client.UpdateUserKeireki(token, keireki);
        }

        internal void DeleteKaisai(Kaisai data)
        {
            // Resolves the stored entity first so the server gets the real record. No stamping or
            // version change happens before the delete.
            M_KAISAIBI entity = client.GetKaisaibi(token, data);
            client.DeleteKaisai(token, entity);
        }

        internal void DeleteLoginUser(M_LOGIN login)
        {
            // A logical delete that goes through the dedicated delete endpoint and uses the
            // caller's object, not a fresh copy.
            login.update_login_id = loginOperator.login_id;
            login.update_date = DateTime.Now;
            login.version_no += 1;
            login.delete_flag = 1;
            client.DeleteLoginUser(token, login);
        }

        internal M_USER CreateUser(M_USER user)
        {
            user.create_login_id = user.update_login_id = loginOperator.login_id;
            user.create_date = user.update_date = DateTime.Now;
            user.version_no = 1;
            // Returns the server's copy, which the caller should use in place of the object it
            // passed in.
            return client.CreateUser(token, user);
        }

        internal void UpdateUser(M_USER user)
        {
            user.update_login_id = loginOperator.login_id;
            user.update_date = DateTime.Now;
            user.version_no += 1;
            client.UpdateUser(token, user);
        }

        internal T_JUKOU CreateJukou(T_JUKOU jukou)
        {
            // Same stamping as CreateUser, and the stored record returned by the server is handed
            // back to the caller.
            jukou.create_login_id = jukou.update_login_id = loginOperator.login_id;
            jukou.create_date = jukou.update_date = DateTime.Now;
            jukou.version_no = 1;
            return client.CreateJukou(token, jukou);
        }

        internal M_LOGIN CreateLoginUser(M_LOGIN login)
        {
            login.create_login_id = login.update_login_id = loginOperator.login_id;
            login.create_date = login.update_date = DateTime.Now;
            login.version_no = 1;
            return client.CreateLoginUser(token, login);
        }

        internal M_LOGIN UpdateLoginUser(M_LOGIN login)
        {
            login.update_login_id = loginOperator.login_id;
            login.update_date = DateTime.Now;
            login.version_no += 1;
            return client.UpdateLoginUser(token, login);
        }

        internal T_JUKOU GetJukou(int jukou_id)
        {
            return client.GetJukou(token, jukou_id);
        }

        internal T_JUKOU UpdateJukou(T_JUKOU jukou)
        {
            jukou.update_login_id = loginOperator.login_id;
            jukou.update_date = DateTime.Now;
            jukou.version_no += 1;
            return client.UpdateJukou(token, jukou);
        }

        internal Kaisai GetKaisaiData(T_JUKOU jukou)
        {
            return client.GetKaisai(token, jukou);
        }

        internal void DeleteUser(int user_id)
        {
            // Like DeleteCompany, it re-reads the user so stale caller data is not sent, then logs
            // the ID.
            M_USER user = client.GetUser(token, user_id);
            user.update_login_id = loginOperator.login_id;
            user.update_date = DateTime.Now;
            user.version_no += 1;
            user.delete_flag = 1;
            client.DeleteUser(token, user);
            logger.Info("[deleteUser] user_id=" + user.user_id);
        }

        internal void DeleteUserKeireki(int keireki_id)
        {
            // The logical delete is sent as an ordinary update. UpdateUserKeireki adds the stamps
            // and the version increment to the freshly fetched record.
            T_KEIREKI keireki = client.GetUserKeireki(token, keireki_id);
            keireki.delete_flag = 1;
            UpdateUserKeireki(keireki);
        }

        internal void DeleteUserShikaku(int shikaku_id)
        {
            // Same pattern as DeleteUserKeireki: fetch, flag, then update.
            T_SHIKAKU shikaku = client.GetUserShikaku(token, shikaku_id);
            shikaku.delete_flag = 1;
            UpdateUserShikaku(shikaku);
        }

        internal void DeleteJukou(int jukou_id)
        {
            // Same pattern: the deleted jukou is written through UpdateJukou with a new version.
            T_JUKOU jukou = client.GetJukou(token, jukou_id);
            jukou.delete_flag = 1;
            UpdateJukou(jukou);
        }

        internal void UpdateNotificationMessage(NotificationMessageJson json)
        {
            // The message object travels as a JSON string produced by Json.NET.
            // GetNotificationMessage reverses this.
            string jsonString = JsonConvert.SerializeObject(json);
            client.UpdateNotificationMessage(token, jsonString);
        }

        internal NotificationMessageJson GetNotificationMessage()
        {
            string jsonString = client.GetNotificationMessage(token);
            var json = JsonConvert.DeserializeObject<NotificationMessageJson>(jsonString);
            return json;
        }

        internal void UpdateKeireki(List<T_KEIREKI> targets)
        {
            // The whole list is sent as given, with no audit stamping or version changes.
            client.UpdateKeireki(token, targets);
        }
    }
}
