// Stand-in for the application's server, which is not part of this project.
// Does the work of each operation on the in-memory store. Every operation that takes a token
// checks it first; a missing or forged token throws, and SoapCore answers with a SOAP fault.
using KikanginoushaCommon;
using KikanginoushaCommon.Entities;
using KikanginoushaCommon.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace KikanginoushaServer
{
    public class KikanginoushaServerService : IKikanginoushaServer
    {
        private readonly MyTokenProvider tokenProvider = new MyTokenProvider("YOUR_TOKEN_SALT");
        private readonly Store store;

        public KikanginoushaServerService(Store store)
        {
            this.store = store;
        }

        // ---- logins and companies ----

        public M_LOGIN GetLoginUser(string username)
        {
            return Read(d => d.logins.FirstOrDefault(l => l.username == username && l.delete_flag == 0));
        }

        public M_LOGIN GetLoginUser2(string username, string versionInfo)
        {
            return GetLoginUser(username);
        }

        public M_LOGIN CreateLoginUser(MyToken token, M_LOGIN login)
        {
            CheckToken(token);
            return Change(d =>
            {
                CheckUsernameFree(d, login.username);
                login.login_id = Store.NextId(d.logins.Select(l => l.login_id));
                d.logins.Add(login);
                return login;
            });
        }

        public M_LOGIN UpdateLoginUser(MyToken token, M_LOGIN login)
        {
            CheckToken(token);
            return Change(d => Replace(d.logins, l => l.login_id == login.login_id, login));
        }

        public void DeleteLoginUser(MyToken token, M_LOGIN login)
        {
            CheckToken(token);
            login.delete_flag = 1;
            Change(d => Replace(d.logins, l => l.login_id == login.login_id, login));
        }

        public List<M_LOGIN> GetLoginListByCompany(MyToken token, int company_id)
        {
            CheckToken(token);
            return Read(d => d.logins.Where(l => l.company_id == company_id && l.delete_flag == 0).ToList());
        }

        /// <summary>
        /// Stores the company and its login; the company id is set first so the login carries it.
        /// </summary>
        public CompanyAccount CreateCompany(CompanyAccount company)
        {
            return Change(d =>
            {
                CheckUsernameFree(d, company.Username);
                company.CompanyId = Store.NextId(d.companies.Select(c => c.company_id));
                company.LoginId = Store.NextId(d.logins.Select(l => l.login_id));
                M_COMPANY companyRow = company.GetCompanyEntity();
                M_LOGIN loginRow = company.GetLoginEntity();
                companyRow.create_login_id = companyRow.update_login_id = company.LoginId;
                companyRow.create_date = companyRow.update_date = DateTime.Now;
                companyRow.version_no = 1;
                loginRow.create_login_id = loginRow.update_login_id = company.LoginId;
                loginRow.create_date = loginRow.update_date = DateTime.Now;
                loginRow.version_no = 1;
                d.companies.Add(companyRow);
                d.logins.Add(loginRow);
                return company;
            });
        }

        public M_COMPANY GetCompany(MyToken token, int company_id)
        {
            CheckToken(token);
            return Read(d => d.companies.FirstOrDefault(c => c.company_id == company_id));
        }

        public List<M_COMPANY> GetAllCompanies(MyToken token)
        {
            CheckToken(token);
            return Read(d => d.companies.Where(c => c.delete_flag == 0).ToList());
        }

        public M_COMPANY UpdateCompany(MyToken token, M_COMPANY company)
        {
            CheckToken(token);
            return Change(d => Replace(d.companies, c => c.company_id == company.company_id, company));
        }

        public void DeleteCompany(MyToken token, M_COMPANY company)
        {
            CheckToken(token);
            company.delete_flag = 1;
            Change(d => Replace(d.companies, c => c.company_id == company.company_id, company));
        }

        // ---- applicants, work history, qualifications ----

        public M_USER GetUser(MyToken token, int userid)
        {
            CheckToken(token);
            return Read(d => d.users.FirstOrDefault(u => u.user_id == userid));
        }

        public List<M_USER> GetUsersByCompany(MyToken token, int company_id)
        {
            CheckToken(token);
            return Read(d => d.users.Where(u => u.company_id == company_id && u.delete_flag == 0).ToList());
        }

        public M_USER CreateUser(MyToken token, M_USER user)
        {
            CheckToken(token);
            return Change(d =>
            {
                user.user_id = Store.NextId(d.users.Select(u => u.user_id));
                d.users.Add(user);
                return user;
            });
        }

        public M_USER UpdateUser(MyToken token, M_USER user)
        {
            CheckToken(token);
            return Change(d => Replace(d.users, u => u.user_id == user.user_id, user));
        }

        public void DeleteUser(MyToken token, M_USER user)
        {
            CheckToken(token);
            user.delete_flag = 1;
            Change(d => Replace(d.users, u => u.user_id == user.user_id, user));
        }

        public T_KEIREKI GetUserKeireki(MyToken token, int keireki_id)
        {
            CheckToken(token);
            return Read(d => d.keireki.FirstOrDefault(k => k.id == keireki_id));
        }

        public List<T_KEIREKI> GetUserKeirekiList(MyToken token, int user_id)
        {
            CheckToken(token);
            return Read(d => KeirekiOf(d, user_id));
        }

        public T_KEIREKI CreateUserKeireki(MyToken token, T_KEIREKI keireki)
        {
            CheckToken(token);
            return Change(d =>
            {
                keireki.id = Store.NextId(d.keireki.Select(k => k.id));
                d.keireki.Add(keireki);
                return keireki;
            });
        }

        public T_KEIREKI UpdateUserKeireki(MyToken token, T_KEIREKI keireki)
        {
            CheckToken(token);
            return Change(d => Replace(d.keireki, k => k.id == keireki.id, keireki));
        }

        /// <summary>
        /// Saves each row: a row with id 0 is added with a new id, any other replaces the stored row.
        /// </summary>
        public void UpdateKeireki(MyToken token, List<T_KEIREKI> keirekiList)
        {
            CheckToken(token);
            Change(d =>
            {
                foreach (var keireki in keirekiList ?? new List<T_KEIREKI>())
                {
                    if (keireki.id == 0)
                    {
                        keireki.id = Store.NextId(d.keireki.Select(k => k.id));
                        d.keireki.Add(keireki);
                    }
                    else
                    {
                        Replace(d.keireki, k => k.id == keireki.id, keireki);
                    }
                }
                return keirekiList;
            });
        }

        public T_SHIKAKU GetUserShikaku(MyToken token, int shikaku_id)
        {
            CheckToken(token);
            return Read(d => d.shikaku.FirstOrDefault(s => s.id == shikaku_id));
        }

        public List<T_SHIKAKU> GetUserShikakuList(MyToken token, int user_id)
        {
            CheckToken(token);
            return Read(d => ShikakuOf(d, user_id));
        }

        public T_SHIKAKU CreateUserShikaku(MyToken token, T_SHIKAKU shikaku)
        {
            CheckToken(token);
            return Change(d =>
            {
                shikaku.id = Store.NextId(d.shikaku.Select(s => s.id));
                d.shikaku.Add(shikaku);
                return shikaku;
            });
        }

        public T_SHIKAKU UpdateUserShikaku(MyToken token, T_SHIKAKU shikaku)
        {
            CheckToken(token);
            return Change(d => Replace(d.shikaku, s => s.id == shikaku.id, shikaku));
        }

        public DateTime? GetShokuchouJukouDate(MyToken token, int user_id)
        {
            CheckToken(token);
            return Read(d => new ShokuchouJukouDate(ShikakuOf(d, user_id)).GetValue());
        }

        // ---- applications ----

        public T_JUKOU GetJukou(MyToken token, int id)
        {
            CheckToken(token);
            return Read(d => d.jukou.FirstOrDefault(j => j.jukou_id == id));
        }

        public List<T_JUKOU> GetJukouList(MyToken token, int user_id)
        {
            CheckToken(token);
            return Read(d => d.jukou.Where(j => j.user_id == user_id && j.delete_flag == 0).ToList());
        }

        /// <summary>
        /// Every condition that is set narrows the list, as the real server's WHERE clause does.
        /// </summary>
        public List<T_JUKOU> SearchJukouList(MyToken token, JukouSearchCondition condition)
        {
            CheckToken(token);
            var c = condition ?? new JukouSearchCondition();
            return Read(d => d.jukou.Where(j => j.delete_flag == 0)
                .Where(j => c.MoushikomiKubun == null || c.MoushikomiKubun.Length == 0 || c.MoushikomiKubun.Any(k => k.Kubun == j.moushikomi_kubun))
                .Where(j => !c.JukouYear.HasValue || j.jukou_year == c.JukouYear.Value)
                .Where(j => !c.JukouKai.HasValue || j.jukou_kai == c.JukouKai.Value)
                .Where(j => !c.KaijouId.HasValue || j.kaijou_id == c.KaijouId.Value)
                .Where(j => Contains(j.jukou_num, c.JukouNum))
                .Where(j => Contains(j.company_name, c.CompanyName))
                .Where(j => Contains(j.shibu, c.Shibu))
                .Where(j => Contains(j.shimei_sei + j.shimei_mei, c.Shimei?.Replace(" ", "")))
                .ToList());
        }

        public T_JUKOU CreateJukou(MyToken token, T_JUKOU jukou)
        {
            CheckToken(token);
            return Change(d =>
            {
                jukou.jukou_id = Store.NextId(d.jukou.Select(j => j.jukou_id));
                d.jukou.Add(jukou);
                return jukou;
            });
        }

        public T_JUKOU UpdateJukou(MyToken token, T_JUKOU jukou)
        {
            CheckToken(token);
            return Change(d => Replace(d.jukou, j => j.jukou_id == jukou.jukou_id, jukou));
        }

        public void UploadImage(MyToken token, T_JUKOU jukou, byte[] imageBytes)
        {
            CheckToken(token);
            Directory.CreateDirectory(UploadedImage.Folder);
            new UploadedImage(jukou).Write(imageBytes ?? new byte[0]);
        }

        public byte[] DownloadImage(MyToken token, T_JUKOU jukou)
        {
            CheckToken(token);
            return new UploadedImage(jukou).Read();
        }

        /// <summary>
        /// The real server prints the application form; the stand-in lists the stored row's values.
        /// </summary>
        public byte[] DownloadPdf(MyToken token, T_JUKOU jukou)
        {
            CheckToken(token);
            T_JUKOU row = Read(d => d.jukou.FirstOrDefault(j => j.jukou_id == jukou.jukou_id))
                ?? throw new ArgumentException($"jukou_id={jukou.jukou_id} not found");
            var lines = typeof(T_JUKOU).GetProperties()
                .Where(p => p.CanWrite)
                .Select(p => p.Name + ": " + Text(p.GetValue(row)));
            return SimplePdf.Write($"受講申込書  jukou_id={row.jukou_id}", lines);
        }

        /// <summary>
        /// The real server prints the work-history form; the stand-in lists the applicant's rows
        /// and their totals.
        /// </summary>
        public byte[] DownloadPdfKeireki(MyToken token, T_JUKOU jukou)
        {
            CheckToken(token);
            var lines = new List<string>();
            Read(d =>
            {
                T_JUKOU row = d.jukou.FirstOrDefault(j => j.jukou_id == jukou.jukou_id) ?? jukou;
                var keirekiList = KeirekiOf(d, row.user_id);
                var summary = new KeirekiSummary(keirekiList, ShikakuOf(d, row.user_id));
                lines.Add($"氏名: {row.Shimei}  ({row.ShimeiKana})  user_id={row.user_id}  jukou_id={row.jukou_id}");
                lines.Add("");
                foreach (var k in keirekiList)
                {
                    lines.Add($"{k.seq}. {Text(k.kouji_start)} ～ {Text(k.kouji_end)}  {Kouji.ToName(k.sagyou_kubun)}");
                    lines.Add($"    発注者: {k.hachusha}  工事名: {k.kouji_name}");
                    lines.Add($"    標識: 比率 {Text(k.juji_hiritsu_hsk)} 作業月 {Text(k.sagyou_month_hsk)} 職長 {Text(k.is_shokuchou_hsk)} 職長月 {Text(k.shokuchou_month_hsk)}");
                    lines.Add($"    路面標示: 比率 {Text(k.juji_hiritsu_hyj)} 作業月 {Text(k.sagyou_month_hyj)} 職長 {Text(k.is_shokuchou_hyj)} 職長月 {Text(k.shokuchou_month_hyj)}");
                }
                lines.Add("");
                lines.Add($"合計 標識: 作業月 {summary.HskMonth} 職長月 {summary.HskShokuchou}  路面標示: 作業月 {summary.HyjMonth} 職長月 {summary.HyjShokuchou}");
                return lines;
            });
            return SimplePdf.Write("実務経歴書", lines);
        }

        // ---- venues and session dates ----

        public List<M_KAIJOU> GetKaijouList(MyToken token)
        {
            CheckTokenIfGiven(token);
            return Read(d => d.kaijou.Where(k => k.delete_flag == 0).ToList());
        }

        public List<Kaisai> GetKaisaiList(MyToken token)
        {
            CheckTokenIfGiven(token);
            return Read(d => d.kaisaibi.Select(k => new Kaisai(k, KaijouName(d, k.kaijou_id))).ToList());
        }

        /// <summary>
        /// The session whose kind, year, session number and venue match the application's; a row
        /// with a course kind must match that too, a row without one matches any.
        /// </summary>
        public Kaisai GetKaisai(MyToken token, T_JUKOU jukou)
        {
            CheckToken(token);
            return Read(d => d.kaisaibi
                .Where(k => k.moushikomi_kubun == jukou.moushikomi_kubun && k.year == jukou.jukou_year
                    && k.kai == jukou.jukou_kai && k.kaijou_id == jukou.kaijou_id)
                .Where(k => !k.jukou_kubun.HasValue || k.jukou_kubun.Value == jukou.jukou_kubun)
                .OrderBy(k => k.kaisaibi)
                .Select(k => new Kaisai(k, KaijouName(d, k.kaijou_id)))
                .FirstOrDefault());
        }

        public M_KAISAIBI GetKaisaibi(MyToken token, Kaisai kaisai)
        {
            CheckToken(token);
            return Read(d => d.kaisaibi.FirstOrDefault(k => k.kaisaibi_id == kaisai.KaisaibiId));
        }

        public M_KAISAIBI CreateKaisai(MyToken token, M_KAISAIBI kaisaibi)
        {
            int loginId = CheckToken(token);
            return Change(d =>
            {
                kaisaibi.kaisaibi_id = Store.NextId(d.kaisaibi.Select(k => k.kaisaibi_id));
                kaisaibi.create_login_id = kaisaibi.update_login_id = loginId;
                kaisaibi.create_date = kaisaibi.update_date = DateTime.Now;
                kaisaibi.version_no = 1;
                d.kaisaibi.Add(kaisaibi);
                return kaisaibi;
            });
        }

        public M_KAISAIBI UpdateKaisai(MyToken token, M_KAISAIBI kaisaibi)
        {
            CheckToken(token);
            return Change(d => Replace(d.kaisaibi, k => k.kaisaibi_id == kaisaibi.kaisaibi_id, kaisaibi));
        }

        public void DeleteKaisai(MyToken token, M_KAISAIBI kaisaibi)
        {
            CheckToken(token);
            Change(d => d.kaisaibi.RemoveAll(k => k.kaisaibi_id == kaisaibi.kaisaibi_id));
        }

        // ---- notification ----

        public string GetNotificationMessage(MyToken token)
        {
            CheckToken(token);
            return Read(d => d.notification_message);
        }

        public void UpdateNotificationMessage(MyToken token, string notificationMessageJsonString)
        {
            CheckToken(token);
            Change(d => d.notification_message = notificationMessageJsonString);
        }

        // ---- helpers ----

        /// <summary>
        /// The login id of a valid token; a missing or forged token throws.
        /// </summary>
        private int CheckToken(MyToken token)
        {
            return tokenProvider.GetLoginId(token);
        }

        /// <summary>
        /// For the operations the client also calls before login: no token is accepted, a forged one
        /// is not.
        /// </summary>
        private void CheckTokenIfGiven(MyToken token)
        {
            if (token != null && token.Token != null)
            {
                CheckToken(token);
            }
        }

        private T Read<T>(Func<StoreData, T> read)
        {
            lock (store)
            {
                return read(store.Data);
            }
        }

        private T Change<T>(Func<StoreData, T> change)
        {
            lock (store)
            {
                T result = change(store.Data);
                store.Save();
                return result;
            }
        }

        /// <summary>
        /// Puts the row in place of the stored one; stored rows are replaced, never changed in place.
        /// </summary>
        private static T Replace<T>(List<T> rows, Predicate<T> same, T row)
        {
            int index = rows.FindIndex(same);
            if (index < 0)
            {
                throw new ArgumentException($"{typeof(T).Name} not found");
            }
            rows[index] = row;
            return row;
        }

        private static void CheckUsernameFree(StoreData d, string username)
        {
            if (d.logins.Any(l => l.username == username && l.delete_flag == 0))
            {
                throw new ArgumentException($"username {username} is already used");
            }
        }

        private static List<T_KEIREKI> KeirekiOf(StoreData d, int user_id)
        {
            return d.keireki.Where(k => k.user_id == user_id && k.delete_flag == 0).OrderBy(k => k.seq).ThenBy(k => k.id).ToList();
        }

        private static List<T_SHIKAKU> ShikakuOf(StoreData d, int user_id)
        {
            return d.shikaku.Where(s => s.user_id == user_id && s.delete_flag == 0).ToList();
        }

        private static string KaijouName(StoreData d, int kaijou_id)
        {
            return d.kaijou.FirstOrDefault(k => k.kaijou_id == kaijou_id)?.kaijou_name;
        }

        private static bool Contains(string value, string text)
        {
            return string.IsNullOrWhiteSpace(text) || (value ?? "").Contains(text);
        }

        private static string Text(object value)
        {
            switch (value)
            {
                case null:
                    return "";
                case DateTime date:
                    return date.TimeOfDay == TimeSpan.Zero ? date.ToString("yyyy-MM-dd") : date.ToString("yyyy-MM-dd HH:mm:ss");
                case byte[] bytes:
                    return $"({bytes.Length} bytes)";
                default:
                    return value.ToString();
            }
        }
    }
}
