/*
 * Covers the work-history rules. KeirekiForm.SetMonths turns dates and shares into months,
 * IsHiritsuSumOver caps the two shares, and DuplicationMessageMap flags overlapping or overlong
 * rows. The last test saves a row through the form as the company and locks it under the head
 * office login. It then shows that a later edit by the company is refused and the stored row is
 * left unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using KikanginoushaClient;
using KikanginoushaClient.Domain;
using KikanginoushaClient.Service;
using KikanginoushaCommon;
using KikanginoushaCommon.Entities;
using Newtonsoft.Json;
using Xunit;

namespace KikanginoushaTests
{
    public class KeirekiTests
    {
        /// <summary>
        /// Gives the row a share of the first kind only and lets SetMonths fill in its months. It
        /// then optionally overrides the first-kind work months, which makes a row whose months
        /// exceed its days.
        /// </summary>
        private static T_KEIREKI keireki(int id, string start, string end, decimal hsk, decimal? months = null)
        {
            var k = new T_KEIREKI { id = id, kouji_start = DateTime.Parse(start), kouji_end = DateTime.Parse(end), juji_hiritsu_hsk = hsk, juji_hiritsu_hyj = 0m };
            KeirekiForm.SetMonths(k);
            if (months.HasValue) k.sagyou_month_hsk = months;
            return k;
        }

        [Fact]
        public void OverlapAndOverrunAreFlaggedAndSeparateRowsAreNot()
        {
            var map = new DuplicationMessageMap();

            // Rows 1 and 2 both cover April to June 2020, so they get the same message. Row 3
            // starts in 2021 and gets none.
            map.update(new List<T_KEIREKI> { keireki(1, "2020-01-01", "2020-06-30", 1.0m), keireki(2, "2020-04-01", "2020-09-30", 1.0m), keireki(3, "2021-01-01", "2021-03-31", 1.0m) });
            Assert.NotNull(map.Get(1));
            Assert.Equal(map.Get(1), map.Get(2));
            Assert.False(map.Contains(3));

            // 30 calendar days holding 2 months of work.
            map.update(new List<T_KEIREKI> { keireki(4, "2020-04-01", "2020-04-30", 1.0m, months: 2m) });
            // April 1 to 30 inclusive is 30 days, and the message names that span.
            Assert.Contains("30日間", map.Get(4));

            // Back-to-back quarters with different shares neither overlap nor hold more months
            // than days. HasDuplicate is false even after the earlier updates flagged rows, so
            // each update clears the earlier state.
            map.update(new List<T_KEIREKI> { keireki(5, "2020-01-01", "2020-03-31", 1.0m), keireki(6, "2020-04-01", "2020-06-30", 0.5m) });
            Assert.False(map.HasDuplicate);
        }

        [Fact]
        public void MonthsAreDaysOverThirtyTimesRatioAndForemanMonthsOnlyWhereFlagged()
        {
            // April 1 to June 29 inclusive is 90 days, which at 30 days a month is 3 months. That
            // gives 3 × 0.6 = 1.8 and 3 × 0.4 = 1.2. Foreman months copy the work months only
            // where the flag is 1.
            var k = new T_KEIREKI
            {
                kouji_start = new DateTime(2020, 4, 1), kouji_end = new DateTime(2020, 6, 29), // 90 days
                juji_hiritsu_hsk = 0.6m, juji_hiritsu_hyj = 0.4m, is_shokuchou_hsk = 1, is_shokuchou_hyj = 0,
            };
            KeirekiForm.SetMonths(k);

            Assert.Equal(1.8m, k.sagyou_month_hsk);
            Assert.Equal(1.2m, k.sagyou_month_hyj);
            Assert.Equal(1.8m, k.shokuchou_month_hsk);
            Assert.Equal(0m, k.shokuchou_month_hyj);
        }

        [Fact]
        public void RatioSumOverOneIsRefusedButExactlyOneIsNot()
        {
            // 0.6 + 0.6 = 1.2 is over 1. 0.5 + 0.5 equals 1 exactly and passes.
            Assert.True(KeirekiForm.IsHiritsuSumOver(0.6m, 0.6m));
            Assert.False(KeirekiForm.IsHiritsuSumOver(0.5m, 0.5m));
        }

        [Fact]
        public void FormSavesARowWithItsMonthsAndTheCompanyCannotChangeItOnceTheHeadOfficeLocksIt()
        {
            var company = new ServerService().Login("company1", "company1234");
            var honbu = new ServerService().Login("honbu", "honbu1234");
            var user = new ServerService(company).GetUsersByCompany(1).First();
            // A random suffix lets stored() find exactly this row among rows left by earlier runs.
            var name = "経歴テスト" + Guid.NewGuid().ToString("N").Substring(0, 10);
            Func<T_KEIREKI> stored = () => new ServerService(company).GetUserKeirekiList(user.user_id).Single(k => k.kouji_name == name);
            // Rows are matched through their bound KeirekiViewRowItem. Selecting one marks the row
            // that the next button acts on.
            Action<Form> select = f => FormDriver.Field<DataGridView>(f, "dgvKeireki").Rows.Cast<DataGridViewRow>()
                .Single(r => ((KeirekiViewRowItem)r.DataBoundItem).getKeireki().kouji_name == name).Selected = true;
            // 90 days next year: after the seeded rows, and within the years the form offers.
            var start = new DateTime(DateTime.Today.Year + 1, 4, 1);

            var form = FormDriver.Open(() => new KeirekiForm(company, user.user_id));
            FormDriver.Field<TextBox>(form, "txtHachusha").Text = "テスト市";
            FormDriver.Field<TextBox>(form, "txtKoujiName").Text = name;
            FormDriver.Field<ComboBox>(form, "cmbSagyou").SelectedValue = Kouji.HskHyj.Kubun;
            FormDriver.Field<CustomDateBox>(form, "dtStart").DateValue = start;
            // start plus 89 days spans 90 days inclusive, or 3 months. The shares 0.5 and 0.3
            // therefore give 1.5 and 0.9, and the checked foreman box copies the 1.5.
            FormDriver.Field<CustomDateBox>(form, "dtEnd").DateValue = start.AddDays(89);
            FormDriver.Field<NumericUpDown>(form, "numHsk").Value = 0.5m;
            FormDriver.Field<NumericUpDown>(form, "numHyj").Value = 0.3m;
            FormDriver.Field<CheckBox>(form, "chkShokuchouHsk").Checked = true;
            Assert.Equal(new[] { Messages.InfoSaved }, FormDriver.Click(form, "btnSave"));
            var saved = stored();
            Assert.Equal(new decimal?[] { 1.5m, 0.9m, 1.5m, 0m }, new[] { saved.sagyou_month_hsk, saved.sagyou_month_hyj, saved.shokuchou_month_hsk, saved.shokuchou_month_hyj });
            form.Close();

            var honbuForm = FormDriver.Open(() => new KeirekiForm(honbu, user.user_id));
            select(honbuForm);
            // Only the head office login is used to lock. The company's save is then expected to
            // fail.
            Assert.Equal(new[] { Messages.InfoSaved }, FormDriver.Click(honbuForm, "btnLock"));
            var locked = stored();
            Assert.True(locked.IsLocked);
            honbuForm.Close();

            form = FormDriver.Open(() => new KeirekiForm(company, user.user_id));
            select(form);
            FormDriver.Field<TextBox>(form, "txtKoujiName").Text = name + "変更";
            Assert.Equal(new[] { Messages.ErrorKeirekiAlreadyReceived }, FormDriver.Click(form, "btnSave"));
            // Comparing the serialized JSON checks every stored field, not just the name.
            Assert.Equal(JsonConvert.SerializeObject(locked), JsonConvert.SerializeObject(stored()));
            form.Close();
        }
    }
}
