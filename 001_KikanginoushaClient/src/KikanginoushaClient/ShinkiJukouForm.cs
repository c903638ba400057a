/*
 * Edits one new-course application record (T_JUKOU) for the user passed to the base form. Load
 * fetches that user's company, career list and qualification list, and builds a ShokuchouJukouDate
 * and a KeirekiSummary from them. Shown then copies the record into the controls through
 * setJukouData and sets the unsaved-changes flag. Save validates the input and, for a new record,
 * rejects a second new application with the same year and round. It then copies the controls and
 * the summary's month totals into the record and creates or updates it through the service. Export
 * only runs on a saved, unchanged record: it downloads PDFs and moves them into the folder picked
 * in a dialog.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using KikanginoushaClient.Domain;
using KikanginoushaClient.Service;
using KikanginoushaCommon;
using KikanginoushaCommon.Entities;
using KikanginoushaCommon.Model;
using NLog;

namespace KikanginoushaClient
{
	public class ShinkiJukouForm : FormBase
    {
        /// <summary>
        /// The record being edited. The user-id constructor gives an empty T_JUKOU, and after each
        /// save it is replaced by what the service returns.
        /// </summary>
        private T_JUKOU currentJukou;
        /// <summary>
        /// Set in Load; handed to the user view and to SetUserCompany when saving.
        /// </summary>
        private M_COMPANY company;
        private System.Collections.Generic.List<T_KEIREKI> keirekiList;
        private System.Collections.Generic.List<T_SHIKAKU> shikakuList;
        private ShokuchouJukouDate shokuchouJukouDate;
        /// <summary>
        /// Built in Load from the career list and the qualification dates. A null value means Load
        /// failed, and Shown checks for that.
        /// </summary>
        private KeirekiSummary keirekiSummary;
        /// <summary>
        /// Created in both constructors from the base form's service.
        /// </summary>
        private KikanginoushaClient.Service.PdfExportService pdfExportService;
        /// <summary>
        /// True when the controls hold edits that are not yet saved. Export refuses to run while it
        /// is set, and closing the form asks for confirmation.
        /// </summary>
        private bool hasChanged;
        private IContainer components;
        private Label label76;
        private Label label75;
        private Panel panel29;
        private OpenFileDialog openFileDialog;
        private ErrorProvider errorProvider;
        private ToolTip toolTip;
        private CustomDateBox dtKinyubi;
        private Label label74;
        private Panel panel7;
        private TableLayoutPanel tableLayoutPanel3;
        private TextBox txtJukouNum;
        private CustomDateBox cdbKigenYmd;
        private CustomDateBox cdbShuryouYmd;
        private TextBox txtShuryouNum;
        private ComboBox cmbShuryouKubun;
        private JukouFormUserView userView;
        private JukouFormKeirekiView keirekiView;
        private ComboBox cmbJukouKubun;
        private TextBox txtJukouNen;
        private TextBox txtJukouKai;
        private ComboBox cmbKaijou;
        private JukouFormPhoto photoView;
        private Button btnExport;
        private Button btnSave;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lbKoujiKaishiHyj;
        private Label lbKoujiKaishiHsk;
        private Label label4;
        private Label label2;
        private Label label1;
        private Label label7;
        private ComboBox cmbShunin;
        private Panel panelYearKai;
        /// <summary>
        /// True until the record has an id. This decides the save button text, whether the
        /// duplicate check runs, CreateJukou versus UpdateJukou, and whether export is refused.
        /// </summary>
        private bool isNew { get { return currentJukou == null || currentJukou.jukou_id == 0; } }
        /// <summary>
        /// Maps kaijou_id to the venue name shown in cmbKaijou. Loading looks up name by id, and
        /// saving maps the selected name back with Single, so each name in the combo must occur
        /// exactly once here.
        /// </summary>
        private System.Collections.Generic.Dictionary<int, string> kaijouDict = new System.Collections.Generic.Dictionary<int, string>() { { 1, "富士教育訓練センター" } };

        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Opens an existing record; the base form gets the record's user_id.
        /// </summary>
        public ShinkiJukouForm(M_LOGIN loginOperator, T_JUKOU jukou) : base(loginOperator, jukou.user_id)
        {
            InitializeComponent();
            this.currentJukou = jukou;
            pdfExportService = new PdfExportService(this.service);
        }
        /// <summary>
        /// Starts a blank application for the given user.
        /// </summary>
        public ShinkiJukouForm(M_LOGIN loginOperator, int user_id) : base(loginOperator, user_id)
        {
            InitializeComponent();
            this.currentJukou = new T_JUKOU();
            pdfExportService = new PdfExportService(this.service);
        }
        private void ShinkiJukouForm_Load(object sender, EventArgs e)
        {
            // The ranges are relative to thisYear from the base form. The entry date runs from
            // thisYear-20 to thisYear+1; completion and expiry dates run up to thisYear+10.
            dtKinyubi.SetYearRange(thisYear - 20, thisYear + 1);
            cdbShuryouYmd.SetYearRange(thisYear - 20, thisYear + 10);
            cdbKigenYmd.SetYearRange(thisYear - 20, thisYear + 10);
            // The label tells the user whether saving will create and submit the application or
            // overwrite it.
            btnSave.Text = isNew ? "保存して申込む" : "上書き保存";

			try
			{
                // Order matters: ShokuchouJukouDate needs the qualification list, and
                // KeirekiSummary needs the career list plus that object.
                company = service.GetCompany(currentUser.company_id);
                keirekiList = service.GetUserKeirekiList(currentUser.user_id);
                shikakuList = service.GetUserShikakuList(currentUser.user_id);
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

            // From Received onward, the views show the values stored in the record instead of the
            // current user and company. The career view still gets the duplicate flag from the
            // freshly loaded summary.
            if (currentJukou.juryou_kubun >= JuryoKubun.Received)
            {
                // 申込み済みデータを表示
                userView.setViewData(currentJukou);
                keirekiView.setKeirekiView(currentJukou, keirekiSummary.HasDuplicate);
            }
            else
            {
                userView.setViewData(currentUser, company);
                keirekiView.setKeirekiView(keirekiSummary);
            }

            // Construction start dates come from the current user; a null date shows "未登録".
            lbKoujiKaishiHsk.Text = currentUser.kouji_kaishi_hsk == null ? "未登録" : DateTimeUtils.ToSeirekiString(currentUser.kouji_kaishi_hsk);
            lbKoujiKaishiHyj.Text = currentUser.kouji_kaishi_hyj == null ? "未登録" : DateTimeUtils.ToSeirekiString(currentUser.kouji_kaishi_hyj);
        }
        private void ShinkiJukouForm_Shown(object sender, EventArgs e)
        {
            // Mono raises Shown even when Load has closed the form.
            if (keirekiSummary == null) return;
            setJukouData();

            // setJukouData fires the controls' change events, which set hasChanged, so it is
            // cleared only after the controls are filled.
            hasChanged = false;
            // Only before receipt: if the freshly computed month totals differ from those stored
            // in the record, the user is told and the form counts as changed. Saving writes the
            // new totals and clears this.
            if(currentJukou.juryou_kubun < JuryoKubun.Received && !keirekiSummary.equalMonths(currentJukou))
            {
                Messages.ShowInfomationMessageBox(Messages.InfoKeirekiMonthsUpdated);
                hasChanged = true;
            }
        }
        private void setJukouData()
        {
            // Defaults for a new record: today for the entry and photo dates, no image, the first
            // venue and no completion type. No course type is selected, so validation forces a
            // choice.
            if (isNew)
            {
                dtKinyubi.DateValue = DateTime.Today;

                photoView.mtSatueibi.DateValue = DateTime.Today;
                photoView.pictureBox.Image = null;
                txtJukouNen.Text = "";
                txtJukouKai.Text = "";
                cmbKaijou.SelectedIndex = 0;
                cmbJukouKubun.SelectedIndex = -1;
                txtJukouNum.Text = "";
                txtShuryouNum.Text = "";
                cmbShuryouKubun.SelectedIndex = 0;
                cdbShuryouYmd.DateValue = null;
                cdbKigenYmd.DateValue = null;
                // Called directly because assigning an unchanged SelectedIndex raises no event;
                // this disables the completion fields and clears their errors.
                cmbShuryouKubun_SelectedIndexChanged(cmbShuryouKubun, new System.EventArgs());
                cmbShunin.SelectedIndex = 0;
            }
            else
            {
                dtKinyubi.DateValue = currentJukou.kinyu_date;
                photoView.ShowImage(currentJukou);
                photoView.mtSatueibi.DateValue = currentJukou.photo_ymd;
                userView.cmbSofusaki.SelectedIndex = currentJukou.soufusaki_kubun;
                txtJukouNen.Text = "" + currentJukou.jukou_year;
                txtJukouKai.Text = "" + currentJukou.jukou_kai;
                // jukou_kubun is stored 1-based and the combo is 0-based; for example, 2 selects
                // the second item. Saving adds 1 back.
                cmbJukouKubun.SelectedIndex = currentJukou.jukou_kubun - 1;
                cmbKaijou.SelectedIndex = cmbKaijou.FindString(kaijouDict[currentJukou.kaijou_id]);
                txtJukouNum.Text = currentJukou.jukou_num;
                // The completion type is stored as the combo index; null maps to
                // ShuryouKubun.None.
                cmbShuryouKubun.SelectedIndex = (int)(currentJukou.shuryou_kubun.HasValue ? currentJukou.shuryou_kubun : ShuryouKubun.None);
                // Only the date pair that matches the completion type is read; any other type
                // leaves the completion fields empty and disabled.
                if (currentJukou.shuryou_kubun == (int)ShuryouKubun.Hsk)
                {
                    txtShuryouNum.Text = currentJukou.shuryou_num;
                    cdbShuryouYmd.DateValue = currentJukou.hsk_ymd.Value;
                    cdbKigenYmd.DateValue = currentJukou.hsk_kigen.Value;
                }
                else if (currentJukou.shuryou_kubun == (int)ShuryouKubun.Hyj)
                {
                    txtShuryouNum.Text = currentJukou.shuryou_num;
                    cdbShuryouYmd.DateValue = currentJukou.hyj_ymd.Value;
                    cdbKigenYmd.DateValue = currentJukou.hyj_kigen.Value;
                }
                else
                {
                    txtShuryouNum.Text = "";
                    txtShuryouNum.Enabled = false;
                    cdbShuryouYmd.Enabled = false;
                    cdbKigenYmd.Enabled = false;
                }
                // A null value selects index 0.
                cmbShunin.SelectedIndex = currentJukou.shuningijutsusha_kubun.HasValue? (int)currentJukou.shuningijutsusha_kubun : 0;
            }
        }
        private void btnSelectPhoto_Click(object sender, EventArgs e)
        {
            // Only an accepted dialog marks the form as changed.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                inputValueChanged(sender, e);
            }
        }
        private void btn_export_Click(object sender, EventArgs e)
        {
            /* ▼▼▼ 保存前チェック ▼▼▼ */
            if (hasChanged || this.isNew)
            {
                Messages.ShowInfomationMessageBox(Messages.InfoMustSaveBeforeProcess);
                return;
            }
            /* ▲▲▲ 保存前チェック ▲▲▲ */
            /* ▼▼▼ 実務経験月数が未入力か重複確認 ▼▼▼ */
            ExportKeireki kireki = ExportKeireki.OK;
            if (keirekiSummary.HasDuplicate)
            {
                if (!Messages.ShowConfirmMessageBox(Messages.QuestionDoExportHasDuplicate))
                    return;
                kireki = ExportKeireki.NG_Duplicated;
            }
            // Uses the saved record's course type, not the combo.
            if (!keirekiSummary.HasRequiredMonths(currentJukou.jukou_kubun))
            {
                if (!Messages.ShowConfirmMessageBox(Messages.QuestionDoExportHasRequiredMonths))
                    return;
                kireki = ExportKeireki.NG_LackRequiredMonth;
            }
            /* ▲▲▲ 実務経験月数が未入力か重複確認 ▲▲▲ */
            /* ▼▼▼ 開催日データ存在確認 ▼▼▼ */
            var searchedKaisaiDate = service.GetKaisaiData(currentJukou);
            // Without matching session data for the record, nothing is exported.
            if (searchedKaisaiDate == null)
            {
                Messages.ShowWarnMessageBox(Messages.WarnNotFoundKaisaiData);
                return;
            }
            /* ▲▲▲ 開催日データ存在確認 ▲▲▲ */

            using var dialog = new ExportDialog(this.currentJukou, kireki);
            if (dialog.ShowDialog() != DialogResult.OK)
                return;

			try
			{
                // The button stays disabled and the wait cursor shows while downloading; finally
                // restores both even after an error.
                this.btnExport.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;

                // ExportType is a flag set, so either or both PDFs may be produced. Each
                // downloaded file is moved into the chosen folder under the person's name plus a
                // yyyyMMddHHmmss timestamp, then opened.
                if (dialog.ExportType.HasFlag(KikanginoushaExcelCreator.ExportType.EntrySheet))
                {
                    string entryFilepath = pdfExportService.downloadEntryPdf(this.currentJukou);
                    string entryPdfName = string.Format("新規講習_{0}{1}_{2}.pdf", this.currentJukou.shimei_sei, this.currentJukou.shimei_mei, DateTime.Now.ToString("yyyyMMddHHmmss"));
                    string entryPdfPath = Path.Combine(dialog.OutputFolder, entryPdfName);
                    File.Move(entryFilepath, entryPdfPath);
                    ExportedFile.Open(entryPdfPath);
                }

                if (dialog.ExportType.HasFlag(KikanginoushaExcelCreator.ExportType.KeirekiSheet))
                {
                    string keirekiFilepath = pdfExportService.downloadKeirekiPdf(currentJukou);
                    string keirekiPdfName = string.Format("実務経験_{0}{1}_{2}.pdf", currentJukou.shimei_sei, currentJukou.shimei_mei, DateTime.Now.ToString("yyyyMMddHHmmss"));
                    string keirekiPdfPath = Path.Combine(dialog.OutputFolder, keirekiPdfName);
                    File.Move(keirekiFilepath, keirekiPdfPath);
                    ExportedFile.Open(keirekiPdfPath);
                }
			}
			catch (Exception ex)
			{
                // A failure in the second download is also caught here; the first file, if already
                // moved, stays in place.
                logger.Error(ex);
                Messages.ShowErrorMessageBox(Messages.ErrorDownloadPdf);
                return;
			}
			finally
			{
                Cursor.Current = Cursors.Default;
                this.btnExport.Enabled = true;
			}
        }
        private void btn_save_Click(object sender, EventArgs e)
        {
            // Validation comes first, so checkDuplicate only parses year and round text that has
            // already passed checkInputData.
            if (!checkInputData())
                return;

            if (this.isNew && checkDuplicate())
            {
                Messages.ShowWarnMessageBox(Messages.WarnSaveDuplicate);
                return;
            }

            currentJukou.SetUserCompany(currentUser, company);
            currentJukou.kinyu_date = this.dtKinyubi.DateValue.Value;
            currentJukou.soufusaki_kubun = userView.cmbSofusaki.SelectedIndex;
            currentJukou.photo_ymd = this.photoView.mtSatueibi.DateValue.Value;

            // The month totals come from the summary computed in Load, not from any control.
            currentJukou.hsk_sagyou_month = this.keirekiSummary.HskMonth.Value;
            currentJukou.hyj_sagyou_month = this.keirekiSummary.HyjMonth.Value;
            currentJukou.shokuchou_month_hsk = this.keirekiSummary.HskShokuchou.Value;
            currentJukou.shokuchou_month_hyj = this.keirekiSummary.HyjShokuchou.Value;

            currentJukou.moushikomi_kubun = MoushikomiKubun.Shinki.Kubun;
            currentJukou.jukou_year = int.Parse(txtJukouNen.Text);
            currentJukou.jukou_kai = int.Parse(txtJukouKai.Text);
            // Inverse of the -1 mapping in setJukouData.
            currentJukou.jukou_kubun = cmbJukouKubun.SelectedIndex + 1;
            // Maps the selected venue name back to its id in kaijouDict.
            currentJukou.kaijou_id = kaijouDict.Single(items => items.Value == (string)cmbKaijou.SelectedItem).Key;

            // Only the date pair that matches the completion type is kept; the other pair is set
            // to null, so the record never holds both.
            currentJukou.shuryou_kubun = this.cmbShuryouKubun.SelectedIndex;
            currentJukou.shuryou_num = txtShuryouNum.Text;
            if (currentJukou.shuryou_kubun == (int)ShuryouKubun.Hsk)
            {
                currentJukou.hsk_ymd = cdbShuryouYmd.DateValue;
                currentJukou.hsk_kigen = cdbKigenYmd.DateValue;
                currentJukou.hyj_ymd = null;
                currentJukou.hyj_kigen = null;
            }
            else if (currentJukou.shuryou_kubun == (int)ShuryouKubun.Hyj)
            {
                currentJukou.hsk_ymd = null;
                currentJukou.hsk_kigen = null;
                currentJukou.hyj_ymd = cdbShuryouYmd.DateValue;
                currentJukou.hyj_kigen = cdbKigenYmd.DateValue;
            }
            else
            {
                currentJukou.hsk_ymd = null;
                currentJukou.hsk_kigen = null;
                currentJukou.hyj_ymd = null;
                currentJukou.hyj_kigen = null;
            }
            currentJukou.shuningijutsusha_kubun = (int)cmbShunin.SelectedIndex;

			try
			{
                // The returned record replaces currentJukou, so its jukou_id decides isNew from
                // then on. The photo is saved against that returned record.
                if (isNew)
                    currentJukou = service.CreateJukou(currentJukou);
                else
                    currentJukou = service.UpdateJukou(currentJukou);
                photoView.SaveImage(currentJukou);

                hasChanged = false;
                btnSave.Text = "上書き保存";

                Messages.ShowInfomationMessageBox(Messages.InfoSaved);
            }
			catch (Exception)
			{
                // On failure hasChanged stays true, so export stays blocked and closing still
                // asks.
                Messages.ShowErrorMessageBox(Messages.ErrorSave);
            }
        }
        /// <summary>
        /// True when any existing application of this user has the same year and round and matches
        /// MoushikomiKubun.Shinki.
        /// </summary>
        private bool checkDuplicate()
        {
            int jukou_year = int.Parse(txtJukouNen.Text);
            int jukou_kai = int.Parse(txtJukouKai.Text);

            return service.GetJukouList(currentUser.user_id).Any(jukou =>
                jukou.jukou_year == jukou_year
                && jukou.jukou_kai == jukou_kai
                && MoushikomiKubun.Shinki.Equals(jukou));
        }

        /// <summary>
        /// Runs in three stages: photo present, required fields, then formats. Each stage that
        /// fails shows one warning and returns false. Error icons are set on failing controls and
        /// cleared with null on passing ones.
        /// </summary>
        private bool checkInputData()
        {
            /* --- 登録受験標章の判定 ---- */
            photoView.pictureBox.BackColor = BackColorNormal;
            if (photoView.pictureBox.Image == null)
            {
                photoView.pictureBox.BackColor = BackColorWarning;
                Messages.ShowWarnMessageBox(Messages.InputErrPhoto);
                return false;
            }
            /* -- 入力必須項目の未入力チェック ----*/
            bool hasError = false;
            // Year and round share one error icon on panelYearKai.
            hasError |= txtJukouNen.IsEmpty();
            hasError |= txtJukouKai.IsEmpty();
            errorProvider.SetError(panelYearKai, hasError ? Messages.InputErrRequiredEmpty : null);

            var isEmpty = cmbJukouKubun.SelectedIndex < 0;
            errorProvider.SetError(cmbJukouKubun, isEmpty ? Messages.InputErrRequiredEmpty : null);
            hasError |= isEmpty;

            isEmpty = this.cmbKaijou.SelectedIndex < 0;
            errorProvider.SetError(this.cmbKaijou, isEmpty ? Messages.InputErrRequiredEmpty : null);
            hasError |= isEmpty;

            // An index above 0 means a completion type was chosen; the number and both dates are
            // required only then.
            if (cmbShuryouKubun.SelectedIndex > 0)
            {
                isEmpty = txtShuryouNum.IsEmpty();
                errorProvider.SetError(txtShuryouNum, isEmpty ? Messages.InputErrRequiredEmpty : null);
                hasError |= isEmpty;

                isEmpty = !this.cdbShuryouYmd.HasValue;
                errorProvider.SetError(cdbShuryouYmd, isEmpty ? Messages.InputErrRequiredEmpty : null);
                hasError |= isEmpty;

                isEmpty = !this.cdbKigenYmd.HasValue;
                errorProvider.SetError(cdbKigenYmd, isEmpty ? Messages.InputErrRequiredEmpty : null);
                hasError |= isEmpty;
            }

            if (hasError)
            {
                Messages.ShowWarnMessageBox(Messages.InputErrRequiredEmpty);
                return false;
            }

            /* -- 入力形式のチェック ----*/
            var hasFormatError = JukouYear.Validate(txtJukouNen.Text) == false;
            hasError |= hasFormatError;

            hasFormatError = JukouKai.Validate(txtJukouKai.Text) == false;
            hasError |= hasFormatError;

            // Replaces the required-field icon on panelYearKai with a format error, or clears it.
            errorProvider.SetError(panelYearKai, hasError ? Messages.InputError : null);

            // The completion number's format is checked whenever it is non-empty.
            if (!txtShuryouNum.IsEmpty())
            {
                hasFormatError = !JukouNum.Validate(txtShuryouNum.Text);
                errorProvider.SetError(txtShuryouNum, hasFormatError ? Messages.InputError : null);
                hasError |= hasFormatError;
            }


            if (hasError)
            {
                Messages.ShowWarnMessageBox(Messages.InputError);
                return false;
            }

            return true;
        }
        private void btn_exit_Click(object sender, EventArgs e)
        {
            // After the user confirms, clearing hasChanged stops FormClosing from asking a second
            // time.
            if (hasChanged && !Messages.ShowConfirmMessageBox(Messages.QuestionClose))
                return;

            // Confirmed already: FormClosing does not ask again.
            hasChanged = false;
            this.Close();
        }
        private void cmbShuryouKubun_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is "なし". Errors are cleared because the fields are only validated when a
            // type is chosen.
            bool enabled = (cmbShuryouKubun.SelectedIndex != 0);
            txtShuryouNum.Enabled = enabled;
            cdbShuryouYmd.Enabled = enabled;
            cdbKigenYmd.Enabled = enabled;

            errorProvider.SetError(txtShuryouNum, null);
            errorProvider.SetError(cdbShuryouYmd, null);
            errorProvider.SetError(cdbKigenYmd, null);

            inputValueChanged(sender, e);
        }
        /// <summary>
        /// Shared handler for the text, date, combo, photo and user-view change events.
        /// </summary>
        private void inputValueChanged(object sender, EventArgs e)
        {
            hasChanged = true;
        }

        private void ShinkiJukouForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs for every way of closing; declining keeps the form open.
            if (hasChanged && !Messages.ShowConfirmMessageBox(Messages.QuestionClose))
                e.Cancel = true;
        }

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定します。それ以外の場合 は false を指定します。</param>
		protected override void Dispose(bool disposing)
        {
            // components holds the ErrorProvider and ToolTip created in InitializeComponent.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
		private void InitializeComponent()
        {
			components = new System.ComponentModel.Container();
			System.Windows.Forms.Label label23;
			System.Windows.Forms.Label label63;
			System.Windows.Forms.Label label64;
			System.Windows.Forms.Label label65;
			System.Windows.Forms.Label label66;
			System.Windows.Forms.Panel panel9;
			System.Windows.Forms.Label label12;
			System.Windows.Forms.Label label70;
			System.Windows.Forms.Label label71;
			System.Windows.Forms.Label label73;
			System.Windows.Forms.Label label77;
			System.Windows.Forms.Label label3;
			System.Windows.Forms.Label label5;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShinkiJukouForm));
			this.cmbShunin = new System.Windows.Forms.ComboBox();
			this.cdbKigenYmd = new KikanginoushaClient.CustomDateBox();
			this.cdbShuryouYmd = new KikanginoushaClient.CustomDateBox();
			this.txtShuryouNum = new System.Windows.Forms.TextBox();
			this.cmbShuryouKubun = new System.Windows.Forms.ComboBox();
			this.panelYearKai = new System.Windows.Forms.Panel();
			this.txtJukouNen = new System.Windows.Forms.TextBox();
			this.txtJukouKai = new System.Windows.Forms.TextBox();
			this.label74 = new System.Windows.Forms.Label();
			this.label76 = new System.Windows.Forms.Label();
			this.label75 = new System.Windows.Forms.Label();
			this.panel29 = new System.Windows.Forms.Panel();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.cmbKaijou = new System.Windows.Forms.ComboBox();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.btnExport = new System.Windows.Forms.Button();
			this.dtKinyubi = new KikanginoushaClient.CustomDateBox();
			this.panel7 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.cmbJukouKubun = new System.Windows.Forms.ComboBox();
			this.txtJukouNum = new System.Windows.Forms.TextBox();
			this.userView = new KikanginoushaClient.JukouFormUserView();
			this.keirekiView = new KikanginoushaClient.JukouFormKeirekiView();
			this.photoView = new KikanginoushaClient.JukouFormPhoto();
			this.btnSave = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.lbKoujiKaishiHyj = new System.Windows.Forms.Label();
			this.lbKoujiKaishiHsk = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			label23 = new System.Windows.Forms.Label();
			label63 = new System.Windows.Forms.Label();
			label64 = new System.Windows.Forms.Label();
			label65 = new System.Windows.Forms.Label();
			label66 = new System.Windows.Forms.Label();
			panel9 = new System.Windows.Forms.Panel();
			label12 = new System.Windows.Forms.Label();
			label70 = new System.Windows.Forms.Label();
			label71 = new System.Windows.Forms.Label();
			label73 = new System.Windows.Forms.Label();
			label77 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			label5 = new System.Windows.Forms.Label();
			panel9.SuspendLayout();
			this.panelYearKai.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.panel7.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label23
			// 
			label23.AutoSize = true;
			label23.BackColor = System.Drawing.Color.WhiteSmoke;
			label23.Dock = System.Windows.Forms.DockStyle.Fill;
			label23.Location = new System.Drawing.Point(1, 124);
			label23.Margin = new System.Windows.Forms.Padding(0);
			label23.Name = "label23";
			label23.Padding = new System.Windows.Forms.Padding(3);
			label23.Size = new System.Drawing.Size(90, 40);
			label23.TabIndex = 1;
			label23.Text = "受講番号";
			label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label63
			// 
			label63.AutoSize = true;
			label63.BackColor = System.Drawing.Color.WhiteSmoke;
			label63.Dock = System.Windows.Forms.DockStyle.Fill;
			label63.Location = new System.Drawing.Point(1, 1);
			label63.Margin = new System.Windows.Forms.Padding(0);
			label63.Name = "label63";
			label63.Padding = new System.Windows.Forms.Padding(3);
			label63.Size = new System.Drawing.Size(90, 40);
			label63.TabIndex = 0;
			label63.Text = "受講回";
			label63.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label64
			// 
			label64.AutoSize = true;
			label64.BackColor = System.Drawing.Color.WhiteSmoke;
			label64.Dock = System.Windows.Forms.DockStyle.Fill;
			label64.Location = new System.Drawing.Point(363, 1);
			label64.Margin = new System.Windows.Forms.Padding(0);
			label64.Name = "label64";
			label64.Padding = new System.Windows.Forms.Padding(3);
			this.tableLayoutPanel3.SetRowSpan(label64, 4);
			label64.Size = new System.Drawing.Size(115, 163);
			label64.TabIndex = 0;
			label64.Text = "基幹技能者講習\r\n\r\n修了証取得状況";
			label64.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label65
			// 
			label65.AutoSize = true;
			label65.BackColor = System.Drawing.Color.WhiteSmoke;
			label65.Dock = System.Windows.Forms.DockStyle.Fill;
			label65.Location = new System.Drawing.Point(1, 42);
			label65.Margin = new System.Windows.Forms.Padding(0);
			label65.Name = "label65";
			label65.Padding = new System.Windows.Forms.Padding(3);
			label65.Size = new System.Drawing.Size(90, 40);
			label65.TabIndex = 2;
			label65.Text = "受講選択";
			label65.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label66
			// 
			label66.AutoSize = true;
			label66.BackColor = System.Drawing.Color.WhiteSmoke;
			label66.Dock = System.Windows.Forms.DockStyle.Fill;
			label66.Location = new System.Drawing.Point(1, 83);
			label66.Margin = new System.Windows.Forms.Padding(0);
			label66.Name = "label66";
			label66.Padding = new System.Windows.Forms.Padding(3);
			label66.Size = new System.Drawing.Size(90, 40);
			label66.TabIndex = 3;
			label66.Text = "開催地";
			label66.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel9
			// 
			panel9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			panel9.BackColor = System.Drawing.Color.White;
			panel9.Controls.Add(label12);
			panel9.Controls.Add(this.cmbShunin);
			panel9.Controls.Add(this.cdbKigenYmd);
			panel9.Controls.Add(this.cdbShuryouYmd);
			panel9.Controls.Add(this.txtShuryouNum);
			panel9.Controls.Add(label70);
			panel9.Controls.Add(label71);
			panel9.Controls.Add(label73);
			panel9.Controls.Add(label77);
			panel9.Controls.Add(this.cmbShuryouKubun);
			panel9.Dock = System.Windows.Forms.DockStyle.Fill;
			panel9.Location = new System.Drawing.Point(479, 1);
			panel9.Margin = new System.Windows.Forms.Padding(0);
			panel9.Name = "panel9";
			panel9.Padding = new System.Windows.Forms.Padding(5);
			this.tableLayoutPanel3.SetRowSpan(panel9, 4);
			panel9.Size = new System.Drawing.Size(373, 163);
			panel9.TabIndex = 5;
			// 
			// label12
			// 
			label12.AutoSize = true;
			label12.BackColor = System.Drawing.Color.White;
			label12.Location = new System.Drawing.Point(10, 136);
			label12.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			label12.Name = "label12";
			label12.Size = new System.Drawing.Size(67, 15);
			label12.TabIndex = 20;
			label12.Text = "主任技術者";
			label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cmbShunin
			// 
			this.cmbShunin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbShunin.FormattingEnabled = true;
			this.cmbShunin.Items.AddRange(new object[] {
            "未取得",
            "標識（とび・土木工事業）取得済",
            "路面標示（塗装工事業）取得済"});
			this.cmbShunin.Location = new System.Drawing.Point(83, 132);
			this.cmbShunin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cmbShunin.Name = "cmbShunin";
			this.cmbShunin.Size = new System.Drawing.Size(195, 23);
			this.cmbShunin.TabIndex = 4;
			// 
			// cdbKigenYmd
			// 
			this.cdbKigenYmd.BackColor = System.Drawing.Color.Transparent;
			this.cdbKigenYmd.DateValue = null;
			this.cdbKigenYmd.EndYear = 2018;
			this.errorProvider.SetIconPadding(this.cdbKigenYmd, 2);
			this.cdbKigenYmd.InnerBackColor = System.Drawing.SystemColors.Window;
			this.cdbKigenYmd.Location = new System.Drawing.Point(83, 101);
			this.cdbKigenYmd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cdbKigenYmd.MinimumSize = new System.Drawing.Size(260, 23);
			this.cdbKigenYmd.Name = "cdbKigenYmd";
			this.cdbKigenYmd.Size = new System.Drawing.Size(260, 23);
			this.cdbKigenYmd.StartYear = 1930;
			this.cdbKigenYmd.TabIndex = 3;
			this.cdbKigenYmd.ValueChanged += new KikanginoushaClient.CustomDateBox.ValueChangedHandler(this.inputValueChanged);
			// 
			// cdbShuryouYmd
			// 
			this.cdbShuryouYmd.BackColor = System.Drawing.Color.Transparent;
			this.cdbShuryouYmd.DateValue = null;
			this.cdbShuryouYmd.EndYear = 2018;
			this.errorProvider.SetIconPadding(this.cdbShuryouYmd, 2);
			this.cdbShuryouYmd.InnerBackColor = System.Drawing.SystemColors.Window;
			this.cdbShuryouYmd.Location = new System.Drawing.Point(83, 70);
			this.cdbShuryouYmd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cdbShuryouYmd.MinimumSize = new System.Drawing.Size(260, 23);
			this.cdbShuryouYmd.Name = "cdbShuryouYmd";
			this.cdbShuryouYmd.Size = new System.Drawing.Size(260, 23);
			this.cdbShuryouYmd.StartYear = 1930;
			this.cdbShuryouYmd.TabIndex = 2;
			this.cdbShuryouYmd.ValueChanged += new KikanginoushaClient.CustomDateBox.ValueChangedHandler(this.inputValueChanged);
			// 
			// txtShuryouNum
			// 
			this.errorProvider.SetIconPadding(this.txtShuryouNum, 10);
			this.txtShuryouNum.Location = new System.Drawing.Point(83, 39);
			this.txtShuryouNum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.txtShuryouNum.MaxLength = 12;
			this.txtShuryouNum.Name = "txtShuryouNum";
			this.txtShuryouNum.Size = new System.Drawing.Size(150, 23);
			this.txtShuryouNum.TabIndex = 1;
			this.txtShuryouNum.TextChanged += new System.EventHandler(this.inputValueChanged);
			// 
			// label70
			// 
			label70.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			label70.AutoSize = true;
			label70.Location = new System.Drawing.Point(10, 105);
			label70.Name = "label70";
			label70.Size = new System.Drawing.Size(55, 15);
			label70.TabIndex = 13;
			label70.Text = "有効期限";
			// 
			// label71
			// 
			label71.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			label71.AutoSize = true;
			label71.Location = new System.Drawing.Point(10, 74);
			label71.Name = "label71";
			label71.Size = new System.Drawing.Size(67, 15);
			label71.TabIndex = 13;
			label71.Text = "修了年月日";
			// 
			// label73
			// 
			label73.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			label73.AutoSize = true;
			label73.Location = new System.Drawing.Point(10, 12);
			label73.Name = "label73";
			label73.Size = new System.Drawing.Size(43, 15);
			label73.TabIndex = 13;
			label73.Text = "修了済";
			// 
			// label77
			// 
			label77.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			label77.AutoSize = true;
			label77.Location = new System.Drawing.Point(10, 43);
			label77.Name = "label77";
			label77.Size = new System.Drawing.Size(55, 15);
			label77.TabIndex = 13;
			label77.Text = "修了番号";
			// 
			// cmbShuryouKubun
			// 
			this.cmbShuryouKubun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbShuryouKubun.FormattingEnabled = true;
			this.cmbShuryouKubun.Items.AddRange(new object[] {
            "なし",
            "標識（とび・土工工事業）",
            "路面標示（塗装工事業）"});
			this.cmbShuryouKubun.Location = new System.Drawing.Point(83, 8);
			this.cmbShuryouKubun.Margin = new System.Windows.Forms.Padding(3, 35, 3, 4);
			this.cmbShuryouKubun.Name = "cmbShuryouKubun";
			this.cmbShuryouKubun.Size = new System.Drawing.Size(150, 23);
			this.cmbShuryouKubun.TabIndex = 0;
			this.cmbShuryouKubun.SelectedIndexChanged += new System.EventHandler(this.cmbShuryouKubun_SelectedIndexChanged);
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(162, 11);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(19, 15);
			label3.TabIndex = 4;
			label3.Text = "回";
			// 
			// label5
			// 
			label5.AutoSize = true;
			label5.Location = new System.Drawing.Point(65, 11);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(39, 15);
			label5.TabIndex = 2;
			label5.Text = "年\u3000第";
			// 
			// panelYearKai
			// 
			this.panelYearKai.AutoSize = true;
			this.panelYearKai.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panelYearKai.Controls.Add(label3);
			this.panelYearKai.Controls.Add(this.txtJukouNen);
			this.panelYearKai.Controls.Add(this.txtJukouKai);
			this.panelYearKai.Controls.Add(label5);
			this.panelYearKai.Dock = System.Windows.Forms.DockStyle.Fill;
			this.errorProvider.SetIconPadding(this.panelYearKai, -85);
			this.panelYearKai.Location = new System.Drawing.Point(93, 2);
			this.panelYearKai.Margin = new System.Windows.Forms.Padding(1);
			this.panelYearKai.Name = "panelYearKai";
			this.panelYearKai.Padding = new System.Windows.Forms.Padding(10, 1, 10, 1);
			this.panelYearKai.Size = new System.Drawing.Size(268, 38);
			this.panelYearKai.TabIndex = 1;
			// 
			// txtJukouNen
			// 
			this.txtJukouNen.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.txtJukouNen.Location = new System.Drawing.Point(10, 7);
			this.txtJukouNen.Margin = new System.Windows.Forms.Padding(0);
			this.txtJukouNen.MaxLength = 4;
			this.txtJukouNen.Name = "txtJukouNen";
			this.txtJukouNen.Size = new System.Drawing.Size(53, 23);
			this.txtJukouNen.TabIndex = 0;
			this.txtJukouNen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtJukouNen.TextChanged += new System.EventHandler(this.inputValueChanged);
			// 
			// txtJukouKai
			// 
			this.txtJukouKai.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.txtJukouKai.Location = new System.Drawing.Point(106, 7);
			this.txtJukouKai.Margin = new System.Windows.Forms.Padding(0);
			this.txtJukouKai.MaxLength = 2;
			this.txtJukouKai.Name = "txtJukouKai";
			this.txtJukouKai.Size = new System.Drawing.Size(54, 23);
			this.txtJukouKai.TabIndex = 1;
			this.txtJukouKai.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtJukouKai.TextChanged += new System.EventHandler(this.inputValueChanged);
			// 
			// label74
			// 
			this.label74.AutoSize = true;
			this.label74.Location = new System.Drawing.Point(548, 17);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(43, 15);
			this.label74.TabIndex = 0;
			this.label74.Text = "記入日";
			// 
			// label76
			// 
			this.label76.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label76.Location = new System.Drawing.Point(517, -28);
			this.label76.Name = "label76";
			this.label76.Size = new System.Drawing.Size(241, 26);
			this.label76.TabIndex = 44;
			this.label76.Text = "登録標識・路面標示基幹技能者講習";
			this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label75
			// 
			this.label75.AutoSize = true;
			this.label75.Location = new System.Drawing.Point(14, -28);
			this.label75.Name = "label75";
			this.label75.Size = new System.Drawing.Size(67, 15);
			this.label75.TabIndex = 43;
			this.label75.Text = "別記様式１";
			// 
			// panel29
			// 
			this.panel29.AutoSize = true;
			this.panel29.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panel29.Location = new System.Drawing.Point(626, 12);
			this.panel29.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel29.Name = "panel29";
			this.panel29.Size = new System.Drawing.Size(0, 0);
			this.panel29.TabIndex = 42;
			// 
			// openFileDialog
			// 
			this.openFileDialog.FileName = "openFileDialog1";
			// 
			// errorProvider
			// 
			this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.errorProvider.ContainerControl = this;
			// 
			// cmbKaijou
			// 
			this.cmbKaijou.BackColor = System.Drawing.SystemColors.Window;
			this.cmbKaijou.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbKaijou.FormattingEnabled = true;
			this.errorProvider.SetIconPadding(this.cmbKaijou, 23);
			this.cmbKaijou.Items.AddRange(new object[] {
            "富士教育訓練センター"});
			this.cmbKaijou.Location = new System.Drawing.Point(103, 91);
			this.cmbKaijou.Margin = new System.Windows.Forms.Padding(11, 8, 3, 4);
			this.cmbKaijou.Name = "cmbKaijou";
			this.cmbKaijou.Size = new System.Drawing.Size(150, 23);
			this.cmbKaijou.TabIndex = 3;
			this.cmbKaijou.SelectedIndexChanged += new System.EventHandler(this.inputValueChanged);
			// 
			// toolTip
			// 
			this.toolTip.AutomaticDelay = 100;
			// 
			// btnExport
			// 
			this.btnExport.Location = new System.Drawing.Point(12, 603);
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(126, 35);
			this.btnExport.TabIndex = 4;
			this.btnExport.Text = "ファイル出力";
			this.btnExport.UseVisualStyleBackColor = true;
			this.btnExport.Click += new System.EventHandler(this.btn_export_Click);
			// 
			// dtKinyubi
			// 
			this.dtKinyubi.BackColor = System.Drawing.Color.Transparent;
			this.dtKinyubi.DateValue = null;
			this.dtKinyubi.EndYear = 2018;
			this.dtKinyubi.InnerBackColor = System.Drawing.SystemColors.Window;
			this.dtKinyubi.Location = new System.Drawing.Point(597, 13);
			this.dtKinyubi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.dtKinyubi.MinimumSize = new System.Drawing.Size(260, 22);
			this.dtKinyubi.Name = "dtKinyubi";
			this.dtKinyubi.Size = new System.Drawing.Size(260, 23);
			this.dtKinyubi.StartYear = 1930;
			this.dtKinyubi.TabIndex = 0;
			this.dtKinyubi.ValueChanged += new KikanginoushaClient.CustomDateBox.ValueChangedHandler(this.inputValueChanged);
			// 
			// panel7
			// 
			this.panel7.Controls.Add(this.tableLayoutPanel3);
			this.panel7.Location = new System.Drawing.Point(12, 423);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(850, 165);
			this.panel7.TabIndex = 3;
			this.panel7.TabStop = true;
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.AutoSize = true;
			this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel3.BackColor = System.Drawing.SystemColors.Window;
			this.tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.tableLayoutPanel3.ColumnCount = 4;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 270F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 360F));
			this.tableLayoutPanel3.Controls.Add(this.cmbKaijou, 1, 2);
			this.tableLayoutPanel3.Controls.Add(this.cmbJukouKubun, 1, 1);
			this.tableLayoutPanel3.Controls.Add(this.panelYearKai, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this.txtJukouNum, 1, 3);
			this.tableLayoutPanel3.Controls.Add(label23, 0, 3);
			this.tableLayoutPanel3.Controls.Add(label63, 0, 0);
			this.tableLayoutPanel3.Controls.Add(label64, 2, 0);
			this.tableLayoutPanel3.Controls.Add(label65, 0, 1);
			this.tableLayoutPanel3.Controls.Add(label66, 0, 2);
			this.tableLayoutPanel3.Controls.Add(panel9, 3, 0);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(5);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 4;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(848, 165);
			this.tableLayoutPanel3.TabIndex = 0;
			this.tableLayoutPanel3.TabStop = true;
			// 
			// cmbJukouKubun
			// 
			this.errorProvider.SetIconPadding(this.cmbJukouKubun, 5);
			this.cmbJukouKubun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbJukouKubun.FormattingEnabled = true;
			this.cmbJukouKubun.Items.AddRange(new object[] {
            "標識講習",
            "路面標示講習"});
			this.cmbJukouKubun.Location = new System.Drawing.Point(103, 50);
			this.cmbJukouKubun.Margin = new System.Windows.Forms.Padding(11, 8, 3, 4);
			this.cmbJukouKubun.Name = "cmbJukouKubun";
			this.cmbJukouKubun.Size = new System.Drawing.Size(150, 23);
			this.cmbJukouKubun.TabIndex = 2;
			this.cmbJukouKubun.SelectionChangeCommitted += new System.EventHandler(this.inputValueChanged);
			// 
			// txtJukouNum
			// 
			this.txtJukouNum.Location = new System.Drawing.Point(103, 132);
			this.txtJukouNum.Margin = new System.Windows.Forms.Padding(11, 8, 3, 4);
			this.txtJukouNum.MaxLength = 12;
			this.txtJukouNum.Name = "txtJukouNum";
			this.txtJukouNum.ReadOnly = true;
			this.txtJukouNum.Size = new System.Drawing.Size(150, 23);
			this.txtJukouNum.TabIndex = 4;
			this.txtJukouNum.TabStop = false;
			// 
			// userView
			// 
			this.userView.BackColor = System.Drawing.Color.Transparent;
			this.userView.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.userView.Location = new System.Drawing.Point(12, 30);
			this.userView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.userView.Name = "userView";
			this.userView.Padding = new System.Windows.Forms.Padding(5);
			this.userView.Size = new System.Drawing.Size(614, 200);
			this.userView.TabIndex = 1;
			this.userView.ValueChanged += new KikanginoushaClient.JukouFormUserView.ValueChangedHandler(this.inputValueChanged);
			// 
			// keirekiView
			// 
			this.keirekiView.BackColor = System.Drawing.Color.Transparent;
			this.keirekiView.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.keirekiView.Location = new System.Drawing.Point(12, 237);
			this.keirekiView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.keirekiView.Name = "keirekiView";
			this.keirekiView.Padding = new System.Windows.Forms.Padding(5);
			this.keirekiView.Size = new System.Drawing.Size(614, 93);
			this.keirekiView.TabIndex = 52;
			this.keirekiView.TabStop = false;
			// 
			// photoView
			// 
			this.photoView.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.photoView.Location = new System.Drawing.Point(632, 44);
			this.photoView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.photoView.Name = "photoView";
			this.photoView.Padding = new System.Windows.Forms.Padding(5);
			this.photoView.Size = new System.Drawing.Size(210, 285);
			this.photoView.TabIndex = 2;
			this.photoView.ValueChanged += new KikanginoushaClient.JukouFormPhoto.ValueChangedHandler(this.inputValueChanged);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(736, 603);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(126, 35);
			this.btnSave.TabIndex = 5;
			this.btnSave.Text = "保　存";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btn_save_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label1.Location = new System.Drawing.Point(12, 403);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(151, 15);
			this.label1.TabIndex = 0;
			this.label1.Text = "受講・修了証に関する記入欄";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
			this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.tableLayoutPanel1.ColumnCount = 4;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Controls.Add(this.lbKoujiKaishiHyj, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.lbKoujiKaishiHsk, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.label4, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 358);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(478, 34);
			this.tableLayoutPanel1.TabIndex = 59;
			// 
			// lbKoujiKaishiHyj
			// 
			this.lbKoujiKaishiHyj.AutoSize = true;
			this.lbKoujiKaishiHyj.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbKoujiKaishiHyj.Location = new System.Drawing.Point(328, 1);
			this.lbKoujiKaishiHyj.Name = "lbKoujiKaishiHyj";
			this.lbKoujiKaishiHyj.Size = new System.Drawing.Size(146, 32);
			this.lbKoujiKaishiHyj.TabIndex = 3;
			this.lbKoujiKaishiHyj.Text = "2000年01月01日";
			this.lbKoujiKaishiHyj.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbKoujiKaishiHsk
			// 
			this.lbKoujiKaishiHsk.AutoSize = true;
			this.lbKoujiKaishiHsk.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbKoujiKaishiHsk.Location = new System.Drawing.Point(90, 1);
			this.lbKoujiKaishiHsk.Name = "lbKoujiKaishiHsk";
			this.lbKoujiKaishiHsk.Size = new System.Drawing.Size(145, 32);
			this.lbKoujiKaishiHsk.TabIndex = 2;
			this.lbKoujiKaishiHsk.Text = "2000年01月01日";
			this.lbKoujiKaishiHsk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label4.Location = new System.Drawing.Point(242, 1);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(79, 32);
			this.label4.TabIndex = 1;
			this.label4.Text = "路面標示";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label2.Location = new System.Drawing.Point(4, 1);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(79, 32);
			this.label2.TabIndex = 0;
			this.label2.Text = "標識";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label7.Location = new System.Drawing.Point(12, 338);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(165, 15);
			this.label7.TabIndex = 60;
			this.label7.Text = "設置工事に携わった開始年月日";
			// 
			// ShinkiJukouForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(874, 653);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.dtKinyubi);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnExport);
			this.Controls.Add(this.photoView);
			this.Controls.Add(this.keirekiView);
			this.Controls.Add(this.userView);
			this.Controls.Add(this.panel7);
			this.Controls.Add(this.label76);
			this.Controls.Add(this.label74);
			this.Controls.Add(this.label75);
			this.Controls.Add(this.panel29);
			this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.Name = "ShinkiJukouForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "新規講習受講申込";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ShinkiJukouForm_FormClosing);
			this.Load += new System.EventHandler(this.ShinkiJukouForm_Load);
			this.Shown += new System.EventHandler(this.ShinkiJukouForm_Shown);
			panel9.ResumeLayout(false);
			panel9.PerformLayout();
			this.panelYearKai.ResumeLayout(false);
			this.panelYearKai.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.panel7.ResumeLayout(false);
			this.panel7.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion
    }
}
