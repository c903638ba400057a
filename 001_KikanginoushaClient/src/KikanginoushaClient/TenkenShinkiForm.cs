/*
 * Lets a user create or edit one tenken training application record (T_JUKOU), then save it or
 * export application files from it. Load fetches the company, career and qualification lists and
 * builds the career summary; Shown then copies the record or defaults into the controls. Save
 * validates the inputs, copies control values and summary months into the record, and creates or
 * updates it through the service. Export takes one of two routes by application kind: an Excel
 * sheet for the special case, or PDF downloads for the new-entry kind. The shared hasChanged flag
 * is set by every input event and cleared after the Shown fill and after a save; export, exit and
 * closing all read it.
 */
using KikanginoushaClient.Service;
using KikanginoushaCommon;
using KikanginoushaCommon.Entities;
using KikanginoushaCommon.Model;
using KikanginoushaExcelCreator;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace KikanginoushaClient
{
    /// <summary>
    /// 受講申込入力フォーム
    /// </summary>
    public partial class TenkenShinkiForm : FormBase
    {
        /// <summary>
        /// Only the PDF download failure path in btn_export_Click writes to this logger.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

        #region インスタンス変数

        /// <summary>渡された受講情報</summary>
        private T_JUKOU currentJukou;

        /// <summary>渡された会社情報</summary>
        private M_COMPANY company;

        /// <summary>ユーザの全経歴情報リスト</summary>
        private List<T_KEIREKI> keirekiList;

        /// <summary>ユーザの全資格情報リスト</summary>
        private List<T_SHIKAKU> shikakuList;

        /// <summary>
        /// 職長講習の受講日
        /// </summary>
        private ShokuchouJukouDate shokuchouJukouDate;

        /// <summary>
        /// 実務経験の要約
        /// </summary>
        private KeirekiSummary keirekiSummary;

        /// <summary>申込情報のファイル出力サービス</summary>
        private PdfExportService pdfExportService;

        /// <summary>保存されていない変更がある場合true</summary>
        private bool hasChanged = false;

        /// <summary>
        /// Decides the save button caption, whether saving creates or updates, whether the
        /// duplicate check runs, and whether export is refused. A record counts as unsaved while
        /// its jukou_id is still 0.
        /// </summary>
        private bool isNew
        {
            get { return currentJukou == null || currentJukou.jukou_id == 0; }
        }

        #endregion インスタンス変数

        #region 初期化処理

        /// <summary>
        /// 保存済みの受講情報を編集する「受講申込入力」のコンストラクタです。
        /// </summary>
        /// <param name="loginOperator">ログインしている会社/ユーザーの情報</param>
        /// <param name="jukou">受講情報</param>
        public TenkenShinkiForm(M_LOGIN loginOperator, T_JUKOU jukou)
            : base(loginOperator, jukou.user_id)
        {
            // Must run first, since it creates the controls and wires their events. Constructor
            // fields are assigned afterwards, so no handler has to read them during construction.
            InitializeComponent();

            // 渡された受講情報を保持
            currentJukou = jukou;

            // Both constructors build this service because the PDF branch of btn_export_Click
            // depends on it.
            pdfExportService = new PdfExportService(service);
        }

        /// <summary>
        /// 新規に申込む「受講申込入力」のコンストラクタです。
        /// </summary>
        /// <param name="loginOperator">ログインしている会社/ユーザーの情報</param>
        /// <param name="user_id">受講を申込む対象のユーザーのID</param>
        public TenkenShinkiForm(M_LOGIN loginOperator, int user_id)
            : base(loginOperator, user_id)
        {
            // New-entry path: the empty T_JUKOU built below has jukou_id 0, so isNew is true until
            // a save returns a stored record.
            InitializeComponent();

            // 新規として入力する場合はインスタンス化のみ
            currentJukou = new T_JUKOU();

            pdfExportService = new PdfExportService(service);
        }

        /// <summary>
        /// フォームロードイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>
        /// 画面の初期化を行います。
        /// 渡された受講情報と、会社・経歴を初期表示してユーザーの入力を促します。
        /// </remarks>
        private void TenkenShinkiForm_Load(object sender, EventArgs e)
        {
            // 表示を初期化
            initForm();

            // 会社情報と経歴の取得
            try
            {
                // All four fetches plus the summary sit in one try block, so a failure in any of
                // them reaches the single error path below.
                company = service.GetCompany(currentUser.company_id);
                keirekiList = service.GetUserKeirekiList(currentUser.user_id);

                // ユーザの資格情報リスト
                shikakuList = service.GetUserShikakuList(currentUser.user_id);

                // 資格情報から職長講習の受講日を取得
                shokuchouJukouDate = new ShokuchouJukouDate(shikakuList);

                // 経歴要約情報取得
                keirekiSummary = new KeirekiSummary(keirekiList, shokuchouJukouDate);
            }
            catch (Exception)
            {
                // keirekiSummary is assigned last inside the try, so it is still null after any
                // failure here; Shown uses that to tell that Load has closed the form.
                Messages.ShowErrorMessageBox(Messages.ErrorGet);
                // Without the applicant's data the form cannot be used.
                Close();
                // Skips the view setup below, which needs company and keirekiSummary.
                return;
            }

            // ユーザ情報
            if (currentJukou.juryou_kubun >= JuryoKubun.Received)
            {
                // 受領後は受講情報表示
                userView.setViewData(currentJukou);

                // 経歴情報: 受領後は受講情報の実務月数を表示
                keirekiView.setKeirekiView(currentJukou, keirekiSummary.HasDuplicate);
            }
            else
            {
                // 受領前はユーザ、会社基本情報
                userView.setViewData(currentUser, company);

                // 経歴情報: ユーザ基本情報の実務月数を表示
                keirekiView.setKeirekiView(keirekiSummary);
            }

            // Uses the user's stored start date for sign installation work, shown as a
            // Western-calendar string, and 未登録 when no date is set.
            lbKoujiKaishiHsk.Text = currentUser.kouji_kaishi_hsk.HasValue ?
                KikanginoushaCommon.DateTimeUtils.ToSeirekiString(currentUser.kouji_kaishi_hsk) : "未登録";
        }

        /// <summary>
        /// EntryFormの初期化処理
        /// </summary>
        /// <remarks>
        /// 日付入力欄の年の範囲と申込種別の選択肢を設定します。
        /// </remarks>
        private void initForm()
        {
            // Date of entry allows twenty years back through next year; for example, a current
            // year of Y allows Y-20 to Y+1.
            dtKinyubi.SetYearRange(thisYear - 20, thisYear + 1);

            // 申込種別リスト作成
            cmbMoushikomiKubun.Initialize(new Dictionary<MoushikomiKubun, string>
            {
                { MoushikomiKubun.TenkenShinki, MoushikomiKubun.TenkenShinki.Name },
                { MoushikomiKubun.TenkenTokurei, MoushikomiKubun.TenkenTokurei.Name }
            });

            // 修了年月日・有効期限の年の範囲セット
            cdbShuryouYmd.SetYearRange(thisYear - 20, thisYear + 10);
            // Completion and expiry dates reach further ahead than the entry date, from Y-20 to
            // Y+10, because an expiry date lies in the future.
            cdbKigenYmd.SetYearRange(thisYear - 20, thisYear + 10);

            // ロード時の初期表示
            btnSave.Text = isNew ? "保存して申込む" : "上書き保存";
        }

        /// <summary>
        /// 表示処理
        /// </summary>
        /// <remarks>
        /// 入力欄に値を表示する。表示後はユーザによる値変更は無いので、値変更判定用を無効にする。
        /// </remarks>
        private void TenkenShinkiForm_Shown(object sender, EventArgs e)
        {
            // Mono raises Shown even when Load has closed the form.
            if (keirekiSummary == null) return;
            // Filling the controls from code fires their TextChanged, ValueChanged and
            // SelectedIndexChanged handlers, which set hasChanged. The reset that follows stops a
            // freshly opened form from counting as edited.
            setJukouData();
            hasChanged = false;

            // 実務月数表示に差異があれば入力変更有として通知
            if (currentJukou.juryou_kubun < JuryoKubun.Received
                && !keirekiSummary.equalMonths(currentJukou))
            {
                // Before receipt, the save copies the summary's month counts into the record. A
                // mismatch therefore means the record is stale; raising hasChanged forces a save
                // before export is allowed.
                Messages.ShowInfomationMessageBox(Messages.InfoKeirekiMonthsUpdated);
                hasChanged = true;
            }
        }

        /// <summary>
        /// 受講情報表示
        /// </summary>
        /// <remarks>
        /// currentJukouが存在するか確認して保存された受講情報を入力フォームに反映します。
        /// 新規申込では受講情報がないため、入力欄を初期化します。
        /// </remarks>
        private void setJukouData()
        {
            // 保存されている情報があれば編集モードで表示

            if (isNew)
            {
                // 入力欄を初期化

                dtKinyubi.DateValue     = DateTime.Today;
                // New entries start with today's photo date and no image, so checkInputData will
                // demand a photo before saving.
                photoView.mtSatueibi.DateValue = DateTime.Today;
                photoView.pictureBox.Image     = null;

                // 年度未設定
                txtJukouNen.Text    = ""; // 年度

                // 修了は「なし」の選択肢(リストの先頭)とし、入力欄の有効無効を制御
                txtJukouNum.Text    = ""; // 受講番号
                // WinForms raises SelectedIndexChanged only when the index actually changes, so
                // the handler is called directly below to apply the disabled state even when the
                // index was already 0.
                txtShuryouNum.Text  = "";
                cmbShuryouKubun.SelectedIndex = 0;
                cdbShuryouYmd.DateValue = null;
                cdbKigenYmd.DateValue = null;
                cmbShuryouKubun_SelectedIndexChanged(cmbShuryouKubun, new EventArgs());

                // 開催地リストは未選択状態で表示しユーザ入力をうながす
                cmbKaijou.Initialize(KaisaiService.GetKaijouMap(MoushikomiKubun.TenkenShinki, thisYear, 1));
            }
            else
            {
                // 保存された受講情報を表示

                dtKinyubi.DateValue     = currentJukou.kinyu_date;
                // Loads the saved photo for this record into the photo view; setting the date next
                // leaves the image alone.
                photoView.ShowImage(currentJukou);
                photoView.mtSatueibi.DateValue = currentJukou.photo_ymd;
                // The stored value is used directly as a list position, matching the save, which
                // stores SelectedIndex.
                userView.cmbSofusaki.SelectedIndex = currentJukou.soufusaki_kubun;

                // コンボボックス
                txtJukouNen.Text    = currentJukou.jukou_year.ToString();                   // 申込年度
                // Setting SelectedValue from code does not raise SelectionChangeCommitted, so
                // moushikomiYearKubun_Changed does not rebuild the venue list here. An earlier
                // year change, made before any kind was selected, returned early. That is why the
                // list is rebuilt explicitly on the next line.
                cmbMoushikomiKubun.SelectedValue = MoushikomiKubun.ValueOf(currentJukou.moushikomi_kubun);
                var kaijouMap = KaisaiService.GetKaijouMap(MoushikomiKubun.ValueOf(currentJukou.moushikomi_kubun), currentJukou.jukou_year, 1);
                cmbKaijou.Initialize(kaijouMap);
                // Must follow Initialize so that the saved venue id is among the newly loaded
                // items.
                cmbKaijou.SelectedValue = currentJukou.kaijou_id;
                txtJukouNum.Text    = currentJukou.jukou_num;
                // A null completion kind is shown as None; otherwise the stored number is used as
                // the index, mirroring the save at the completion-kind assignment.
                cmbShuryouKubun.SelectedIndex = currentJukou.shuryou_kubun == null ? ShuryouKubun.None : (int) currentJukou.shuryou_kubun;

                // 手動入力欄
                // 修了の保存値が選択肢の「なし」以外の場合、番号と日付を表示
                if (currentJukou.shuryou_kubun == ShuryouKubun.Hsk)
                {
                    // Completion number and both dates are shown only for the Hsk kind. For that
                    // kind, the save stores both dates and validation requires them.
                    txtShuryouNum.Text  = currentJukou.shuryou_num;
                    cdbShuryouYmd.DateValue = currentJukou.hsk_ymd.Value;
                    cdbKigenYmd.DateValue  = currentJukou.hsk_kigen.Value;
                }
                else
                {
                    // Other kinds keep the completion fields empty and disabled, the same state
                    // the completion-kind handler produces for index 0.
                    txtShuryouNum.Text     = "";
                    txtShuryouNum.Enabled  = false;
                    cdbShuryouYmd.Enabled = false;
                    cdbKigenYmd.Enabled = false;
                }
            }
        }

        #endregion 初期化処理

        #region ボタンアクション

        /// <summary>
        /// ファイル出力処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>
        /// 帳票出力処理です。
        /// 保存済みの受講情報から申込書を作成し、選択された出力先フォルダに出力して開きます。
        /// </remarks>
        private void btn_export_Click(object sender, EventArgs e)
        {
            // 変更が未保存、または新規の場合はファイル出力できない
            if (hasChanged || isNew)
            {
                // Export works from the stored record, so unsaved edits or a record that was never
                // saved would produce files that do not match the screen.
                Messages.ShowInfomationMessageBox(Messages.InfoMustSaveBeforeProcess);
                return;
            }

            // 実務月数等のチェック、実務経歴シートに反映
            ExportKeireki keirekiPrintInfo = ExportKeireki.OK;
            // The user may export anyway; the chosen status is passed to ExportDialog with the
            // record.
            if (keirekiSummary.HasDuplicate)
            {
                if (!Messages.ShowConfirmMessageBox(Messages.QuestionDoExportHasDuplicate))
                    return;
                keirekiPrintInfo = ExportKeireki.NG_Duplicated;
            }
            // When both checks fail and the user accepts both, this later assignment wins, so
            // NG_LackRequiredMonth is the status passed on.
            if (!keirekiSummary.HasRequiredMonths(currentJukou.jukou_kubun))
            {
                if (!Messages.ShowConfirmMessageBox(Messages.QuestionDoExportHasRequiredMonths))
                    return;
                keirekiPrintInfo = ExportKeireki.NG_LackRequiredMonth;
            }

            // Session details for the saved record; without them neither export branch can build
            // its sheets.
            Kaisai kaisaiData = service.GetKaisaiData(currentJukou);
            if (kaisaiData == null)
            {
                Messages.ShowWarnMessageBox(Messages.WarnNotFoundKaisaiData);
                return;
            }

            // 出力種別の選択
            using var dialog = new ExportDialog(currentJukou, keirekiPrintInfo);
            // Any result other than OK ends the export; on OK the dialog supplies OutputFolder and
            // the ExportType flags used below.
            var result = dialog.ShowDialog();
            if (result != DialogResult.OK) return;

            // 出力・保存処理はファイル形式に依存するので先に分岐
            if (currentJukou.Is(MoushikomiKubun.TenkenTokurei))
            {
                // 特例の場合は申込用紙（Excel）
                TenkenTokureiExcelCreator excelCreator = new TenkenTokureiExcelCreator
                    (currentJukou, currentUser, company, kaisaiData, keirekiSummary, keirekiList, shikakuList);
                // A null path is treated as a failed export, so the error message box is shown in
                // place of opening a file.
                string filePath = excelCreator.exportExcel(dialog.OutputFolder, dialog.ExportType);

                // 申込書を開く
                if (filePath != null) ExportedFile.Open(filePath);
                else Messages.ShowErrorMessageBox(Messages.ExceptionError);
            }
            else if (currentJukou.Is(MoushikomiKubun.TenkenShinki))
            {
                // 新規の場合は申込用紙（PDFをダウンロード）

                try
                {
                    // Blocks repeat clicks and shows a wait cursor during the downloads; the
                    // finally block restores both even when a download throws.
                    btnExport.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;

                    // 申込書ダウンロード
                    if (dialog.ExportType.HasFlag(ExportType.EntrySheet))
                    {
                        // The download goes to a temporary path and is then moved into the chosen
                        // folder. The file name is the family name and given name run together,
                        // then a 14-digit yyyyMMddHHmmss timestamp. File.Move throws when the
                        // target already exists; the second-level timestamp keeps names apart
                        // between runs.
                        var path = pdfExportService.downloadEntryPdf(currentJukou);
                        var arrangedFileName = string.Format("点検診断士_{0}{1}_{2}.pdf", currentJukou.shimei_sei, currentJukou.shimei_mei, System.DateTime.Now.ToString("yyyyMMddHHmmss"));
                        var outputFilePath = System.IO.Path.Combine(dialog.OutputFolder, arrangedFileName);
                        System.IO.File.Move(path, outputFilePath);

                        // 申込書を開く
                        ExportedFile.Open(outputFilePath);
                    }

                    // 実務経歴ダウンロード
                    if (dialog.ExportType.HasFlag(ExportType.KeirekiSheet))
                    {
                        // Checked separately from the entry sheet, so one dialog choice with both
                        // flags set downloads and opens two files.
                        var path = pdfExportService.downloadKeirekiPdf(currentJukou);
                        var arrangedFileName = string.Format("実務経験_{0}{1}_{2}.pdf", currentJukou.shimei_sei, currentJukou.shimei_mei, System.DateTime.Now.ToString("yyyyMMddHHmmss"));
                        var outputFilePath = System.IO.Path.Combine(dialog.OutputFolder, arrangedFileName);
                        System.IO.File.Move(path, outputFilePath);

                        // 実務経歴を開く
                        ExportedFile.Open(outputFilePath);
                    }
                }
                catch (Exception e1)
                {
                    // Any failure in either download or move lands here, so a failed second file
                    // still leaves the first one in place and open.
                    logger.Error(e1);
                    Messages.ShowErrorMessageBox(Messages.ErrorDownloadPdf);
                }
                finally
                {
                    btnExport.Enabled = true;
                    Cursor.Current = Cursors.Default;
                }

            }
            else
            {
                // Reached only for an application kind other than the two handled above; nothing
                // in this method catches it.
                throw new System.InvalidOperationException("サポートされていない申込種別です");
            }
        }

        /// <summary>
        /// 登録ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>
        /// 入力フォームからテキストボックス等の入力値を取得し、DBへの登録処理を呼び出します。
        /// </remarks>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // Validation comes before anything is written to currentJukou, so rejected input
            // leaves the record untouched.
            if (!checkInputData()) return;

            // Only new records are checked, since an edited record would always match its own
            // stored year and kind.
            if (isNew && checkDuplicate())
            {
                Messages.ShowWarnMessageBox(Messages.WarnSaveDuplicate);
                return;
            }


            // ユーザ/会社情報の基本情報をコピー＋入力フォームの内容から受講情報を更新
            currentJukou.SetUserCompany(currentUser, company);

            // テキストボックスの入力値をフィールドへセット
            currentJukou.kinyu_date     = (DateTime) dtKinyubi.DateValue;   //日付はバリデートでnullは無い
            // Stored as a list position; setJukouData reads it back as SelectedIndex.
            currentJukou.soufusaki_kubun = userView.cmbSofusaki.SelectedIndex;

            currentJukou.photo_ymd = (DateTime) photoView.mtSatueibi.DateValue;   //日付はバリデートでnullは無い

            // 実務経験の月数をセット
            currentJukou.hsk_sagyou_month = keirekiSummary.HskMonth.Value;
            // Months always come from the current summary, which is why Shown flags a mismatch
            // with the saved months as an unsaved change.
            currentJukou.hyj_sagyou_month = keirekiSummary.HyjMonth.Value;
            currentJukou.shokuchou_month_hsk = keirekiSummary.HskShokuchou.Value;
            currentJukou.shokuchou_month_hyj = keirekiSummary.HyjShokuchou.Value;

            // Kind, year and venue come from the controls checked in checkInputData; int.Parse is
            // reached only after its TryParse has succeeded.
            currentJukou.moushikomi_kubun    = ((MoushikomiKubun) cmbMoushikomiKubun.SelectedValue).Kubun;
            // Always Tenken: this form submits only tenken applications.
            currentJukou.jukou_kubun         = JukouKubun.Tenken;
            currentJukou.jukou_year         = int.Parse(txtJukouNen.Text);
            // Always session 1, the same session number passed to GetKaijouMap when the venue list
            // is built.
            currentJukou.jukou_kai           = 1;
            currentJukou.kaijou_id      = (int)cmbKaijou.SelectedValue;
            // The combo index is stored as the kind; with the designer list, "なし" is 0 and the
            // other entry is 1.
            currentJukou.shuryou_kubun      = cmbShuryouKubun.SelectedIndex;
            currentJukou.shuryou_num        = txtShuryouNum.Text;

            // Only the Hsk kind keeps its completion and expiry dates; the hyj dates are cleared
            // in both branches.
            if (currentJukou.shuryou_kubun == ShuryouKubun.Hsk)
            {
                currentJukou.hsk_ymd   = cdbShuryouYmd.DateValue;
                currentJukou.hsk_kigen = cdbKigenYmd.DateValue;
                currentJukou.hyj_ymd   = null;
                currentJukou.hyj_kigen = null;
            }
            else
            {
                currentJukou.hsk_ymd   = null;
                currentJukou.hsk_kigen = null;
                currentJukou.hyj_ymd   = null;
                currentJukou.hyj_kigen = null;
            }

            // The button stays enabled during the save, and a failure only shows a message.
            try
            {
                // 保存処理
                if (isNew)
                {
                    // The record returned by the service replaces currentJukou, so isNew, later
                    // saves and exports all use what the service returned.
                    currentJukou = service.CreateJukou(currentJukou);
                }
                else
                {
                    currentJukou = service.UpdateJukou(currentJukou);
                }
                // Runs after the record save so the photo is stored against the returned record.
                photoView.SaveImage(currentJukou);
                // 表示を更新
                hasChanged = false;

                // From now on the same form performs updates.
                btnSave.Text = "上書き保存";

                Messages.ShowInfomationMessageBox(Messages.InfoSaved);
            }
            catch (Exception)
            {
                // hasChanged stays true on failure, so export remains refused until a save
                // succeeds.
                Messages.ShowErrorMessageBox(Messages.ErrorSave);
            }
        }

        /// <summary>
        /// 登録種別：同じ年度と申込区分がすでに登録されているかチェック
        /// </summary>
        /// <returns>登録されていればtrue、登録されていなければfalse</returns>
        private bool checkDuplicate()
        {
            // Safe to parse here because checkDuplicate runs only after checkInputData has passed.
            int inputYear = int.Parse(txtJukouNen.Text);
            var selectKubun = (MoushikomiKubun) cmbMoushikomiKubun.SelectedValue;
            // Fetches all of the user's records; any one with the same year and application kind
            // counts as a duplicate.
            return service.GetJukouList(currentUser.user_id)
                .Any(jukou => jukou.jukou_year == inputYear && jukou.Is(selectKubun));
        }

        /// <summary>
        /// Three stages with early exits: the photo first, then required fields, then format. Each
        /// field's error icon is set or cleared with null, so icons left from an earlier attempt
        /// disappear once a field is fixed.
        /// </summary>
        private bool checkInputData()
        {
            // エラー表示リセット
            photoView.pictureBox.BackColor = BackColorNormal;

            // 証明写真は独自の入力欄なのでここで入力確認する
            if (photoView.pictureBox.Image == null)
            {
                photoView.pictureBox.BackColor = BackColorWarning;
                Messages.ShowWarnMessageBox(Messages.InputErrPhoto);
                return false;
            }

            bool hasError = false;
            bool errNull = false;

            // 年度
            errNull = txtJukouNen.IsEmpty();
            // The year error is shown on the panel that holds the year box.
            errorProvider.SetError(panelYearKbn, errNull ? Messages.InputErrRequiredEmpty : null);
            hasError |= errNull;

            // 開催地
            errNull = cmbKaijou.SelectedIndex < 0;
            errorProvider.SetError(cmbKaijou, errNull ? Messages.InputErrRequiredEmpty : null);
            hasError |= errNull;

            // 申込区分
            errNull = cmbMoushikomiKubun.SelectedIndex < 0;
            errorProvider.SetError(cmbMoushikomiKubun, errNull ? Messages.InputErrRequiredEmpty : null);
            hasError |= errNull;

            // 修了証（修了番号・修了年月日・有効期限）

            if (cmbShuryouKubun.SelectedIndex > 0)
            {
                // The three completion fields are required only when a kind other than index 0
                // ("なし") is chosen.
                errNull = txtShuryouNum.IsEmpty();
                errorProvider.SetError(txtShuryouNum, errNull ? Messages.InputErrRequiredEmpty : null);
                hasError |= errNull;

                errNull = !cdbShuryouYmd.HasValue;
                errorProvider.SetError(cdbShuryouYmd, errNull ? Messages.InputErrRequiredEmpty : null);
                hasError |= errNull;

                errNull = !cdbKigenYmd.HasValue;
                errorProvider.SetError(cdbKigenYmd, errNull ? Messages.InputErrRequiredEmpty : null);
                hasError |= errNull;
            }

            // All missing fields are marked before this single warning, so the user sees every
            // empty field at once.
            if (hasError)
            {
                Messages.ShowWarnMessageBox(Messages.InputErrRequiredEmpty);
                return false;
            }

            // 形式チェック
            // 年度
            int year;
            // Runs only after the year is known to be non-empty; for example, "20a4" fails
            // TryParse and is marked here.
            errNull = !int.TryParse(txtJukouNen.Text, out year);
            errorProvider.SetError(panelYearKbn, errNull ? Messages.InputError : null);
            hasError |= errNull;

            // The number's format is checked only when text is present, so a disabled, empty
            // completion number passes.
            if (!txtShuryouNum.IsEmpty())
            {
                // 修了番号
                errNull = !JukouNum.Validate(txtShuryouNum.Text);
                errorProvider.SetError(txtShuryouNum, errNull ? Messages.InputError : null);
                hasError |= errNull;
            }
            if (hasError)
            {
                Messages.ShowWarnMessageBox(Messages.InputError);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 終了ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>
        /// 入力内容に保存されていない変更点があるかを判定し変更点がある場合は終了確認メッセージを表示します。
        /// OKが選択されたらフォームを閉じて呼び出し元フォームに制御を戻します。
        /// </remarks>
        private void btn_exit_Click(object sender, EventArgs e)
        {
            // Asks only when there are unsaved changes; a refusal keeps the form open.
            if (hasChanged && !Messages.ShowConfirmMessageBox(Messages.QuestionClose)) return;

            // Confirmed already: FormClosing does not ask again.
            hasChanged = false;
            // フォームを閉じる
            Close();
        }

        #endregion ボタンアクション

        #region コンボボックス、ラジオボタン、所属IDの値変更などの入力内容変更処理

        /// <summary>
        /// 修了区分選択変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbShuryouKubun_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Any change of completion kind counts as an unsaved edit.
            inputValueChanged(sender, e);

            // Index 0 is "なし" in the designer list; any other entry enables the number and date
            // fields.
            bool enabled = cmbShuryouKubun.SelectedIndex != 0;
            txtShuryouNum.Enabled       =
            cdbShuryouYmd.Enabled       =
            cdbKigenYmd.Enabled         = enabled;
            if (!enabled)
            {
                // Clears the values when the fields are disabled, so a later save stores an empty
                // number and no stale dates.
                txtShuryouNum.Text = null;
                cdbShuryouYmd.DateValue = null;
                cdbKigenYmd.DateValue = null;
            }

            // Clears the icons in both directions; checkInputData sets them again at the next
            // save.
            errorProvider.SetError(txtShuryouNum, null);
            errorProvider.SetError(cdbShuryouYmd, null);
            errorProvider.SetError(cdbKigenYmd, null);
        }

        /// <summary>
        /// 年月エリア値変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>
        /// 年度、申込種別が変更されたらチェックを行い、開催地の選択肢を作成し直します。
        /// </remarks>
        private void moushikomiYearKubun_Changed(object sender, System.EventArgs e)
        {
            // Marks the form changed even when the checks below fail.
            inputValueChanged(sender, e);

            // 年度チェック
            int year;
            // An unparsable year stops here, leaving the venue list as it was.
            if (!int.TryParse(txtJukouNen.Text, out year))
            {
                errorProvider.SetError(panelYearKbn, Messages.InputError);
                return;
            }
            else
            {
                errorProvider.SetError(panelYearKbn, null);
            }

            // 申込種別
            if (cmbMoushikomiKubun.SelectedIndex < 0)
            {
                // Without an application kind there is no venue list to build, so the method stops
                // here.
                errorProvider.SetError(cmbMoushikomiKubun, Messages.InputErrRequiredEmpty);
                return;
            }
            else
            {
                errorProvider.SetError(cmbMoushikomiKubun, null);
            }

            // 年度・申込種別の確定を受けて、指定可能な開催地情報のリストを作成する
            var kubun = (MoushikomiKubun)cmbMoushikomiKubun.SelectedValue;
            // Rebuilds the venue choices for the selected kind and year, session 1, the same
            // arguments setJukouData uses.
            var kaijouMap = KaisaiService.GetKaijouMap(kubun, year, 1);
            cmbKaijou.Initialize(kaijouMap);

            // 資格要件を満たしているかのチェック
            if (sender is System.Windows.Forms.ComboBox && kubun == MoushikomiKubun.TenkenShinki &&
                 !ShikakuYouken.HasRequirements(JukouKubun.Tenken, shikakuList))
            {
                // Shown only when the kind combo raised the event, so typing the year does not
                // repeat the warning; the warning does not block saving.
                Messages.ShowWarnMessageBox(Messages.WarnNotEnoughShikaku);
            }
        }

        /// <summary>
        /// 入力値の変更処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void inputValueChanged(object sender, System.EventArgs e)
        {
            // The single place that raises the flag the export guard, the exit button and
            // FormClosing all read.
            hasChanged = true;
        }

        #endregion コンボボックス、ラジオボタン、所属IDの値変更などの入力内容変更処理

        #region フォームを閉じる時のアクション

        /// <summary>
        /// フォームクロージングイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TenkenShinkiForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Also runs when Load closes the form after a fetch error; hasChanged is still false
            // then, so no prompt appears.
            if (hasChanged && !Messages.ShowConfirmMessageBox(Messages.QuestionClose))
            {
                e.Cancel = true;
            }
        }

        #endregion フォームを閉じる時のアクション
    }
}
