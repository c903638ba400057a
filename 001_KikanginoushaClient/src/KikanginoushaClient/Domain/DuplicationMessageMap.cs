/*
 * Builds a map from record id to a warning message for records whose work periods overlap more
 * days than the calendar allows. update rebuilds the map from a full list, and Contains, Get and
 * Count then read it. Each record is first checked through DuplicateKeirekiPeriod. If that finds
 * no overlap, the code sums the months worked on records starting at or after the record's start,
 * converts them to days and compares that with the span to the latest end date.
 */
using KikanginoushaCommon;
using KikanginoushaCommon.Entities;
using KikanginoushaCommon.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace KikanginoushaClient.Domain
{
    public class DuplicationMessageMap
    {
        public void update(List<T_KEIREKI> keirekiList)
        {
            // Clearing first means the map reflects only the latest list passed in, so stale ids
            // from an earlier call cannot survive.
            messageMap.Clear();

            foreach (var i in keirekiList)
            {
                var dup = new DuplicateKeirekiPeriod(i, keirekiList);
                if (dup.HasDuplicate)
                {
                    var message = getDuplicateMessage(dup.Start, dup.End, dup.Span, dup.SagyouDaysSum);
                                        
                    foreach(var d in dup.Duplicated)
                    {
                        // One message is shared by every record in the overlapping group, and the
                        // first message stored for an id wins over later ones.
                        if (!messageMap.ContainsKey(d.id))
                        {
                            messageMap.Add(d.id, message);
                        }
                    }
                    continue;
                }

                // This is only reached inside the loop, so the list is non-empty and Max cannot
                // fail on an empty sequence.
                DateTime lastDate = keirekiList.Max(d => d.kouji_end);

                var periodSagyouDaysSum = keirekiList.Where(k => i.kouji_start <= k.kouji_start && k.kouji_end <= lastDate)
                    .Sum(k => k.SagyouMonth) * (decimal)Constants.DaysOfMonth;

                periodSagyouDaysSum = Math.Round(periodSagyouDaysSum);

                var periodSpan = Period.getDays(i.kouji_start, lastDate);

                // For example, if the rounded day total is larger than the day count from this
                // record's start to the latest end, the record gets a message unless it already
                // has one.
                if (periodSpan < periodSagyouDaysSum && !messageMap.ContainsKey(i.id))
                {
                    var dupMessage = getDuplicateMessage(i.kouji_start, lastDate,
                        periodSpan, periodSagyouDaysSum);

                    messageMap.Add(i.id, dupMessage);
                }
            }
        }

        private string getDuplicateMessage(DateTime start, DateTime end, decimal span, decimal sagyouSum)
        {
            var s = DateTimeUtils.ToSeirekiString(start);
            var e = DateTimeUtils.ToSeirekiString(end);

            var message = $"{s} から {e} ({span:0}日間)の期間に合計 {sagyouSum:0} 日分の工事に従事しています。従事比率を確認してください。";

            return message;
        }


        public int Count => messageMap.Count;

        public bool Contains(int keireki_id)
        {
            return messageMap.ContainsKey(keireki_id);
        }

        public string Get(int keireki_id)
        {
            // An unknown id gives null, not an exception.
            if (!Contains(keireki_id)) return null;

            return messageMap[keireki_id];
        }

        public bool HasDuplicate => Count > 0;

        IDictionary<int, string> messageMap = new Dictionary<int, string>();

    }
}
