/*
 * Edits one application record (T_JUKOU) for a single user. Load fetches the company, career list
 * and qualification list from the service and builds a KeirekiSummary from them. Shown copies the
 * record into the controls, and btn_save_Click validates the controls, copies them back, and
 * creates or updates the record before saving the photo. The isNew and hasChanged flags link these
 * steps: control change events set hasChanged, a successful save clears both flags, and export and
 * closing check them. Export works only on a saved, unchanged record and hands the loaded data to
 * an Excel creator.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using KikanginoushaClient.Domain;
using KikanginoushaCommon;
using KikanginoushaCommon.Entities;
using KikanginoushaCommon.Model;
using KikanginoushaExcelCreator;
using NLog;

namespace KikanginoushaClient
{
    public partial class SaikoufuJukouForm : FormBase
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The record being edited. After a save it is replaced by whatever CreateJukou or
        /// UpdateJukou returned.
        /// </summary>
        private T_JUKOU currentJukou;
        private M_COMPANY company;

        /// <summary>
        /// These four stay null until Load's service calls succeed. Shown uses a null
        /// keirekiSummary to tell that Load failed.
        /// </summary>
        private List<T_KEIREKI> keirekiList;
        private List<T_SHIKAKU> shikakuList;
        private ShokuchouJukouDate shokuchouJukouDate;
        private KeirekiSummary keirekiSummary;

        private const char SEPARATOR = '-';

        /// <summary>
        /// Chooses create or update on save, and the save button text. While it is true, export is
        /// refused.
        /// </summary>
        private bool isNew;
        /// <summary>
        /// inputValueChanged sets this flag. Shown clears it after filling the controls, and a
        /// successful save clears it too. Export and FormClosing check it.
        /// </summary>
        private bool hasChanged;

        /// <summary>
        /// Opens an existing record. isNew is false, so saving calls UpdateJukou.
        /// </summary>
        public SaikoufuJukouForm(M_LOGIN loginOperator, T_JUKOU jukou) : base(loginOperator, jukou.user_id)
        {
            InitializeComponent();

            this.currentJukou = jukou;
            this.isNew = false;
        }

        /// <summary>
        /// Starts from an empty T_JUKOU for the given user. The first successful save creates it.
        /// </summary>
        public SaikoufuJukouForm(M_LOGIN loginOperator, int user_id) : base(loginOperator, user_id)
        {
            InitializeComponent();

            this.currentJukou = new T_JUKOU();
            this.isNew = true;
        }

        // ############################################################
        // Load

        private void SaikoufuJukouForm_Load(object sender, EventArgs e)
        {
            // Runs before the service calls, so the year ranges and application-type items are set
            // up even if loading fails.
            initForm();

            try
            {
                this.company = service.GetCompany(currentUser.company_id);
                this.keirekiList = service.GetUserKeirekiList(currentUser.user_id);
                this.shikakuList = service.GetUserShikakuList(currentUser.user_id);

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

            // For records at or past Received, the user and career views show the values stored on
            // the record. Earlier records show the current user, company and freshly computed
            // career summary instead.
            if (currentJukou.juryou_kubun >= JuryoKubun.Received)
            {
                this.userView.setViewData(currentJukou);

                this.keirekiView.setKeirekiView(currentJukou, keirekiSummary.HasDuplicate);
            }
            else
            {
                this.userView.setViewData(currentUser, company);

                this.keirekiView.setKeirekiView(keirekiSummary);
            }

            this.userView.HideSoufusaki();
        }

        private void initForm()
        {
            // With thisYear as Y, the entry date accepts Y-1 to Y. Completion dates accept Y-20 to
            // Y, and expiry dates accept Y-10 to Y+10.
            dtKinyubi.SetYearRange(thisYear - 1, thisYear);

            cdbHskShuryou.SetYearRange(thisYear - 20, thisYear);
            cdbHskKigen.SetYearRange(thisYear - 10, thisYear + 10);
            cdbHyjShuryou.SetYearRange(thisYear - 20, thisYear);
            cdbHyjKigen.SetYearRange(thisYear - 10, thisYear + 10);

            // setJukouData assigns jukou_kubun to SelectedValue, and btn_save_Click casts
            // SelectedValue to int. Both depend on these int keys.
            cmbJukouKubun.Initialize(new Dictionary<int, string>
            {
                { JukouKubun.Hsk, "標識（とび・土工工事業）" },
                { JukouKubun.Hyj, "路面標示（塗装工事業）" },
                { JukouKubun.Both, "両方（標識＋路面標示）" }
            });

            btnSave.Text = isNew ? "保存して申込む" : "上書き保存";
        }

        private void SaikoufuJukouForm_Shown(object sender, EventArgs e)
        {
            // Mono raises Shown even when Load has closed the form.
            if (keirekiSummary == null) return;
            // Filling the controls raises their change events, which set hasChanged. That is why
            // the flag is reset right after.
            setJukouData();
            hasChanged = false;

            // Career months for an unreceived record are recomputed on every load. If they no
            // longer match the stored record, the form is marked changed, so the user must save
            // before exporting and is asked before closing.
            if (currentJukou.juryou_kubun < JuryoKubun.Received && !keirekiSummary.equalMonths(currentJukou))
            {
                Messages.ShowInfomationMessageBox(Messages.InfoKeirekiMonthsUpdated);
                hasChanged = true;
            }
        }

        /// <summary>
        /// A new record gets today's dates, no photo, empty certificate fields and "未取得" in both
        /// combos. An existing record restores every field it holds.
        /// </summary>
        private void setJukouData()
        {
            if (isNew)
            {
                dtKinyubi.DateValue = DateTime.Today;

                photoView.mtSatueibi.DateValue = DateTime.Today;
                photoView.pictureBox.Image = null;

                cdbHskShuryou.DateValue = null;
                cdbHskKigen.DateValue = null;
                cdbHyjShuryou.DateValue = null;
                cdbHyjKigen.DateValue = null;
                txtKoushinHirekiHskYear.Text = txtKoushinHirekiHskKai.Text = null;
                txtKoushinHirekiHyjYear.Text = txtKoushinHirekiHyjKai.Text = null;
                cmbShuninHsk.SelectedIndex = cmbShuninHyj.SelectedIndex = 0;
            }
            else
            {
                this.dtKinyubi.DateValue = this.currentJukou.kinyu_date;

                this.photoView.ShowImage(currentJukou);
                this.photoView.mtSatueibi.DateValue = this.currentJukou.photo_ymd;

                this.userView.cmbSofusaki.SelectedIndex = this.currentJukou.soufusaki_kubun;

                this.cmbJukouKubun.SelectedValue = this.currentJukou.jukou_kubun;
                this.txtShuryouNum.Text = this.currentJukou.shuryou_num;
                if (this.currentJukou.hsk_ymd.HasValue)
                {
                    cdbHskShuryou.DateValue = this.currentJukou.hsk_ymd.Value;
                    // checkInputData lets a completion date and its expiry date through only
                    // together. A record saved here that has hsk_ymd therefore also has hsk_kigen.
                    cdbHskKigen.DateValue = this.currentJukou.hsk_kigen.Value;
                }
                if (this.currentJukou.hyj_ymd.HasValue)
                {
                    cdbHyjShuryou.DateValue = this.currentJukou.hyj_ymd.Value;
                    cdbHyjKigen.DateValue = this.currentJukou.hyj_kigen.Value;
                }
                // The update-course history is stored as JSON in optional. Any history entry that
                // is absent leaves its year and count boxes unchanged.
                var optional = Newtonsoft.Json.JsonConvert.DeserializeObject<SaikoufuOptionalJson>(this.currentJukou.optional);
                if (optional?.koushin_jukou_rireki_hsk != null)
                {
                    txtKoushinHirekiHskYear.Text = optional.koushin_jukou_rireki_hsk.Year.ToString();
                    txtKoushinHirekiHskKai.Text = optional.koushin_jukou_rireki_hsk.Kai.ToString();
                }
                if (optional?.koushin_jukou_rireki_hyj != null)
                {
                    txtKoushinHirekiHyjYear.Text = optional.koushin_jukou_rireki_hyj.Year.ToString();
                    txtKoushinHirekiHyjKai.Text = optional.koushin_jukou_rireki_hyj.Kai.ToString();
                }
                // Index 1 of each combo is the "取得済" item. The two flags are packed into
                // shuningijutsusha_kubun on save and unpacked here.
                var shuningijutsusha = new ShuninGinousha(this.currentJukou.shuningijutsusha_kubun);
                cmbShuninHsk.SelectedIndex = shuningijutsusha.HasHsk() ? 1 : 0;
                cmbShuninHyj.SelectedIndex = shuningijutsusha.HasHyj() ? 1 : 0;
            }
        }

        // ############################################################
        // Events

        private void btn_export_Click(object sender, EventArgs e)
        {
            // Export reads the stored record, so unsaved edits or an unsaved new record must be
            // saved first.
            if (hasChanged || isNew)
            {
                Messages.ShowInfomationMessageBox(Messages.InfoMustSaveBeforeProcess);
                return;
            }

            // Each check that fails asks for confirmation and overwrites the status. If there are
            // duplicates and also too few months, both confirmations appear and the status ends as
            // NG_LackRequiredMonth.
            var keirekiStatus = ExportKeireki.OK;
            if (keirekiSummary.HasDuplicate)
            {
                if (!Messages.ShowConfirmMessageBox(Messages.QuestionDoExportHasDuplicate))
                {
                    return;
                }
                keirekiStatus = ExportKeireki.NG_Duplicated;
            }
            if (!keirekiSummary.HasRequiredMonths(currentJukou.jukou_kubun))
            {
                if (!Messages.ShowConfirmMessageBox(Messages.QuestionDoExportHasRequiredMonths))
                {
                    return;
                }
                keirekiStatus = ExportKeireki.NG_LackRequiredMonth;
            }

            // The dialog is disposed when the method returns. Its folder and export type are read
            // before that.
            using var exportDialog = new ExportDialog(currentJukou, keirekiStatus);
            if (exportDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            var excelServiot =
                new SaiKoufuExcelCreator(currentJukou, currentUser, company, null, keirekiSummary, keirekiList,
                    shikakuList);
            // A null path means the export failed, and an error box is shown. Otherwise the
            // created file is opened.
            var filePath = excelServiot.exportExcel(exportDialog.OutputFolder, exportDialog.ExportType);

            if (filePath != null)
            {
                ExportedFile.Open(filePath);
            }
            else
            {
                Messages.ShowErrorMessageBox(Messages.ExceptionError);
            }
        }
        
        private void btn_save_Click(object sender, EventArgs e)
        {
            if (!checkInputData())
            {
                return;
            }

            // The duplicate check runs only for new records, so re-saving an existing one is never
            // blocked by itself.
            if (isNew && checkDuplicate())
            {
                Messages.ShowWarnMessageBox(Messages.WarnSaveDuplicate);
                return;
            }

            currentJukou.SetUserCompany(currentUser, this.company);

            this.currentJukou.kinyu_date = this.dtKinyubi.DateValue.Value;
            this.currentJukou.soufusaki_kubun = (int)this.userView.cmbSofusaki.SelectedIndex;
            this.currentJukou.photo_ymd = this.photoView.mtSatueibi.DateValue.Value;

            this.currentJukou.hsk_sagyou_month = this.keirekiSummary.HskMonth.Value;
            this.currentJukou.hyj_sagyou_month = this.keirekiSummary.HyjMonth.Value;
            this.currentJukou.shokuchou_month_hsk = this.keirekiSummary.HskShokuchou.Value;
            this.currentJukou.shokuchou_month_hyj = this.keirekiSummary.HyjShokuchou.Value;

            // Marking the record SaiKoufu is what lets checkDuplicate find it on later new
            // applications.
            this.currentJukou.moushikomi_kubun = MoushikomiKubun.SaiKoufu.Kubun;
            // checkDuplicate compares against this year, so the year stored for a new application
            // and the year compared there must stay the same rule; an update keeps its year.
            if (isNew)
            {
                this.currentJukou.jukou_year = DateTime.Today.Year;
                this.currentJukou.jukou_kai = 1;
            }
            this.currentJukou.jukou_kubun = (int)this.cmbJukouKubun.SelectedValue;
            this.currentJukou.shuryou_num = txtShuryouNum.Text;
            this.currentJukou.hsk_ymd = cdbHskShuryou.DateValue;
            this.currentJukou.hsk_kigen = cdbHskKigen.DateValue;
            this.currentJukou.hyj_ymd = cdbHyjShuryou.DateValue;
            this.currentJukou.hyj_kigen = cdbHyjKigen.DateValue;
            // A history entry is stored only when both its year and its count are non-empty.
            // Otherwise that property is left unset in the JSON.
            var optional = new SaikoufuOptionalJson();
            if (!string.IsNullOrEmpty(txtKoushinHirekiHskYear.Text) && !string.IsNullOrEmpty(txtKoushinHirekiHskKai.Text))
            {
                optional.koushin_jukou_rireki_hsk = new KoushinJukouRireki(txtKoushinHirekiHskYear.Text, txtKoushinHirekiHskKai.Text);
            }
            if (!string.IsNullOrEmpty(txtKoushinHirekiHyjYear.Text) && !string.IsNullOrEmpty(txtKoushinHirekiHyjKai.Text))
            {
                optional.koushin_jukou_rireki_hyj = new KoushinJukouRireki(txtKoushinHirekiHyjYear.Text, txtKoushinHirekiHyjKai.Text);
            }
            this.currentJukou.optional = Newtonsoft.Json.JsonConvert.SerializeObject(optional);
            // Each flag is true when its combo shows index 1. setJukouData reads them back with
            // HasHsk and HasHyj.
            this.currentJukou.shuningijutsusha_kubun = new ShuninGinousha(cmbShuninHsk.SelectedIndex == 1 , cmbShuninHyj.SelectedIndex == 1).Value;

            try
            {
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

                // The photo is saved after the record, using the record returned by the service.
                photoView.SaveImage(currentJukou);

                hasChanged = false;
                isNew = false;
                this.btnSave.Text = "上書き保存";
                Messages.ShowInfomationMessageBox(Messages.InfoSaved);
            }
            catch (Exception)
            {
                // Any failure leaves hasChanged as it was, so closing still asks for confirmation.
                // A failure after CreateJukou leaves isNew false, so the next save updates instead
                // of creating.
                Messages.ShowErrorMessageBox(Messages.ErrorSave);
            }
        }

        /// <summary>
        /// Counts as a duplicate when any SaiKoufu record of this user has this calendar year as
        /// jukou_year. One from the previous year does not count.
        /// </summary>
        private bool checkDuplicate()
        {
            var jukouList = service.GetJukouList(currentUser.user_id);

            var jukou_year = DateTime.Today.Year;
            return jukouList.Any(jukou => jukou.Is(MoushikomiKubun.SaiKoufu) && jukou.jukou_year == jukou_year);
        }

        private bool checkInputData()
        {
            // The warning colour from an earlier attempt is reset first. A missing photo stops the
            // check at once, before any other field is marked.
            photoView.pictureBox.BackColor = BackColorNormal;
            if (photoView.pictureBox.Image == null)
            {

                photoView.pictureBox.BackColor = BackColorWarning;
                Messages.ShowWarnMessageBox(Messages.InputErrPhoto);
                return false;
            }

            var invalid = false;

            // 「申請科目」必須チェック
            errorProvider.SetError(cmbJukouKubun, cmbJukouKubun.SelectedIndex < 0 ? Messages.InputErrRequiredEmpty : null);
            invalid |= cmbJukouKubun.SelectedIndex < 0;

            // 「修了証番号」必須チェック
            errorProvider.SetError(txtShuryouNum, txtShuryouNum.IsEmpty() ? Messages.InputErrRequiredEmpty : null);
            invalid |= txtShuryouNum.IsEmpty();

            // 「修了年月日」「有効期限」必須チェック
            var notChecked = cdbHskShuryou.HasValue != cdbHskKigen.HasValue;
            errorProvider.SetError(cdbHskShuryou, notChecked ? Messages.InputErrRequiredEmpty : null);
            errorProvider.SetError(cdbHskKigen, notChecked ? Messages.InputErrRequiredEmpty : null);
            invalid |= notChecked;
            notChecked = cdbHyjShuryou.HasValue != cdbHyjKigen.HasValue;
            errorProvider.SetError(cdbHyjShuryou, notChecked ? Messages.InputErrRequiredEmpty : null);
            errorProvider.SetError(cdbHyjKigen, notChecked ? Messages.InputErrRequiredEmpty : null);
            invalid |= notChecked;
            
            // Format checks run only after every required field passes. Fields are then checked
            // with Validate, and the certificate-number mark set above is replaced by the format
            // result.
            if (invalid)
            {
                Messages.ShowWarnMessageBox(Messages.InputErrRequiredEmpty);
                return false;
            }

            // ################################
            // 個別入力チェック

            // 更新講習受講履歴
            var invalidKoushin = !(KoushinJukouRireki.Validate(txtKoushinHirekiHskYear.Text, txtKoushinHirekiHskKai.Text));
            errorProvider.SetError(txtKoushinHirekiHskYear, invalidKoushin ? Messages.InputError : null);
            errorProvider.SetError(txtKoushinHirekiHskKai, invalidKoushin ? Messages.InputError : null);
            invalid |= invalidKoushin;

            invalidKoushin = !(KoushinJukouRireki.Validate(txtKoushinHirekiHyjYear.Text, txtKoushinHirekiHyjKai.Text));
            errorProvider.SetError(txtKoushinHirekiHyjYear, invalidKoushin ? Messages.InputError : null);
            errorProvider.SetError(txtKoushinHirekiHyjKai, invalidKoushin ? Messages.InputError : null);
            invalid |= invalidKoushin;

            // 修了証番号
            var invalidJukouNum = !(JukouNum.Validate(txtShuryouNum.Text));
            errorProvider.SetError(txtShuryouNum, invalidJukouNum ? Messages.InputError : null);
            invalid |= invalidJukouNum;

            if (invalid)
            {
                Messages.ShowWarnMessageBox(Messages.InputError);
                return false;
            }
            return true;
        }

        // Utility

        private void btnClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clears only the certificate section. The entry date, photo, user view and
            // application type are kept. The textbox and date box changes go through
            // inputValueChanged and mark the form changed.
            this.txtShuryouNum.Text = null;
            this.cdbHskShuryou.DateValue = null;
            this.cdbHskKigen.DateValue = null;
            this.cdbHyjShuryou.DateValue = null;
            this.cdbHyjKigen.DateValue = null;
            txtKoushinHirekiHskYear.Text = txtKoushinHirekiHskKai.Text = null;
            txtKoushinHirekiHyjYear.Text = txtKoushinHirekiHyjKai.Text = null;
            cmbShuninHsk.SelectedIndex = cmbShuninHyj.SelectedIndex = 0;
        }

        /// <summary>
        /// Wired to the textboxes, date boxes, user view and photo view in the designer. The combo
        /// boxes have no handler here, so changing only a combo does not set hasChanged.
        /// </summary>
        private void inputValueChanged(object sender, EventArgs e)
        {
            this.hasChanged = true;
        }

        private void SaikoufuJukouForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (hasChanged)
            {
                // Declining the confirmation cancels the close and keeps the unsaved edits on
                // screen.
                if (!Messages.ShowConfirmMessageBox(Messages.QuestionClose))
                {
                    e.Cancel = true;
                }
            }
        }
        
        
    }
}
