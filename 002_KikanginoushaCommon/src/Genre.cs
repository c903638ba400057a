/*
 * Defines the integer codes the application stores for authority level, graduation type, mailing
 * and email destination, course type, receipt status, payment status and completion status. Some
 * of these classes have ToName methods that turn codes into Japanese display labels. The codes are
 * static readonly ints, so the ToName methods compare them with chained ifs. ShikakuUtils maps
 * each listed Shikaku qualification to its full Japanese name.
 */
using KikanginoushaCommon.Entities;
using System;
using System.Collections.Generic;

namespace KikanginoushaCommon
{
    public class AuthorityKubun
    {
        public static readonly int Company = 100;
        public static readonly int Honbu = 999;
        public static readonly int User = 0;

        /// <summary>
        /// Any code other than the three defined ones returns null.
        /// </summary>
        public static string ToName(int kubun)
        {
            if (kubun == Honbu) return "本部";
            if (kubun == Company) return "管理者";
            if (kubun == User) return "一般申請者";
            return null;
        }
    }

    public class SotsugyouKubun
    {
        public static readonly int GRADUATE = 0;
        public static readonly int DROPOUT = 1;
        public static readonly int COMPLETION = 2;

        /// <summary>
        /// The parameter is nullable, and a null never equals any of the codes, so both null and
        /// unknown codes give an empty string.
        /// </summary>
        public static string ToName(int? kubun)
        {
            if (kubun == GRADUATE) return "卒業";
            if (kubun == DROPOUT) return "中退";
            if (kubun == COMPLETION) return "修了";
            return "";
        }

    }

    public class SoufusakiKubun
    {
        public static readonly int KAISHA = 0;
        public static readonly int JITAKU = 1;

        public static string ToName(int soufusaki_kubun)
        {
            // Every value other than KAISHA, including unknown codes, is labeled as the home
            // destination.
            return soufusaki_kubun == KAISHA ? "会社" : "自宅";
        }
    }

    public class EmailKubun
    {
        public static readonly int KAISHA = 0;
        public static readonly int JITAKU = 1;

        public static string ToName(int email_kubun)
        {
            // As with SoufusakiKubun, every non-KAISHA value, known or not, is labeled as home.
            return email_kubun == KAISHA ? "会社" : "自宅";
        }
    }

    public class JukouKubun
    {

        public static readonly int Hsk = 1;
        public static readonly int Hyj = 2;
        public static readonly int Both = 3;
        public static readonly int Tenken = 4;

        public static string ToName(int kubun)
        {
            if (kubun == Hsk) return "標識";
            if (kubun == Hyj) return "路面標示";
            if (kubun == Both) return "両受講";
            if (kubun == Tenken) return "点検診断士";

            // Unlike the other ToName methods, an unknown code throws instead of returning null or
            // an empty string.
            throw new ArgumentException();
        }
    }

    public class JuryoKubun
    {
        /// <summary>
        /// The fields are not declared in numeric order: Waiting is 0 and Canceled is 6.
        /// </summary>
        public static readonly int Canceled = 6;
        public static readonly int Completed = 3;
        public static readonly int Failed = 5;
        public static readonly int Passed = 4;
        public static readonly int Received = 2;
        public static readonly int Returned = 1;
        public static readonly int Waiting = 0;
    }

    public class NyukinKubun
    {
        public static readonly int None = 0;
        public static readonly int OK = 1;
    }

    public static class ShikakuUtils
    {
        /// <summary>
        /// Builds a new dictionary on every call, so changes a caller makes never reach other
        /// callers. Indexing with a Shikaku value missing from this list throws
        /// KeyNotFoundException.
        /// </summary>
        public static Dictionary<Shikaku, string> GetShikakuMap()
        {
            var shikaku = new Dictionary<Shikaku, string>
            {
                { Shikaku.AnsenEisei, "職長・安全衛生責任者教育"},
                { Shikaku.Risk, "リスクアセスメント"},
                { Shikaku.RomenYouyu, "路面標示施工技能士（溶融）"},
                { Shikaku.RomenKanetsu, "路面標示施工技能士（加熱）"},
                { Shikaku.Doboku1st, "1級土木施工管理技士"},
                { Shikaku.Doboku2nd, "2級土木施工管理技士"},
                { Shikaku.Kenshou, "優秀施工国土交通大臣顕彰者"},
                { Shikaku.Tamakake, "玉掛け技能講習"},
                { Shikaku.Crane, "小型移動式クレーン運転技能講習"},
                { Shikaku.Kousho, "高所作業車運転技能講習"},
                { Shikaku.ShuninHsk, "登録標識基幹技能主任技術者"},
                { Shikaku.ShuninHyj, "登録路面標示基幹技能主任技術者"},
                { Shikaku.Ginoushi, "技能士 (「総合技術監理部門」又は「建設部門」(「鋼構造及びコンクリート」又は「道路」))"},
                { Shikaku.RCCM, "RCCM (「鋼構造及びコンクリート部門」又は「施工計画、施工設備及び積算部門」)"},
                { Shikaku.DobokuShindan, "土木鋼構造診断士"},
                { Shikaku.DobokuGijutusha, "1級・上級・特別上級土木技術者"},
                { Shikaku.SettiShindanshi, "道路標識設置・診断士研修"},
                { Shikaku.HyoshikiTenkenShindanshi, "道路標識点検診断士研修"}

            };
            return shikaku;
        }
    }


    public class ShuryouKubun
    {
        /// <summary>
        /// Hsk, Hyj and Both use the same 1, 2 and 3 values as JukouKubun, and 0 is added for none.
        /// </summary>
        public static readonly int Both = 3;
        public static readonly int Hsk = 1;
        public static readonly int Hyj = 2;
        public static readonly int None = 0;
    }
}
