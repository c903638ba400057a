/*
 * Shows one existing update-course application record, lets the operator edit only the certificate
 * number and the header input, save the record and export PDFs. On Load the form fetches the
 * company, career and qualification lists for the user and builds a summary that flags duplicate
 * careers. On Shown it fills the controls from the record, then clears the change flag, because
 * assigning Text to the wired text boxes fires TextChanged. Every change event sets hasChanged,
 * which blocks export until a save and triggers a prompt on close. Save validates, copies the
 * inputs onto the record and replaces it with the record the service returns.
 */
using KikanginoushaClient.Service;
using KikanginoushaCommon;
using KikanginoushaCommon.Entities;
using KikanginoushaExcelCreator;
using KikanginoushaCommon.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;

namespace KikanginoushaClient.Honbu.JukouForm
{
    /// <summary>
    /// Relies on service, currentUser and loginOperator, which are not declared here and so come
    /// from FormBase.
    /// </summary>
    public class KoushinJukouForm : FormBase
    {
        /// <summary>
        /// Replaced by the service's result after each successful save, so later exports and saves
        /// use the returned copy.
        /// </summary>
        private T_JUKOU currentJukou;
        private M_COMPANY company;
        private List<T_KEIREKI> keirekiList;
        private List<T_SHIKAKU> shikakuList;
        /// <summary>
        /// Built from the qualification list and handed to KeirekiSummary; this form reads only the
        /// summary's HasDuplicate flag.
        /// </summary>
        private ShokuchouJukouDate shokuchouJukouDate;
        private KeirekiSummary keirekiSummary;

        private PdfExportService pdfExportService;

        /// <summary>
        /// Set by any wired input's change event and cleared only after the initial fill or a
        /// successful save.
        /// </summary>
        private bool hasChanged;
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        public KoushinJukouForm(M_LOGIN loginOperator, T_JUKOU jukou) : base(loginOperator, jukou.user_id)
        {
            InitializeComponent();
            currentJukou = jukou;
            // The export service shares this form's service instance.
            pdfExportService = new PdfExportService(service);
        }

        private void KoushinJukouForm_Load(object sender, EventArgs e)
        {
            initForm();
            // If any fetch throws, the handler returns before userView and keirekiView are filled,
            // but Shown still runs setJukouData.
            try
            {
                company = service.GetCompany(currentUser.company_id);
                keirekiList = service.GetUserKeirekiList(currentUser.user_id);
                shikakuList = service.GetUserShikakuList(currentUser.user_id);
                shokuchouJukouDate = new ShokuchouJukouDate(shikakuList);
                keirekiSummary = new KeirekiSummary(keirekiList, shokuchouJukouDate);
            }
            catch (Exception ex)
            {
                Messages.ShowErrorMessageBox(Messages.ErrorGet);
                return;
            }

            userView.setViewData(currentJukou);
            keirekiView.setKeirekiView(currentJukou, keirekiSummary.HasDuplicate);
        }

        private void initForm()
        {
        }

        private void KoushinJukouForm_Shown(object sender, EventArgs e)
        {
            setJukouData();
            // Must follow setJukouData: filling txtJukouNen, txtJukouKai and txtShuryouNum raises
            // inputValueChanged, which would otherwise mark an untouched form as edited.
            hasChanged = false;
        }

        private void setJukouData()
        {
            txtKinyubi.Text = DateTimeUtils.ToSeirekiWarekiYmd(currentJukou.kinyu_date);
            photoView.SetJukou(currentJukou);
            // The stored kubun value is used directly as the combo index, so it must lie within
            // the combo's item range.
            userView.cmbSofusaki.SelectedIndex = currentJukou.soufusaki_kubun;
            txtJukouNen.Text = currentJukou.jukou_year.ToString();
            txtJukouKai.Text = currentJukou.jukou_kai.ToString();
            txtShuryouNum.Text = currentJukou.shuryou_num;
            txtJukouKubun.Text = JukouKubun.ToName(currentJukou.jukou_kubun);
            txtKaijou.Text = KaisaiService.GetKaijouName(currentJukou.kaijou_id);
            // Hsk fills only the Hsk date pair, Hyj only the Hyj pair, and any other kind fills
            // both; each cast needs the matching dates to be set.
            if (currentJukou.jukou_kubun == JukouKubun.Hsk)
            {
                txtHskShuryou.Text = DateTimeUtils.ToSeirekiWarekiYmd((DateTime)currentJukou.hsk_ymd);
                txtHskKigen.Text = DateTimeUtils.ToSeirekiWarekiYmd((DateTime)currentJukou.hsk_kigen);
            }
            else if (currentJukou.jukou_kubun == JukouKubun.Hyj)
            {
                txtHyjShuryou.Text = DateTimeUtils.ToSeirekiWarekiYmd((DateTime)currentJukou.hyj_ymd);
                txtHyjKigen.Text = DateTimeUtils.ToSeirekiWarekiYmd((DateTime)currentJukou.hyj_kigen);
            }
            else
            {
                txtHskShuryou.Text = DateTimeUtils.ToSeirekiWarekiYmd((DateTime)currentJukou.hsk_ymd);
                txtHskKigen.Text = DateTimeUtils.ToSeirekiWarekiYmd((DateTime)currentJukou.hsk_kigen);
                txtHyjShuryou.Text = DateTimeUtils.ToSeirekiWarekiYmd((DateTime)currentJukou.hyj_ymd);
                txtHyjKigen.Text = DateTimeUtils.ToSeirekiWarekiYmd((DateTime)currentJukou.hyj_kigen);
            }
            honbuInput.Show(currentJukou);
        }

        private void btn_export_Click(object sender, EventArgs e)
        {
            // Unsaved edits block export, so the PDFs are built from the last saved record.
            if (hasChanged)
            {
                Messages.ShowInfomationMessageBox(Messages.InfoMustSaveBeforeProcess);
                return;
            }

            using var dialog = new ExportDialog(currentJukou);
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Export stops with a warning when the service finds no session data for this record.
            if (service.GetKaisaiData(currentJukou) == null)
            {
                Messages.ShowWarnMessageBox(Messages.WarnNotFoundKaisaiData);
                return;
            }

            try
            {
                // The button and cursor are restored in finally, even when a download or move
                // throws.
                btnExport.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;

                // ExportType is a flag set, so one click can produce both PDFs; each is moved out
                // of its download path into the chosen folder and opened. A file is named from its
                // prefix, family name, given name and a yyyyMMddHHmmss stamp. If the second export
                // fails, the first file stays in place.
                if (dialog.ExportType.HasFlag(ExportType.EntrySheet))
                {
                    var exportFilePath = pdfExportService.downloadEntryPdf(currentJukou);
                    var fileName = String.Format("更新講習_{0}{1}_{2}.pdf", currentJukou.shimei_sei, currentJukou.shimei_mei, DateTime.Now.ToString("yyyyMMddHHmmss"));
                    var moveFilePath = Path.Combine(dialog.OutputFolder, fileName);
                    File.Move(exportFilePath, moveFilePath);
                    ExportedFile.Open(moveFilePath);
                }
                if (dialog.ExportType.HasFlag(ExportType.KeirekiSheet))
                {
                    var exportFilePath = pdfExportService.downloadKeirekiPdf(currentJukou);
                    var fileName = String.Format("実務経験_{0}{1}_{2}.pdf", currentJukou.shimei_sei, currentJukou.shimei_mei, DateTime.Now.ToString("yyyyMMddHHmmss"));
                    var moveFilePath = Path.Combine(dialog.OutputFolder, fileName);
                    File.Move(exportFilePath, moveFilePath);
                    ExportedFile.Open(moveFilePath);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                Messages.ShowErrorMessageBox(Messages.ErrorDownloadPdf);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                btnExport.Enabled = true;
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Nothing is copied onto the record unless validation passes.
            if (!checkInputData()) { return; }

            currentJukou.shuryou_num = txtShuryouNum.Text;
            // honbuInput writes its own fields onto the record before the update call.
            honbuInput.Update(currentJukou);
            try
            {
                currentJukou = service.UpdateJukou(currentJukou);
                hasChanged = false;
                Messages.ShowInfomationMessageBox(Messages.InfoSaved);
            }
            catch (Exception ex)
            {
                // On failure the record keeps the copied values and hasChanged stays true, so
                // closing still prompts.
                Messages.ShowErrorMessageBox(Messages.ErrorSave);
            }
        }

        private bool checkInputData()
        {
            // Each check ORs its own bit into ret; the certificate number sets bit 1 and marks its
            // box with setError. Any nonzero result shows one input-error message.
            var ret = 0;

            var isInvalidShuryouNum = !JukouNum.Validate(txtShuryouNum.Text);
            setError(txtShuryouNum, isInvalidShuryouNum); ret |= (isInvalidShuryouNum ? 1 : 0);

            if (ret != 0)
            {
                Messages.ShowErrorMessageBox(Messages.InputError);
                return false;
            }

            return true;
        }

        private void inputValueChanged(object sender, EventArgs e)
        {
            hasChanged = true;
        }

        private void KoushinJukouForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled only when there are unsaved changes and the user declines the
            // confirmation.
            if (hasChanged && !Messages.ShowConfirmMessageBox(Messages.QuestionClose))
            {
                e.Cancel = true;
            }
        }

        private void btnShowKeireki_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opened modally for the same user; this form does not reload its lists or summary
            // after the dialog closes.
            using var form = new KeirekiForm(loginOperator, currentUser.user_id, null);
            form.ShowDialog();
        }

        private void btnShowShikaku_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using var form = new ShikakuForm(loginOperator, currentUser.user_id, null);
            form.ShowDialog();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The components container owns errorProvider and toolTip, so disposing it releases them
        /// too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 4x4 table: captions sit in column 0 and values in column 1, while the Hsk and
        /// Hyj date panels each span two rows of column 3. Of the table's text boxes, only the
        /// certificate number is editable.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Label label23;
            Label label63;
            Label label65;
            Label label66;
            Panel panel6;
            Label label3;
            Label label5;
            Label label30;
            Label label31;
            Label label36;
            Label label28;
            Label label32;
            Label label33;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KoushinJukouForm));
            this.txtJukouNen = new TextBox();
            this.txtJukouKai = new TextBox();
            this.label74 = new Label();
            this.label76 = new Label();
            this.label75 = new Label();
            this.openFileDialog = new OpenFileDialog();
            this.errorProvider = new ErrorProvider(this.components);
            this.toolTip = new ToolTip(this.components);
            this.checkBox1 = new CheckBox();
            this.btnShowKeireki = new LinkLabel();
            this.panel7 = new Panel();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.txtJukouKubun = new TextBox();
            this.txtKaijou = new TextBox();
            this.panel1 = new Panel();
            this.txtHyjKigen = new TextBox();
            this.txtHyjShuryou = new TextBox();
            this.panel3 = new Panel();
            this.txtHskKigen = new TextBox();
            this.txtHskShuryou = new TextBox();
            this.txtShuryouNum = new TextBox();
            this.userView = new JukouFormUserView();
            this.keirekiView = new JukouFormKeirekiView();
            this.photoView = new JukouFormPhoto();
            this.btnSave = new Button();
            this.btnExport = new Button();
            this.txtKinyubi = new TextBox();
            this.honbuInput = new honbuInput();
            this.btnShowShikaku = new LinkLabel();
            label23 = new Label();
            label63 = new Label();
            label65 = new Label();
            label66 = new Label();
            panel6 = new Panel();
            label3 = new Label();
            label5 = new Label();
            label30 = new Label();
            label31 = new Label();
            label36 = new Label();
            label28 = new Label();
            label32 = new Label();
            label33 = new Label();
            panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panel7.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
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
            label23.Text = "修了証番号";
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
            label3.Location = new Point(161, 11);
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
            this.txtJukouNen.Size = new Size(54, 23);
            this.txtJukouNen.TabIndex = 0;
            this.txtJukouNen.TabStop = false;
            this.txtJukouNen.TextAlign = HorizontalAlignment.Center;
            this.txtJukouNen.TextChanged += new EventHandler(this.inputValueChanged);
            // 
            // txtJukouKai
            // 
            this.txtJukouKai.ImeMode = ImeMode.Off;
            this.txtJukouKai.Location = new Point(105, 7);
            this.txtJukouKai.Margin = new Padding(0);
            this.txtJukouKai.MaxLength = 1;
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
            label5.Location = new Point(64, 11);
            label5.Name = "label5";
            label5.Size = new Size(39, 15);
            label5.TabIndex = 2;
            label5.Text = "年\u3000第";
            // 
            // label30
            // 
            label30.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label30.AutoSize = true;
            label30.Location = new Point(11, 49);
            label30.Name = "label30";
            label30.Size = new Size(55, 15);
            label30.TabIndex = 14;
            label30.Text = "有効期限";
            // 
            // label31
            // 
            label31.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label31.AutoSize = true;
            label31.Location = new Point(11, 17);
            label31.Name = "label31";
            label31.Size = new Size(67, 15);
            label31.TabIndex = 15;
            label31.Text = "修了年月日";
            // 
            // label36
            // 
            label36.BackColor = Color.White;
            label36.Dock = DockStyle.Fill;
            label36.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            label36.Location = new Point(333, 1);
            label36.Margin = new Padding(0);
            label36.Name = "label36";
            label36.Padding = new Padding(0, 3, 0, 3);
            this.tableLayoutPanel3.SetRowSpan(label36, 2);
            label36.Size = new Size(115, 81);
            label36.TabIndex = 27;
            label36.Text = "標\u3000識\r\n（とび・土工工事業）";
            label36.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            label28.BackColor = Color.White;
            label28.Dock = DockStyle.Fill;
            label28.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            label28.Location = new Point(333, 83);
            label28.Margin = new Padding(0);
            label28.Name = "label28";
            label28.Padding = new Padding(3);
            this.tableLayoutPanel3.SetRowSpan(label28, 2);
            label28.Size = new Size(115, 81);
            label28.TabIndex = 28;
            label28.Text = "路面標示\r\n（塗装工事業）";
            label28.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            label32.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label32.AutoSize = true;
            label32.Location = new Point(11, 17);
            label32.Name = "label32";
            label32.Size = new Size(67, 15);
            label32.TabIndex = 15;
            label32.Text = "修了年月日";
            // 
            // label33
            // 
            label33.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label33.AutoSize = true;
            label33.Location = new Point(11, 49);
            label33.Name = "label33";
            label33.Size = new Size(55, 15);
            label33.TabIndex = 14;
            label33.Text = "有効期限";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new Point(622, 55);
            this.label74.Name = "label74";
            this.label74.Size = new Size(43, 15);
            this.label74.TabIndex = 0;
            this.label74.Text = "記入日";
            // 
            // label76
            // 
            this.label76.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label76.Location = new Point(481, -28);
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
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.ForeColor = Color.Red;
            this.checkBox1.Location = new Point(584, 561);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(93, 19);
            this.checkBox1.TabIndex = 7;
            this.checkBox1.TabStop = false;
            this.checkBox1.Text = "内容確定する";
            this.toolTip.SetToolTip(this.checkBox1, "内容を確定すると、申込者が編集できなくなります");
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            // 
            // btnShowKeireki
            // 
            this.btnShowKeireki.AutoSize = true;
            this.btnShowKeireki.Location = new Point(299, 564);
            this.btnShowKeireki.Name = "btnShowKeireki";
            this.btnShowKeireki.Size = new Size(112, 15);
            this.btnShowKeireki.TabIndex = 6;
            this.btnShowKeireki.TabStop = true;
            this.btnShowKeireki.Text = "実務経験画面を表示";
            this.toolTip.SetToolTip(this.btnShowKeireki, "実務経験欄の年数は申込時点で登録されていた年数を表示しているため、現時点の年数と異なる場合があります");
            this.btnShowKeireki.LinkClicked += new LinkLabelLinkClickedEventHandler(this.btnShowKeireki_LinkClicked);
            // 
            // panel7
            // 
            this.panel7.AutoSize = true;
            this.panel7.Controls.Add(this.tableLayoutPanel3);
            this.panel7.Location = new Point(12, 371);
            this.panel7.Name = "panel7";
            this.panel7.Padding = new Padding(1);
            this.panel7.Size = new Size(821, 167);
            this.panel7.TabIndex = 2;
            this.panel7.TabStop = true;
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
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 369F));
            this.tableLayoutPanel3.Controls.Add(this.txtJukouKubun, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtKaijou, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.panel1, 3, 2);
            this.tableLayoutPanel3.Controls.Add(label28, 2, 2);
            this.tableLayoutPanel3.Controls.Add(label36, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel3, 3, 0);
            this.tableLayoutPanel3.Controls.Add(panel6, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtShuryouNum, 1, 3);
            this.tableLayoutPanel3.Controls.Add(label23, 0, 3);
            this.tableLayoutPanel3.Controls.Add(label63, 0, 0);
            this.tableLayoutPanel3.Controls.Add(label65, 0, 1);
            this.tableLayoutPanel3.Controls.Add(label66, 0, 2);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(1, 1);
            this.tableLayoutPanel3.Margin = new Padding(5);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel3.Size = new Size(819, 165);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // txtJukouKubun
            // 
            this.txtJukouKubun.Location = new Point(95, 50);
            this.txtJukouKubun.Margin = new Padding(3, 8, 3, 4);
            this.txtJukouKubun.Name = "txtJukouKubun";
            this.txtJukouKubun.ReadOnly = true;
            this.txtJukouKubun.Size = new Size(150, 23);
            this.txtJukouKubun.TabIndex = 61;
            this.txtJukouKubun.TabStop = false;
            // 
            // txtKaijou
            // 
            this.txtKaijou.Location = new Point(95, 91);
            this.txtKaijou.Margin = new Padding(3, 8, 3, 4);
            this.txtKaijou.Name = "txtKaijou";
            this.txtKaijou.ReadOnly = true;
            this.txtKaijou.Size = new Size(150, 23);
            this.txtKaijou.TabIndex = 60;
            this.txtKaijou.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.txtHyjKigen);
            this.panel1.Controls.Add(this.txtHyjShuryou);
            this.panel1.Controls.Add(label32);
            this.panel1.Controls.Add(label33);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(449, 83);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(5);
            this.tableLayoutPanel3.SetRowSpan(this.panel1, 2);
            this.panel1.Size = new Size(369, 81);
            this.panel1.TabIndex = 29;
            // 
            // txtHyjKigen
            // 
            this.txtHyjKigen.Location = new Point(84, 46);
            this.txtHyjKigen.Name = "txtHyjKigen";
            this.txtHyjKigen.ReadOnly = true;
            this.txtHyjKigen.Size = new Size(180, 23);
            this.txtHyjKigen.TabIndex = 59;
            this.txtHyjKigen.TabStop = false;
            this.txtHyjKigen.TextAlign = HorizontalAlignment.Center;
            // 
            // txtHyjShuryou
            // 
            this.txtHyjShuryou.Location = new Point(84, 14);
            this.txtHyjShuryou.Name = "txtHyjShuryou";
            this.txtHyjShuryou.ReadOnly = true;
            this.txtHyjShuryou.Size = new Size(180, 23);
            this.txtHyjShuryou.TabIndex = 58;
            this.txtHyjShuryou.TabStop = false;
            this.txtHyjShuryou.TextAlign = HorizontalAlignment.Center;
            // 
            // panel3
            // 
            this.panel3.AutoSize = true;
            this.panel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panel3.BackColor = Color.White;
            this.panel3.Controls.Add(this.txtHskKigen);
            this.panel3.Controls.Add(this.txtHskShuryou);
            this.panel3.Controls.Add(label30);
            this.panel3.Controls.Add(label31);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(449, 1);
            this.panel3.Margin = new Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new Padding(5);
            this.tableLayoutPanel3.SetRowSpan(this.panel3, 2);
            this.panel3.Size = new Size(369, 81);
            this.panel3.TabIndex = 26;
            // 
            // txtHskKigen
            // 
            this.txtHskKigen.Location = new Point(84, 46);
            this.txtHskKigen.Name = "txtHskKigen";
            this.txtHskKigen.ReadOnly = true;
            this.txtHskKigen.Size = new Size(180, 23);
            this.txtHskKigen.TabIndex = 58;
            this.txtHskKigen.TabStop = false;
            this.txtHskKigen.TextAlign = HorizontalAlignment.Center;
            // 
            // txtHskShuryou
            // 
            this.txtHskShuryou.Location = new Point(84, 14);
            this.txtHskShuryou.Name = "txtHskShuryou";
            this.txtHskShuryou.ReadOnly = true;
            this.txtHskShuryou.Size = new Size(180, 23);
            this.txtHskShuryou.TabIndex = 57;
            this.txtHskShuryou.TabStop = false;
            this.txtHskShuryou.TextAlign = HorizontalAlignment.Center;
            // 
            // txtShuryouNum
            // 
            this.txtShuryouNum.ImeMode = ImeMode.Off;
            this.txtShuryouNum.Location = new Point(95, 132);
            this.txtShuryouNum.Margin = new Padding(3, 8, 3, 4);
            this.txtShuryouNum.MaxLength = 12;
            this.txtShuryouNum.Name = "txtShuryouNum";
            this.txtShuryouNum.Size = new Size(150, 23);
            this.txtShuryouNum.TabIndex = 0;
            this.txtShuryouNum.TextChanged += new EventHandler(this.inputValueChanged);
            // 
            // userView
            // 
            this.userView.BackColor = Color.Transparent;
            this.userView.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.userView.Location = new Point(12, 64);
            this.userView.Margin = new Padding(3, 4, 3, 4);
            this.userView.Name = "userView";
            this.userView.Padding = new Padding(5);
            this.userView.Size = new Size(605, 200);
            this.userView.TabIndex = 51;
            this.userView.TabStop = false;
            this.userView.ValueChanged += new JukouFormUserView.ValueChangedHandler(this.inputValueChanged);
            // 
            // keirekiView
            // 
            this.keirekiView.BackColor = Color.Transparent;
            this.keirekiView.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.keirekiView.Location = new Point(12, 269);
            this.keirekiView.Margin = new Padding(3, 4, 3, 4);
            this.keirekiView.Name = "keirekiView";
            this.keirekiView.Padding = new Padding(5);
            this.keirekiView.Size = new Size(605, 93);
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
            this.photoView.Size = new Size(207, 278);
            this.photoView.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(707, 552);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(126, 35);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "保\u3000存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btn_save_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new Point(13, 552);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(126, 35);
            this.btnExport.TabIndex = 3;
            this.btnExport.Text = "ファイル出力";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new EventHandler(this.btn_export_Click);
            // 
            // txtKinyubi
            // 
            this.txtKinyubi.Location = new Point(671, 52);
            this.txtKinyubi.Name = "txtKinyubi";
            this.txtKinyubi.ReadOnly = true;
            this.txtKinyubi.Size = new Size(160, 23);
            this.txtKinyubi.TabIndex = 56;
            this.txtKinyubi.TabStop = false;
            this.txtKinyubi.TextAlign = HorizontalAlignment.Center;
            // 
            // honbuInput
            // 
            this.honbuInput.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.honbuInput.Location = new Point(12, 7);
            this.honbuInput.Margin = new Padding(3, 4, 3, 4);
            this.honbuInput.Name = "honbuInput";
            this.honbuInput.Size = new Size(720, 41);
            this.honbuInput.TabIndex = 0;
            this.honbuInput.ValueChanged += new honbuInput.ValueChangedHandler(this.inputValueChanged);
            // 
            // btnShowShikaku
            // 
            this.btnShowShikaku.AutoSize = true;
            this.btnShowShikaku.Location = new Point(178, 563);
            this.btnShowShikaku.Name = "btnShowShikaku";
            this.btnShowShikaku.Size = new Size(88, 15);
            this.btnShowShikaku.TabIndex = 5;
            this.btnShowShikaku.TabStop = true;
            this.btnShowShikaku.Text = "資格画面を表示";
            this.btnShowShikaku.LinkClicked += new LinkLabelLinkClickedEventHandler(this.btnShowShikaku_LinkClicked);
            // 
            // KoushinJukouForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new Size(845, 599);
            this.Controls.Add(this.btnShowKeireki);
            this.Controls.Add(this.btnShowShikaku);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.label74);
            this.Controls.Add(this.txtKinyubi);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.photoView);
            this.Controls.Add(this.keirekiView);
            this.Controls.Add(this.userView);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.label76);
            this.Controls.Add(this.label75);
            this.Controls.Add(this.honbuInput);
            this.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "KoushinJukouForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "更新講習受講申込";
            this.FormClosing += new FormClosingEventHandler(this.KoushinJukouForm_FormClosing);
            this.Load += new EventHandler(this.KoushinJukouForm_Load);
            this.Shown += new EventHandler(this.KoushinJukouForm_Shown);
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label76;
        private Label label75;
        private OpenFileDialog openFileDialog;
        private ErrorProvider errorProvider;
        private ToolTip toolTip;
        private Label label74;
        private Panel panel7;
        private TableLayoutPanel tableLayoutPanel3;
        private TextBox txtShuryouNum;
        private JukouFormUserView userView;
        private JukouFormKeirekiView keirekiView;
        private TextBox txtJukouNen;
        private TextBox txtJukouKai;
        private Panel panel3;
        private Panel panel1;
        private JukouFormPhoto photoView;
        private Button btnSave;
        private Button btnExport;
        private TextBox txtKinyubi;
        private TextBox txtHskKigen;
        private TextBox txtHskShuryou;
        private TextBox txtHyjKigen;
        private TextBox txtHyjShuryou;
        private TextBox txtKaijou;
        private TextBox txtJukouKubun;
        private CheckBox checkBox1;
        private honbuInput honbuInput;
        private LinkLabel btnShowShikaku;
        private LinkLabel btnShowKeireki;
    }
}
