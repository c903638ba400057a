/*
 * Holds an optional shokuchou jukou date, given directly or taken as the earliest AnsenEisei
 * acquisition in a qualification list, and answers the date comparisons used by KeirekiSummary and
 * ShikakuYouken.
 */
using KikanginoushaCommon.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace KikanginoushaCommon.Model
{
    public class ShokuchouJukouDate
    {
        private DateTime? shokuchou_jukou_ymd;

        /// <summary>
        /// Leaves the date null, so HasValue, Before and IsRequireRiskAssessment are all false.
        /// </summary>
        public ShokuchouJukouDate() { }

        public ShokuchouJukouDate(List<T_SHIKAKU> shikakuList)
        {
            shokuchou_jukou_ymd = null;

            var shokuchouShikaku = shikakuList
                .Where(shikaku => shikaku.Is(Shikaku.AnsenEisei))
                .OrderBy(shikaku => shikaku.shikaku_shutoku)
                .FirstOrDefault();

            if (shokuchouShikaku == null)
                return;

            shokuchou_jukou_ymd = shokuchouShikaku.shikaku_shutoku;
        }

        public ShokuchouJukouDate(DateTime? shokuchou_jukou_ymd)
        {
            this.shokuchou_jukou_ymd = shokuchou_jukou_ymd;
        }

        public bool HasValue { get { return shokuchou_jukou_ymd.HasValue; } }
        public DateTime? GetValue() { return shokuchou_jukou_ymd; }
        /// <summary>
        /// Only a strictly earlier date counts: a jukou date equal to the argument returns false.
        /// </summary>
        public bool Before(DateTime? date)
        {
            return
                shokuchou_jukou_ymd.HasValue &&
                date.HasValue &&
                shokuchou_jukou_ymd.Value.CompareTo(date.Value) < 0;
        }

        public static readonly DateTime RequireRiskAssessment = new DateTime(2006, 5, 11);

        /// <summary>
        /// The cutoff is inclusive, so a date equal to RequireRiskAssessment still requires risk
        /// assessment; without a date this is false.
        /// </summary>
        public bool IsRequireRiskAssessment
        {
            get {
                return this.shokuchou_jukou_ymd.HasValue
                    && !(this.shokuchou_jukou_ymd.Value.CompareTo(RequireRiskAssessment) > 0);
            }
        }
    }
}
