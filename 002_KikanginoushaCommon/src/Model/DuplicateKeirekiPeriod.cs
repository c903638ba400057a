/*
 * Decides whether a work-history entry (T_KEIREKI) overlaps other entries so much that their
 * combined weighted working days reach the calendar span they cover. The constructor keeps the
 * entries that overlap self and sorts them by start, then end. It then grows a prefix of that list
 * until the prefix's weighted total reaches its whole span. The first qualifying prefix that
 * contains self is stored in Duplicated, and the read-only properties report its bounds and
 * totals.
 */
using KikanginoushaCommon.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace KikanginoushaCommon.Model
{
    public class DuplicateKeirekiPeriod
    {
        /// <summary>
        /// Multiplies the entry's Period.getDays result by the sum of its two participation ratios,
        /// with a missing ratio counted as zero. For example, ratios 0.5 and 0.5 weight the days by
        /// 1.
        /// </summary>
        private Func<T_KEIREKI, decimal> JujiHiritsuDays = (row) => Period.getDays(row.kouji_start, row.kouji_end) * (row.juji_hiritsu_hsk.GetValueOrDefault(decimal.Zero) + row.juji_hiritsu_hyj.GetValueOrDefault(decimal.Zero));

        public DuplicateKeirekiPeriod(T_KEIREKI self, List<T_KEIREKI> keirekiList)
        {
            // Duplicated stays null when no prefix qualifies, so HasDuplicate is false and Start
            // and End fall back to MaxValue and MinValue.
            Duplicated = null;

            // The overlap test is inclusive at both ends. Self passes it only if self is itself in
            // keirekiList.
            var candidates = keirekiList
                .Where(k => self.kouji_start <= k.kouji_end && k.kouji_start <= self.kouji_end) //重複のみ取り出す
                .OrderBy(k => k.kouji_start)
                .ThenBy(k => k.kouji_end)
                .ToList();

            // 重複が無い場合は終了
            if (candidates.Count() == 1) return;

            // 重複基準を確認
            // 重複する期間の基準判定をする
            for (var i = 2; i <= candidates.Count(); i++) //重複する件数分ループする
            {
                // Prefixes start at two entries, so one entry alone is never a duplicate. An empty
                // candidate list skips the loop entirely.
                var slice = candidates.GetRange(0, i);

                // 連続する全体の開始日
                var rensoStart = slice.Min(d => d.kouji_start);

                // 連続する全体の終了日
                var rensoEnd = slice.Max(d => d.kouji_end);

                //連続する全体の日数
                var rensoDays = Period.getDays(rensoStart, rensoEnd);
                // For example, if getDays gives 10 for each of two entries at ratio 1 and 15 for
                // their joint span, the total is 20, which is at least 15.
                var rensoJuuHiritsuDays = slice.Sum(JujiHiritsuDays);

                // 連続する全体の期間の作業実績日数が、実日数以上の場合は
                // (a run of other entries alone does not make this entry a duplicate)
                if (rensoJuuHiritsuDays >= rensoDays && slice.Contains(self))
                {
                    // Only the first qualifying prefix is kept, and it holds at least two entries,
                    // so HasDuplicate is true.
                    Duplicated = slice;
                    return;
                }
            }
        }

        /// <summary>
        /// 重複する経歴が存在するか
        /// </summary>
        public bool HasDuplicate { get { return Duplicated != null && Duplicated.Count() > 1; } }

        /// <summary>
        /// 重複経歴の開始日
        /// </summary>
        public DateTime Start { get { return HasDuplicate ? Duplicated.Min(d=>d.kouji_start) : DateTime.MaxValue; } }

        /// <summary>
        /// 重複経歴の終了日
        /// </summary>
        public DateTime End { get { return HasDuplicate ? Duplicated.Max(d=>d.kouji_end) : DateTime.MinValue; } }

        /// <summary>
        /// 重複経歴の期間
        /// </summary>
        public decimal Span { get { return HasDuplicate ? Period.getDays(Start, End) : decimal.Zero; } }

        /// <summary>
        /// 重複経歴の作業実績日数合計
        /// </summary>
        public decimal SagyouDaysSum { get { return !HasDuplicate ? decimal.Zero : Duplicated.Sum(JujiHiritsuDays); } }


        /// <summary>
        /// 重複する経歴リスト
        /// </summary>
        public IEnumerable<T_KEIREKI> Duplicated { get; }
    }
}
