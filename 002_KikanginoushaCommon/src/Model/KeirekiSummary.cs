/*
 * Totals work-history months from a list of T_KEIREKI entries and checks them against fixed
 * requirements. The constructors add up sagyou months for hsk and hyj, and add shokuchou months
 * only for work that starts after the shokuchou jukou date, skipping any entry that
 * DuplicateKeirekiPeriod flags. The four totals are stored as Months objects. HasRequiredMonths
 * compares them with thresholds chosen by jukou kubun, and equalMonths compares them with the
 * values saved on a T_JUKOU.
 */
using KikanginoushaCommon.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace KikanginoushaCommon.Model
{
    public class KeirekiSummary
    {
        public Months HskMonth { get; }
        public Months HskShokuchou { get; }
        
        public Months HyjMonth { get; }
        public Months HyjShokuchou { get; }
        
        public bool HasDuplicate { get; }

        /// <summary>
        /// Takes the shokuchou jukou date from the earliest AnsenEisei entry in shikakuList, then
        /// runs the main constructor.
        /// </summary>
        public KeirekiSummary(List<T_KEIREKI> keirekiList, List<T_SHIKAKU> shikakuList)
            : this(keirekiList, new ShokuchouJukouDate(shikakuList))
        { }

        /// <summary>
        /// Thresholds in months are 120 for total hsk or hyj work, 36 for shokuchou work and 60 for
        /// Tenken; these field initializers run before either constructor body.
        /// </summary>
        private readonly Months requiredMonth = new Months(120);
        private readonly Months requiredShokuchouMonth = new Months(36);
        private readonly Months requiredTenkenMonth = new Months(60);

        public KeirekiSummary(List<T_KEIREKI> keirekiList, ShokuchouJukouDate shokuchouJukouDate)
        {
            decimal hskMonth = 0;
            decimal hskShokuchouMonth = 0;
            
            decimal hyjMonth = 0;
            decimal hyjShokuchouMonth = 0;

            HasDuplicate = false;

            // A null or empty list gives four zero totals and leaves HasDuplicate false.
            if (keirekiList == null || keirekiList.Count < 1)
            {
                this.HskMonth = new Months(0);
                this.HskShokuchou = new Months(0);

                this.HyjMonth = new Months(0);
                this.HyjShokuchou = new Months(0);
            }
            else
            {
                foreach (var k in keirekiList)
                {
                    // Each entry is checked against the whole list, itself included; a flagged
                    // entry adds nothing to any total but still sets HasDuplicate.
                    var duplicate = new DuplicateKeirekiPeriod(k, keirekiList);
                    if (! duplicate.HasDuplicate)
                    {
                        // Null month values count as zero.
                        hskMonth += k.sagyou_month_hsk ?? decimal.Zero;
                        hyjMonth += k.sagyou_month_hyj ?? decimal.Zero;

                        // Before is false when either date is missing, so an entry without
                        // kouji_start, or a user without a jukou date, adds no shokuchou months;
                        // the jukou date must also be strictly earlier than kouji_start.
                        if (shokuchouJukouDate.Before(k.kouji_start))
                        {
                            hskShokuchouMonth += k.shokuchou_month_hsk ?? decimal.Zero;
                            hyjShokuchouMonth += k.shokuchou_month_hyj ?? decimal.Zero;
                        }
                    }

                    HasDuplicate |= duplicate.HasDuplicate;
                }

                this.HskMonth = new Months(hskMonth);
                this.HskShokuchou = new Months(hskShokuchouMonth);
                
                this.HyjMonth = new Months(hyjMonth);
                this.HyjShokuchou = new Months(hyjShokuchouMonth);
            }
        }

        public bool HasRequiredMonths(int jukouKubun)
        {
            var allowedJukouKubun = new int[] { JukouKubun.Hsk, JukouKubun.Hyj, JukouKubun.Both, JukouKubun.Tenken };
            if (!allowedJukouKubun.Contains(jukouKubun))
                throw new ArgumentException("受講区分が正しくありません: " + jukouKubun);

            // Tenken needs only 60 hsk months; shokuchou months and hyj months are not checked for
            // it.
            if (jukouKubun == JukouKubun.Tenken)
                return ! HskMonth.Less(requiredTenkenMonth);

            // Both must pass the hsk pair and the hyj pair: for example HskMonth 130, HskShokuchou
            // 40 and HyjMonth 119 returns false, because 119 is less than 120.
            if (jukouKubun == JukouKubun.Hsk || jukouKubun == JukouKubun.Both)
            {
                if (HskMonth.Less(requiredMonth)) return false;
                if (HskShokuchou.Less(requiredShokuchouMonth)) return false;
            }

            if (jukouKubun == JukouKubun.Hyj || jukouKubun == JukouKubun.Both)
            {
                if (HyjMonth.Less(requiredMonth)) return false;
                if (HyjShokuchou.Less(requiredShokuchouMonth)) return false;
            }

            return true;
        }

        public bool equalMonths(T_JUKOU jukou)
        {
            // A missing jukou, one with jukou_id 0, or one whose two sagyou months are both zero
            // counts as matching.
            if (jukou == null || jukou.jukou_id == 0 || (jukou.hsk_sagyou_month == 0 && jukou.hyj_sagyou_month == 0))
            {
                return true;
            }

            bool result;

            // Decimal equality ignores trailing zeros, so a saved 120.0 matches a computed 120;
            // all four values must match.
            result = jukou.hsk_sagyou_month == HskMonth.Value;
            result = result && jukou.hyj_sagyou_month == HyjMonth.Value;
            result = result && jukou.shokuchou_month_hsk == HskShokuchou.Value;
            result = result && jukou.shokuchou_month_hyj == HyjShokuchou.Value;

            return result;
        }
    }
}
