/*
 * Shows a re-examination application record read-only and lets the user edit only the honbuInput
 * section, then save the record or export its entry sheet as a PDF. Load fetches the company, work
 * history and qualifications for the current user. Shown then fills the controls from the record.
 * The layout code wires several text boxes, userView and honbuInput to inputValueChanged, so
 * hasChanged tracks unsaved edits: it blocks export and triggers a prompt on close. Saving
 * validates the course number, copies it into the record, lets honbuInput write its own fields,
 * and stores the record through the service.
 */
using system = System;
using KikanginoushaClient.Service;
using KikanginoushaCommon;
using KikanginoushaCommon.Entities;
using KikanginoushaCommon.Model;
using KikanginoushaExcelCreator;
using NLog;
using System.Collections.Generic;
using System.IO;
using form = System.Windows.Forms;

namespace KikanginoushaClient.Honbu.JukouForm
{
    public partial class SaiJukenForm : FormBase
    {
        /// <summary>
        /// Starts as the record passed to the constructor and is replaced by the object that
        /// service.UpdateJukou returns, so later exports use the saved version.
        /// </summary>
        private T_JUKOU currentJukou;
        private M_COMPANY company;
        private List<T_KEIREKI> keirekiList;
        private List<T_SHIKAKU> shikakuList;
        private ShokuchouJukouDate shokuchouJukouDate;
        private KeirekiSummary keirekiSummary;
        private PdfExportService pdfExportService;
        /// <summary>
        /// Set only by inputValueChanged; cleared after the initial fill in Shown and after a
        /// successful save.
        /// </summary>
        private bool hasChanged = false;

        public SaiJukenForm(M_LOGIN loginOperator, T_JUKOU jukou)
            : base(loginOperator, jukou.user_id)
        {
            InitializeComponent();
            currentJukou = jukou;
            pdfExportService = new PdfExportService(service);
        }

        private void SaiJukenForm_Load(object sender, system.EventArgs e)
        {
            initForm();
            try
            {
                company = service.GetCompany(currentUser.company_id);
                keirekiList = service.GetUserKeirekiList(currentUser.user_id);
                shikakuList = service.GetUserShikakuList(currentUser.user_id);
                // shokuchouJukouDate is derived from shikakuList, and keirekiSummary needs it, so
                // these two lines must run in this order.
                shokuchouJukouDate = new ShokuchouJukouDate(shikakuList);
                keirekiSummary = new KeirekiSummary(keirekiList, shokuchouJukouDate);
            }
            catch (system.Exception)
            {
                // On any fetch failure the method returns here, so userView and keirekiView are
                // left unfilled.
                Messages.ShowErrorMessageBox(Messages.ErrorGet);
                return;
            }

            userView.setViewData(currentJukou);

            keirekiView.setKeirekiView(currentJukou, keirekiSummary.HasDuplicate);
        }

        private void initForm()
        {
        }

        private void SaiJukenForm_Shown(object sender, system.EventArgs e)
        {
            setJukouData();
            // Setting Text on the wired text boxes in setJukouData fires TextChanged and
            // inputValueChanged, so the flag is reset afterwards; otherwise an untouched form
            // would count as changed.
            hasChanged = false;
        }

        private void setJukouData()
        {
            txtKinyubi.Text = DateTimeUtils.ToSeirekiWarekiYmd(currentJukou.kinyu_date);

            photoView.SetJukou(currentJukou);

            // The stored kubun value is used directly as the combo box index, so it must match the
            // order of the items in cmbSofusaki.
            userView.cmbSofusaki.SelectedIndex = currentJukou.soufusaki_kubun;

            txtJukouNen.Text = currentJukou.jukou_year.ToString();
            txtJukouKai.Text = currentJukou.jukou_kai.ToString();
            txtJukouKubun.Text = JukouKubun.ToName(currentJukou.jukou_kubun);
            txtKaijou.Text = KaisaiService.GetKaijouName(currentJukou.kaijou_id);
            txtJukouNum.Text = currentJukou.jukou_num;

            txtSaijukenJukouNen.Text = currentJukou.saijuken_year.ToString();
            txtSaijukenJukouKai.Text = currentJukou.saijuken_kai.ToString();
            txtSaijukenJukouNum.Text = currentJukou.saijuken_jukou_num.ToString();

            // shuryou_kubun decides which nullable date pair is shown: Hsk reads hsk_ymd and
            // hsk_kigen, and Hyj reads hyj_ymd and hyj_kigen. Both are read with .Value, so the
            // matching dates are expected to be set for that kubun. Any other kubun clears the
            // four fields.
            if (currentJukou.shuryou_kubun == ShuryouKubun.Hsk)
            {
                txtShuryouKubun.Text = "標識（とび・土工工事業）";
                txtShuryouNum.Text = currentJukou.shuryou_num;
                txtShuryouYmd.Text = DateTimeUtils.ToSeirekiWarekiYmd(currentJukou.hsk_ymd.Value);
                txtKigenYmd.Text = DateTimeUtils.ToSeirekiWarekiYmd(currentJukou.hsk_kigen.Value);
            }
            else if (currentJukou.shuryou_kubun == ShuryouKubun.Hyj)
            {
                txtShuryouKubun.Text = "路面標示（塗装工事業）";
                txtShuryouNum.Text = currentJukou.shuryou_num;
                txtShuryouYmd.Text = DateTimeUtils.ToSeirekiWarekiYmd(currentJukou.hyj_ymd.Value);
                txtKigenYmd.Text = DateTimeUtils.ToSeirekiWarekiYmd(currentJukou.hyj_kigen.Value);
            }
            else
            {
                txtShuryouKubun.Text = "なし";
                txtShuryouNum.Text = "";
                txtShuryouYmd.Text = "";
                txtKigenYmd.Text = "";
            }
            this.honbuInput.Show(currentJukou);
        }

        /// <summary>
        /// ファイル出力クリック
        /// </summary>
        private void btn_export_Click(object sender, system.EventArgs e)
        {
            // Export is refused while edits are unsaved, so the PDF is built from the stored
            // record rather than from what is on screen.
            if (hasChanged)
            {
                Messages.ShowInfomationMessageBox(Messages.InfoMustSaveBeforeProcess);
                return;
            }

            using var dialog = new ExportDialog(currentJukou);
            if (dialog.ShowDialog() != form.DialogResult.OK)
            {
                return;
            }

            try
            {
                service.GetKaisaiData(currentJukou);

                btnExport.Enabled = false;
                form.Cursor.Current = form.Cursors.WaitCursor;

                if (dialog.ExportType.HasFlag(ExportType.EntrySheet))
                {
                    var sourceFileName = pdfExportService.downloadEntryPdf(currentJukou);
                    // The name is 再受験_, then surname and given name, then a 14-digit timestamp
                    // from the yyyyMMddHHmmss format, so two exports differ whenever they fall in
                    // different seconds.
                    var fileName = $"再受験_{currentJukou.shimei_sei}{currentJukou.shimei_mei}_{system.DateTime.Now.ToString("yyyyMMddHHmmss")}.pdf";
                    var filePath = Path.Combine(dialog.OutputFolder, fileName);

                    // Moves the downloaded file into the folder chosen in the dialog. File.Move
                    // throws if a file of that name already exists, which ends in the catch below.
                    File.Move(sourceFileName, filePath);

                    ExportedFile.Open(filePath);
                }

            }
            catch (system.Exception ex)
            {
                logger.Error(ex);
                Messages.ShowErrorMessageBox(Messages.ErrorDownloadPdf);
                return;
            }
            finally
            {
                // Runs on success, on error and on the early return, so the cursor and the button
                // are always restored.
                form.Cursor.Current = form.Cursors.Default;
                btnExport.Enabled = true;
            }
        }

        /// <summary>
        /// 保存クリック
        /// </summary>
        private void btn_save_Click(object sender, system.EventArgs e)
        {
            if (!checkInputData())
            {
                return;
            }

            // The course number entered in honbuInput is mirrored into the read-only display box
            // and into the record before honbuInput.Update writes its other fields.
            txtJukouNum.Text = this.honbuInput.txtJukouNum.Text;

            currentJukou.jukou_num = txtJukouNum.Text;

            this.honbuInput.Update(this.currentJukou);

            // 申込情報を更新
            try
            {
                currentJukou = service.UpdateJukou(currentJukou);
                // If UpdateJukou throws, this line is skipped, so hasChanged stays true: export
                // stays blocked and closing still prompts.
                hasChanged = false;
                Messages.ShowInfomationMessageBox(Messages.InfoSaved);
            }
            catch (system.Exception)
            {
                Messages.ShowErrorMessageBox(Messages.ErrorSave);
            }

        }

        private bool checkInputData()
        {
            // An int used as a flag and combined with |=. With a single check, the value 1 means
            // that check failed.
            var hasError = 0;

            var jukouNumError = !JukouNum.Validate(this.honbuInput.txtJukouNum.Text);
            setError(this.honbuInput.txtJukouNum, jukouNumError);
            hasError |= jukouNumError ? 1 : 0;

            if (hasError == 1)
            {
                Messages.ShowErrorMessageBox(Messages.InputError);
                return false;
            }
            return true;
        }

        private void inputValueChanged(object sender, system.EventArgs e)
        {
            hasChanged = true;
        }

        private void SaiJukenForm_FormClosing(object sender, form.FormClosingEventArgs e)
        {
            // Closing is cancelled only when there are unsaved changes and the user does not
            // confirm.
            if (hasChanged && !Messages.ShowConfirmMessageBox(Messages.QuestionClose))
            {
                e.Cancel = true;
            }
        }

        private void btnShowKeireki_LinkClicked(object sender, form.LinkLabelLinkClickedEventArgs e)
        {
            // Opens as a modal dialog for the current user; the using declaration disposes it once
            // ShowDialog returns.
            using var keirekiForm = new KeirekiForm(loginOperator, currentUser.user_id, null);
            keirekiForm.ShowDialog();
        }

        private void btnShowShikaku_LinkClicked(object sender, form.LinkLabelLinkClickedEventArgs e)
        {
            using var shikakuForm = new ShikakuForm(loginOperator, currentUser.user_id, null);
            shikakuForm.ShowDialog();
        }
    }
}
