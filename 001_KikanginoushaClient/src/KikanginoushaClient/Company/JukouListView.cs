/*
 * Wraps one T_JUKOU record and turns its fields into display strings, computed from the held
 * record on each property read. The record's moushikomi_kubun chooses the format: the three Tenken
 * kinds and SaiKoufu show only the year and "---" in place of a jukou kubun name. SaiKoufu alone
 * also hides jukou_num. getJukou hands back the wrapped record itself.
 */
using KikanginoushaCommon;
using KikanginoushaCommon.Entities;
using System.Windows.Forms;

namespace KikanginoushaClient.Company
{
    class JukouListView
    {
        private T_JUKOU item;
        public JukouListView(T_JUKOU item)
        {
            this.item = item;
        }

        public string MoushikomiKubun
        {
            get
            {
                return KikanginoushaCommon.MoushikomiKubun.GetName(item.moushikomi_kubun);
            }
        }

        public string Kai
        {
            get
            {
                // The Tenken kinds and SaiKoufu show only the year, so a jukou_year of N gives
                // "N年" and jukou_kai is never read.
                if (item.Is(KikanginoushaCommon.MoushikomiKubun.TenkenShinki)
                    || item.Is(KikanginoushaCommon.MoushikomiKubun.TenkenKoushin)
                    || item.Is(KikanginoushaCommon.MoushikomiKubun.TenkenTokurei)
                    )
                {
                    return string.Format("{0}年",
                        item.jukou_year);
                }
                else if(item.Is(KikanginoushaCommon.MoushikomiKubun.SaiKoufu))
                {
                    return string.Format("{0}年",
                        item.jukou_year);
                }
                else
                {
                    // Every other kind adds the round, so year N with jukou_kai 3 gives "N年 第3回".
                    return string.Format("{0}年 第{1}回",
                        item.jukou_year, item.jukou_kai);
                }
            }
        }

        public string JukouKubun
        {
            get
            {
                // This uses the same split of kinds as Kai, and these kinds show "---" instead of
                // a name.
                if (item.Is(KikanginoushaCommon.MoushikomiKubun.TenkenShinki)
                    || item.Is(KikanginoushaCommon.MoushikomiKubun.TenkenKoushin)
                    || item.Is(KikanginoushaCommon.MoushikomiKubun.TenkenTokurei)
                    )
                {
                    return "---";
                }
                else if (item.Is(KikanginoushaCommon.MoushikomiKubun.SaiKoufu))
                {
                    return "---";
                }
                else
                {
                    // Only the remaining kinds reach the JukouKubun.ToName lookup on jukou_kubun.
                    return KikanginoushaCommon.JukouKubun.ToName(item.jukou_kubun);
                }
            }
        }

        public string JukouNum
        {
            get
            {
                // Only SaiKoufu hides the number; Tenken kinds still show jukou_num as stored.
                if (item.Is(KikanginoushaCommon.MoushikomiKubun.SaiKoufu))
                {
                    return "---";
                }
                else
                {
                    return item.jukou_num;
                }
            }
        }

        public string ShuryouNum
        {
            get
            {
                return item.shuryou_num;
            }
        }

        internal T_JUKOU getJukou()
        {
            return item;
        }
    }
}
