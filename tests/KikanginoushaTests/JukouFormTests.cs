/*
 * Drives the company's application forms through FormDriver by filling named controls, running
 * their handlers and checking the message boxes each click raises. It then reads the stored rows
 * back through a new ServerService to confirm what reached the server. One login, taken once for
 * the whole class, is passed to every form and service. ChoosePhoto supplies photo files and
 * Export runs the export dialog, and both write under the temp folder. Several tests open a
 * second, identical form to reach the duplicate warning, then close it by answering Yes to
 * whatever closing asks.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using KikanginoushaClient;
using KikanginoushaClient.Domain;
using KikanginoushaClient.Service;
using KikanginoushaCommon;
using KikanginoushaCommon.Entities;
using Xunit;

namespace KikanginoushaTests
{
    /// <summary>
    /// The company's application forms save through their own handlers against the stand-in.
    /// </summary>
    public class JukouFormTests
    {
        /// <summary>
        /// Logged in once, when the class is first used, and shared by every test. Login returns
        /// null for a wrong password, as ServerServiceTests shows, so a failed login here would
        /// hand null to each form.
        /// </summary>
        private static readonly M_LOGIN login = new ServerService().Login("company1", "company1234");

        /// <summary>
        /// Chooses a new photo file in the form's photo view; gives its path.
        /// </summary>
        private static string ChoosePhoto(Form form)
        {
            // The file name is fixed, so each call overwrites the previous photo. A caller that
            // deletes the returned path removes the file the form was last given.
            var photo = Path.Combine(Path.GetTempPath(), "photo-test.png");
            // A blank 30 by 40 pixel bitmap is enough for the form to accept. It is disposed as
            // soon as it is written.
            using (var bitmap = new System.Drawing.Bitmap(30, 40)) bitmap.Save(photo);
            var photoView = FormDriver.Field<JukouFormPhoto>(form, "photoView");
            // setImage is non-public, so it is reached by reflection on the instance. If the name
            // or the binding flags stop matching, GetMethod returns null and Invoke throws
            // NullReferenceException.
            typeof(JukouFormPhoto).GetMethod("setImage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(photoView, new object[] { photo });
            return photo;
        }

        [Fact]
        public void ShinkiFormSavesWithPhotoAndRefusesTheSameYearAndKaiTwice()
        {
            // Takes the last user of company 1, while the other tests in this class take the
            // first.
            var user = new ServerService(login).GetUsersByCompany(1).Last();
            // Ticks % 800 lies between 0 and 799, so the year falls between 2100 and 2899. For
            // example, a remainder of 123 gives 2223. This keeps repeated runs from usually
            // meeting an earlier row with the same year and session.
            var year = 2100 + (int)(DateTime.Now.Ticks % 800);
            // Each call opens a fresh form with the same year, session 1 and course type index 1,
            // but no photo. The two forms therefore differ only in whether a photo was chosen
            // before saving.
            Func<ShinkiJukouForm> fill = () =>
            {
                var form = FormDriver.Open(() => new ShinkiJukouForm(login, user.user_id));
                FormDriver.Field<TextBox>(form, "txtJukouNen").Text = year.ToString();
                FormDriver.Field<TextBox>(form, "txtJukouKai").Text = "1";
                // Index 1 is checked below to be stored as JukouKubun.Hyj.
                FormDriver.Field<ComboBox>(form, "cmbJukouKubun").SelectedIndex = 1;
                return form;
            };

            var first = fill();
            // Without a photo only the photo message appears. The Single lookup below relies on
            // this refused click having created no row.
            Assert.Equal(new[] { Messages.InputErrPhoto }, FormDriver.Click(first, "btnSave"));
            ChoosePhoto(first);
            Assert.Equal(new[] { Messages.InfoSaved }, FormDriver.Click(first, "btnSave"));
            // Single throws if anything other than exactly one row exists for this year.
            var saved = new ServerService(login).GetJukouList(user.user_id).Single(j => j.jukou_year == year);
            // The expected venue id is 1 even though fill never touches a venue control.
            Assert.Equal(new object[] { MoushikomiKubun.Shinki.Kubun, JukouKubun.Hyj, 1, user.Shimei }, new object[] { saved.moushikomi_kubun, saved.jukou_kubun, saved.kaijou_id, saved.Shimei });
            Assert.True(File.Exists(MyImageFolder.GetImagePath(saved)));
            // The local image file and the server's copy must match byte for byte, which shows the
            // photo reached both places.
            Assert.Equal(File.ReadAllBytes(MyImageFolder.GetImagePath(saved)), new ServerService(login).DownloadImage(saved));
            first.Close();

            var second = fill();
            ChoosePhoto(second);
            // Same user, year and session as the saved row, so the save is refused with the
            // duplicate warning instead of adding a second row.
            Assert.Equal(new[] { Messages.WarnSaveDuplicate }, FormDriver.Click(second, "btnSave"));
            // Close is run inside FormDriver.Messages so that any prompt it raises is answered Yes
            // instead of blocking the test.
            FormDriver.Messages(second.Close, DialogResult.Yes);
        }
    
        [Fact]
        public void SaiJukenFormSavesTheReExamOfAnEarlierCourseOncePerSession()
        {
            var user = new ServerService(login).GetUsersByCompany(1).First();
            Func<SaiJukenForm> fill = () =>
            {
                var form = FormDriver.Open(() => new SaiJukenForm(login, user.user_id));
                FormDriver.Field<TextBox>(form, "txtJukouNen").Text = "2090";
                FormDriver.Field<TextBox>(form, "txtJukouKai").Text = "2";
                FormDriver.Field<ComboBox>(form, "cmbJukouKubun").SelectedIndex = 0;
                FormDriver.Field<TextBox>(form, "txtSaijukenJukouNen").Text = "2089";
                FormDriver.Field<TextBox>(form, "txtSaijukenJukouKai").Text = "1";
                FormDriver.Field<TextBox>(form, "txtSaijukenJukouNum").Text = "891001-00001";
                // The photo is chosen inside fill here, unlike the Shinki test. Both forms can
                // therefore save, and the second gets as far as the duplicate check.
                ChoosePhoto(form);
                return form;
            };

            var first = fill();
            Assert.Equal(new[] { Messages.InfoSaved }, FormDriver.Click(first, "btnSave"));
            var saved = new ServerService(login).GetJukouList(user.user_id).Single(j => j.jukou_year == 2090);
            Assert.Equal(new object[] { MoushikomiKubun.SaiJuken.Kubun, 2089, "891001-00001" }, new object[] { saved.moushikomi_kubun, saved.saijuken_year, saved.saijuken_jukou_num });
            // A server call that fails once the export dialog is confirmed is reported.
            first.service.Dispose();
            // The dialog callback sets OK, so the export goes on to the server call on the
            // disposed service. The only expected message is the download error.
            Assert.Equal(new[] { Messages.ErrorDownloadPdf }, FormDriver.Click(first, "btnExport", dialog: d => d.DialogResult = DialogResult.OK));
            first.Close();
            var second = fill();
            // The first form's row has the same year and session, which makes this save a
            // duplicate.
            Assert.Equal(new[] { Messages.WarnSaveDuplicate }, FormDriver.Click(second, "btnSave"));
            FormDriver.Messages(second.Close, DialogResult.Yes);
        }

        [Fact]
        public void KoushinFormSavesAVenueOfTheKaisaiListAndExportsBothPdfs()
        {
            var user = new ServerService(login).GetUsersByCompany(1).First();
            var form = FormDriver.Open(() => new KoushinJukouForm(login, user.user_id));
            // Setting SelectedValue in code does not raise SelectionChangeCommitted, so each
            // change is followed by its handler run by name. The dependent lists are refreshed
            // there.
            FormDriver.Field<ComboBox>(form, "cmbJukouKai").SelectedValue = 1;
            FormDriver.Handle(form, "cmbJukouKai_SelectionChangeCommitted");
            FormDriver.Field<ComboBox>(form, "cmbJukouKubun").SelectedValue = JukouKubun.Hsk;
            FormDriver.Handle(form, "cmbJukouKubun_SelectionChangeCommitted");
            // The session of the same number in next year lists that year's venues.
            FormDriver.Field<ComboBox>(form, "cmbJukouYear").SelectedValue = DateTime.Today.Year + 1;
            FormDriver.Handle(form, "cmbJukouYear_SelectionChangeCommitted");
            // The session is chosen again after the year changes, so the venue list reflects
            // session 1 of next year.
            FormDriver.Field<ComboBox>(form, "cmbJukouKai").SelectedValue = 1;
            FormDriver.Handle(form, "cmbJukouKai_SelectionChangeCommitted");
            var kaijou = FormDriver.Field<ComboBox>(form, "cmbKaijou");
            // Items are KeyValuePair<int, string> entries. The keys are sorted so the check does
            // not depend on list order.
            Assert.Equal(new[] { 1, 2 }, kaijou.Items.Cast<System.Collections.Generic.KeyValuePair<int, string>>().Select(i => i.Key).OrderBy(k => k).ToArray());
            kaijou.SelectedValue = 2;
            FormDriver.Field<TextBox>(form, "txtShuryouNum").Text = "261001-00001";
            // The photo fails after the record is created; the next save stores the photo in that record.
            File.Delete(ChoosePhoto(form));
            // Only the generic save error appears, even though the record was already created.
            Assert.Equal(new[] { Messages.ErrorSave }, FormDriver.Click(form, "btnSave"));
            // Writes a new photo file at the same fixed path that was deleted.
            ChoosePhoto(form);
            Assert.Equal(new[] { Messages.InfoSaved }, FormDriver.Click(form, "btnSave"));
            // Single confirms that the retry filled the earlier record instead of adding a second
            // Koushin row for next year.
            Assert.Single(new ServerService(login).GetJukouList(user.user_id), j => j.Is(MoushikomiKubun.Koushin) && j.jukou_year == DateTime.Today.Year + 1);

            var pdfs = Directory.GetFiles(Export(form));
            Assert.Equal(2, pdfs.Length);
            // Reading the file as text is enough to compare its first four characters with the PDF
            // signature.
            Assert.All(pdfs, pdf => Assert.StartsWith("%PDF", File.ReadAllText(pdf).Substring(0, 4)));
            form.Close();
        }
    
        [Fact]
        public void EachFormClosesWhenTheApplicantsDataCannotBeRead()
        {
            var user = new ServerService(login).GetUsersByCompany(1).First();
            // Each application form type is built with the same login and user. Nothing is shown
            // until the loop below.
            var forms = new Func<FormBase>[]
            {
                () => new ShinkiJukouForm(login, user.user_id), () => new SaiJukenForm(login, user.user_id),
                () => new KoushinJukouForm(login, user.user_id), () => new SaikoufuJukouForm(login, user.user_id),
                () => new TenkenShinkiForm(login, user.user_id),
            };
            foreach (var create in forms)
            {
                var form = create();
                // Disposing the service before Show makes the form's first server read fail.
                form.service.Dispose();
                // Show followed by DoEvents lets the load handling run. The read error must be the
                // only message, after which the form has disposed itself.
                Assert.Equal(new[] { Messages.ErrorGet }, FormDriver.Messages(() => { form.Show(); Application.DoEvents(); }));
                Assert.True(form.IsDisposed);
            }
        }

        /// <summary>
        /// Clicks the export button and answers its dialog with a folder that does not exist, then
        /// with a new folder; gives that folder.
        /// </summary>
        private static string Export(Form form)
        {
            // A unique folder for each call lets the caller count only this export's files.
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "export-" + Guid.NewGuid())).FullName;
            Form shown = null;
            System.Collections.Generic.List<string> refused = null;
            // The callback runs while the export dialog is open. It first tries a folder that does
            // not exist, whose OK click is refused, then sets the real folder and closes the
            // dialog with OK.
            FormDriver.Click(form, "btnExport", DialogResult.OK, dialog =>
            {
                shown = dialog;
                // Appending "-none" gives a path that was never created.
                FormDriver.Field<TextBox>(dialog, "txtOutputFolder").Text = folder + "-none";
                refused = FormDriver.Click(dialog, "btnOk");
                FormDriver.Field<TextBox>(dialog, "txtOutputFolder").Text = folder;
                dialog.DialogResult = DialogResult.OK;
            });
            // refused stays null if the callback never ran, and this Equal then fails.
            Assert.Equal(new[] { Messages.InputError }, refused);
            // Under Mono an undisposed dialog that owns the message box ends the program once both are finalized.
            Assert.True(shown.IsDisposed);
            return folder;
        }

        [Fact]
        public void SaikoufuFormSavesTheRenewalHistoryAndExportsTheWorkbook()
        {
            var user = new ServerService(login).GetUsersByCompany(1).First();
            var form = FormDriver.Open(() => new SaikoufuJukouForm(login, user.user_id));
            FormDriver.Field<ComboBox>(form, "cmbJukouKubun").SelectedValue = JukouKubun.Hsk;
            FormDriver.Field<TextBox>(form, "txtShuryouNum").Text = "151001-00009";
            FormDriver.Field<CustomDateBox>(form, "cdbHskShuryou").DateValue = new DateTime(2010, 4, 1);
            FormDriver.Field<CustomDateBox>(form, "cdbHskKigen").DateValue = new DateTime(2023, 3, 31);
            FormDriver.Field<TextBox>(form, "txtKoushinHirekiHskYear").Text = "2019";
            FormDriver.Field<TextBox>(form, "txtKoushinHirekiHskKai").Text = "3";
            ChoosePhoto(form);
            // The 2019 session 3 entry is refused with the generic input error, while session 2
            // passes. Only the session value changes between the two clicks.
            Assert.Equal(new[] { Messages.InputError }, FormDriver.Click(form, "btnSave"));
            FormDriver.Field<TextBox>(form, "txtKoushinHirekiHskKai").Text = "2";
            Assert.Equal(new[] { Messages.InfoSaved }, FormDriver.Click(form, "btnSave"));

            var saved = new ServerService(login).GetJukouList(user.user_id).Single(j => j.shuryou_num == "151001-00009");
            // The renewal history is not a column of its own but JSON in optional. It is
            // deserialized here to read its year.
            Assert.Equal(2019, Newtonsoft.Json.JsonConvert.DeserializeObject<SaikoufuOptionalJson>(saved.optional).koushin_jukou_rireki_hsk.Year);
            Assert.Single(Directory.GetFiles(Export(form), "*.xlsx"));
            form.Close();
        }

        [Fact]
        public void TenkenFormSavesASpecialCourseAtAVenueOfTheYearAndExportsTheWorkbook()
        {
            var user = new ServerService(login).GetUsersByCompany(1).First();
            var form = FormDriver.Open(() => new TenkenShinkiForm(login, user.user_id));
            // Choosing the special-case application type and the current year fills the venue
            // list, checked below to hold ids 1 and 3.
            FormDriver.Field<ComboBox>(form, "cmbMoushikomiKubun").SelectedValue = MoushikomiKubun.TenkenTokurei;
            FormDriver.Field<TextBox>(form, "txtJukouNen").Text = DateTime.Today.Year.ToString();
            var kaijou = FormDriver.Field<ComboBox>(form, "cmbKaijou");
            Assert.Equal(new[] { 1, 3 }, kaijou.Items.Cast<System.Collections.Generic.KeyValuePair<int, string>>().Select(i => i.Key).OrderBy(k => k).ToArray());
            kaijou.SelectedValue = 3;
            ChoosePhoto(form);
            Assert.Equal(new[] { Messages.InfoSaved }, FormDriver.Click(form, "btnSave"));

            var saved = new ServerService(login).GetJukouList(user.user_id).Single(j => j.Is(MoushikomiKubun.TenkenTokurei));
            // The stored course type is Tenken, although the form set only the application type.
            Assert.Equal(new object[] { JukouKubun.Tenken, 3 }, new object[] { saved.jukou_kubun, saved.kaijou_id });
            Assert.Single(Directory.GetFiles(Export(form), "*.xlsx"));
            form.Close();
        }
    }
}
