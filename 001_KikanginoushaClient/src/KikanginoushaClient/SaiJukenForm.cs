/*
 * Loads, edits and saves one re-exam application record (T_JUKOU) for one user. Load fetches the
 * user's company, career list and qualification list through the base service and builds a
 * KeirekiSummary from them. Shown then fills the controls from currentJukou. Saving validates the
 * input, checks new records for duplicates, copies the controls back into currentJukou and creates
 * or updates it through the service, then stores the photo. The shared hasChanged flag is set by
 * every wired input event; it blocks export and triggers a confirmation when the form is closed.
 */
using KikanginoushaClient.Domain;
using KikanginoushaClient.Service;
using KikanginoushaCommon;
using KikanginoushaCommon.Entities;
using KikanginoushaCommon.Model;
using KikanginoushaExcelCreator;
using NLog;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace KikanginoushaClient
{
    public partial class SaiJukenForm : FormBase
    {
        /// <summary>
        /// Used only to log failures in the export path.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Maps kaijou_id to the venue text; each value must match an item in cmbKaijou exactly.
        /// setJukouData goes from id to combo index, and save goes back with Single(). Adding a
        /// venue therefore needs both lists, and an unknown kaijou_id throws KeyNotFoundException
        /// when the form is filled.
        /// </summary>
        Dictionary<int, string> kaijouDict = new Dictionary<int, string>() { { 1, "富士教育訓練センター" } };

        /// <summary>
        /// The record being edited; after a successful save it is replaced by the object the
        /// service returns, and isNew then depends on that object's jukou_id.
        /// </summary>
        T_JUKOU currentJukou;

        /// <summary>
        /// Filled in Load; keirekiSummary stays null when loading fails, and Shown relies on that
        /// to skip its work.
        /// </summary>
        M_COMPANY company;
        List<T_KEIREKI> keirekiList;
        List<T_SHIKAKU> shikakuList;
        ShokuchouJukouDate shokuchouJukouDate;
        KeirekiSummary keirekiSummary;

        PdfExportService pdfExportService;

        /// <summary>
        /// True once any wired control raises a change event. It is cleared after Shown fills the
        /// form, after a successful save, and when the close button has been confirmed.
        /// </summary>
        bool hasChanged;

        /// <summary>
        /// A record counts as new until it carries a non-zero jukou_id, so a default T_JUKOU from
        /// the user_id constructor is new.
        /// </summary>
        bool isNew
        {
            get { return currentJukou == null || currentJukou.jukou_id == 0; }
        }

        /// <summary>
        /// Opens an existing record; the user whose data is shown is taken from jukou.user_id.
        /// </summary>
        public SaiJukenForm(M_LOGIN loginOperator, T_JUKOU jukou) : base(loginOperator, jukou.user_id)
        {
            InitializeComponent();
            this.currentJukou = jukou;
            this.pdfExportService = new PdfExportService(service);
        }

        /// <summary>
        /// Starts a blank record whose jukou_id is the default 0, so isNew is true until the first
        /// save.
        /// </summary>
        public SaiJukenForm(M_LOGIN loginOperator, int user_id) : base(loginOperator, user_id)
        {
            InitializeComponent();
            this.currentJukou = new T_JUKOU();
            this.pdfExportService = new PdfExportService(service);
        }

        #region イベント
        private void SaiJukenForm_Load(object sender, EventArgs e)
        {
            // Runs before the service calls because it only sets year ranges and the save button
            // text.
            initForm();

            try
            {
                this.company = service.GetCompany(currentUser.company_id);
                this.keirekiList = service.GetUserKeirekiList(currentUser.user_id);
                this.shikakuList = service.GetUserShikakuList(currentUser.user_id);

                // The qualification-based dates feed into the career summary, which supplies the
                // month totals used by Shown and by save.
                shokuchouJukouDate = new ShokuchouJukouDate(shikakuList);
                keirekiSummary = new KeirekiSummary(keirekiList, shokuchouJukouDate);
            }
            catch (Exception)
            {
                Messages.ShowErrorMessageBox(Messages.ErrorGet);
                // Without the applicant's data the form cannot be used.
                Close();
                return;
            }

            // 送付済の場合、受講申込時点でのデータで参照
            if (currentJukou.juryou_kubun >= JuryoKubun.Received)
            {
                // Uses >=, so Received and any status ordered after it show the snapshot stored in
                // the record; HasDuplicate from the live summary is still passed along.
                userView.setViewData(currentJukou);
                keirekiView.setKeirekiView(currentJukou, keirekiSummary.HasDuplicate);
            }
            else
            {
                // Earlier statuses show the user's and company's current master data.
                userView.setViewData(currentUser, company);
                keirekiView.setKeirekiView(keirekiSummary);
            }
        }

        private void initForm()
        {
            // With thisYear = 2024 the entry date allows 2004–2025, and the completion and expiry
            // dates allow 2004–2034.
            dtKinyubi.SetYearRange(thisYear - 20, thisYear + 1);
            cdbShuryouYmd.SetYearRange(thisYear - 20, thisYear + 10);
            cdbKigenYmd.SetYearRange(thisYear - 20, thisYear + 10);

            btnSave.Text = isNew ? "保存して申込む" : "上書き保存";
        }

        private void SaiJukenForm_Shown(object sender, EventArgs e)
        {
            // Mono raises Shown even when Load has closed the form.
            if (keirekiSummary == null) return;
            // Filling the controls fires TextChanged and SelectedIndexChanged into
            // inputValueChanged, so hasChanged is reset only after setJukouData has run.
            updateStatus();
            setJukouData();
            hasChanged = false;

            // 業務月数が変更されていたらメッセージ表示
            if (currentJukou.juryou_kubun < JuryoKubun.Received
                && !keirekiSummary.equalMonths(currentJukou))
            {
                // Marking the form changed makes the updated month totals count as unsaved, which
                // blocks export and prompts on close until the user saves.
                Messages.ShowInfomationMessageBox(Messages.InfoKeirekiMonthsUpdated);
                hasChanged = true;
            }
        }

        /// <summary>
        /// A record with jukou_id 0 shows StatusNew; a juryou_kubun not matched by any branch
        /// leaves the label text unchanged.
        /// </summary>
        private void updateStatus()
        {
            if (currentJukou == null)
            {
                return;
            }

            if (currentJukou.jukou_id == 0)
            {
                lbIsNew.Text = StatusNew;
                return;
            }

            var kubun = currentJukou.juryou_kubun;
            if (kubun == JuryoKubun.Waiting)
            {
                lbIsNew.Text = StatusWaiting;
            }
            else if (kubun == JuryoKubun.Returned)
            {
                lbIsNew.Text = StatusReturned;
            }
            else if (kubun == JuryoKubun.Received)
            {
                lbIsNew.Text = StatusReceived;
            }
            else if (kubun == JuryoKubun.Completed)
            {
                lbIsNew.Text = StatusCompleted;
            }
            else if (kubun == JuryoKubun.Passed)
            {
                lbIsNew.Text = StatusPassed;
            }
            else if (kubun == JuryoKubun.Failed)
            {
                lbIsNew.Text = StatusFailed;
            }
            else if (kubun == JuryoKubun.Canceled)
            {
                lbIsNew.Text = StatusCanceled;
            }
        }
        
        /// <summary>
        /// A new record gets today's dates and empty fields; an existing one is copied field by
        /// field into the controls.
        /// </summary>
        private void setJukouData()
        {
            if (isNew)
            {
                dtKinyubi.DateValue = DateTime.Today;
                // Clearing the image makes checkInputData demand a photo before the first save.
                photoView.mtSatueibi.DateValue = DateTime.Today;
                photoView.pictureBox.Image = null;

                // 受講選択初期は未選択
                txtJukouNen.Text = "";
                txtSaijukenJukouNen.Text = "";

                foreach (var textBox in new[] { txtJukouKai, txtJukouNum, txtShuryouNum, txtSaijukenJukouKai, txtSaijukenJukouNum })
                {
                    textBox.Text = "";
                }
                
                // Index 0 is the only venue; -1 leaves the course type unselected, so the required
                // check reports it.
                cmbKaijou.SelectedIndex = 0;
                cmbJukouKubun.SelectedIndex = -1;

                // 修了区分
                cmbShuryouKubun.SelectedIndex = 0;

                foreach (var date in new CustomDateBox[] { cdbShuryouYmd, cdbKigenYmd })
                {
                    date.DateValue = null;
                }
                // Called directly so the completion fields end up disabled and normally coloured
                // even if setting the index raised no change event.
                this.cmbShuryouKubun_SelectedIndexChanged(this.cmbShuryouKubun, new EventArgs());
                
                return;
            }

            this.dtKinyubi.DateValue = currentJukou.kinyu_date;
            this.photoView.ShowImage(currentJukou);
            this.photoView.mtSatueibi.DateValue = currentJukou.photo_ymd;

            // soufusaki_kubun is used directly as the combo index.
            this.userView.cmbSofusaki.SelectedIndex = currentJukou.soufusaki_kubun;
            
            txtJukouNen.Text = $"{currentJukou.jukou_year}";
            txtJukouKai.Text = $"{currentJukou.jukou_kai}";
            // jukou_kubun is 1-based: 1 gives index 0 (標識講習) and 2 gives index 1 (路面標示講習); save
            // adds the 1 back.
            cmbJukouKubun.SelectedIndex = currentJukou.jukou_kubun - 1;
            // Converts the id to the venue text, then to the matching combo position.
            cmbKaijou.SelectedIndex = cmbKaijou.FindString(kaijouDict[currentJukou.kaijou_id]);
            txtJukouNum.Text = currentJukou.jukou_num;

            txtSaijukenJukouNen.Text = $"{currentJukou.saijuken_year}";
            txtSaijukenJukouKai.Text = $"{currentJukou.saijuken_kai}";
            txtSaijukenJukouNum.Text = currentJukou.saijuken_jukou_num.ToString();

            // A null completion kind shows as ShuryouKubun.None; the combo index and the
            // ShuryouKubun value are used interchangeably here and in save.
            cmbShuryouKubun.SelectedIndex = currentJukou.shuryou_kubun ?? ShuryouKubun.None;
            if (currentJukou.shuryou_kubun == ShuryouKubun.Hsk)
            {
                // Completion number and dates come from the hsk_* pair for this kind.
                txtShuryouNum.Text = currentJukou.shuryou_num;
                cdbShuryouYmd.DateValue = currentJukou.hsk_ymd.Value;
                cdbKigenYmd.DateValue = currentJukou.hsk_kigen.Value;
            }
            else if (currentJukou.shuryou_kubun == ShuryouKubun.Hyj)
            {
                // Same as above, but from the hyj_* pair.
                txtShuryouNum.Text = currentJukou.shuryou_num;
                cdbShuryouYmd.DateValue = currentJukou.hyj_ymd.Value;
                cdbKigenYmd.DateValue = currentJukou.hyj_kigen.Value;
            }
            else
            {
                // Disables the completion inputs directly, as the selection handler would for
                // index 0.
                txtShuryouNum.Text = "";
                txtShuryouNum.Enabled = false;
                cdbShuryouYmd.Enabled = false;
                cdbKigenYmd.Enabled = false;
            }
        }

        /// <summary>写真登録</summary>
        private void btnSelectPhoto_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog changes nothing; on OK only the change flag is set here.
            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            this.inputValueChanged(sender, e);
        }
        
        /// <summary>
        /// 出力
        /// </summary>
        private void btn_export_Click(object sender, EventArgs e)
        {
            // Export works from the stored record, so it is refused for unsaved records and for
            // records with pending edits.
            if (this.hasChanged || isNew)
            {
                Messages.ShowInfomationMessageBox(Messages.InfoMustSaveBeforeProcess);
                return;
            }

            using var dialog = new ExportDialog(currentJukou);
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            
            try
            {
                // The session data must exist; the return here still runs finally, which resets
                // the cursor and re-enables the button.
                Kaisai kaisaiData = service.GetKaisaiData(currentJukou);
                if (kaisaiData == null)
                {
                    Messages.ShowWarnMessageBox(Messages.WarnNotFoundKaisaiData);
                    return;
                }

                btnExport.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                // Only the EntrySheet flag produces output in this method; other flags from the
                // dialog are ignored here.
                if (dialog.ExportType.HasFlag(ExportType.EntrySheet))
                {
                    var tmpPdfFile = pdfExportService.downloadEntryPdf(currentJukou);
                    // The name joins the stored surname and given name with a timestamp in
                    // yyyyMMddHHmmss format; two exports in the same second produce the same name.
                    var fileName = $"再受験_{currentJukou.shimei_sei}{currentJukou.shimei_mei}_{DateTime.Now.ToString("yyyyMMddHHmmss")}.pdf";
                    var file = Path.Combine(dialog.OutputFolder, fileName);
                    // Moves the downloaded temporary PDF into the chosen folder; File.Move throws
                    // if the target exists, which ends in the catch below.
                    File.Move(tmpPdfFile, file);
                    ExportedFile.Open(file);
                }
            }
            catch (Exception excepction)
            {
                // Any failure in fetching, downloading, moving or opening is logged and reported
                // with a single download error message.
                logger.Error(excepction);
                Messages.ShowErrorMessageBox(Messages.ErrorDownloadPdf);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                btnExport.Enabled = true;
            }
        }

        /// <summary>
        /// 受講申込データの保存
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // Order matters: validation guarantees the parses below succeed, the duplicate check
            // applies only to new records, and the record is changed only after both pass.
            if (!this.checkInputData())
            {
                return;
            }

            if (isNew && this.checkDuplicate())
            {
                Messages.ShowWarnMessageBox(Messages.WarnSaveDuplicate);
                return;
            }

            // ユーザ本人画面がない分、外部で取得したユーザ情報をセットしておく
            this.currentJukou.SetUserCompany(currentUser, this.company);

            // The DateValue.Value reads assume both date boxes hold a value.
            this.currentJukou.kinyu_date = dtKinyubi.DateValue.Value;
            currentJukou.soufusaki_kubun = this.userView.cmbSofusaki.SelectedIndex;
            this.currentJukou.photo_ymd = this.photoView.mtSatueibi.DateValue.Value;

            // Month totals come from the summary built in Load, so a save refreshes any totals
            // that Shown reported as changed.
            currentJukou.hsk_sagyou_month = this.keirekiSummary.HskMonth.Value;
            currentJukou.hyj_sagyou_month = this.keirekiSummary.HyjMonth.Value;
            currentJukou.shokuchou_month_hsk = this.keirekiSummary.HskShokuchou.Value;
            currentJukou.shokuchou_month_hyj = this.keirekiSummary.HyjShokuchou.Value;
            
            currentJukou.moushikomi_kubun = MoushikomiKubun.SaiJuken.Kubun;
            // These texts already passed JukouYear and JukouKai validation in checkInputData.
            currentJukou.jukou_year = int.Parse(txtJukouNen.Text);
            currentJukou.jukou_kai = int.Parse(txtJukouKai.Text);
            // Converts the 0-based combo index back to the 1-based jukou_kubun.
            currentJukou.jukou_kubun = cmbJukouKubun.SelectedIndex + 1;
            // Reverse lookup by venue text; Single() throws unless exactly one dictionary entry
            // has that text.
            currentJukou.kaijou_id = kaijouDict.Single(items => items.Value == (string)cmbKaijou.SelectedItem).Key;

            currentJukou.saijuken_year = int.Parse(txtSaijukenJukouNen.Text);
            currentJukou.saijuken_kai = int.Parse(txtSaijukenJukouKai.Text);
            currentJukou.saijuken_jukou_num = txtSaijukenJukouNum.Text;
            currentJukou.shuryou_kubun = cmbShuryouKubun.SelectedIndex;
            currentJukou.shuryou_num = txtShuryouNum.Text;

            // Only the date pair matching the completion kind is kept and the other pair is
            // nulled, so switching the kind drops the old dates.
            if (currentJukou.shuryou_kubun == ShuryouKubun.Hsk)
            {
                currentJukou.hsk_ymd = cdbShuryouYmd.DateValue;
                currentJukou.hsk_kigen = cdbKigenYmd.DateValue;
                currentJukou.hyj_ymd = null;
                currentJukou.hyj_kigen = null;
            }
            else if (currentJukou.shuryou_kubun == ShuryouKubun.Hyj)
            {
                currentJukou.hsk_ymd = null;
                currentJukou.hsk_kigen = null;
                currentJukou.hyj_ymd = cdbShuryouYmd.DateValue;
                currentJukou.hyj_kigen = cdbKigenYmd.DateValue;
            }
            else
            {
                // Any other index, including 0 (なし), is stored as None with the number and all
                // dates cleared.
                currentJukou.shuryou_kubun = ShuryouKubun.None;
                currentJukou.shuryou_num = null;
                currentJukou.hsk_ymd = null;
                currentJukou.hsk_kigen = null;
                currentJukou.hyj_ymd = null;
                currentJukou.hyj_kigen = null;
            }
            
            try
            {
                if (isNew)
                {
                    // The returned record replaces currentJukou, so later saves update it instead
                    // of creating another.
                    currentJukou = service.CreateJukou(currentJukou);
                }
                else
                {
                    currentJukou = service.UpdateJukou(currentJukou);
                }

                // The photo is stored after the record, using the record the service returned.
                photoView.SaveImage(currentJukou);

                updateStatus();
                this.hasChanged = false;
                // Once saved, the record is edited from now on, so the button switches to the
                // overwrite label.
                btnSave.Text = "上書き保存";
                Messages.ShowInfomationMessageBox(Messages.InfoSaved);
            }
            catch (Exception)
            {
                // On failure hasChanged stays as it was, and currentJukou keeps the values copied
                // from the controls.
                Messages.ShowErrorMessageBox(Messages.ErrorSave);
            }
        }

        // 重複申込み防止 ---------------------------------------------
        private bool checkDuplicate()
        {
            // Parsing is done only after checkInputData has passed, because save calls this after
            // validation.
            var year = int.Parse(txtJukouNen.Text);
            var kai = int.Parse(txtJukouKai.Text);

            // Matches an existing re-exam entry of this user with the same year and round. Edits of
            // saved entries skip this check.
            return service.GetJukouList(currentUser.user_id)
                .Any(jukou => jukou.jukou_year == year
                              && jukou.jukou_kai == kai 
                              && MoushikomiKubun.SaiJuken.Equals(jukou));
        }

        /// <summary>入力チェック</summary>
        private bool checkInputData()
        {
            // 写真選択（エラー背景を明示するためError()を使わない）
            photoView.pictureBox.BackColor = BackColorNormal;
            // The photo is checked first and returns at once, so the other fields are not marked
            // until an image is present.
            if (photoView.pictureBox.Image == null)
            {
                photoView.pictureBox.BackColor = BackColorWarning;
                Messages.ShowWarnMessageBox(Messages.InputErrPhoto);
                return false;
            }

            // Validation has two stages: required fields first, then formats. Format errors are
            // reported only when every required field is filled.
            bool isError = false;
            bool isEmpty;

            // 受講選択（すくなくても選択されているか）
            isEmpty = txtJukouNen.IsEmpty();
            isError |= isEmpty;
            isEmpty = txtJukouKai.IsEmpty();
            isError |= isEmpty;
            // At this point isError holds only the year and round results, so the panel mark
            // reflects just those two boxes.
            errorProvider.SetError(panelYearKai, isError ? Messages.InputErrRequiredEmpty : null);

            isEmpty = cmbJukouKubun.SelectedIndex < 0;
            errorProvider.SetError(cmbJukouKubun, isEmpty ? Messages.InputErrRequiredEmpty : null);
            isError |= isEmpty;

            isEmpty = cmbKaijou.SelectedIndex < 0;
            errorProvider.SetError(cmbKaijou, isEmpty ? Messages.InputErrRequiredEmpty : null);
            isError |= isEmpty;

            var empty1 = txtSaijukenJukouNen.IsEmpty();
            isError |= empty1;
            var empty2 = txtSaijukenJukouKai.IsEmpty();
            isError |= empty2;
            // The panel gets one shared mark if either the year box or the round box is empty.
            errorProvider.SetError(panelSaiJukenYearKai, empty1 | empty2 ? Messages.InputErrRequiredEmpty : null);

            isEmpty = txtSaijukenJukouNum.IsEmpty();
            errorProvider.SetError(txtSaijukenJukouNum, isEmpty ? Messages.InputErrRequiredEmpty : null);
            isError |= isEmpty;

            // 修了（標識・路面）
            if (cmbShuryouKubun.SelectedIndex > 0)
            {
                // Number and dates are required only for a completion kind other than index 0
                // (なし).
                isEmpty = txtShuryouNum.IsEmpty();
                errorProvider.SetError(txtShuryouNum, isEmpty ? Messages.InputErrRequiredEmpty : null);
                isError |= isEmpty;

                isEmpty = !cdbShuryouYmd.HasValue;
                errorProvider.SetError(cdbShuryouYmd, isEmpty ? Messages.InputErrRequiredEmpty : null);
                isError |= isEmpty;

                isEmpty = !cdbKigenYmd.HasValue;
                errorProvider.SetError(cdbKigenYmd, isEmpty ? Messages.InputErrRequiredEmpty : null);
                isError |= isEmpty;
            }

            if (isError)
            {
                Messages.ShowWarnMessageBox(Messages.InputErrRequiredEmpty);
                return false;
            }

            // 受講選択
            isError |= !JukouYear.Validate(txtJukouNen.Text);
            isError |= !JukouKai.Validate(txtJukouKai.Text);
            // isError is false again here, since the required stage returns on any error, so the
            // mark reflects only the format checks.
            errorProvider.SetError(panelYearKai, isError ? Messages.InputError : null);

            var check1 = !JukouYear.Validate(txtSaijukenJukouNen.Text);
            isError |= check1;
            var check2 = !JukouKai.Validate(txtSaijukenJukouKai.Text);
            isError |= check2;
            errorProvider.SetError(panelSaiJukenYearKai, check1 | check2 ? Messages.InputError : null);

            // The re-exam number uses the same JukouNum format rule as the completion number.
            check1 = !JukouNum.Validate(txtSaijukenJukouNum.Text);
            errorProvider.SetError(txtSaijukenJukouNum, check1 ? Messages.InputError : null);
            isError |= check1;

            // 修了（標識・路面）
            if (!txtShuryouNum.IsEmpty())
            {
                // The completion number is format-checked whenever it has text; save clears it
                // when the kind is なし.
                check1 = !JukouNum.Validate(txtShuryouNum.Text);
                errorProvider.SetError(txtShuryouNum, check1 ? Messages.InputError : null);
                isError |= check1;
            }

            if (isError)
            {
                Messages.ShowWarnMessageBox(Messages.InputError);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 閉じる
        /// </summary>
        private void btn_exit_Click(object sender, EventArgs e)
        {
            // Without unsaved edits the form closes at once; otherwise the user must confirm.
            if (hasChanged && !Messages.ShowConfirmMessageBox(Messages.QuestionClose))
            {
                return;
            }
            // Confirmed already: FormClosing does not ask again.
            hasChanged = false;
            Close();
        }

        /// <summary>
        /// チェンジイベント
        /// </summary>
        private void cmbShuryouKubun_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 (なし) disables the completion inputs; any other index, including -1, enables
            // them.
            bool enabled = cmbShuryouKubun.SelectedIndex != 0;

            txtShuryouNum.Enabled = enabled;
            cdbShuryouYmd.Enabled = enabled;
            cdbKigenYmd.Enabled = enabled;
            
            // Resets any warning colours left on these inputs.
            txtShuryouNum.BackColor = BackColorNormal;
            cdbShuryouYmd.InnerBackColor = BackColorNormal;
            cdbKigenYmd.InnerBackColor = BackColorNormal;

            // Changing the completion kind counts as an edit.
            inputValueChanged(sender, e);
        }
        /// <summary>
        /// 値変更チェック
        /// </summary>
        private void inputValueChanged(object sender, EventArgs e)
        {
            // Shared handler for text, combo, date, user view and photo events; it only raises the
            // flag, which save, export and closing then read.
            hasChanged = true;
        }
        #endregion

        /// <summary>申込編集を閉じる時に確認する。</summary>
        private void SaiJukenForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 値を編集をしていて、保存ボタン押下せずに閉じる場合は確認する。
            if (hasChanged && !Messages.ShowConfirmMessageBox(Messages.QuestionClose))
            {
                // Cancelling keeps the form open with its edits.
                e.Cancel = true;
            }
        }

        #region メッセージ
        /// <summary>
        /// Label texts chosen by updateStatus for each record state.
        /// </summary>
        private static readonly string StatusNew = "新規作成";
        private static readonly string StatusWaiting = "本部受領待ちです";
        private static readonly string StatusReturned = "修正依頼があります";
        private static readonly string StatusReceived = "本部受領済みです";
        private static readonly string StatusCompleted = "受講済み";
        private static readonly string StatusPassed = "修了済み";
        private static readonly string StatusFailed = "不合格";
        private static readonly string StatusCanceled = "受講キャンセル";
        #endregion
    }
}
