using System;
using System.Linq;
using System.Windows.Forms;
using KikanginoushaClient;
using KikanginoushaClient.Honbu;
using KikanginoushaClient.Service;
using KikanginoushaCommon;
using KikanginoushaCommon.Entities;
using Xunit;
using HonbuForms = KikanginoushaClient.Honbu.JukouForm;

namespace KikanginoushaTests
{
    /// <summary>
    /// The head office's forms of an application store its entries through their own handlers.
    /// </summary>
    public class HonbuFormTests
    {
        private static readonly M_LOGIN honbu = new ServerService().Login("honbu", "honbu1234");
        private static readonly ServerService service = new ServerService(honbu);

        private static T_JUKOU Filed(MoushikomiKubun kubun)
        {
            var user = service.GetUser(1);
            var jukou = new T_JUKOU
            {
                moushikomi_kubun = kubun.Kubun, jukou_year = 2095, jukou_kai = 1, kaijou_id = 1, jukou_kubun = JukouKubun.Hsk,
                kinyu_date = DateTime.Today, photo_ymd = DateTime.Today, shuryou_num = "951001-00001",
                hsk_ymd = DateTime.Today, hsk_kigen = DateTime.Today, saijuken_year = 2094, saijuken_kai = 1, saijuken_jukou_num = "941001-00001",
            };
            jukou.SetUserCompany(user, service.GetCompany(user.company_id));
            return service.CreateJukou(jukou);
        }

        /// <summary>
        /// Enters the number, received and paid in the head-office fields and saves.
        /// </summary>
        private static System.Collections.Generic.List<string> Save(Form form, string jukouNum)
        {
            var input = FormDriver.Field<honbuInput>(form, "honbuInput");
            input.txtJukouNum.Text = jukouNum;
            FormDriver.Field<ComboBox>(input, "cmbUketuke").SelectedIndex = JuryoKubun.Received;
            FormDriver.Field<ComboBox>(input, "cmbNyukin").SelectedIndex = NyukinKubun.OK;
            return FormDriver.Click(form, "btnSave");
        }

        [Fact]
        public void EachFormStoresTheNumberStatusAndPaymentAndRefusesAMalformedNumber()
        {
            var forms = new Func<T_JUKOU, Form>[]
            {
                j => new HonbuForms.ShinkiJukouForm(honbu, j),
                j => new HonbuForms.SaiJukenForm(honbu, j),
                j => new HonbuForms.KoushinJukouForm(honbu, j),
            };
            var kinds = new[] { MoushikomiKubun.Shinki, MoushikomiKubun.SaiJuken, MoushikomiKubun.Koushin };
            for (int i = 0; i < forms.Length; i++)
            {
                var jukou = Filed(kinds[i]);
                var form = FormDriver.Open(() => forms[i](jukou));
                // An entry in the head-office fields alone is an edit: closing asks first.
                FormDriver.Field<honbuInput>(form, "honbuInput").txtJukouNum.Text = "951001-00002";
                Assert.Equal(new[] { Messages.QuestionClose }, FormDriver.Messages(form.Close, DialogResult.No));
                if (kinds[i] != MoushikomiKubun.Koushin)
                {
                    Assert.Equal(new[] { Messages.InputError }, Save(form, "95100100002"));
                }
                Assert.Equal(new[] { Messages.InfoSaved }, Save(form, "951001-00002"));
                var saved = service.GetJukou(jukou.jukou_id);
                Assert.Equal(new object[] { "951001-00002", JuryoKubun.Received, NyukinKubun.OK }, new object[] { saved.jukou_num, saved.juryou_kubun, saved.nyukin_chk });

                // The applicant's qualifications and work history open over the form and are disposed once closed.
                var shown = new System.Collections.Generic.List<Form>();
                foreach (var link in new[] { "btnShowShikaku_LinkClicked", "btnShowKeireki_LinkClicked" })
                {
                    FormDriver.Messages(() => FormDriver.Handle(form, link, new LinkLabelLinkClickedEventArgs(null)), dialog: d => { shown.Add(d); d.Close(); });
                }
                Assert.Equal(new[] { "ShikakuForm", "KeirekiForm" }, shown.Distinct().Select(d => d.GetType().Name));
                Assert.All(shown, d => Assert.True(d.IsDisposed));
                if (kinds[i] == MoushikomiKubun.SaiJuken)
                {
                    // A server call that fails once the export dialog is confirmed is reported.
                    ((FormBase)form).service.Dispose();
                    Assert.Equal(new[] { Messages.ErrorDownloadPdf }, FormDriver.Click(form, "btnExport", dialog: d => d.DialogResult = DialogResult.OK));
                }
                form.Close();
            }
        }
    }
}
