// Stand-in for the application's server, which is not part of this project.
// The contract the client's generated WcfServiceReference.KikanginoushaServer talks to: the same
// contract name, namespace, operation names and parameter names, synchronous operations only.
using KikanginoushaCommon.Entities;
using KikanginoushaCommon.Model;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace KikanginoushaServer
{
    [ServiceContract(Name = "KikanginoushaServer", Namespace = "http://tempuri.org/")]
    public interface IKikanginoushaServer
    {
        // Logins and companies
        [OperationContract] M_LOGIN GetLoginUser(string username);
        [OperationContract] M_LOGIN GetLoginUser2(string username, string versionInfo);
        [OperationContract] M_LOGIN CreateLoginUser(MyToken token, M_LOGIN login);
        [OperationContract] M_LOGIN UpdateLoginUser(MyToken token, M_LOGIN login);
        [OperationContract] void DeleteLoginUser(MyToken token, M_LOGIN login);
        [OperationContract] List<M_LOGIN> GetLoginListByCompany(MyToken token, int company_id);
        [OperationContract] CompanyAccount CreateCompany(CompanyAccount company);
        [OperationContract] M_COMPANY GetCompany(MyToken token, int company_id);
        [OperationContract] List<M_COMPANY> GetAllCompanies(MyToken token);
        [OperationContract] M_COMPANY UpdateCompany(MyToken token, M_COMPANY company);
        [OperationContract] void DeleteCompany(MyToken token, M_COMPANY company);

        // Applicants, their work history and qualifications
        [OperationContract] M_USER GetUser(MyToken token, int userid);
        [OperationContract] List<M_USER> GetUsersByCompany(MyToken token, int company_id);
        [OperationContract] M_USER CreateUser(MyToken token, M_USER user);
        [OperationContract] M_USER UpdateUser(MyToken token, M_USER user);
        [OperationContract] void DeleteUser(MyToken token, M_USER user);
        [OperationContract] T_KEIREKI GetUserKeireki(MyToken token, int keireki_id);
        [OperationContract] List<T_KEIREKI> GetUserKeirekiList(MyToken token, int user_id);
        [OperationContract] T_KEIREKI CreateUserKeireki(MyToken token, T_KEIREKI keireki);
        [OperationContract] T_KEIREKI UpdateUserKeireki(MyToken token, T_KEIREKI keireki);
        [OperationContract] void UpdateKeireki(MyToken token, List<T_KEIREKI> keirekiList);
        [OperationContract] T_SHIKAKU GetUserShikaku(MyToken token, int shikaku_id);
        [OperationContract] List<T_SHIKAKU> GetUserShikakuList(MyToken token, int user_id);
        [OperationContract] T_SHIKAKU CreateUserShikaku(MyToken token, T_SHIKAKU shikaku);
        [OperationContract] T_SHIKAKU UpdateUserShikaku(MyToken token, T_SHIKAKU shikaku);
        [OperationContract] DateTime? GetShokuchouJukouDate(MyToken token, int user_id);

        // Applications
        [OperationContract] T_JUKOU GetJukou(MyToken token, int id);
        [OperationContract] List<T_JUKOU> GetJukouList(MyToken token, int user_id);
        [OperationContract] List<T_JUKOU> SearchJukouList(MyToken token, JukouSearchCondition condition);
        [OperationContract] T_JUKOU CreateJukou(MyToken token, T_JUKOU jukou);
        [OperationContract] T_JUKOU UpdateJukou(MyToken token, T_JUKOU jukou);
        [OperationContract] void UploadImage(MyToken token, T_JUKOU jukou, byte[] imageBytes);
        [OperationContract] byte[] DownloadImage(MyToken token, T_JUKOU jukou);
        [OperationContract] byte[] DownloadPdf(MyToken token, T_JUKOU jukou);
        [OperationContract] byte[] DownloadPdfKeireki(MyToken token, T_JUKOU jukou);

        // Venues and session dates
        [OperationContract] List<M_KAIJOU> GetKaijouList(MyToken token);
        [OperationContract] List<Kaisai> GetKaisaiList(MyToken token);
        [OperationContract] Kaisai GetKaisai(MyToken token, T_JUKOU jukou);
        [OperationContract] M_KAISAIBI GetKaisaibi(MyToken token, Kaisai kaisai);
        [OperationContract] M_KAISAIBI CreateKaisai(MyToken token, M_KAISAIBI kaisaibi);
        [OperationContract] M_KAISAIBI UpdateKaisai(MyToken token, M_KAISAIBI kaisaibi);
        [OperationContract] void DeleteKaisai(MyToken token, M_KAISAIBI kaisaibi);

        // Notification shown by the client
        [OperationContract] string GetNotificationMessage(MyToken token);
        [OperationContract] void UpdateNotificationMessage(MyToken token, string notificationMessageJsonString);
    }
}
