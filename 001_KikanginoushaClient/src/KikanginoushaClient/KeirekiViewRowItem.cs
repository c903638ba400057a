/*
 * Turns one T_KEIREKI record into a display row. The constructor copies the text fields, converts
 * sagyou_kubun to a name, and stores the dates and six nullable decimals, with null becoming zero.
 * The string getters then format these values on each read: dates go through
 * DateTimeUtils.ToSeirekiString, ratios use "#0.0", and month counts go through Months.ToString.
 * Any zero or negative number yields null. getKeireki gives back the record the row was built
 * from.
 */
using KikanginoushaCommon;
using System;

namespace KikanginoushaClient {
    class KeirekiViewRowItem {
        KikanginoushaCommon.Entities.T_KEIREKI keireki;

        public KeirekiViewRowItem(KikanginoushaCommon.Entities.T_KEIREKI keireki) {
            this.keireki = keireki;

            this.Hachusha = keireki.hachusha;
            this.KoujiName = keireki.kouji_name;
            // The name is fixed at construction, so later changes to the entity do not show in
            // this row.
            this.SagyouDetail = Kouji.ToName(keireki.sagyou_kubun);
            this.koujiStart = keireki.kouji_start;
            this.koujiEnd = keireki.kouji_end;
            // A missing value becomes zero, which the getters below treat as blank.
            this.hskHiritsu = keireki.juji_hiritsu_hsk ?? 0m;
            this.hskMonth = keireki.sagyou_month_hsk ?? 0m;
            this.hskShokuchou = keireki.shokuchou_month_hsk ?? 0m;
            this.hyjHiritsu = keireki.juji_hiritsu_hyj ?? 0m;
            this.hyjMonth = keireki.sagyou_month_hyj ?? 0m;
            this.hyjShokushou = keireki.shokuchou_month_hyj ?? 0m;
        }

        public String Hachusha { get; set; }
        public String KoujiName { get; set; }
        public String SagyouDetail { get; set; }

        private DateTime koujiStart;
        public String KoujiStart { get { return DateTimeUtils.ToSeirekiString(koujiStart); } }
        private DateTime koujiEnd;
        public String KoujiEnd { get { return DateTimeUtils.ToSeirekiString(koujiEnd); } }

        private decimal hskHiritsu;
        /// <summary>
        /// "#0.0" keeps at least one integer digit, so 12.34 gives "12.3" and 0.5 gives "0.5",
        /// while 0 gives null.
        /// </summary>
        public String HskHiritsu { get { return hskHiritsu > 0m ? hskHiritsu.ToString("#0.0") : null; } }
        private decimal hskMonth;
        /// <summary>
        /// Only positive month counts reach Months.ToString; anything else yields null.
        /// </summary>
        public String HskSagyouMonth { get { return hskMonth > 0m ? KikanginoushaCommon.Model.Months.ToString(hskMonth) : null; } }
        private decimal hskShokuchou;
        public String HskShokuchouMonth { get { return hskShokuchou > 0m ? KikanginoushaCommon.Model.Months.ToString(hskShokuchou) : null; } }
        private decimal hyjHiritsu;
        public String HyjHiritsu { get { return hyjHiritsu > 0m ? hyjHiritsu.ToString("#0.0") : null; } }
        private decimal hyjMonth;
        public String HyjSagyouMonth { get { return hyjMonth > 0m ? KikanginoushaCommon.Model.Months.ToString(hyjMonth) : null; } }
        private decimal hyjShokushou;
        public String HyjShokuchouMonth { get { return hyjShokushou > 0m ? KikanginoushaCommon.Model.Months.ToString(hyjShokushou) : null; } }

        /// <summary>
        /// Returns the entity given to the constructor.
        /// </summary>
        public KikanginoushaCommon.Entities.T_KEIREKI getKeireki() {
            return this.keireki;
        }
    }
}
