/*
 * Holds one session date, built from an M_KAISAIBI row plus its venue name. It derives a
 * date-range label from the application kind and the course type.
 */
using KikanginoushaCommon.Entities;
using System;

namespace KikanginoushaCommon.Model
{
    public class Kaisai
    {
        public int JukouYear { get; set; }
        public MoushikomiKubun MoushikomiKubun { get; set; }
        public int JukouKai { get; set; }
        public int KaijouId { get; set; }
        public string KaijouName { get; set; }
        public int? JukouKubun { get; set; }
        public DateTime JukouDate { get; set; }
        public int KaisaibiId { get; set; }

        public Kaisai(M_KAISAIBI kaisaibi, string kaijouName)
        {
            // ValueOf turns the stored code into the value object that JukouSchedule compares
            // against.
            MoushikomiKubun = MoushikomiKubun.ValueOf(kaisaibi.moushikomi_kubun);
            JukouYear = kaisaibi.year;
            JukouKai = kaisaibi.kai;
            KaijouId = kaisaibi.kaijou_id;
            KaijouName = kaijouName;
            JukouDate = kaisaibi.kaisaibi;
            JukouKubun = kaisaibi.jukou_kubun;
            KaisaibiId = kaisaibi.kaisaibi_id;
        }

        public Kaisai() { }


        public string JukouSchedule
        {
            get
            {

                // A value of 1 means a single-day label. Any other value is the number of
                // consecutive days in the range.
                int scheduleKubun = 1;
                if (KikanginoushaCommon.MoushikomiKubun.TenkenShinki.Equals(MoushikomiKubun))
                {
                    scheduleKubun = 5;  //１～５日
                }
                else if (KikanginoushaCommon.MoushikomiKubun.TenkenTokurei.Equals(MoushikomiKubun))
                {
                    scheduleKubun = 2;  //１～２日
                }
                else if (KikanginoushaCommon.MoushikomiKubun.Koushin.Equals(MoushikomiKubun) && KikanginoushaCommon.JukouKubun.Both == JukouKubun)
                {
                    // Only a Koushin application for both courses gets two days. Koushin for a
                    // single course falls through to one day.
                    scheduleKubun = 2;  //１～２日
                }
                else if (KikanginoushaCommon.MoushikomiKubun.Shinki.Equals(MoushikomiKubun))
                {
                    scheduleKubun = 3;  //１～３日
                }

                if (scheduleKubun == 1)
                {
                    return String.Format("{0}", DateTimeUtils.ToSeirekiString(JukouDate));
                }
                else
                {
                    // Only the end day-of-month is printed, without its month. A five-day session
                    // starting on the 29th of a 31-day month therefore ends its label with ～02日.
                    return String.Format("{0}～{1:00}日", DateTimeUtils.ToSeirekiString(JukouDate), JukouDate.AddDays(scheduleKubun - 1).Day);
                }
            }
        }

    }
}
