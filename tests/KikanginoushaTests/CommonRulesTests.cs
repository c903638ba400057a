using System;
using System.Collections.Generic;
using KikanginoushaCommon;
using KikanginoushaCommon.Entities;
using KikanginoushaCommon.Model;
using Xunit;

namespace KikanginoushaTests
{
    public class CommonRulesTests
    {
        private static T_KEIREKI Keireki(DateTime start, DateTime end, decimal hskMonth, decimal hskShokuchou, decimal hiritsu = 1m)
        {
            return new T_KEIREKI
            {
                kouji_start = start, kouji_end = end, juji_hiritsu_hsk = hiritsu,
                sagyou_month_hsk = hskMonth, shokuchou_month_hsk = hskShokuchou,
                sagyou_month_hyj = hskMonth, shokuchou_month_hyj = hskShokuchou,
            };
        }

        private static T_SHIKAKU Shikaku(Shikaku kubun, DateTime shutoku)
        {
            return new T_SHIKAKU { shikaku_kubun = (int)kubun, shikaku_shutoku = shutoku };
        }

        [Fact]
        public void KeirekiSummaryCountsForemanMonthsOnlyAfterTheCourseAndChecksEachKubun()
        {
            var course = new ShokuchouJukouDate(new DateTime(2010, 1, 1));
            var list = new List<T_KEIREKI>
            {
                Keireki(new DateTime(2000, 1, 1), new DateTime(2009, 12, 31), 110, 50),
                Keireki(new DateTime(2011, 1, 1), new DateTime(2014, 12, 31), 40, 40),
            };
            var summary = new KeirekiSummary(list, course);

            Assert.Equal(150m, summary.HskMonth.Value);
            Assert.Equal(40m, summary.HskShokuchou.Value);
            Assert.True(summary.HasRequiredMonths(JukouKubun.Hsk));
            Assert.True(summary.HasRequiredMonths(JukouKubun.Both));
            Assert.True(summary.HasRequiredMonths(JukouKubun.Tenken));
            Assert.False(new KeirekiSummary(list.GetRange(0, 1), course).HasRequiredMonths(JukouKubun.Hyj));
            Assert.Throws<ArgumentException>(() => summary.HasRequiredMonths(0));
        }

        [Fact]
        public void OverlappingRecordsAddNothingAndAreReportedAsDuplicate()
        {
            var a = Keireki(new DateTime(2020, 1, 1), new DateTime(2020, 1, 30), 1, 0);
            var b = Keireki(new DateTime(2020, 1, 11), new DateTime(2020, 2, 9), 1, 0);
            var apart = Keireki(new DateTime(2021, 1, 1), new DateTime(2021, 1, 30), 1, 0);
            var list = new List<T_KEIREKI> { a, b, apart };

            var duplicate = new DuplicateKeirekiPeriod(a, list);
            Assert.True(duplicate.HasDuplicate);
            Assert.Equal(new DateTime(2020, 2, 9), duplicate.End);
            Assert.False(new DuplicateKeirekiPeriod(apart, list).HasDuplicate);
            // Half-time work on both leaves the period's days uncovered twice over: no duplicate.
            a.juji_hiritsu_hsk = b.juji_hiritsu_hsk = 0.5m;
            Assert.False(new DuplicateKeirekiPeriod(a, list).HasDuplicate);
            a.juji_hiritsu_hsk = b.juji_hiritsu_hsk = 1m;

            var summary = new KeirekiSummary(list, new ShokuchouJukouDate((DateTime?)null));
            Assert.True(summary.HasDuplicate);
            Assert.Equal(1m, summary.HskMonth.Value);

            // Two records that fill their own span make no duplicate of a later one that overlaps them.
            var later = Keireki(new DateTime(2020, 1, 20), new DateTime(2020, 3, 31), 1, 0, 0.1m);
            Assert.False(new DuplicateKeirekiPeriod(later, new List<T_KEIREKI> { a, b, later }).HasDuplicate);
        }

        [Fact]
        public void ShikakuYoukenNeedsTheForemanCourseAndTheKindsLicences()
        {
            var old = new DateTime(2005, 1, 1);
            var recent = new DateTime(2015, 1, 1);
            Assert.False(ShikakuYouken.HasRequirements(JukouKubun.Hsk, new List<T_SHIKAKU>()));
            Assert.True(ShikakuYouken.HasRequirements(JukouKubun.Hsk, new List<T_SHIKAKU> { Shikaku(KikanginoushaCommon.Shikaku.AnsenEisei, recent), Shikaku(KikanginoushaCommon.Shikaku.Doboku2nd, recent) }));
            // A foreman course before the cutoff also needs the risk assessment course.
            Assert.False(ShikakuYouken.HasRequirements(JukouKubun.Hsk, new List<T_SHIKAKU> { Shikaku(KikanginoushaCommon.Shikaku.AnsenEisei, old), Shikaku(KikanginoushaCommon.Shikaku.Doboku2nd, recent) }));
            Assert.False(ShikakuYouken.HasRequirements(JukouKubun.Hsk, new List<T_SHIKAKU> { Shikaku(KikanginoushaCommon.Shikaku.AnsenEisei, recent), Shikaku(KikanginoushaCommon.Shikaku.Tamakake, recent), Shikaku(KikanginoushaCommon.Shikaku.Crane, recent) }));
            Assert.False(ShikakuYouken.HasRequirements(JukouKubun.Both, new List<T_SHIKAKU> { Shikaku(KikanginoushaCommon.Shikaku.AnsenEisei, recent), Shikaku(KikanginoushaCommon.Shikaku.Doboku1st, recent) }));
            Assert.True(ShikakuYouken.HasRequirements(JukouKubun.Tenken, new List<T_SHIKAKU> { Shikaku(KikanginoushaCommon.Shikaku.RCCM, recent) }));
        }

        [Fact]
        public void TokenRoundTripsAndForgedOrMalformedTokensThrow()
        {
            var provider = new MyTokenProvider("salt");
            Assert.Equal(42, provider.GetLoginId(provider.GenerateToken(42)));
            var forged = new MyTokenProvider("other").GenerateToken(42);
            Assert.Throws<SignatureVerificationException>(() => provider.GetLoginId(forged));
            Assert.Throws<InvalidTokenException>(() => provider.GetLoginId(null));
            Assert.Throws<InvalidTokenException>(() => provider.GetLoginId(new MyToken { Token = "nodot" }));
            Assert.Throws<InvalidTokenException>(() => provider.GetLoginId(new MyToken { Token = "signature.a" }));
        }

        [Fact]
        public void WhereClauseJoinsTheSetFiltersAndEscapesQuotes()
        {
            Assert.Equal("", new JukouSearchCondition().getWhereClause());
            var condition = new JukouSearchCondition
            {
                MoushikomiKubun = new[] { MoushikomiKubun.Shinki, MoushikomiKubun.Koushin },
                JukouYear = 2024,
                CompanyName = "O'Brien\\",
                Shimei = "山田 太郎",
            };
            Assert.Equal("moushikomi_kubun in (1,3) and jukou_year = 2024 and company_name like '%O''Brien\\\\%' and CONCAT(shimei_sei, shimei_mei) like '%山田太郎%'",
                condition.getWhereClause());
        }

        [Fact]
        public void TourokuNumAcceptsElevenDigitsOrTheHyphenatedForm()
        {
            Assert.Equal("12-34-56-7890-1", new TenkenTourokuNum("12345678901").ToString());
            Assert.Equal("12-34-56-7890-1", new TenkenTourokuNum("12-34-56-7890-1").ToString());
            Assert.False(TenkenTourokuNum.Validate("1234567890"));
            Assert.Throws<SystemException>(() => new TenkenTourokuNum("12-34-56-78901"));
        }

        [Fact]
        public void KoushinJukouRirekiNeedsBothOrNeitherAndAValidYearAndKai()
        {
            Assert.True(KoushinJukouRireki.Validate("", ""));
            Assert.True(KoushinJukouRireki.Validate("2020", "2"));
            Assert.False(KoushinJukouRireki.Validate("2020", ""));
            Assert.False(KoushinJukouRireki.Validate("1899", "1"));
            Assert.False(KoushinJukouRireki.Validate("2020", "3"));
        }

        [Fact]
        public void JukouScheduleShowsTheCourseDaysOfEachKind()
        {
            var date = new DateTime(2024, 3, 30);
            Assert.Equal("2024年03月30日～01日", new Kaisai { MoushikomiKubun = MoushikomiKubun.Shinki, JukouDate = date }.JukouSchedule);
            Assert.Equal("2024年03月30日～03日", new Kaisai { MoushikomiKubun = MoushikomiKubun.TenkenShinki, JukouDate = date }.JukouSchedule);
            Assert.Equal("2024年03月30日～31日", new Kaisai { MoushikomiKubun = MoushikomiKubun.Koushin, JukouKubun = JukouKubun.Both, JukouDate = date }.JukouSchedule);
            Assert.Equal("2024年03月30日", new Kaisai { MoushikomiKubun = MoushikomiKubun.Koushin, JukouKubun = JukouKubun.Hsk, JukouDate = date }.JukouSchedule);
        }

        [Fact]
        public void CompanyAccountMapsToTheCompanyAndItsLoginAndBack()
        {
            var account = new CompanyAccount { CompanyId = 7, Name = "N", Branch = "B", Tel = "0312345678", Email = "a@b.jp", Username = "u", Password = "p", LoginId = 9 };
            var company = account.GetCompanyEntity();
            var login = account.GetLoginEntity();
            Assert.Equal(new object[] { 7, "N", "B", "0312345678", "a@b.jp" }, new object[] { company.company_id, company.company_name, company.company_branch, company.company_tel, company.email });
            Assert.Equal(new object[] { 9, "u", "p", 7, AuthorityKubun.Company }, new object[] { login.login_id, login.username, login.password, login.company_id, login.authority_kubun });
            var back = new CompanyAccount(company, login);
            Assert.Equal(new object[] { 7, "N", "u", 9 }, new object[] { back.CompanyId, back.Name, back.Username, back.LoginId });
        }
    }
}
