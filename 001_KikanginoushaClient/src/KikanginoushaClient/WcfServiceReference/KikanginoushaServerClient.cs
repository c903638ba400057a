namespace KikanginoushaClient.WcfServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class KikanginoushaServerClient : System.ServiceModel.ClientBase<KikanginoushaServer>, KikanginoushaServer {
        public KikanginoushaServerClient() {
        }
        public KikanginoushaServerClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        public KikanginoushaServerClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        public KikanginoushaServerClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        public KikanginoushaServerClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        public KikanginoushaCommon.Model.CompanyAccount CreateCompany(KikanginoushaCommon.Model.CompanyAccount company) {
            return base.Channel.CreateCompany(company);
        }
        public System.Threading.Tasks.Task<KikanginoushaCommon.Model.CompanyAccount> CreateCompanyAsync(KikanginoushaCommon.Model.CompanyAccount company) {
            return base.Channel.CreateCompanyAsync(company);
        }
        public KikanginoushaCommon.Entities.M_LOGIN GetLoginUser(string username) {
            return base.Channel.GetLoginUser(username);
        }
        public System.Threading.Tasks.Task<KikanginoushaCommon.Entities.M_LOGIN> GetLoginUserAsync(string username) {
            return base.Channel.GetLoginUserAsync(username);
        }
        public KikanginoushaCommon.Entities.M_LOGIN GetLoginUser2(string username, string versionInfo) {
            return base.Channel.GetLoginUser2(username, versionInfo);
        }
        public System.Threading.Tasks.Task<KikanginoushaCommon.Entities.M_LOGIN> GetLoginUser2Async(string username, string versionInfo) {
            return base.Channel.GetLoginUser2Async(username, versionInfo);
        }
        public KikanginoushaCommon.Model.Kaisai GetKaisai(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_JUKOU jukou) {
            return base.Channel.GetKaisai(token, jukou);
        }
        public System.Threading.Tasks.Task<KikanginoushaCommon.Model.Kaisai> GetKaisaiAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_JUKOU jukou) {
            return base.Channel.GetKaisaiAsync(token, jukou);
        }
        public KikanginoushaCommon.Entities.M_KAISAIBI GetKaisaibi(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Model.Kaisai kaisai) {
            return base.Channel.GetKaisaibi(token, kaisai);
        }
        public System.Threading.Tasks.Task<KikanginoushaCommon.Entities.M_KAISAIBI> GetKaisaibiAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Model.Kaisai kaisai) {
            return base.Channel.GetKaisaibiAsync(token, kaisai);
        }
        public System.Collections.Generic.List<KikanginoushaCommon.Model.Kaisai> GetKaisaiList(KikanginoushaCommon.Model.MyToken token) {
            return base.Channel.GetKaisaiList(token);
        }
        public System.Threading.Tasks.Task<System.Collections.Generic.List<KikanginoushaCommon.Model.Kaisai>> GetKaisaiListAsync(KikanginoushaCommon.Model.MyToken token) {
            return base.Channel.GetKaisaiListAsync(token);
        }
        public System.Collections.Generic.List<KikanginoushaCommon.Entities.M_KAIJOU> GetKaijouList(KikanginoushaCommon.Model.MyToken token) {
            return base.Channel.GetKaijouList(token);
        }
        public System.Threading.Tasks.Task<System.Collections.Generic.List<KikanginoushaCommon.Entities.M_KAIJOU>> GetKaijouListAsync(KikanginoushaCommon.Model.MyToken token) {
            return base.Channel.GetKaijouListAsync(token);
        }
        public KikanginoushaCommon.Entities.M_KAISAIBI CreateKaisai(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_KAISAIBI kaisaibi) {
            return base.Channel.CreateKaisai(token, kaisaibi);
        }
        public System.Threading.Tasks.Task<KikanginoushaCommon.Entities.M_KAISAIBI> CreateKaisaiAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_KAISAIBI kaisaibi) {
            return base.Channel.CreateKaisaiAsync(token, kaisaibi);
        }
        public void DeleteKaisai(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_KAISAIBI kaisaibi) {
            base.Channel.DeleteKaisai(token, kaisaibi);
        }
        public System.Threading.Tasks.Task DeleteKaisaiAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_KAISAIBI kaisaibi) {
            return base.Channel.DeleteKaisaiAsync(token, kaisaibi);
        }
        public System.Collections.Generic.List<KikanginoushaCommon.Entities.M_COMPANY> GetAllCompanies(KikanginoushaCommon.Model.MyToken token) {
            return base.Channel.GetAllCompanies(token);
        }
        public System.Threading.Tasks.Task<System.Collections.Generic.List<KikanginoushaCommon.Entities.M_COMPANY>> GetAllCompaniesAsync(KikanginoushaCommon.Model.MyToken token) {
            var ch = base.Channel; return System.Threading.Tasks.Task.Run(() => ch.GetAllCompanies(token));
        }
        public System.Collections.Generic.List<KikanginoushaCommon.Entities.T_JUKOU> SearchJukouList(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Model.JukouSearchCondition condition) {
            return base.Channel.SearchJukouList(token, condition);
        }
        public System.Threading.Tasks.Task<System.Collections.Generic.List<KikanginoushaCommon.Entities.T_JUKOU>> SearchJukouListAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Model.JukouSearchCondition condition) {
            var ch = base.Channel; return System.Threading.Tasks.Task.Run(() => ch.SearchJukouList(token, condition));
        }
        public KikanginoushaCommon.Entities.M_KAISAIBI UpdateKaisai(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_KAISAIBI kaisaibi) {
            return base.Channel.UpdateKaisai(token, kaisaibi);
        }
        public System.Threading.Tasks.Task<KikanginoushaCommon.Entities.M_KAISAIBI> UpdateKaisaiAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_KAISAIBI kaisaibi) {
            return base.Channel.UpdateKaisaiAsync(token, kaisaibi);
        }
        public void UpdateNotificationMessage(KikanginoushaCommon.Model.MyToken token, string notificationMessageJsonString) {
            base.Channel.UpdateNotificationMessage(token, notificationMessageJsonString);
        }
        public System.Threading.Tasks.Task UpdateNotificationMessageAsync(KikanginoushaCommon.Model.MyToken token, string notificationMessageJsonString) {
            return base.Channel.UpdateNotificationMessageAsync(token, notificationMessageJsonString);
        }
        public KikanginoushaCommon.Entities.T_JUKOU CreateJukou(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_JUKOU jukou) {
            return base.Channel.CreateJukou(token, jukou);
        }
        public System.Threading.Tasks.Task<KikanginoushaCommon.Entities.T_JUKOU> CreateJukouAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_JUKOU jukou) {
            return base.Channel.CreateJukouAsync(token, jukou);
        }
        public KikanginoushaCommon.Entities.M_LOGIN CreateLoginUser(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_LOGIN login) {
            return base.Channel.CreateLoginUser(token, login);
        }
        public System.Threading.Tasks.Task<KikanginoushaCommon.Entities.M_LOGIN> CreateLoginUserAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_LOGIN login) {
            return base.Channel.CreateLoginUserAsync(token, login);
        }
        public KikanginoushaCommon.Entities.M_USER CreateUser(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_USER user) {
            return base.Channel.CreateUser(token, user);
        }
        public System.Threading.Tasks.Task<KikanginoushaCommon.Entities.M_USER> CreateUserAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_USER user) {
            return base.Channel.CreateUserAsync(token, user);
        }
        public KikanginoushaCommon.Entities.T_KEIREKI CreateUserKeireki(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_KEIREKI keireki) {
            return base.Channel.CreateUserKeireki(token, keireki);
        }
        public System.Threading.Tasks.Task<KikanginoushaCommon.Entities.T_KEIREKI> CreateUserKeirekiAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_KEIREKI keireki) {
            return base.Channel.CreateUserKeirekiAsync(token, keireki);
        }
        public KikanginoushaCommon.Entities.T_SHIKAKU CreateUserShikaku(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_SHIKAKU shikaku) {
            return base.Channel.CreateUserShikaku(token, shikaku);
        }
        public System.Threading.Tasks.Task<KikanginoushaCommon.Entities.T_SHIKAKU> CreateUserShikakuAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_SHIKAKU shikaku) {
            return base.Channel.CreateUserShikakuAsync(token, shikaku);
        }
        public void DeleteCompany(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_COMPANY company) {
            base.Channel.DeleteCompany(token, company);
        }
        public System.Threading.Tasks.Task DeleteCompanyAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_COMPANY company) {
            return base.Channel.DeleteCompanyAsync(token, company);
        }
        public void DeleteLoginUser(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_LOGIN login) {
            base.Channel.DeleteLoginUser(token, login);
        }
        public System.Threading.Tasks.Task DeleteLoginUserAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_LOGIN login) {
            return base.Channel.DeleteLoginUserAsync(token, login);
        }
        public void DeleteUser(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_USER user) {
            base.Channel.DeleteUser(token, user);
        }
        public System.Threading.Tasks.Task DeleteUserAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_USER user) {
            return base.Channel.DeleteUserAsync(token, user);
        }
        public byte[] DownloadImage(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_JUKOU jukou) {
            return base.Channel.DownloadImage(token, jukou);
        }
        public System.Threading.Tasks.Task<byte[]> DownloadImageAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_JUKOU jukou) {
            return base.Channel.DownloadImageAsync(token, jukou);
        }
        public byte[] DownloadPdf(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_JUKOU jukou) {
            return base.Channel.DownloadPdf(token, jukou);
        }
        public System.Threading.Tasks.Task<byte[]> DownloadPdfAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_JUKOU jukou) {
            return base.Channel.DownloadPdfAsync(token, jukou);
        }
        public byte[] DownloadPdfKeireki(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_JUKOU jukou) {
            return base.Channel.DownloadPdfKeireki(token, jukou);
        }
        public System.Threading.Tasks.Task<byte[]> DownloadPdfKeirekiAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_JUKOU jukou) {
            return base.Channel.DownloadPdfKeirekiAsync(token, jukou);
        }
        public KikanginoushaCommon.Entities.M_COMPANY GetCompany(KikanginoushaCommon.Model.MyToken token, int company_id) {
            return base.Channel.GetCompany(token, company_id);
        }
        public System.Threading.Tasks.Task<KikanginoushaCommon.Entities.M_COMPANY> GetCompanyAsync(KikanginoushaCommon.Model.MyToken token, int company_id) {
            return base.Channel.GetCompanyAsync(token, company_id);
        }
        public KikanginoushaCommon.Entities.T_JUKOU GetJukou(KikanginoushaCommon.Model.MyToken token, int id) {
            return base.Channel.GetJukou(token, id);
        }
        public System.Threading.Tasks.Task<KikanginoushaCommon.Entities.T_JUKOU> GetJukouAsync(KikanginoushaCommon.Model.MyToken token, int id) {
            return base.Channel.GetJukouAsync(token, id);
        }
        public System.Collections.Generic.List<KikanginoushaCommon.Entities.T_JUKOU> GetJukouList(KikanginoushaCommon.Model.MyToken token, int user_id) {
            return base.Channel.GetJukouList(token, user_id);
        }
        public System.Threading.Tasks.Task<System.Collections.Generic.List<KikanginoushaCommon.Entities.T_JUKOU>> GetJukouListAsync(KikanginoushaCommon.Model.MyToken token, int user_id) {
            return base.Channel.GetJukouListAsync(token, user_id);
        }
        public System.Collections.Generic.List<KikanginoushaCommon.Entities.M_LOGIN> GetLoginListByCompany(KikanginoushaCommon.Model.MyToken token, int company_id) {
            return base.Channel.GetLoginListByCompany(token, company_id);
        }
        public System.Threading.Tasks.Task<System.Collections.Generic.List<KikanginoushaCommon.Entities.M_LOGIN>> GetLoginListByCompanyAsync(KikanginoushaCommon.Model.MyToken token, int company_id) {
            return base.Channel.GetLoginListByCompanyAsync(token, company_id);
        }
        public string GetNotificationMessage(KikanginoushaCommon.Model.MyToken token) {
            return base.Channel.GetNotificationMessage(token);
        }
        public System.Threading.Tasks.Task<string> GetNotificationMessageAsync(KikanginoushaCommon.Model.MyToken token) {
            return base.Channel.GetNotificationMessageAsync(token);
        }
        public System.Nullable<System.DateTime> GetShokuchouJukouDate(KikanginoushaCommon.Model.MyToken token, int user_id) {
            return base.Channel.GetShokuchouJukouDate(token, user_id);
        }
        public System.Threading.Tasks.Task<System.Nullable<System.DateTime>> GetShokuchouJukouDateAsync(KikanginoushaCommon.Model.MyToken token, int user_id) {
            return base.Channel.GetShokuchouJukouDateAsync(token, user_id);
        }
        public KikanginoushaCommon.Entities.M_USER GetUser(KikanginoushaCommon.Model.MyToken token, int userid) {
            return base.Channel.GetUser(token, userid);
        }
        public System.Threading.Tasks.Task<KikanginoushaCommon.Entities.M_USER> GetUserAsync(KikanginoushaCommon.Model.MyToken token, int userid) {
            return base.Channel.GetUserAsync(token, userid);
        }
        public KikanginoushaCommon.Entities.T_KEIREKI GetUserKeireki(KikanginoushaCommon.Model.MyToken token, int keireki_id) {
            return base.Channel.GetUserKeireki(token, keireki_id);
        }
        public System.Threading.Tasks.Task<KikanginoushaCommon.Entities.T_KEIREKI> GetUserKeirekiAsync(KikanginoushaCommon.Model.MyToken token, int keireki_id) {
            return base.Channel.GetUserKeirekiAsync(token, keireki_id);
        }
        public System.Collections.Generic.List<KikanginoushaCommon.Entities.T_KEIREKI> GetUserKeirekiList(KikanginoushaCommon.Model.MyToken token, int user_id) {
            return base.Channel.GetUserKeirekiList(token, user_id);
        }
        public System.Threading.Tasks.Task<System.Collections.Generic.List<KikanginoushaCommon.Entities.T_KEIREKI>> GetUserKeirekiListAsync(KikanginoushaCommon.Model.MyToken token, int user_id) {
            return base.Channel.GetUserKeirekiListAsync(token, user_id);
        }
        public System.Collections.Generic.List<KikanginoushaCommon.Entities.M_USER> GetUsersByCompany(KikanginoushaCommon.Model.MyToken token, int company_id) {
            return base.Channel.GetUsersByCompany(token, company_id);
        }
        public System.Threading.Tasks.Task<System.Collections.Generic.List<KikanginoushaCommon.Entities.M_USER>> GetUsersByCompanyAsync(KikanginoushaCommon.Model.MyToken token, int company_id) {
            return base.Channel.GetUsersByCompanyAsync(token, company_id);
        }
        public KikanginoushaCommon.Entities.T_SHIKAKU GetUserShikaku(KikanginoushaCommon.Model.MyToken token, int shikaku_id) {
            return base.Channel.GetUserShikaku(token, shikaku_id);
        }
        public System.Threading.Tasks.Task<KikanginoushaCommon.Entities.T_SHIKAKU> GetUserShikakuAsync(KikanginoushaCommon.Model.MyToken token, int shikaku_id) {
            return base.Channel.GetUserShikakuAsync(token, shikaku_id);
        }
        public System.Collections.Generic.List<KikanginoushaCommon.Entities.T_SHIKAKU> GetUserShikakuList(KikanginoushaCommon.Model.MyToken token, int user_id) {
            return base.Channel.GetUserShikakuList(token, user_id);
        }
        public System.Threading.Tasks.Task<System.Collections.Generic.List<KikanginoushaCommon.Entities.T_SHIKAKU>> GetUserShikakuListAsync(KikanginoushaCommon.Model.MyToken token, int user_id) {
            return base.Channel.GetUserShikakuListAsync(token, user_id);
        }
        public KikanginoushaCommon.Entities.M_COMPANY UpdateCompany(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_COMPANY company) {
            return base.Channel.UpdateCompany(token, company);
        }
        public System.Threading.Tasks.Task<KikanginoushaCommon.Entities.M_COMPANY> UpdateCompanyAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_COMPANY company) {
            return base.Channel.UpdateCompanyAsync(token, company);
        }
        public KikanginoushaCommon.Entities.T_JUKOU UpdateJukou(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_JUKOU jukou) {
            return base.Channel.UpdateJukou(token, jukou);
        }
        public System.Threading.Tasks.Task<KikanginoushaCommon.Entities.T_JUKOU> UpdateJukouAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_JUKOU jukou) {
            return base.Channel.UpdateJukouAsync(token, jukou);
        }
        public KikanginoushaCommon.Entities.M_LOGIN UpdateLoginUser(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_LOGIN login) {
            return base.Channel.UpdateLoginUser(token, login);
        }
        public System.Threading.Tasks.Task<KikanginoushaCommon.Entities.M_LOGIN> UpdateLoginUserAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_LOGIN login) {
            return base.Channel.UpdateLoginUserAsync(token, login);
        }
        public KikanginoushaCommon.Entities.M_USER UpdateUser(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_USER user) {
            return base.Channel.UpdateUser(token, user);
        }
        public System.Threading.Tasks.Task<KikanginoushaCommon.Entities.M_USER> UpdateUserAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_USER user) {
            return base.Channel.UpdateUserAsync(token, user);
        }
        public KikanginoushaCommon.Entities.T_KEIREKI UpdateUserKeireki(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_KEIREKI keireki) {
            return base.Channel.UpdateUserKeireki(token, keireki);
        }
        public System.Threading.Tasks.Task<KikanginoushaCommon.Entities.T_KEIREKI> UpdateUserKeirekiAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_KEIREKI keireki) {
            return base.Channel.UpdateUserKeirekiAsync(token, keireki);
        }
        public KikanginoushaCommon.Entities.T_SHIKAKU UpdateUserShikaku(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_SHIKAKU shikaku) {
            return base.Channel.UpdateUserShikaku(token, shikaku);
        }
        public System.Threading.Tasks.Task<KikanginoushaCommon.Entities.T_SHIKAKU> UpdateUserShikakuAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_SHIKAKU shikaku) {
            return base.Channel.UpdateUserShikakuAsync(token, shikaku);
        }
        public void UploadImage(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_JUKOU jukou, byte[] imageBytes) {
            base.Channel.UploadImage(token, jukou, imageBytes);
        }
        public System.Threading.Tasks.Task UploadImageAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_JUKOU jukou, byte[] imageBytes) {
            return base.Channel.UploadImageAsync(token, jukou, imageBytes);
        }
        public void UpdateKeireki(KikanginoushaCommon.Model.MyToken token, System.Collections.Generic.List<KikanginoushaCommon.Entities.T_KEIREKI> keirekiList) {
            base.Channel.UpdateKeireki(token, keirekiList);
        }
        public System.Threading.Tasks.Task UpdateKeirekiAsync(KikanginoushaCommon.Model.MyToken token, System.Collections.Generic.List<KikanginoushaCommon.Entities.T_KEIREKI> keirekiList) {
            return base.Channel.UpdateKeirekiAsync(token, keirekiList);
        }
    }
}
