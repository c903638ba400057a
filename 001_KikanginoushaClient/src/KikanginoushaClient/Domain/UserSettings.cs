/*
 * Holds the user preferences kept in usersettings.json under the application base directory, such
 * as the remembered username and the privacy-policy consent.
 */
using System.IO;

namespace KikanginoushaClient.Domain
{
    class UserSettings
    {
        public static readonly string FilePath = Path.Combine(Program.AppBaseDir, "usersettings.json");

        public string RememberUsername
        {
            get;
            set;
        }

        public bool AgreePrivacyPolicy
        {
            get;
            set;
        }

        public bool KeirekiNotesConfirm
        {
            get;
            set;
        }

        public string KeirekiSelectCondition
        {
            get;
            set;
        }
    }
}
