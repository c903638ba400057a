/*
 * Holds a reissue's boiler and pressure-vessel course histories, each as a year and session pair.
 * Validate checks the raw strings. The string constructor parses them with int.Parse, so it needs
 * input that Validate accepted, because a non-numeric value throws.
 */
namespace KikanginoushaCommon.Entities
{
    public class SaikoufuOptionalJson
    {
        /// <summary>
        /// 再交付時のボイラー受講履歴
        /// </summary>
        public KoushinJukouRireki koushin_jukou_rireki_hsk { get; set; }

        /// <summary>
        /// 再交付時の圧力容器受講履歴
        /// </summary>
        public KoushinJukouRireki koushin_jukou_rireki_hyj { get; set; }
    }

    public class KoushinJukouRireki
    {
        /// <summary>
        /// バリデーションを行う。
        /// </summary>
        /// <param name="year"></param>
        /// <param name="kai"></param>
        /// <returns></returns>
        public static bool Validate(string year, string kai)
        {
            // Both fields blank means no history was given, which passes.
            if(string.IsNullOrEmpty(year) && string.IsNullOrEmpty(kai))
            {
                return true;
            }
            else if(string.IsNullOrEmpty(year) || string.IsNullOrEmpty(kai))
            {
                // Exactly one blank field fails.
                return false;
            }
            // 1900年以上
            if (!(int.TryParse(year, out int y) && y >= 1900)) return false;
            // For example, "2023" with "3" fails, because only session 1 or 2 passes.
            return int.TryParse(kai, out int k) && (k == 1 || k == 2);
        }

        public int Year { get; set; }

        public int Kai { get; set; }

        public KoushinJukouRireki(){}

        public KoushinJukouRireki(string year, string kai)
        {
            // A blank field leaves the property at 0.
            if(!string.IsNullOrEmpty(year)) Year = int.Parse(year);
            if(!string.IsNullOrEmpty(kai)) Kai = int.Parse(kai);
        }
    }
}
