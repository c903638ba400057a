/*
 * Edits one renewal-course application record for one user. Load fetches the company, career and
 * qualification lists and builds the career summary. Shown then fills the controls from the
 * record, or with defaults for a new one. The year, session and division combo boxes cascade into
 * the venue list through KaisaiService maps. Saving validates the input, checks for a duplicate
 * year and session, copies the controls into the record, creates or updates it through the service
 * and then saves the photo. hasChanged is shared by every input event, the close prompt and the
 * export gate, and export needs a saved, unchanged record.
 */
using KikanginoushaClient.Service;
using KikanginoushaCommon;
using KikanginoushaCommon.Entities;
using KikanginoushaCommon.Model;
using KikanginoushaExcelCreator;
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;


namespace KikanginoushaClient
{
    public partial class KoushinJukouForm : FormBase
    {
        static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The record being edited. After each successful save it is replaced by the object the
        /// service returns.
        /// </summary>
        T_JUKOU currentJukou = null;

        M_COMPANY company = null;
        List<T_KEIREKI> keirekiList = null;
        List<T_SHIKAKU> shikakuList = null;
        ShokuchouJukouDate shokuchouJukouDate = null;
        /// <summary>
        /// All five are filled only in Load's try block. keirekiSummary staying null is how Shown
        /// detects that Load failed.
        /// </summary>
        KeirekiSummary keirekiSummary = null;

        PdfExportService pdfExportService;

        /// <summary>
        /// True only for the user-id constructor, until the first successful create. It drives the
        /// button text, the default values in setJukouData, the duplicate check on save and the
        /// export block.
        /// </summary>
        bool isNew = false;
        /// <summary>
        /// Set by every input event, and by Shown when the stored career months are out of date.
        /// Cleared after a successful save. While true, export is refused and closing asks for
        /// confirmation.
        /// </summary>
        bool hasChanged = false;

        /// <summary>
        /// These hold the last committed combo values, with -1 meaning none. The
        /// SelectionChangeCommitted handlers compare against them to ignore re-picking the same
        /// item, and they feed the venue query.
        /// </summary>
        int selectedJukouYear = -1;
        int selectedJukouKai = -1;
        int selectedJukouKubun = -1;

        /// <summary>
        /// Opens an existing record. The record's own user_id is passed to the base form.
        /// </summary>
        public KoushinJukouForm(M_LOGIN loginOperator, T_JUKOU jukou)
            : base(loginOperator, jukou.user_id)
        {
            InitializeComponent();
            currentJukou = jukou;
            isNew = false;
            pdfExportService = new PdfExportService(service);
        }

        /// <summary>
        /// Starts a new application with an empty record for the given user.
        /// </summary>
        public KoushinJukouForm(M_LOGIN loginOperator, int user_id)
            : base(loginOperator, user_id)
        {
            InitializeComponent();
            currentJukou = new T_JUKOU();
            isNew = true;
            pdfExportService = new PdfExportService(service);
        }

        private void KoushinJukouForm_Load(object sender, EventArgs e)
        {
            // Runs before the fetch, so the date ranges and the division list are set even if the
            // fetch fails.
            initForm();
            try
            {
                company = service.GetCompany(currentUser.company_id);
                keirekiList = service.GetUserKeirekiList(currentUser.user_id);
                shikakuList = service.GetUserShikakuList(currentUser.user_id);
                // The qualification-based date object must exist before the summary, which takes
                // it together with the career list.
                shokuchouJukouDate = new ShokuchouJukouDate(shikakuList);
                keirekiSummary = new KeirekiSummary(keirekiList, shokuchouJukouDate);
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                Messages.ShowErrorMessageBox(Messages.ErrorGet);
                // Without the applicant's data the form cannot be used.
                Close();
                return;
            }

            // 受付以降の場合は、申込時点の申込講習志望データを参照する
            if (currentJukou.juryou_kubun >= JuryoKubun.Received)
            {
                // Only the duplicate flag comes from the live summary here. Earlier-stage records
                // are shown from the live user, company and summary data instead.
                userView.setViewData(currentJukou);
                keirekiView.setKeirekiView(currentJukou, keirekiSummary.HasDuplicate);
            }
            else
            {
                userView.setViewData(currentUser, company);
                keirekiView.setKeirekiView(keirekiSummary);
            }

        }

        /// <summary>
        /// 処理開始前に画面固有の初期化処理を行う
        /// </summary>
        private void initForm()
        {
            // Only last year and this year can be picked for the entry date; with thisYear = Y,
            // the range is Y-1 to Y.
            dtKinyubi.SetYearRange(thisYear - 1, thisYear);

            // Completion dates reach back 20 years. Expiry dates span 10 years either side, so
            // with thisYear = Y that is Y-10 to Y+10.
            cdbHskShuryou.SetYearRange(thisYear - 20, thisYear);
            cdbHskKigen.SetYearRange(thisYear - 10, thisYear + 10);
            cdbHyjShuryou.SetYearRange(thisYear - 20, thisYear);
            cdbHyjKigen.SetYearRange(thisYear - 10, thisYear + 10);

            btnSave.Text = isNew ? "保存して申込む" : "上書き保存";

            // 受講区分
            Dictionary<int, String> kubunDict = new Dictionary<int, String>() {
                { JukouKubun.Hsk, "標識講習" }, { JukouKubun.Hyj, "路面標示講習" }, { JukouKubun.Both, "標識＋路面標示講習" } };
            // The keys are the JukouKubun constants, so SelectedValue later yields those ints for
            // comparison and saving.
            cmbJukouKubun.Initialize(kubunDict);
        }

        private void KoushinJukouForm_Shown(object sender, EventArgs e)
        {
            // Mono raises Shown even when Load has closed the form.
            if (keirekiSummary == null) return;
            // Filling the controls raises their change events, for example TextChanged on the
            // certificate number, so hasChanged is reset right afterwards.
            setJukouData();
            hasChanged = false;
            // For records not yet received, compares the stored months with the live career
            // summary. On a mismatch, the form is marked changed so that a save writes the new
            // months.
            if (currentJukou.juryou_kubun < JuryoKubun.Received && !keirekiSummary.equalMonths(currentJukou))
            {
                Messages.ShowInfomationMessageBox(Messages.InfoKeirekiMonthsUpdated);
                hasChanged = true;
            }
        }

        private void setJukouData()
        {
            // 受講年度
            var yearDict = KaisaiService.GetKaisaiYearMap(MoushikomiKubun.Koushin);
            cmbJukouYear.Initialize(yearDict);
            // New records default to the current year. The chained assignment keeps
            // selectedJukouYear equal to the shown value.
            cmbJukouYear.SelectedValue = selectedJukouYear = isNew ? thisYear : currentJukou.jukou_year;

            // Sessions are listed for whichever year is now selected; the cast needs a selected
            // year.
            var kaiDict = KaisaiService.GetKaisaiKaiMap(MoushikomiKubun.Koushin, (int)cmbJukouYear.SelectedValue);
            cmbJukouKai.Initialize(kaiDict);

            // 新規
            if (isNew)
            {
                dtKinyubi.DateValue = DateTime.Today;
                photoView.mtSatueibi.DateValue = DateTime.Today;
                photoView.pictureBox.Image = null;

                cdbHskShuryou.DateValue = null;
                cdbHskKigen.DateValue = null;
                cdbHyjShuryou.DateValue = null;
                cdbHyjKigen.DateValue = null;

                // The venue combo gets no list here, because venues depend on the session and the
                // division, which are both still empty.
                cmbJukouKai.SelectedIndex = selectedJukouKai = -1;
                cmbJukouKubun.SelectedIndex = selectedJukouKubun = -1;
                cmbKaijou.SelectedIndex = -1;
            }
            else
            {
                dtKinyubi.DateValue = currentJukou.kinyu_date;
                photoView.ShowImage(currentJukou);
                photoView.mtSatueibi.DateValue = currentJukou.photo_ymd;
                // The delivery choice is stored as a list index, matching how the save reads it
                // back.
                userView.cmbSofusaki.SelectedIndex = currentJukou.soufusaki_kubun;

                cmbJukouKai.SelectedValue = selectedJukouKai = currentJukou.jukou_kai;
                cmbJukouKubun.SelectedValue = selectedJukouKubun = currentJukou.jukou_kubun;

                // The venue list must be built for the stored year, session and division before
                // kaijou_id can be selected in it.
                var kaijouDict = KaisaiService.GetKaijouMap(MoushikomiKubun.Koushin, selectedJukouYear, selectedJukouKai, selectedJukouKubun);
                cmbKaijou.Initialize(kaijouDict);
                cmbKaijou.SelectedValue = currentJukou.kaijou_id;

                txtShuryouNum.Text = currentJukou.shuryou_num;

                // Fills only the date pair that belongs to the stored division, and both pairs for
                // Both. The .Value calls need those dates to be present on the record.
                if (currentJukou.jukou_kubun == JukouKubun.Hsk)
                {
                    cdbHskShuryou.DateValue = currentJukou.hsk_ymd.Value;
                    cdbHskKigen.DateValue = currentJukou.hsk_kigen.Value;
                }
                else if (currentJukou.jukou_kubun == JukouKubun.Hyj)
                {
                    cdbHyjShuryou.DateValue = currentJukou.hyj_ymd.Value;
                    cdbHyjKigen.DateValue = currentJukou.hyj_kigen.Value;
                }
                else{
                    cdbHskShuryou.DateValue = currentJukou.hsk_ymd.Value;
                    cdbHskKigen.DateValue = currentJukou.hsk_kigen.Value;
                    cdbHyjShuryou.DateValue = currentJukou.hyj_ymd.Value;
                    cdbHyjKigen.DateValue = currentJukou.hyj_kigen.Value;
                }
            }
        }

        private void btn_export_Click(object sender, EventArgs e)
        {
            // Export is refused until the record has been saved and nothing has been edited since.
            if (hasChanged || isNew)
            {
                Messages.ShowInfomationMessageBox(Messages.InfoMustSaveBeforeProcess);
                return;
            }

            // If the career list has duplicates, the user must confirm, and the dialog is then
            // told to mark the career export as NG_Duplicated.
            var keirekiExportType = ExportKeireki.OK;

            if (keirekiSummary.HasDuplicate)
            {
                if (!Messages.ShowConfirmMessageBox(Messages.QuestionDoExportHasDuplicate)) return;
                keirekiExportType = ExportKeireki.NG_Duplicated;
            }

            // Without session data for the record, nothing is exported.
            var kaisai = service.GetKaisaiData(currentJukou);
            if (kaisai == null)
            {
                Messages.ShowWarnMessageBox(Messages.WarnNotFoundKaisaiData);
                return;
            }

            // Declared with using var, so the dialog is disposed when the method returns.
            using var dlg = new ExportDialog(currentJukou, keirekiExportType);
            
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            try
            {
                btnExport.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;

                // 講習申込書
                if (dlg.ExportType.HasFlag(ExportType.EntrySheet))
                {
                    var tmpFilePath = pdfExportService.downloadEntryPdf(currentJukou);
                    // The name is the family name and given name with no separator, followed by
                    // the local time as 14 digits (yyyyMMddHHmmss).
                    var exportFileName = $"更新講習_{currentJukou.shimei_sei}{currentJukou.shimei_mei}_{DateTime.Now.ToString("yyyyMMddHHmmss")}.pdf";
                    var exportFilePath = System.IO.Path.Combine(dlg.OutputFolder, exportFileName);
                    // Moving, rather than copying, takes the file out of the temporary location.
                    File.Move(tmpFilePath, exportFilePath);
                    ExportedFile.Open(exportFilePath);
                }

                // 実務経験
                if (dlg.ExportType.HasFlag(ExportType.KeirekiSheet))
                {
                    var tmpFilePath = pdfExportService.downloadKeirekiPdf(currentJukou);
                    var exportFileName = $"実務経験_{currentJukou.shimei_sei}{currentJukou.shimei_mei}_{DateTime.Now.ToString("yyyyMMddHHmmss")}.pdf";
                    var exportFilePath = System.IO.Path.Combine(dlg.OutputFolder, exportFileName);
                    File.Move(tmpFilePath, exportFilePath);
                    ExportedFile.Open(exportFilePath);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                Messages.ShowErrorMessageBox(Messages.ErrorDownloadPdf);
            }
            finally
            {
                // Runs on every path, so the cursor and the button are always restored.
                Cursor.Current = Cursors.Default;
                btnExport.Enabled = true;
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // 入力チェック
            if (!checkInputData()) return;

            // An unchanged year and session already belong to this record, so checking them would
            // count this record itself.
            if (isNew || currentJukou.jukou_year != (int)cmbJukouYear.SelectedValue ||
                        currentJukou.jukou_kai != (int)cmbJukouKai.SelectedValue)
            {
                // 重複チェック
                if (checkDuplicate())
                {
                    Messages.ShowWarnMessageBox(Messages.WarnSaveDuplicate);
                    return;
                }
            }

            // The user and company values are written first, and the control values below are
            // written on top of them.
            currentJukou.SetUserCompany(currentUser, company);
            currentJukou.kinyu_date    = dtKinyubi.DateValue.Value;
            currentJukou.soufusaki_kubun = userView.cmbSofusaki.SelectedIndex;
            currentJukou.photo_ymd        = photoView.mtSatueibi.DateValue.Value;
            // The months are taken from the live summary on every save, which is how a mismatch
            // reported by Shown gets stored.
            currentJukou.hsk_sagyou_month = keirekiSummary.HskMonth.Value;
            currentJukou.hyj_sagyou_month = keirekiSummary.HyjMonth.Value;
            currentJukou.shokuchou_month_hsk = keirekiSummary.HskShokuchou.Value;
            currentJukou.shokuchou_month_hyj = keirekiSummary.HyjShokuchou.Value;

            currentJukou.moushikomi_kubun = MoushikomiKubun.Koushin.Kubun;
            currentJukou.jukou_year = (int)cmbJukouYear.SelectedValue;
            currentJukou.jukou_kai  = (int)cmbJukouKai.SelectedValue;
            currentJukou.kaijou_id = (int)cmbKaijou.SelectedValue;
            currentJukou.jukou_kubun = (int)cmbJukouKubun.SelectedValue;
            // The completion division is always saved with the same value as the course division.
            currentJukou.shuryou_kubun = (int)cmbJukouKubun.SelectedValue;
            currentJukou.shuryou_num = txtShuryouNum.Text;
            // All four dates are copied as they stand. The division handler clears the pair the
            // division does not use, so for Hsk the Hyj dates are saved as null.
            currentJukou.hsk_ymd   = cdbHskShuryou.DateValue;
            currentJukou.hsk_kigen = cdbHskKigen.DateValue;
            currentJukou.hyj_ymd   = cdbHyjShuryou.DateValue;
            currentJukou.hyj_kigen = cdbHyjKigen.DateValue;
            
            try
            {
                btnSave.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;

                // Creates a record for a new application, otherwise updates the existing one.
                // Either way, the result replaces currentJukou.
                if (isNew)
                {
                    currentJukou = service.CreateJukou(currentJukou);
                    // The record exists from here on, even if saving the photo fails.
                    isNew = false;
                }
                else
                {
                    currentJukou = service.UpdateJukou(currentJukou);
                }

                // The photo is saved after the record, so it receives the record as returned by
                // the service.
                photoView.SaveImage(currentJukou);

                hasChanged = false;
                isNew = false;
                btnSave.Text = "上書き保存";
                Messages.ShowInfomationMessageBox(Messages.InfoSaved);
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                Messages.ShowErrorMessageBox(Messages.ErrorSave);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// Loads every record of the user. Returns true if any of them has the selected year and
        /// session and matches the renewal kind according to MoushikomiKubun.Koushin.Equals.
        /// </summary>
        private bool checkDuplicate()
        {
            int jukou_year = (int)cmbJukouYear.SelectedValue;
            int jukou_kai = (int)cmbJukouKai.SelectedValue; 
            return service.GetJukouList(currentUser.user_id).Any(jukou => 
                jukou.jukou_year == jukou_year &&
                jukou.jukou_kai == jukou_kai &&
                MoushikomiKubun.Koushin.Equals(jukou));
        }

        /// <summary>
        /// A missing photo stops the check at once. After that, every required field is checked, so
        /// all empty fields get their icons together. The certificate-number format is checked only
        /// once nothing is empty.
        /// </summary>
        private bool checkInputData()
        {
            // Reset on each call, so a warning colour from an earlier attempt is cleared.
            photoView.pictureBox.BackColor = BackColorNormal;
            if (photoView.pictureBox.Image == null)
            {
                photoView.pictureBox.BackColor = BackColorWarning;
                Messages.ShowWarnMessageBox(Messages.InputErrPhoto);
                return false;
            }

            var hasError = false;
            hasError |= cmbJukouYear.SelectedIndex < 0;
            hasError |= cmbJukouKai.SelectedIndex < 0;
            // Year and session share the single error icon on their panel.
            errorProvider.SetError(panelYearKai, hasError ? Messages.InputErrRequiredEmpty : null);

            var isEmpty = cmbJukouKubun.SelectedIndex < 0;
            errorProvider.SetError(cmbJukouKubun, isEmpty ? Messages.InputErrRequiredEmpty : null);
            hasError |= isEmpty;

            isEmpty = cmbKaijou.SelectedIndex < 0;
            errorProvider.SetError(cmbKaijou, isEmpty ? Messages.InputErrRequiredEmpty : null);
            hasError |= isEmpty;

            isEmpty = txtShuryouNum.IsEmpty();
            errorProvider.SetError(txtShuryouNum, isEmpty ? Messages.InputErrRequiredEmpty : null);
            hasError |= isEmpty;

            // Refreshed from the combo, with -1 when nothing is selected; in that case neither
            // date pair is checked.
            selectedJukouKubun = cmbJukouKubun.SelectedIndex < 0 ? -1 : (int)cmbJukouKubun.SelectedValue;
            if(selectedJukouKubun == JukouKubun.Hsk || selectedJukouKubun == JukouKubun.Both)
            {
                isEmpty = !cdbHskShuryou.HasValue;
                errorProvider.SetError(cdbHskShuryou, isEmpty ? Messages.InputErrRequiredEmpty : null);
                hasError |= isEmpty;

                isEmpty = !cdbHskKigen.HasValue;
                errorProvider.SetError(cdbHskKigen, isEmpty ? Messages.InputErrRequiredEmpty : null);
                hasError |= isEmpty;
            }
            if (selectedJukouKubun == JukouKubun.Hyj || selectedJukouKubun == JukouKubun.Both)
            {
                isEmpty = !cdbHyjShuryou.HasValue;
                errorProvider.SetError(cdbHyjShuryou, isEmpty ? Messages.InputErrRequiredEmpty : null);
                hasError |= isEmpty;

                isEmpty = !cdbHyjKigen.HasValue;
                errorProvider.SetError(cdbHyjKigen, isEmpty ? Messages.InputErrRequiredEmpty : null);
                hasError |= isEmpty;
            }

            if (hasError)
            {
                Messages.ShowWarnMessageBox(Messages.InputErrRequiredEmpty);
                return false;
            }

            // hasError is false at this point, so from here it reflects only whether the number is
            // valid.
            var isInvalid = !JukouNum.Validate(txtShuryouNum.Text);
            errorProvider.SetError(txtShuryouNum, isInvalid ? Messages.InputError : null);
            hasError |= isInvalid;
            if (hasError)
            {
                Messages.ShowWarnMessageBox(Messages.InputError);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 入力内容変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void inputValueChanged(object sender, EventArgs e)
        {
            hasChanged = true;
        }

        private void KoushinJukouForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (hasChanged)
            {
                // Declining the prompt cancels the close and keeps the form open with its edits.
                if (!Messages.ShowConfirmMessageBox(Messages.QuestionClose)) e.Cancel = true;
            }
        }

        private void cmbJukouYear_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // 値の変更が無い場合は無視
            if (selectedJukouYear == (int)cmbJukouYear.SelectedValue) return;
            inputValueChanged(sender, e);
            
            // The session list is rebuilt for the new year, and the previous session choice is
            // discarded with it.
            selectedJukouYear = (int)cmbJukouYear.SelectedValue;
            var kaisaiDict = KaisaiService.GetKaisaiKaiMap(MoushikomiKubun.Koushin, selectedJukouYear);
            cmbJukouKai.Initialize(kaisaiDict);

            // Venues depend on the session, so the old list is dropped and a venue must be picked
            // again, after a session of the new year is picked, even the same number as before.
            cmbKaijou.DataSource = null;
            selectedJukouKai = -1;
        }

        private void cmbJukouKai_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // 値の変更が無い場合は無視
            if (selectedJukouKai == (int)cmbJukouKai.SelectedValue) return;
            inputValueChanged(sender, e);

            // Venues are queried with the current division. This stays -1 until a division has
            // been committed.
            selectedJukouKai = (int)cmbJukouKai.SelectedValue;
            var kaijouDict = KaisaiService.GetKaijouMap(MoushikomiKubun.Koushin, (int)cmbJukouYear.SelectedValue, selectedJukouKai, selectedJukouKubun);
            cmbKaijou.Initialize(kaijouDict);
        }

        private void cmbJukouKubun_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // 値の変更が無い場合は無視
            if (selectedJukouKubun == (int)cmbJukouKubun.SelectedValue) return;
            inputValueChanged(sender, e);

            selectedJukouKubun = (int)cmbJukouKubun.SelectedValue;
            // Venues need both year and session. Otherwise only the division is recorded, and the
            // session handler builds the list later using selectedJukouKubun.
            if (cmbJukouYear.SelectedIndex == -1 || cmbJukouKai.SelectedIndex == -1) return;

            var kaijouDict = KaisaiService.GetKaijouMap(MoushikomiKubun.Koushin, (int)cmbJukouYear.SelectedValue, (int)cmbJukouKai.SelectedValue, selectedJukouKubun);
            cmbKaijou.Initialize(kaijouDict);

            // For Hsk, empty Hsk dates are filled with today, and the Hyj dates and their error
            // icons are cleared. Hyj does the mirror image. Both leaves all four dates as they
            // are.
            if (selectedJukouKubun == JukouKubun.Hsk)
            {
                if (!cdbHskShuryou.DateValue.HasValue) cdbHskShuryou.DateValue = DateTime.Today;
                if (!cdbHskKigen.DateValue.HasValue) cdbHskKigen.DateValue = DateTime.Today;
                cdbHyjShuryou.DateValue = null;
                cdbHyjKigen.DateValue = null;
                errorProvider.SetError(cdbHyjShuryou, null);
                errorProvider.SetError(cdbHyjKigen, null);
            }
            else if (selectedJukouKubun == JukouKubun.Hyj)
            {
                cdbHskShuryou.DateValue = null;
                cdbHskKigen.DateValue = null;
                errorProvider.SetError(cdbHskShuryou, null);
                errorProvider.SetError(cdbHskKigen, null);
                if (!cdbHyjShuryou.DateValue.HasValue) cdbHyjShuryou.DateValue = DateTime.Today;
                if (!cdbHyjKigen.DateValue.HasValue) cdbHyjKigen.DateValue = DateTime.Today;
            }
            
            // The warning is advisory only; the chosen division is kept.
            if (!ShikakuYouken.HasRequirements(selectedJukouKubun, shikakuList))
            {
                Messages.ShowWarnMessageBox(Messages.WarnNotEnoughShikaku);
            }
        }
    }
}
