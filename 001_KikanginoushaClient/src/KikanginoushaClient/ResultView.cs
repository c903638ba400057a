/*
 * Wraps one T_JUKOU record and exposes its fields as read-only string properties for display. Each
 * getter reads the wrapped record when it is called, so nothing is cached. Some getters join two
 * fields or pass a field through a shared helper for formatting.
 */
using System;

namespace KikanginoushaClient
{
    class ResultView
    {
        /// <summary>
        /// Set only by the constructor, and every property except the constant ones reads from it.
        /// </summary>
        KikanginoushaCommon.Entities.T_JUKOU jukou;

        public String MoushikomiKubun
        {
            get
            {
                // Turns the stored code into a display name through MoushikomiKubun.GetName.
                return KikanginoushaCommon.MoushikomiKubun.GetName(jukou.moushikomi_kubun);
            }
        }

        public String Shibu
        {
            get
            {
                return jukou.shibu;
            }
        }

        public String JukouKubun
        {
            get
            {
                return "";
            }
        }

        public String JukouNum
        {
            get
            {
                return jukou.jukou_num;
            }
        }

        public String Name
        {
            get
            {
                // Joins family and given name with one space, e.g. "A" and "B" give "A B"; null
                // parts count as empty, so two nulls give a lone space.
                return jukou.shimei_sei + " " + jukou.shimei_mei;
            }
        }

        public String Furigana
        {
            get
            {
                // Built the same way as Name, from the kana fields.
                return jukou.shimei_kana_sei + " " + jukou.shimei_kana_mei;
            }
        }

        public String Birthday
        {
            get
            {
                // The output format comes entirely from DateTimeUtils.ToWarekiDateString.
                return KikanginoushaCommon.DateTimeUtils.ToWarekiDateString(jukou.birth_ymd);
            }
        }

        public String JuryoKubun
        {
            get
            {
                return "";
            }
        }

        public String NyukinKubun
        {
            get
            {
                return "";
            }
        }

        public String Memo
        {
            get
            {
                return jukou.juryou_memo;
            }
        }

        public String KinmusakiName
        {
            get
            {
                return jukou.company_name;
            }
        }

        public String Postcode
        {
            get
            {
                return jukou.company_postcode;
            }
        }

        public String Address1
        {
            get
            {
                return jukou.company_address1;
            }
        }

        public String Address2
        {
            get
            {
                return jukou.company_address2 + jukou.company_address3;
            }
        }

        public String Tel
        {
            get
            {
                return jukou.company_tel;
            }
        }

        public ResultView(KikanginoushaCommon.Entities.T_JUKOU jukou)
        {
            this.jukou = jukou;
        }

    }
}
