namespace KikanginoushaClient.WcfServiceReference {
    
    
    /// <summary>
    /// Defines the contract for KikanginoushaServer service.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WcfServiceReference.KikanginoushaServer")]
    public interface KikanginoushaServer {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/CreateCompany", ReplyAction="http://tempuri.org/KikanginoushaServer/CreateCompanyResponse")]
        KikanginoushaCommon.Model.CompanyAccount CreateCompany(KikanginoushaCommon.Model.CompanyAccount company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/CreateCompany", ReplyAction="http://tempuri.org/KikanginoushaServer/CreateCompanyResponse")]
        System.Threading.Tasks.Task<KikanginoushaCommon.Model.CompanyAccount> CreateCompanyAsync(KikanginoushaCommon.Model.CompanyAccount company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetLoginUser", ReplyAction="http://tempuri.org/KikanginoushaServer/GetLoginUserResponse")]
        KikanginoushaCommon.Entities.M_LOGIN GetLoginUser(string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetLoginUser", ReplyAction="http://tempuri.org/KikanginoushaServer/GetLoginUserResponse")]
        System.Threading.Tasks.Task<KikanginoushaCommon.Entities.M_LOGIN> GetLoginUserAsync(string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetLoginUser2", ReplyAction="http://tempuri.org/KikanginoushaServer/GetLoginUser2Response")]
        KikanginoushaCommon.Entities.M_LOGIN GetLoginUser2(string username, string versionInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetLoginUser2", ReplyAction="http://tempuri.org/KikanginoushaServer/GetLoginUser2Response")]
        System.Threading.Tasks.Task<KikanginoushaCommon.Entities.M_LOGIN> GetLoginUser2Async(string username, string versionInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetKaisai", ReplyAction="http://tempuri.org/KikanginoushaServer/GetKaisaiResponse")]
        KikanginoushaCommon.Model.Kaisai GetKaisai(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_JUKOU jukou);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetKaisai", ReplyAction="http://tempuri.org/KikanginoushaServer/GetKaisaiResponse")]
        System.Threading.Tasks.Task<KikanginoushaCommon.Model.Kaisai> GetKaisaiAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_JUKOU jukou);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetKaisaibi", ReplyAction="http://tempuri.org/KikanginoushaServer/GetKaisaibiResponse")]
        KikanginoushaCommon.Entities.M_KAISAIBI GetKaisaibi(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Model.Kaisai kaisai);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetKaisaibi", ReplyAction="http://tempuri.org/KikanginoushaServer/GetKaisaibiResponse")]
        System.Threading.Tasks.Task<KikanginoushaCommon.Entities.M_KAISAIBI> GetKaisaibiAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Model.Kaisai kaisai);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetKaisaiList", ReplyAction="http://tempuri.org/KikanginoushaServer/GetKaisaiListResponse")]
        System.Collections.Generic.List<KikanginoushaCommon.Model.Kaisai> GetKaisaiList(KikanginoushaCommon.Model.MyToken token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetKaisaiList", ReplyAction="http://tempuri.org/KikanginoushaServer/GetKaisaiListResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<KikanginoushaCommon.Model.Kaisai>> GetKaisaiListAsync(KikanginoushaCommon.Model.MyToken token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetKaijouList", ReplyAction="http://tempuri.org/KikanginoushaServer/GetKaijouListResponse")]
        System.Collections.Generic.List<KikanginoushaCommon.Entities.M_KAIJOU> GetKaijouList(KikanginoushaCommon.Model.MyToken token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetKaijouList", ReplyAction="http://tempuri.org/KikanginoushaServer/GetKaijouListResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<KikanginoushaCommon.Entities.M_KAIJOU>> GetKaijouListAsync(KikanginoushaCommon.Model.MyToken token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/CreateKaisai", ReplyAction="http://tempuri.org/KikanginoushaServer/CreateKaisaiResponse")]
        KikanginoushaCommon.Entities.M_KAISAIBI CreateKaisai(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_KAISAIBI kaisaibi);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/CreateKaisai", ReplyAction="http://tempuri.org/KikanginoushaServer/CreateKaisaiResponse")]
        System.Threading.Tasks.Task<KikanginoushaCommon.Entities.M_KAISAIBI> CreateKaisaiAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_KAISAIBI kaisaibi);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/DeleteKaisai", ReplyAction="http://tempuri.org/KikanginoushaServer/DeleteKaisaiResponse")]
        void DeleteKaisai(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_KAISAIBI kaisaibi);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/DeleteKaisai", ReplyAction="http://tempuri.org/KikanginoushaServer/DeleteKaisaiResponse")]
        System.Threading.Tasks.Task DeleteKaisaiAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_KAISAIBI kaisaibi);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetAllCompanies", ReplyAction="http://tempuri.org/KikanginoushaServer/GetAllCompaniesResponse")]
        System.Collections.Generic.List<KikanginoushaCommon.Entities.M_COMPANY> GetAllCompanies(KikanginoushaCommon.Model.MyToken token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetAllCompanies", ReplyAction="http://tempuri.org/KikanginoushaServer/GetAllCompaniesResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<KikanginoushaCommon.Entities.M_COMPANY>> GetAllCompaniesAsync(KikanginoushaCommon.Model.MyToken token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/SearchJukouList", ReplyAction="http://tempuri.org/KikanginoushaServer/SearchJukouListResponse")]
        System.Collections.Generic.List<KikanginoushaCommon.Entities.T_JUKOU> SearchJukouList(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Model.JukouSearchCondition condition);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/SearchJukouList", ReplyAction="http://tempuri.org/KikanginoushaServer/SearchJukouListResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<KikanginoushaCommon.Entities.T_JUKOU>> SearchJukouListAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Model.JukouSearchCondition condition);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/UpdateKaisai", ReplyAction="http://tempuri.org/KikanginoushaServer/UpdateKaisaiResponse")]
        KikanginoushaCommon.Entities.M_KAISAIBI UpdateKaisai(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_KAISAIBI kaisaibi);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/UpdateKaisai", ReplyAction="http://tempuri.org/KikanginoushaServer/UpdateKaisaiResponse")]
        System.Threading.Tasks.Task<KikanginoushaCommon.Entities.M_KAISAIBI> UpdateKaisaiAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_KAISAIBI kaisaibi);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/UpdateNotificationMessage", ReplyAction="http://tempuri.org/KikanginoushaServer/UpdateNotificationMessageResponse")]
        void UpdateNotificationMessage(KikanginoushaCommon.Model.MyToken token, string notificationMessageJsonString);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/UpdateNotificationMessage", ReplyAction="http://tempuri.org/KikanginoushaServer/UpdateNotificationMessageResponse")]
        System.Threading.Tasks.Task UpdateNotificationMessageAsync(KikanginoushaCommon.Model.MyToken token, string notificationMessageJsonString);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/CreateJukou", ReplyAction="http://tempuri.org/KikanginoushaServer/CreateJukouResponse")]
        KikanginoushaCommon.Entities.T_JUKOU CreateJukou(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_JUKOU jukou);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/CreateJukou", ReplyAction="http://tempuri.org/KikanginoushaServer/CreateJukouResponse")]
        System.Threading.Tasks.Task<KikanginoushaCommon.Entities.T_JUKOU> CreateJukouAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_JUKOU jukou);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/CreateLoginUser", ReplyAction="http://tempuri.org/KikanginoushaServer/CreateLoginUserResponse")]
        KikanginoushaCommon.Entities.M_LOGIN CreateLoginUser(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_LOGIN login);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/CreateLoginUser", ReplyAction="http://tempuri.org/KikanginoushaServer/CreateLoginUserResponse")]
        System.Threading.Tasks.Task<KikanginoushaCommon.Entities.M_LOGIN> CreateLoginUserAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_LOGIN login);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/CreateUser", ReplyAction="http://tempuri.org/KikanginoushaServer/CreateUserResponse")]
        KikanginoushaCommon.Entities.M_USER CreateUser(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_USER user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/CreateUser", ReplyAction="http://tempuri.org/KikanginoushaServer/CreateUserResponse")]
        System.Threading.Tasks.Task<KikanginoushaCommon.Entities.M_USER> CreateUserAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_USER user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/CreateUserKeireki", ReplyAction="http://tempuri.org/KikanginoushaServer/CreateUserKeirekiResponse")]
        KikanginoushaCommon.Entities.T_KEIREKI CreateUserKeireki(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_KEIREKI keireki);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/CreateUserKeireki", ReplyAction="http://tempuri.org/KikanginoushaServer/CreateUserKeirekiResponse")]
        System.Threading.Tasks.Task<KikanginoushaCommon.Entities.T_KEIREKI> CreateUserKeirekiAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_KEIREKI keireki);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/CreateUserShikaku", ReplyAction="http://tempuri.org/KikanginoushaServer/CreateUserShikakuResponse")]
        KikanginoushaCommon.Entities.T_SHIKAKU CreateUserShikaku(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_SHIKAKU shikaku);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/CreateUserShikaku", ReplyAction="http://tempuri.org/KikanginoushaServer/CreateUserShikakuResponse")]
        System.Threading.Tasks.Task<KikanginoushaCommon.Entities.T_SHIKAKU> CreateUserShikakuAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_SHIKAKU shikaku);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/DeleteCompany", ReplyAction="http://tempuri.org/KikanginoushaServer/DeleteCompanyResponse")]
        void DeleteCompany(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_COMPANY company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/DeleteCompany", ReplyAction="http://tempuri.org/KikanginoushaServer/DeleteCompanyResponse")]
        System.Threading.Tasks.Task DeleteCompanyAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_COMPANY company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/DeleteLoginUser", ReplyAction="http://tempuri.org/KikanginoushaServer/DeleteLoginUserResponse")]
        void DeleteLoginUser(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_LOGIN login);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/DeleteLoginUser", ReplyAction="http://tempuri.org/KikanginoushaServer/DeleteLoginUserResponse")]
        System.Threading.Tasks.Task DeleteLoginUserAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_LOGIN login);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/DeleteUser", ReplyAction="http://tempuri.org/KikanginoushaServer/DeleteUserResponse")]
        void DeleteUser(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_USER user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/DeleteUser", ReplyAction="http://tempuri.org/KikanginoushaServer/DeleteUserResponse")]
        System.Threading.Tasks.Task DeleteUserAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_USER user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/DownloadImage", ReplyAction="http://tempuri.org/KikanginoushaServer/DownloadImageResponse")]
        byte[] DownloadImage(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_JUKOU jukou);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/DownloadImage", ReplyAction="http://tempuri.org/KikanginoushaServer/DownloadImageResponse")]
        System.Threading.Tasks.Task<byte[]> DownloadImageAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_JUKOU jukou);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/DownloadPdf", ReplyAction="http://tempuri.org/KikanginoushaServer/DownloadPdfResponse")]
        byte[] DownloadPdf(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_JUKOU jukou);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/DownloadPdf", ReplyAction="http://tempuri.org/KikanginoushaServer/DownloadPdfResponse")]
        System.Threading.Tasks.Task<byte[]> DownloadPdfAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_JUKOU jukou);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/DownloadPdfKeireki", ReplyAction="http://tempuri.org/KikanginoushaServer/DownloadPdfKeirekiResponse")]
        byte[] DownloadPdfKeireki(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_JUKOU jukou);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/DownloadPdfKeireki", ReplyAction="http://tempuri.org/KikanginoushaServer/DownloadPdfKeirekiResponse")]
        System.Threading.Tasks.Task<byte[]> DownloadPdfKeirekiAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_JUKOU jukou);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetCompany", ReplyAction="http://tempuri.org/KikanginoushaServer/GetCompanyResponse")]
        KikanginoushaCommon.Entities.M_COMPANY GetCompany(KikanginoushaCommon.Model.MyToken token, int company_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetCompany", ReplyAction="http://tempuri.org/KikanginoushaServer/GetCompanyResponse")]
        System.Threading.Tasks.Task<KikanginoushaCommon.Entities.M_COMPANY> GetCompanyAsync(KikanginoushaCommon.Model.MyToken token, int company_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetJukou", ReplyAction="http://tempuri.org/KikanginoushaServer/GetJukouResponse")]
        KikanginoushaCommon.Entities.T_JUKOU GetJukou(KikanginoushaCommon.Model.MyToken token, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetJukou", ReplyAction="http://tempuri.org/KikanginoushaServer/GetJukouResponse")]
        System.Threading.Tasks.Task<KikanginoushaCommon.Entities.T_JUKOU> GetJukouAsync(KikanginoushaCommon.Model.MyToken token, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetJukouList", ReplyAction="http://tempuri.org/KikanginoushaServer/GetJukouListResponse")]
        System.Collections.Generic.List<KikanginoushaCommon.Entities.T_JUKOU> GetJukouList(KikanginoushaCommon.Model.MyToken token, int user_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetJukouList", ReplyAction="http://tempuri.org/KikanginoushaServer/GetJukouListResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<KikanginoushaCommon.Entities.T_JUKOU>> GetJukouListAsync(KikanginoushaCommon.Model.MyToken token, int user_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetLoginListByCompany", ReplyAction="http://tempuri.org/KikanginoushaServer/GetLoginListByCompanyResponse")]
        System.Collections.Generic.List<KikanginoushaCommon.Entities.M_LOGIN> GetLoginListByCompany(KikanginoushaCommon.Model.MyToken token, int company_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetLoginListByCompany", ReplyAction="http://tempuri.org/KikanginoushaServer/GetLoginListByCompanyResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<KikanginoushaCommon.Entities.M_LOGIN>> GetLoginListByCompanyAsync(KikanginoushaCommon.Model.MyToken token, int company_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetNotificationMessage", ReplyAction="http://tempuri.org/KikanginoushaServer/GetNotificationMessageResponse")]
        string GetNotificationMessage(KikanginoushaCommon.Model.MyToken token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetNotificationMessage", ReplyAction="http://tempuri.org/KikanginoushaServer/GetNotificationMessageResponse")]
        System.Threading.Tasks.Task<string> GetNotificationMessageAsync(KikanginoushaCommon.Model.MyToken token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetShokuchouJukouDate", ReplyAction="http://tempuri.org/KikanginoushaServer/GetShokuchouJukouDateResponse")]
        System.Nullable<System.DateTime> GetShokuchouJukouDate(KikanginoushaCommon.Model.MyToken token, int user_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetShokuchouJukouDate", ReplyAction="http://tempuri.org/KikanginoushaServer/GetShokuchouJukouDateResponse")]
        System.Threading.Tasks.Task<System.Nullable<System.DateTime>> GetShokuchouJukouDateAsync(KikanginoushaCommon.Model.MyToken token, int user_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetUser", ReplyAction="http://tempuri.org/KikanginoushaServer/GetUserResponse")]
        KikanginoushaCommon.Entities.M_USER GetUser(KikanginoushaCommon.Model.MyToken token, int userid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetUser", ReplyAction="http://tempuri.org/KikanginoushaServer/GetUserResponse")]
        System.Threading.Tasks.Task<KikanginoushaCommon.Entities.M_USER> GetUserAsync(KikanginoushaCommon.Model.MyToken token, int userid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetUserKeireki", ReplyAction="http://tempuri.org/KikanginoushaServer/GetUserKeirekiResponse")]
        KikanginoushaCommon.Entities.T_KEIREKI GetUserKeireki(KikanginoushaCommon.Model.MyToken token, int keireki_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetUserKeireki", ReplyAction="http://tempuri.org/KikanginoushaServer/GetUserKeirekiResponse")]
        System.Threading.Tasks.Task<KikanginoushaCommon.Entities.T_KEIREKI> GetUserKeirekiAsync(KikanginoushaCommon.Model.MyToken token, int keireki_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetUserKeirekiList", ReplyAction="http://tempuri.org/KikanginoushaServer/GetUserKeirekiListResponse")]
        System.Collections.Generic.List<KikanginoushaCommon.Entities.T_KEIREKI> GetUserKeirekiList(KikanginoushaCommon.Model.MyToken token, int user_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetUserKeirekiList", ReplyAction="http://tempuri.org/KikanginoushaServer/GetUserKeirekiListResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<KikanginoushaCommon.Entities.T_KEIREKI>> GetUserKeirekiListAsync(KikanginoushaCommon.Model.MyToken token, int user_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetUsersByCompany", ReplyAction="http://tempuri.org/KikanginoushaServer/GetUsersByCompanyResponse")]
        System.Collections.Generic.List<KikanginoushaCommon.Entities.M_USER> GetUsersByCompany(KikanginoushaCommon.Model.MyToken token, int company_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetUsersByCompany", ReplyAction="http://tempuri.org/KikanginoushaServer/GetUsersByCompanyResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<KikanginoushaCommon.Entities.M_USER>> GetUsersByCompanyAsync(KikanginoushaCommon.Model.MyToken token, int company_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetUserShikaku", ReplyAction="http://tempuri.org/KikanginoushaServer/GetUserShikakuResponse")]
        KikanginoushaCommon.Entities.T_SHIKAKU GetUserShikaku(KikanginoushaCommon.Model.MyToken token, int shikaku_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetUserShikaku", ReplyAction="http://tempuri.org/KikanginoushaServer/GetUserShikakuResponse")]
        System.Threading.Tasks.Task<KikanginoushaCommon.Entities.T_SHIKAKU> GetUserShikakuAsync(KikanginoushaCommon.Model.MyToken token, int shikaku_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetUserShikakuList", ReplyAction="http://tempuri.org/KikanginoushaServer/GetUserShikakuListResponse")]
        System.Collections.Generic.List<KikanginoushaCommon.Entities.T_SHIKAKU> GetUserShikakuList(KikanginoushaCommon.Model.MyToken token, int user_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/GetUserShikakuList", ReplyAction="http://tempuri.org/KikanginoushaServer/GetUserShikakuListResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<KikanginoushaCommon.Entities.T_SHIKAKU>> GetUserShikakuListAsync(KikanginoushaCommon.Model.MyToken token, int user_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/UpdateCompany", ReplyAction="http://tempuri.org/KikanginoushaServer/UpdateCompanyResponse")]
        KikanginoushaCommon.Entities.M_COMPANY UpdateCompany(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_COMPANY company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/UpdateCompany", ReplyAction="http://tempuri.org/KikanginoushaServer/UpdateCompanyResponse")]
        System.Threading.Tasks.Task<KikanginoushaCommon.Entities.M_COMPANY> UpdateCompanyAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_COMPANY company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/UpdateJukou", ReplyAction="http://tempuri.org/KikanginoushaServer/UpdateJukouResponse")]
        KikanginoushaCommon.Entities.T_JUKOU UpdateJukou(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_JUKOU jukou);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/UpdateJukou", ReplyAction="http://tempuri.org/KikanginoushaServer/UpdateJukouResponse")]
        System.Threading.Tasks.Task<KikanginoushaCommon.Entities.T_JUKOU> UpdateJukouAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_JUKOU jukou);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/UpdateLoginUser", ReplyAction="http://tempuri.org/KikanginoushaServer/UpdateLoginUserResponse")]
        KikanginoushaCommon.Entities.M_LOGIN UpdateLoginUser(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_LOGIN login);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/UpdateLoginUser", ReplyAction="http://tempuri.org/KikanginoushaServer/UpdateLoginUserResponse")]
        System.Threading.Tasks.Task<KikanginoushaCommon.Entities.M_LOGIN> UpdateLoginUserAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_LOGIN login);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/UpdateUser", ReplyAction="http://tempuri.org/KikanginoushaServer/UpdateUserResponse")]
        KikanginoushaCommon.Entities.M_USER UpdateUser(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_USER user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/UpdateUser", ReplyAction="http://tempuri.org/KikanginoushaServer/UpdateUserResponse")]
        System.Threading.Tasks.Task<KikanginoushaCommon.Entities.M_USER> UpdateUserAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.M_USER user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/UpdateUserKeireki", ReplyAction="http://tempuri.org/KikanginoushaServer/UpdateUserKeirekiResponse")]
        KikanginoushaCommon.Entities.T_KEIREKI UpdateUserKeireki(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_KEIREKI keireki);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/UpdateUserKeireki", ReplyAction="http://tempuri.org/KikanginoushaServer/UpdateUserKeirekiResponse")]
        System.Threading.Tasks.Task<KikanginoushaCommon.Entities.T_KEIREKI> UpdateUserKeirekiAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_KEIREKI keireki);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/UpdateUserShikaku", ReplyAction="http://tempuri.org/KikanginoushaServer/UpdateUserShikakuResponse")]
        KikanginoushaCommon.Entities.T_SHIKAKU UpdateUserShikaku(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_SHIKAKU shikaku);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/UpdateUserShikaku", ReplyAction="http://tempuri.org/KikanginoushaServer/UpdateUserShikakuResponse")]
        System.Threading.Tasks.Task<KikanginoushaCommon.Entities.T_SHIKAKU> UpdateUserShikakuAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_SHIKAKU shikaku);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/UploadImage", ReplyAction="http://tempuri.org/KikanginoushaServer/UploadImageResponse")]
        void UploadImage(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_JUKOU jukou, byte[] imageBytes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/UploadImage", ReplyAction="http://tempuri.org/KikanginoushaServer/UploadImageResponse")]
        System.Threading.Tasks.Task UploadImageAsync(KikanginoushaCommon.Model.MyToken token, KikanginoushaCommon.Entities.T_JUKOU jukou, byte[] imageBytes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/UpdateKeireki", ReplyAction="http://tempuri.org/KikanginoushaServer/UpdateKeirekiResponse")]
        void UpdateKeireki(KikanginoushaCommon.Model.MyToken token, System.Collections.Generic.List<KikanginoushaCommon.Entities.T_KEIREKI> keirekiList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/KikanginoushaServer/UpdateKeireki", ReplyAction="http://tempuri.org/KikanginoushaServer/UpdateKeirekiResponse")]
        System.Threading.Tasks.Task UpdateKeirekiAsync(KikanginoushaCommon.Model.MyToken token, System.Collections.Generic.List<KikanginoushaCommon.Entities.T_KEIREKI> keirekiList);
    }
}
