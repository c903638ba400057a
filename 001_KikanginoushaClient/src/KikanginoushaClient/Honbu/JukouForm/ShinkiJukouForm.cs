/*
 * Shows one new-course application record, lets the user edit the honbuInput panel, save the
 * record through the service and export PDF sheets of it. Load fetches the user's company,
 * work-history and qualification lists and builds the summaries the history view needs. Shown then
 * fills the read-only fields from the record and clears the change flag. A single hasChanged flag,
 * set by input events, blocks export until a save and triggers a confirmation on close. Saving
 * validates the course number, copies the panel's values into the record and replaces the record
 * with the one the service returns.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using KikanginoushaClient.Service;
using KikanginoushaCommon;
using KikanginoushaCommon.Entities;
using KikanginoushaCommon.Model;
using KikanginoushaExcelCreator;

namespace KikanginoushaClient.Honbu.JukouForm
{
    public class ShinkiJukouForm : FormBase {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The record on screen. After each successful save it is replaced by the service's return
        /// value, so later saves and exports use the updated record.
        /// </summary>
        private T_JUKOU currentJukou;
        private M_COMPANY company;
        private List<T_KEIREKI> keirekiList;
        private List<T_SHIKAKU> shikakuList;
        private ShokuchouJukouDate shokuchouJukouDate;
        private KeirekiSummary keirekiSummary;
        private PdfExportService pdfExportService;
        /// <summary>
        /// Change flag. inputValueChanged sets it; Shown and a successful save clear it. Export and
        /// FormClosing both check it.
        /// </summary>
        private bool hasChanged;

        private IContainer components;
        private Label label76;
        private Label label75;
        private OpenFileDialog openFileDialog;
        private ErrorProvider errorProvider;
        private ToolTip toolTip;
        private Label lbKinyubi;
        private Panel panel7;
        private TableLayoutPanel tableLayoutPanel3;
        private TextBox txtJukouNum;
        private TextBox txtShuryouNum;
        private JukouFormUserView userView;
        private JukouFormKeirekiView keirekiView;
        private TextBox txtJukouNen;
        private TextBox txtJukouKai;
        private JukouFormPhoto photoView;
        private Button btnExport;
        private Button btnSave;
        private TextBox txtKinyubi;
        private honbuInput honbuInput;
        private TextBox txtJukouKubun;
        private TextBox txtKaijou;
        private TextBox txtShuryouKubun;
        private TextBox txtKigenYmd;
        private TextBox txtShuryouYmd;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lbKoujiKaishiHyj;
        private Label lbKoujiKaishiHsk;
        private Label label4;
        private Label label2;
        private Label label7;
        private LinkLabel btnShowKeireki;
        private LinkLabel btnShowShikaku;
        private TextBox txtShunin;

        public ShinkiJukouForm(M_LOGIN loginOperator, T_JUKOU jukou)
            : base(loginOperator, jukou.user_id) {
            InitializeComponent();
            currentJukou = jukou;

            // Built on the inherited service, so exports go through the same service as loading
            // and saving.
            pdfExportService = new PdfExportService(service);
        }

        // event handlers

        private void ShinkiJukouForm_Load(object sender, EventArgs e) {
            initForm();
            // If any fetch throws, an error box is shown and the method returns before the views
            // are filled. Shown still runs afterwards and calls setJukouData.
            try {
                company = service.GetCompany(currentUser.company_id);
                keirekiList = service.GetUserKeirekiList(currentUser.user_id);
                shikakuList = service.GetUserShikakuList(currentUser.user_id);
                // Order matters: the qualification list must be loaded first, because it feeds
                // ShokuchouJukouDate, which KeirekiSummary then takes.
                shokuchouJukouDate = new ShokuchouJukouDate(shikakuList);
                keirekiSummary = new KeirekiSummary(keirekiList, shokuchouJukouDate);
            }
            catch (Exception) {
                Messages.ShowErrorMessageBox(Messages.ErrorGet);
                return;
            }

            userView.setViewData(currentJukou);
            keirekiView.setKeirekiView(currentJukou, keirekiSummary.HasDuplicate);
            // A missing start date shows 未登録 instead of a formatted date.
            lbKoujiKaishiHsk.Text = currentUser.kouji_kaishi_hsk.HasValue ? DateTimeUtils.ToSeirekiString(currentUser.kouji_kaishi_hsk) : "未登録";
            lbKoujiKaishiHyj.Text = currentUser.kouji_kaishi_hyj.HasValue ? DateTimeUtils.ToSeirekiString(currentUser.kouji_kaishi_hyj) : "未登録";
        }

        private void ShinkiJukouForm_Shown(object sender, EventArgs e) {
            // Filling the boxes raises TextChanged on the year, round and certificate-number
            // boxes, which sets hasChanged. The flag is therefore reset only after filling.
            setJukouData();
            hasChanged = false;
        }

        private void btn_export_Click(object sender, EventArgs e) {
            // Export works only on a saved state. The user must save first, and nothing is
            // exported.
            if (hasChanged) {
                Messages.ShowInfomationMessageBox(Messages.InfoMustSaveBeforeProcess);
                return;
            }

            // Checked before the dialog opens, so the user is not asked for options when there is
            // no event data.
            if (service.GetKaisaiData(currentJukou) == null) {
                Messages.ShowWarnMessageBox(Messages.WarnNotFoundKaisaiData);
                return;
            }

            using var dialog = new ExportDialog(currentJukou);
            if (dialog.ShowDialog() != DialogResult.OK) {
                return;
            }

            try {
                btnExport.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;

                // ExportType is a flags value, so one click can produce both sheets. Because a
                // single catch covers both, a failure on the first sheet skips the second.
                if (dialog.ExportType.HasFlag(ExportType.EntrySheet)) {
                    var path = pdfExportService.downloadEntryPdf(currentJukou);
                    // The timestamp is precise to the second. Exporting the same person twice
                    // within one second gives the same name, and File.Move throws when the
                    // destination already exists; the catch below reports that as a download
                    // error.
                    var fileName = $"新規講習_{currentJukou.shimei_sei}{currentJukou.shimei_mei}_{DateTime.Now:yyyyMMddHHmmss}.pdf";
                    var exportPath = Path.Combine(dialog.OutputFolder, fileName);

                    // Moves the downloaded file from the service's path into the chosen folder,
                    // then opens it.
                    File.Move(path, exportPath);
                    ExportedFile.Open(exportPath);
                }

                if (dialog.ExportType.HasFlag(ExportType.KeirekiSheet)) {
                    var path = pdfExportService.downloadKeirekiPdf(currentJukou);
                    var fileName = $"実務経験_{currentJukou.shimei_sei}{currentJukou.shimei_mei}_{DateTime.Now:yyyyMMddHHmmss}.pdf";
                    var exportPath = Path.Combine(dialog.OutputFolder, fileName);

                    File.Move(path, exportPath);
                    ExportedFile.Open(exportPath);
                }
            }
            catch (Exception error) {
                logger.Error(error);
                Messages.ShowErrorMessageBox(Messages.ErrorDownloadPdf);
            }
            finally {
                // Runs after success or failure, so the cursor and the button are always restored.
                Cursor.Current = Cursors.Default;
                btnExport.Enabled = true;
            }

        }

        private void btn_save_Click(object sender, EventArgs e) {
            if (!checkInputData()) {
                return;
            }

            // 入力値の取得
            this.honbuInput.Update(currentJukou);

            // honbuInput has already written its values into currentJukou at this point. If the
            // update throws, the in-memory record keeps the edits and hasChanged stays true.
            try {
                currentJukou = service.UpdateJukou(currentJukou);
                // Refreshes the shown course number from the returned record.
                txtJukouNum.Text = currentJukou.jukou_num;

                hasChanged = false;

                Messages.ShowInfomationMessageBox(Messages.InfoSaved);
            }
            catch (Exception) {
                Messages.ShowErrorMessageBox(Messages.ErrorSave);
            }
        }


        /// <summary>
        /// Wired to TextChanged of the read-only year, round and certificate-number boxes and to
        /// userView.ValueChanged and honbuInput.ValueChanged.
        /// </summary>
        private void inputValueChanged(object sender, EventArgs e) {
            hasChanged = true;
        }

        private void ShinkiJukouForm_FormClosing(object sender, FormClosingEventArgs e) {
            // Closing is cancelled only when there are unsaved changes and the user declines the
            // confirmation.
            if (hasChanged && !Messages.ShowConfirmMessageBox(Messages.QuestionClose)) {
                e.Cancel = true;
                return;
            }
        }

        private void btnShowShikaku_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Opens a modal form for the same user. Nothing on this form is reloaded after it
            // closes.
            using (var form = new ShikakuForm(loginOperator, currentUser.user_id)) form.ShowDialog();
        }

        private void btnShowKeireki_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            using (var form = new KeirekiForm(loginOperator, currentUser.user_id)) form.ShowDialog();
        }

        // private methods

        private void initForm() {
        }

        private void setJukouData() {
            // 基本情報
            txtKinyubi.Text = DateTimeUtils.ToSeirekiWarekiYmd(currentJukou.kinyu_date);
            photoView.SetJukou(currentJukou);

            // The stored kind value is used directly as the combo index, so it must fall within
            // the combo's item range.
            userView.cmbSofusaki.SelectedIndex = currentJukou.soufusaki_kubun;

            // 受講情報
            txtJukouNen.Text = currentJukou.jukou_year.ToString();
            txtJukouKai.Text = currentJukou.jukou_kai.ToString();
            txtJukouKubun.Text = JukouKubun.ToName(currentJukou.jukou_kubun);

            // 開催地
            txtKaijou.Text = KaisaiService.GetKaijouName(currentJukou.kaijou_id);

            txtJukouNum.Text = currentJukou.jukou_num;

            // 修了証取得状況
            if (currentJukou.shuryou_kubun == ShuryouKubun.Hsk) {
                txtShuryouKubun.Text = "標識（とび・土工工事業）";
                txtShuryouNum.Text = currentJukou.shuryou_num;
                txtShuryouYmd.Text = DateTimeUtils.ToSeirekiWarekiYmd(currentJukou.hsk_ymd.Value);
                txtKigenYmd.Text = DateTimeUtils.ToSeirekiWarekiYmd(currentJukou.hsk_kigen.Value);
            }
            else if (currentJukou.shuryou_kubun == ShuryouKubun.Hyj) {
                txtShuryouKubun.Text = "路面標示（塗装工事業）";
                txtShuryouNum.Text = currentJukou.shuryou_num;
                txtShuryouYmd.Text = DateTimeUtils.ToSeirekiWarekiYmd(currentJukou.hyj_ymd.Value);
                txtKigenYmd.Text = DateTimeUtils.ToSeirekiWarekiYmd(currentJukou.hyj_kigen.Value);
            }
            else {
                // Any other kind clears all four certificate fields.
                txtShuryouKubun.Text = "なし";
                txtShuryouNum.Text = "";
                txtShuryouYmd.Text = "";
                txtKigenYmd.Text = "";
            }

            // This value is compared against JukouKubun constants, not ShuryouKubun.
            if (currentJukou.shuningijutsusha_kubun == JukouKubun.Hsk) {
                txtShunin.Text = "標識（とび・土木工事業）取得済";
            }
            else if (currentJukou.shuningijutsusha_kubun == JukouKubun.Hyj) {
                txtShunin.Text = "路面標示（塗装工事業）取得済";
            }
            else {
                txtShunin.Text = "未取得";
            }

            // 本部記入欄
            this.honbuInput.Show(currentJukou);
        }

        /// <summary>
        /// Checks only the course number typed in the honbuInput panel. Errors are ORed into result
        /// so further checks can be added. setError marks or clears the field. One message box
        /// covers all failures.
        /// </summary>
        private bool checkInputData() {
            var result = false;

            // 受講番号
            var isError = !JukouNum.Validate(honbuInput.txtJukouNum.Text);
            setError(honbuInput.txtJukouNum, isError);
            result |= isError;

            if (result) {
                Messages.ShowErrorMessageBox(Messages.InputError);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Disposes the container that holds the error provider and tooltip before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout and wires the Load, Shown and FormClosing events, both buttons
        /// and both links. Apart from the honbuInput and userView controls, the fields are
        /// read-only and are filled from code.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            Label label23;
            Label label63;
            Label label64;
            Label label65;
            Label label66;
            Panel panel9;
            Label label1;
            Label label70;
            Label label71;
            Label label73;
            Label label77;
            Panel panel6;
            Label label3;
            Label label5;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ShinkiJukouForm));
            this.txtShunin = new TextBox();
            this.txtShuryouKubun = new TextBox();
            this.txtKigenYmd = new TextBox();
            this.txtShuryouYmd = new TextBox();
            this.txtShuryouNum = new TextBox();
            this.txtJukouNen = new TextBox();
            this.txtJukouKai = new TextBox();
            this.lbKinyubi = new Label();
            this.label76 = new Label();
            this.label75 = new Label();
            this.openFileDialog = new OpenFileDialog();
            this.errorProvider = new ErrorProvider(this.components);
            this.toolTip = new ToolTip(this.components);
            this.btnShowKeireki = new LinkLabel();
            this.panel7 = new Panel();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.txtKaijou = new TextBox();
            this.txtJukouNum = new TextBox();
            this.txtJukouKubun = new TextBox();
            this.userView = new JukouFormUserView();
            this.keirekiView = new JukouFormKeirekiView();
            this.photoView = new JukouFormPhoto();
            this.btnExport = new Button();
            this.btnSave = new Button();
            this.txtKinyubi = new TextBox();
            this.honbuInput = new honbuInput();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lbKoujiKaishiHyj = new Label();
            this.lbKoujiKaishiHsk = new Label();
            this.label4 = new Label();
            this.label2 = new Label();
            this.label7 = new Label();
            this.btnShowShikaku = new LinkLabel();
            label23 = new Label();
            label63 = new Label();
            label64 = new Label();
            label65 = new Label();
            label66 = new Label();
            panel9 = new Panel();
            label1 = new Label();
            label70 = new Label();
            label71 = new Label();
            label73 = new Label();
            label77 = new Label();
            panel6 = new Panel();
            label3 = new Label();
            label5 = new Label();
            panel9.SuspendLayout();
            panel6.SuspendLayout();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panel7.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Dock = DockStyle.Fill;
            label23.Location = new Point(1, 124);
            label23.Margin = new Padding(0);
            label23.Name = "label23";
            label23.Padding = new Padding(3);
            label23.Size = new Size(90, 40);
            label23.TabIndex = 1;
            label23.Text = "受講番号";
            label23.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label63
            // 
            label63.AutoSize = true;
            label63.Dock = DockStyle.Fill;
            label63.Location = new Point(1, 1);
            label63.Margin = new Padding(0);
            label63.Name = "label63";
            label63.Padding = new Padding(3);
            label63.Size = new Size(90, 40);
            label63.TabIndex = 0;
            label63.Text = "受講回";
            label63.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.BackColor = Color.White;
            label64.Dock = DockStyle.Fill;
            label64.Location = new Point(333, 1);
            label64.Margin = new Padding(0);
            label64.Name = "label64";
            label64.Padding = new Padding(3);
            this.tableLayoutPanel3.SetRowSpan(label64, 4);
            label64.Size = new Size(115, 163);
            label64.TabIndex = 0;
            label64.Text = "基幹技能者講習\r\n\r\n修了証取得状況";
            label64.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label65
            // 
            label65.AutoSize = true;
            label65.Dock = DockStyle.Fill;
            label65.Location = new Point(1, 42);
            label65.Margin = new Padding(0);
            label65.Name = "label65";
            label65.Padding = new Padding(3);
            label65.Size = new Size(90, 40);
            label65.TabIndex = 2;
            label65.Text = "受講選択";
            label65.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label66
            // 
            label66.AutoSize = true;
            label66.Dock = DockStyle.Fill;
            label66.Location = new Point(1, 83);
            label66.Margin = new Padding(0);
            label66.Name = "label66";
            label66.Padding = new Padding(3);
            label66.Size = new Size(90, 40);
            label66.TabIndex = 3;
            label66.Text = "開催地";
            label66.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel9
            // 
            panel9.AutoSize = true;
            panel9.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panel9.BackColor = Color.White;
            panel9.Controls.Add(this.txtShunin);
            panel9.Controls.Add(label1);
            panel9.Controls.Add(this.txtShuryouKubun);
            panel9.Controls.Add(this.txtKigenYmd);
            panel9.Controls.Add(this.txtShuryouYmd);
            panel9.Controls.Add(this.txtShuryouNum);
            panel9.Controls.Add(label70);
            panel9.Controls.Add(label71);
            panel9.Controls.Add(label73);
            panel9.Controls.Add(label77);
            panel9.Dock = DockStyle.Fill;
            panel9.Location = new Point(449, 1);
            panel9.Margin = new Padding(0);
            panel9.Name = "panel9";
            panel9.Padding = new Padding(5);
            this.tableLayoutPanel3.SetRowSpan(panel9, 4);
            panel9.Size = new Size(369, 163);
            panel9.TabIndex = 1;
            // 
            // txtShunin
            // 
            this.txtShunin.Location = new Point(83, 129);
            this.txtShunin.Name = "txtShunin";
            this.txtShunin.ReadOnly = true;
            this.txtShunin.Size = new Size(180, 23);
            this.txtShunin.TabIndex = 62;
            this.txtShunin.TabStop = false;
            this.txtShunin.TextAlign = HorizontalAlignment.Center;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Location = new Point(9, 132);
            label1.Name = "label1";
            label1.Size = new Size(67, 15);
            label1.TabIndex = 61;
            label1.Text = "主任技術者";
            // 
            // txtShuryouKubun
            // 
            this.txtShuryouKubun.Location = new Point(83, 9);
            this.txtShuryouKubun.Margin = new Padding(3, 4, 3, 4);
            this.txtShuryouKubun.MaxLength = 12;
            this.txtShuryouKubun.Name = "txtShuryouKubun";
            this.txtShuryouKubun.ReadOnly = true;
            this.txtShuryouKubun.Size = new Size(150, 23);
            this.txtShuryouKubun.TabIndex = 60;
            this.txtShuryouKubun.TabStop = false;
            // 
            // txtKigenYmd
            // 
            this.txtKigenYmd.Location = new Point(83, 99);
            this.txtKigenYmd.Name = "txtKigenYmd";
            this.txtKigenYmd.ReadOnly = true;
            this.txtKigenYmd.Size = new Size(180, 23);
            this.txtKigenYmd.TabIndex = 59;
            this.txtKigenYmd.TabStop = false;
            this.txtKigenYmd.TextAlign = HorizontalAlignment.Center;
            // 
            // txtShuryouYmd
            // 
            this.txtShuryouYmd.Location = new Point(83, 69);
            this.txtShuryouYmd.Name = "txtShuryouYmd";
            this.txtShuryouYmd.ReadOnly = true;
            this.txtShuryouYmd.Size = new Size(180, 23);
            this.txtShuryouYmd.TabIndex = 58;
            this.txtShuryouYmd.TabStop = false;
            this.txtShuryouYmd.TextAlign = HorizontalAlignment.Center;
            // 
            // txtShuryouNum
            // 
            this.txtShuryouNum.Location = new Point(83, 39);
            this.txtShuryouNum.Margin = new Padding(3, 4, 3, 4);
            this.txtShuryouNum.MaxLength = 12;
            this.txtShuryouNum.Name = "txtShuryouNum";
            this.txtShuryouNum.ReadOnly = true;
            this.txtShuryouNum.Size = new Size(150, 23);
            this.txtShuryouNum.TabIndex = 0;
            this.txtShuryouNum.TabStop = false;
            this.txtShuryouNum.TextChanged += new EventHandler(this.inputValueChanged);
            // 
            // label70
            // 
            label70.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label70.AutoSize = true;
            label70.Location = new Point(9, 102);
            label70.Name = "label70";
            label70.Size = new Size(55, 15);
            label70.TabIndex = 13;
            label70.Text = "有効期限";
            // 
            // label71
            // 
            label71.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label71.AutoSize = true;
            label71.Location = new Point(9, 72);
            label71.Name = "label71";
            label71.Size = new Size(67, 15);
            label71.TabIndex = 13;
            label71.Text = "修了年月日";
            // 
            // label73
            // 
            label73.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label73.AutoSize = true;
            label73.Location = new Point(9, 12);
            label73.Name = "label73";
            label73.Size = new Size(43, 15);
            label73.TabIndex = 13;
            label73.Text = "修了済";
            // 
            // label77
            // 
            label77.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label77.AutoSize = true;
            label77.Location = new Point(9, 42);
            label77.Name = "label77";
            label77.Size = new Size(55, 15);
            label77.TabIndex = 13;
            label77.Text = "修了番号";
            // 
            // panel6
            // 
            panel6.AutoSize = true;
            panel6.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panel6.Controls.Add(label3);
            panel6.Controls.Add(this.txtJukouNen);
            panel6.Controls.Add(this.txtJukouKai);
            panel6.Controls.Add(label5);
            panel6.Dock = DockStyle.Fill;
            panel6.Location = new Point(93, 2);
            panel6.Margin = new Padding(1);
            panel6.Name = "panel6";
            panel6.Padding = new Padding(10, 1, 10, 1);
            panel6.Size = new Size(238, 38);
            panel6.TabIndex = 4;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(155, 11);
            label3.Name = "label3";
            label3.Size = new Size(19, 15);
            label3.TabIndex = 4;
            label3.Text = "回";
            // 
            // txtJukouNen
            // 
            this.txtJukouNen.ImeMode = ImeMode.Off;
            this.txtJukouNen.Location = new Point(3, 7);
            this.txtJukouNen.Margin = new Padding(0);
            this.txtJukouNen.MaxLength = 4;
            this.txtJukouNen.Name = "txtJukouNen";
            this.txtJukouNen.ReadOnly = true;
            this.txtJukouNen.Size = new Size(53, 23);
            this.txtJukouNen.TabIndex = 0;
            this.txtJukouNen.TabStop = false;
            this.txtJukouNen.TextAlign = HorizontalAlignment.Center;
            this.txtJukouNen.TextChanged += new EventHandler(this.inputValueChanged);
            // 
            // txtJukouKai
            // 
            this.txtJukouKai.ImeMode = ImeMode.Off;
            this.txtJukouKai.Location = new Point(99, 7);
            this.txtJukouKai.Margin = new Padding(0);
            this.txtJukouKai.MaxLength = 2;
            this.txtJukouKai.Name = "txtJukouKai";
            this.txtJukouKai.ReadOnly = true;
            this.txtJukouKai.Size = new Size(54, 23);
            this.txtJukouKai.TabIndex = 1;
            this.txtJukouKai.TabStop = false;
            this.txtJukouKai.TextAlign = HorizontalAlignment.Center;
            this.txtJukouKai.TextChanged += new EventHandler(this.inputValueChanged);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(58, 11);
            label5.Name = "label5";
            label5.Size = new Size(39, 15);
            label5.TabIndex = 2;
            label5.Text = "年\u3000第";
            // 
            // lbKinyubi
            // 
            this.lbKinyubi.AutoSize = true;
            this.lbKinyubi.Location = new Point(617, 56);
            this.lbKinyubi.Name = "lbKinyubi";
            this.lbKinyubi.Size = new Size(43, 15);
            this.lbKinyubi.TabIndex = 0;
            this.lbKinyubi.Text = "記入日";
            // 
            // label76
            // 
            this.label76.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label76.Location = new Point(488, -28);
            this.label76.Name = "label76";
            this.label76.Size = new Size(241, 26);
            this.label76.TabIndex = 44;
            this.label76.Text = "登録標識・路面標示基幹技能者講習";
            this.label76.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new Point(14, -28);
            this.label75.Name = "label75";
            this.label75.Size = new Size(67, 15);
            this.label75.TabIndex = 43;
            this.label75.Text = "別記様式１";
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 100;
            this.toolTip.AutoPopDelay = 10000;
            this.toolTip.InitialDelay = 100;
            this.toolTip.ReshowDelay = 20;
            // 
            // btnShowKeireki
            // 
            this.btnShowKeireki.AutoSize = true;
            this.btnShowKeireki.Location = new Point(300, 603);
            this.btnShowKeireki.Name = "btnShowKeireki";
            this.btnShowKeireki.Size = new Size(112, 15);
            this.btnShowKeireki.TabIndex = 5;
            this.btnShowKeireki.TabStop = true;
            this.btnShowKeireki.Text = "実務経験画面を表示";
            this.toolTip.SetToolTip(this.btnShowKeireki, "実務経験欄の年数は申込時点で登録されていた年数を表示しているため、現時点の年数と異なる場合があります");
            this.btnShowKeireki.LinkClicked += new LinkLabelLinkClickedEventHandler(this.btnShowKeireki_LinkClicked);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.tableLayoutPanel3);
            this.panel7.Location = new Point(12, 417);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(819, 165);
            this.panel7.TabIndex = 50;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.BackColor = SystemColors.Window;
            this.tableLayoutPanel3.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 240F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 115F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 360F));
            this.tableLayoutPanel3.Controls.Add(this.txtKaijou, 1, 2);
            this.tableLayoutPanel3.Controls.Add(panel6, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtJukouNum, 1, 3);
            this.tableLayoutPanel3.Controls.Add(label23, 0, 3);
            this.tableLayoutPanel3.Controls.Add(label63, 0, 0);
            this.tableLayoutPanel3.Controls.Add(label64, 2, 0);
            this.tableLayoutPanel3.Controls.Add(label65, 0, 1);
            this.tableLayoutPanel3.Controls.Add(label66, 0, 2);
            this.tableLayoutPanel3.Controls.Add(panel9, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtJukouKubun, 1, 1);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(0, 0);
            this.tableLayoutPanel3.Margin = new Padding(5);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel3.Size = new Size(819, 165);
            this.tableLayoutPanel3.TabIndex = 7;
            // 
            // txtKaijou
            // 
            this.txtKaijou.Location = new Point(95, 91);
            this.txtKaijou.Margin = new Padding(3, 8, 3, 4);
            this.txtKaijou.Name = "txtKaijou";
            this.txtKaijou.ReadOnly = true;
            this.txtKaijou.Size = new Size(150, 23);
            this.txtKaijou.TabIndex = 63;
            this.txtKaijou.TabStop = false;
            // 
            // txtJukouNum
            // 
            this.txtJukouNum.Location = new Point(95, 132);
            this.txtJukouNum.Margin = new Padding(3, 8, 3, 4);
            this.txtJukouNum.MaxLength = 12;
            this.txtJukouNum.Name = "txtJukouNum";
            this.txtJukouNum.ReadOnly = true;
            this.txtJukouNum.Size = new Size(150, 23);
            this.txtJukouNum.TabIndex = 1;
            this.txtJukouNum.TabStop = false;
            // 
            // txtJukouKubun
            // 
            this.txtJukouKubun.Location = new Point(95, 50);
            this.txtJukouKubun.Margin = new Padding(3, 8, 3, 4);
            this.txtJukouKubun.Name = "txtJukouKubun";
            this.txtJukouKubun.ReadOnly = true;
            this.txtJukouKubun.Size = new Size(150, 23);
            this.txtJukouKubun.TabIndex = 62;
            this.txtJukouKubun.TabStop = false;
            // 
            // userView
            // 
            this.userView.BackColor = Color.Transparent;
            this.userView.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.userView.Location = new Point(12, 52);
            this.userView.Margin = new Padding(3, 4, 3, 4);
            this.userView.Name = "userView";
            this.userView.Padding = new Padding(5);
            this.userView.Size = new Size(614, 200);
            this.userView.TabIndex = 51;
            this.userView.TabStop = false;
            this.userView.ValueChanged += new JukouFormUserView.ValueChangedHandler(this.inputValueChanged);
            // 
            // keirekiView
            // 
            this.keirekiView.BackColor = Color.Transparent;
            this.keirekiView.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.keirekiView.Location = new Point(12, 256);
            this.keirekiView.Margin = new Padding(3, 4, 3, 4);
            this.keirekiView.Name = "keirekiView";
            this.keirekiView.Padding = new Padding(5);
            this.keirekiView.Size = new Size(614, 93);
            this.keirekiView.TabIndex = 52;
            this.keirekiView.TabStop = false;
            // 
            // photoView
            // 
            this.photoView.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.photoView.Location = new Point(626, 82);
            this.photoView.Margin = new Padding(3, 4, 3, 4);
            this.photoView.Name = "photoView";
            this.photoView.Padding = new Padding(5);
            this.photoView.Size = new Size(210, 275);
            this.photoView.TabIndex = 1;
            // 
            // btnExport
            // 
            this.btnExport.Location = new Point(13, 591);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(126, 35);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "ファイル出力";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new EventHandler(this.btn_export_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(705, 591);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(126, 35);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保\u3000存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btn_save_Click);
            // 
            // txtKinyubi
            // 
            this.txtKinyubi.Location = new Point(661, 52);
            this.txtKinyubi.Name = "txtKinyubi";
            this.txtKinyubi.ReadOnly = true;
            this.txtKinyubi.Size = new Size(170, 23);
            this.txtKinyubi.TabIndex = 58;
            this.txtKinyubi.TabStop = false;
            this.txtKinyubi.TextAlign = HorizontalAlignment.Center;
            // 
            // honbuInput
            // 
            this.honbuInput.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.honbuInput.Location = new Point(12, 4);
            this.honbuInput.Margin = new Padding(3, 4, 3, 4);
            this.honbuInput.Name = "honbuInput";
            this.honbuInput.Size = new Size(720, 41);
            this.honbuInput.TabIndex = 0;
            this.honbuInput.ValueChanged += new honbuInput.ValueChangedHandler(this.inputValueChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.lbKoujiKaishiHyj, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbKoujiKaishiHsk, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel1.Location = new Point(12, 375);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(478, 34);
            this.tableLayoutPanel1.TabIndex = 60;
            // 
            // lbKoujiKaishiHyj
            // 
            this.lbKoujiKaishiHyj.AutoSize = true;
            this.lbKoujiKaishiHyj.Dock = DockStyle.Fill;
            this.lbKoujiKaishiHyj.Location = new Point(333, 1);
            this.lbKoujiKaishiHyj.Name = "lbKoujiKaishiHyj";
            this.lbKoujiKaishiHyj.Size = new Size(141, 32);
            this.lbKoujiKaishiHyj.TabIndex = 3;
            this.lbKoujiKaishiHyj.Text = "2000年01月01日";
            this.lbKoujiKaishiHyj.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbKoujiKaishiHsk
            // 
            this.lbKoujiKaishiHsk.AutoSize = true;
            this.lbKoujiKaishiHsk.Dock = DockStyle.Fill;
            this.lbKoujiKaishiHsk.Location = new Point(95, 1);
            this.lbKoujiKaishiHsk.Name = "lbKoujiKaishiHsk";
            this.lbKoujiKaishiHsk.Size = new Size(140, 32);
            this.lbKoujiKaishiHsk.TabIndex = 2;
            this.lbKoujiKaishiHsk.Text = "2000年01月01日";
            this.lbKoujiKaishiHsk.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = DockStyle.Fill;
            this.label4.Location = new Point(242, 1);
            this.label4.Name = "label4";
            this.label4.Size = new Size(84, 32);
            this.label4.TabIndex = 1;
            this.label4.Text = "路面標示";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = DockStyle.Fill;
            this.label2.Location = new Point(4, 1);
            this.label2.Name = "label2";
            this.label2.Size = new Size(84, 32);
            this.label2.TabIndex = 0;
            this.label2.Text = "標識";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Meiryo UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new Point(10, 358);
            this.label7.Name = "label7";
            this.label7.Size = new Size(165, 15);
            this.label7.TabIndex = 61;
            this.label7.Text = "設置工事に携わった開始年月日";
            // 
            // btnShowShikaku
            // 
            this.btnShowShikaku.AutoSize = true;
            this.btnShowShikaku.Location = new Point(179, 602);
            this.btnShowShikaku.Name = "btnShowShikaku";
            this.btnShowShikaku.Size = new Size(88, 15);
            this.btnShowShikaku.TabIndex = 4;
            this.btnShowShikaku.TabStop = true;
            this.btnShowShikaku.Text = "資格画面を表示";
            this.btnShowShikaku.LinkClicked += new LinkLabelLinkClickedEventHandler(this.btnShowShikaku_LinkClicked);
            // 
            // ShinkiJukouForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new Size(845, 635);
            this.Controls.Add(this.honbuInput);
            this.Controls.Add(this.lbKinyubi);
            this.Controls.Add(this.btnShowKeireki);
            this.Controls.Add(this.btnShowShikaku);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.txtKinyubi);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.photoView);
            this.Controls.Add(this.keirekiView);
            this.Controls.Add(this.userView);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.label76);
            this.Controls.Add(this.label75);
            this.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "ShinkiJukouForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "新規講習受講申込";
            this.FormClosing += new FormClosingEventHandler(this.ShinkiJukouForm_FormClosing);
            this.Load += new EventHandler(this.ShinkiJukouForm_Load);
            this.Shown += new EventHandler(this.ShinkiJukouForm_Shown);
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
