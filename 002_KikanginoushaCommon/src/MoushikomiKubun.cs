/*
 * Defines the application categories as fixed instances with codes 1 to 8 and finds them by code
 * through a private array, both to fetch a label and to test a T_JUKOU record's moushikomi_kubun
 * against a category.
 */
using KikanginoushaCommon.Entities;
using System.Linq;

namespace KikanginoushaCommon
{
    /// <summary>
    ///     申込区分
    /// </summary>
    public class MoushikomiKubun : AbstractKubun
    {

        public static readonly MoushikomiKubun Shinki = new MoushikomiKubun(1, "新規講習");
        public static readonly MoushikomiKubun SaiJuken = new MoushikomiKubun(2, "再受験");
        public static readonly MoushikomiKubun Koushin = new MoushikomiKubun(3, "更新講習");
        public static readonly MoushikomiKubun TenkenShinki = new MoushikomiKubun(4, "点検診断士研修");
        public static readonly MoushikomiKubun TenkenSaiJuken = new MoushikomiKubun(5, "点検診断士研修再受験");
        public static readonly MoushikomiKubun TenkenKoushin = new MoushikomiKubun(6, "点検診断士更新研修");
        public static readonly MoushikomiKubun TenkenTokurei = new MoushikomiKubun(8, "点検診断士特例研修");
        public static readonly MoushikomiKubun SaiKoufu = new MoushikomiKubun(7, "再交付申請");

        /// <summary>
        ///     IDで検索するためのArrayリスト
        /// </summary>
        private static readonly MoushikomiKubun[] kubunArrray = new[]
                                                               {
                                                                   Shinki, SaiJuken, Koushin, TenkenShinki,
                                                                   TenkenSaiJuken, TenkenKoushin, TenkenTokurei, SaiKoufu
                                                               };

        private MoushikomiKubun(int kubun, string text)
            : base(kubun, text)
        { }

        /// <summary>
        /// The public parameterless constructor gives an instance with Kubun 0 and Name null, a
        /// code that no lookup entry holds.
        /// </summary>
        public MoushikomiKubun() : base() {}

        public static string GetName(int kubun)
        {
            // For an unknown code this throws whatever ValueOf throws.
            return ValueOf(kubun).Name;
        }

        /// <summary>
        ///     受講データの申込区分がこの区分と一致するかどうか
        /// </summary>
        /// <param name="jukou">受講データ</param>
        /// <returns>一致時true</returns>
        public bool Equals(T_JUKOU jukou)
        {
            // Compares only the code; a record with moushikomi_kubun 4 matches TenkenShinki.
            return Kubun == jukou.moushikomi_kubun;
        }

        /// <summary>
        ///     IDで検索する
        /// </summary>
        /// <param name="kubun">検索ID</param>
        /// <returns>申込区分</returns>
        public static MoushikomiKubun ValueOf(int kubun)
        {
            // Matches on Kubun rather than array position, so placing SaiKoufu (7) after
            // TenkenTokurei (8) has no effect; First throws InvalidOperationException when no
            // entry has the code, for example 0 or 9.
            return kubunArrray.Where(k => k.Kubun == kubun).First();
        }
    }
}
