/*
 * Drives the qualifications form through adding, editing and deleting one row, identified by a
 * random number. After each step it checks the list read through a separate ServerService on the
 * same login. The form does all the writing, and the test only reads.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using KikanginoushaClient;
using KikanginoushaClient.Service;
using KikanginoushaCommon;
using KikanginoushaCommon.Entities;
using Xunit;

namespace KikanginoushaTests
{
    /// <summary>
    /// The qualifications screen stores an applicant's qualifications through its own handlers.
    /// </summary>
    public class ShikakuFormTests
    {
        private static readonly M_LOGIN login = new ServerService().Login("company1", "company1234");

        [Fact]
        public void AddsEditsAndDeletesAQualificationAndRefusesOneWithoutItsDate()
        {
            var service = new ServerService(login);
            var user = service.GetUsersByCompany(1).First();
            // The random suffix lets stored() pick this row with SingleOrDefault, which gives null
            // once the row is deleted.
            var num = "T-" + Guid.NewGuid().ToString("N").Substring(0, 10);
            Func<T_SHIKAKU> stored = () => service.GetUserShikakuList(user.user_id).SingleOrDefault(s => s.shikaku_num == num);
            // The row count before the test, checked again after the refused save and after the
            // delete.
            var count = service.GetUserShikakuList(user.user_id).Count;
            var form = FormDriver.Open(() => new ShikakuForm(login, user.user_id));
            // Rows carry their T_SHIKAKU in Tag. Selecting one makes the next save edit that row
            // and the next delete remove it.
            Action select = () => FormDriver.Field<DataGridView>(form, "dgvShikaku").Rows.Cast<DataGridViewRow>().Single(r => ((T_SHIKAKU)r.Tag).shikaku_num == num).Selected = true;

            FormDriver.Field<ComboBox>(form, "cmbShikaku").SelectedValue = Shikaku.Tamakake;
            FormDriver.Field<TextBox>(form, "txtNum").Text = num;
            // Without an acquisition date the save is refused and nothing is stored.
            Assert.Equal(new[] { Messages.InputErrRequiredEmpty }, FormDriver.Click(form, "btnSave"));
            Assert.Equal(count, service.GetUserShikakuList(user.user_id).Count);

            FormDriver.Field<CustomDateBox>(form, "dtShutoku").DateValue = new DateTime(2015, 6, 1);
            Assert.Equal(new[] { Messages.InfoSaved }, FormDriver.Click(form, "btnSave"));
            var added = stored();
            // An expiry that was never set is stored as null.
            Assert.Equal(new object[] { (int)Shikaku.Tamakake, new DateTime(2015, 6, 1), null }, new object[] { added.shikaku_kubun, added.shikaku_shutoku, added.shikaku_kigen });

            select();
            FormDriver.Field<ComboBox>(form, "cmbShikaku").SelectedValue = Shikaku.Crane;
            FormDriver.Field<CustomDateBox>(form, "dtKigen").DateValue = new DateTime(2030, 3, 31);
            Assert.Equal(new[] { Messages.InfoSaved }, FormDriver.Click(form, "btnSave"));
            var edited = stored();
            // The same id shows an edit rather than a new row, and the stored name follows the new
            // type through ShikakuUtils.
            Assert.Equal(new object[] { added.id, (int)Shikaku.Crane, ShikakuUtils.GetShikakuMap()[Shikaku.Crane], new DateTime(2030, 3, 31) },
                new object[] { edited.id, edited.shikaku_kubun, edited.shikaku_name, edited.shikaku_kigen });

            select();
            // Answering Yes to the confirmation leads to the deletion message, so both are
            // expected in order.
            Assert.Equal(new[] { Messages.QuestionDeleteShikakuRow, Messages.InfoDelete }, FormDriver.Click(form, "btnDelete", DialogResult.Yes));
            Assert.Null(stored());
            Assert.Equal(count, service.GetUserShikakuList(user.user_id).Count);
            form.Close();
        }
    }
}
