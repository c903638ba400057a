/*
 * Persists a few per-user choices in a JSON file at UserSettings.FilePath and exposes one
 * app.config value. Each setter loads the whole file, changes one property and writes everything
 * back, so the other stored values are kept. Each getter rereads the file on every call; nothing
 * is cached. Load failures are logged and rethrown, while save failures are logged and swallowed,
 * so a failed write goes unnoticed by callers.
 */
using KikanginoushaClient.Domain;
using Newtonsoft.Json;
using NLog;
using System;
using System.Configuration;
using System.IO;

namespace KikanginoushaClient
{
    public class MyConfigurationManager
    {
        /// <summary>
        /// ログインIDをUserSettings.jsonに保存する
        /// </summary>
        /// <param name="login_user">ログインID</param>
        public static void SaveUsername(string login_user)
        {
            // The load-modify-save sequence is not locked, so two overlapping calls can overwrite
            // each other's change.
            var settings = LoadUserSettingsJson();
            settings.RememberUsername = login_user;
            SaveUserSettingsJson(settings);
        }
        /// <summary>
        /// UserSettings.jsonからユーザID
        /// </summary>
        /// <returns></returns>
        public static string LoadUsername ()
        {
            return LoadUserSettingsJson().RememberUsername;
        }

        public static void SetAgreePrivacyPolicy(bool agree)
        {
            var settings = LoadUserSettingsJson();
            settings.AgreePrivacyPolicy = agree;
            SaveUserSettingsJson(settings);
        }
        public static bool IsAgreePrivacyPolicy()
        {
            return LoadUserSettingsJson().AgreePrivacyPolicy;
        }

        public static void SetKeirekiNotesConfirm(bool confirm)
        {
            var settings = LoadUserSettingsJson();
            settings.KeirekiNotesConfirm = confirm;
            SaveUserSettingsJson(settings);
        }
        public static bool IsKeirekiNotesConfirm()
        {
            return LoadUserSettingsJson().KeirekiNotesConfirm;
        }

        public static void SetKeirekiSelectCondition(KeirekiSelectCondition condition)
        {
            var settings = LoadUserSettingsJson();
            // Stored as the string from ConvertSettingsString and rebuilt by passing that string
            // to the KeirekiSelectCondition constructor, so the two must agree on the format.
            settings.KeirekiSelectCondition = condition.ConvertSettingsString();
            SaveUserSettingsJson(settings);
        }
        public static KeirekiSelectCondition GetKeirekiSelectCondition()
        {
            return new KeirekiSelectCondition(LoadUserSettingsJson().KeirekiSelectCondition);
        }

        private static void SaveUserSettingsJson(UserSettings json)
        {
            try
            {
                string str = JsonConvert.SerializeObject(json);
                // WriteAllText replaces the whole file with the serialized object.
                File.WriteAllText(UserSettings.FilePath, str);

            }
            catch (Exception e)
            {
                logger.Error(e);
            }


        }

        private static UserSettings LoadUserSettingsJson()
        {
            try
            {
                string filepath = UserSettings.FilePath;
                if (!File.Exists(filepath))
                {
                    // Creates an empty JSON object on first use, so even a getter writes to disk,
                    // and a fresh file yields whatever defaults UserSettings has.
                    File.WriteAllText(filepath, "{}");
                }
                var str = File.ReadAllText(filepath);
                return JsonConvert.DeserializeObject<UserSettings>(str);
            }
            catch (Exception e)
            {
                logger.Error(e);
                // throw; rethrows the same exception with its stack trace after logging.
                throw;
            }

        }

        public static string PdfManualUrl
        {
            get
            {
                // Indexing AppSettings returns null when the pdfmanualurl key is absent.
                return ConfigurationManager.AppSettings["pdfmanualurl"];
            }
        }

        private static Logger logger = LogManager.GetCurrentClassLogger();
    }
}
