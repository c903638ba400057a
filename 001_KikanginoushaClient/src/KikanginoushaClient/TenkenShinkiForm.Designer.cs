namespace KikanginoushaClient
{
    partial class TenkenShinkiForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label23;
            System.Windows.Forms.Label label63;
            System.Windows.Forms.Label label64;
            System.Windows.Forms.Label label66;
            System.Windows.Forms.Panel panel9;
            System.Windows.Forms.Label label70;
            System.Windows.Forms.Label label71;
            System.Windows.Forms.Label label73;
            System.Windows.Forms.Label label77;
            System.Windows.Forms.Label label5;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TenkenShinkiForm));
            this.cdbKigenYmd = new KikanginoushaClient.CustomDateBox();
            this.cdbShuryouYmd = new KikanginoushaClient.CustomDateBox();
            this.txtShuryouNum = new System.Windows.Forms.TextBox();
            this.cmbShuryouKubun = new System.Windows.Forms.ComboBox();
            this.panelYearKbn = new System.Windows.Forms.Panel();
            this.cmbMoushikomiKubun = new System.Windows.Forms.ComboBox();
            this.txtJukouNen = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.panel29 = new System.Windows.Forms.Panel();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.cmbKaijou = new System.Windows.Forms.ComboBox();
            this.txtJukouNum = new System.Windows.Forms.TextBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnExport = new System.Windows.Forms.Button();
            this.dtKinyubi = new KikanginoushaClient.CustomDateBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.userView = new KikanginoushaClient.JukouFormUserView();
            this.keirekiView = new KikanginoushaClient.JukouFormKeirekiView();
            this.photoView = new KikanginoushaClient.JukouFormPhoto();
            this.btnSave = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbKoujiKaishiHsk = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            label63 = new System.Windows.Forms.Label();
            label64 = new System.Windows.Forms.Label();
            label66 = new System.Windows.Forms.Label();
            panel9 = new System.Windows.Forms.Panel();
            label70 = new System.Windows.Forms.Label();
            label71 = new System.Windows.Forms.Label();
            label73 = new System.Windows.Forms.Label();
            label77 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            panel9.SuspendLayout();
            this.panelYearKbn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panel7.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Dock = System.Windows.Forms.DockStyle.Fill;
            label23.Location = new System.Drawing.Point(1, 95);
            label23.Margin = new System.Windows.Forms.Padding(0);
            label23.Name = "label23";
            label23.Padding = new System.Windows.Forms.Padding(3);
            label23.Size = new System.Drawing.Size(90, 47);
            label23.TabIndex = 1;
            label23.Text = "受講番号";
            label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label63
            // 
            label63.AutoSize = true;
            label63.Dock = System.Windows.Forms.DockStyle.Fill;
            label63.Location = new System.Drawing.Point(1, 1);
            label63.Margin = new System.Windows.Forms.Padding(0);
            label63.Name = "label63";
            label63.Padding = new System.Windows.Forms.Padding(3);
            label63.Size = new System.Drawing.Size(90, 46);
            label63.TabIndex = 0;
            label63.Text = "受講対象";
            label63.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.BackColor = System.Drawing.Color.White;
            label64.Dock = System.Windows.Forms.DockStyle.Fill;
            label64.Location = new System.Drawing.Point(363, 1);
            label64.Margin = new System.Windows.Forms.Padding(0);
            label64.Name = "label64";
            label64.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutPanel3.SetRowSpan(label64, 3);
            label64.Size = new System.Drawing.Size(115, 141);
            label64.TabIndex = 0;
            label64.Text = "基幹技能者講習\r\n\r\n修了証取得状況";
            label64.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label66
            // 
            label66.AutoSize = true;
            label66.Dock = System.Windows.Forms.DockStyle.Fill;
            label66.Location = new System.Drawing.Point(1, 48);
            label66.Margin = new System.Windows.Forms.Padding(0);
            label66.Name = "label66";
            label66.Padding = new System.Windows.Forms.Padding(3);
            label66.Size = new System.Drawing.Size(90, 46);
            label66.TabIndex = 3;
            label66.Text = "開催地";
            label66.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel9
            // 
            panel9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            panel9.BackColor = System.Drawing.Color.White;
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
            this.tableLayoutPanel3.SetRowSpan(panel9, 3);
            panel9.Size = new System.Drawing.Size(368, 141);
            panel9.TabIndex = 1;
            // 
            // cdbKigenYmd
            // 
            this.cdbKigenYmd.BackColor = System.Drawing.Color.Transparent;
            this.cdbKigenYmd.DateValue = null;
            this.cdbKigenYmd.EndYear = 2018;
            this.errorProvider.SetIconPadding(this.cdbKigenYmd, 3);
            this.cdbKigenYmd.InnerBackColor = System.Drawing.SystemColors.Window;
            this.cdbKigenYmd.Location = new System.Drawing.Point(83, 107);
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
            this.errorProvider.SetIconPadding(this.cdbShuryouYmd, 3);
            this.cdbShuryouYmd.InnerBackColor = System.Drawing.SystemColors.Window;
            this.cdbShuryouYmd.Location = new System.Drawing.Point(83, 75);
            this.cdbShuryouYmd.MinimumSize = new System.Drawing.Size(260, 23);
            this.cdbShuryouYmd.Name = "cdbShuryouYmd";
            this.cdbShuryouYmd.Size = new System.Drawing.Size(260, 23);
            this.cdbShuryouYmd.StartYear = 1930;
            this.cdbShuryouYmd.TabIndex = 2;
            this.cdbShuryouYmd.ValueChanged += new KikanginoushaClient.CustomDateBox.ValueChangedHandler(this.inputValueChanged);
            // 
            // txtShuryouNum
            // 
            this.errorProvider.SetIconPadding(this.txtShuryouNum, 5);
            this.txtShuryouNum.Location = new System.Drawing.Point(83, 43);
            this.txtShuryouNum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtShuryouNum.MaxLength = 12;
            this.txtShuryouNum.Name = "txtShuryouNum";
            this.txtShuryouNum.Size = new System.Drawing.Size(114, 23);
            this.txtShuryouNum.TabIndex = 1;
            this.txtShuryouNum.TextChanged += new System.EventHandler(this.inputValueChanged);
            // 
            // label70
            // 
            label70.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            label70.AutoSize = true;
            label70.Location = new System.Drawing.Point(9, 110);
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
            label71.Location = new System.Drawing.Point(9, 78);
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
            label73.Location = new System.Drawing.Point(9, 13);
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
            label77.Location = new System.Drawing.Point(9, 46);
            label77.Name = "label77";
            label77.Size = new System.Drawing.Size(55, 15);
            label77.TabIndex = 13;
            label77.Text = "修了番号";
            // 
            // cmbShuryouKubun
            // 
            this.cmbShuryouKubun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShuryouKubun.FormattingEnabled = true;
            this.errorProvider.SetIconPadding(this.cmbShuryouKubun, 5);
            this.cmbShuryouKubun.Items.AddRange(new object[] {
            "なし",
            "登録標識基幹技能者講習"});
            this.cmbShuryouKubun.Location = new System.Drawing.Point(83, 10);
            this.cmbShuryouKubun.Margin = new System.Windows.Forms.Padding(3, 35, 3, 4);
            this.cmbShuryouKubun.Name = "cmbShuryouKubun";
            this.cmbShuryouKubun.Size = new System.Drawing.Size(176, 23);
            this.cmbShuryouKubun.TabIndex = 0;
            this.cmbShuryouKubun.SelectedIndexChanged += new System.EventHandler(this.cmbShuryouKubun_SelectedIndexChanged);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(64, 15);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(31, 15);
            label5.TabIndex = 2;
            label5.Text = "年度";
            // 
            // panelYearKbn
            // 
            this.panelYearKbn.AutoSize = true;
            this.panelYearKbn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelYearKbn.Controls.Add(this.cmbMoushikomiKubun);
            this.panelYearKbn.Controls.Add(this.txtJukouNen);
            this.panelYearKbn.Controls.Add(label5);
            this.panelYearKbn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.errorProvider.SetIconPadding(this.panelYearKbn, -21);
            this.panelYearKbn.Location = new System.Drawing.Point(93, 2);
            this.panelYearKbn.Margin = new System.Windows.Forms.Padding(1);
            this.panelYearKbn.Name = "panelYearKbn";
            this.panelYearKbn.Padding = new System.Windows.Forms.Padding(10, 1, 10, 1);
            this.panelYearKbn.Size = new System.Drawing.Size(268, 44);
            this.panelYearKbn.TabIndex = 0;
            // 
            // cmbMoushikomiKubun
            // 
            this.cmbMoushikomiKubun.BackColor = System.Drawing.SystemColors.Window;
            this.cmbMoushikomiKubun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMoushikomiKubun.FormattingEnabled = true;
            this.errorProvider.SetIconPadding(this.cmbMoushikomiKubun, 5);
            this.cmbMoushikomiKubun.Location = new System.Drawing.Point(101, 11);
            this.cmbMoushikomiKubun.Margin = new System.Windows.Forms.Padding(10, 12, 3, 4);
            this.cmbMoushikomiKubun.Name = "cmbMoushikomiKubun";
            this.cmbMoushikomiKubun.Size = new System.Drawing.Size(140, 23);
            this.cmbMoushikomiKubun.TabIndex = 3;
            this.cmbMoushikomiKubun.SelectionChangeCommitted += new System.EventHandler(this.moushikomiYearKubun_Changed);
            // 
            // txtJukouNen
            // 
            this.txtJukouNen.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtJukouNen.Location = new System.Drawing.Point(9, 11);
            this.txtJukouNen.Margin = new System.Windows.Forms.Padding(0);
            this.txtJukouNen.MaxLength = 4;
            this.txtJukouNen.Name = "txtJukouNen";
            this.txtJukouNen.Size = new System.Drawing.Size(53, 23);
            this.txtJukouNen.TabIndex = 0;
            this.txtJukouNen.Text = "2021";
            this.txtJukouNen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtJukouNen.TextChanged += new System.EventHandler(this.moushikomiYearKubun_Changed);
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(553, 15);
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
            this.errorProvider.SetIconPadding(this.cmbKaijou, 5);
            this.cmbKaijou.Location = new System.Drawing.Point(102, 60);
            this.cmbKaijou.Margin = new System.Windows.Forms.Padding(10, 12, 3, 4);
            this.cmbKaijou.Name = "cmbKaijou";
            this.cmbKaijou.Size = new System.Drawing.Size(150, 23);
            this.cmbKaijou.TabIndex = 1;
            this.cmbKaijou.SelectedIndexChanged += new System.EventHandler(this.inputValueChanged);
            // 
            // txtJukouNum
            // 
            this.errorProvider.SetIconPadding(this.txtJukouNum, 5);
            this.txtJukouNum.Location = new System.Drawing.Point(102, 107);
            this.txtJukouNum.Margin = new System.Windows.Forms.Padding(10, 12, 3, 4);
            this.txtJukouNum.MaxLength = 12;
            this.txtJukouNum.Name = "txtJukouNum";
            this.txtJukouNum.ReadOnly = true;
            this.txtJukouNum.Size = new System.Drawing.Size(150, 23);
            this.txtJukouNum.TabIndex = 1;
            this.txtJukouNum.TabStop = false;
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 100;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(12, 574);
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
            this.dtKinyubi.Location = new System.Drawing.Point(602, 11);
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
            this.panel7.Size = new System.Drawing.Size(848, 143);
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
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            this.tableLayoutPanel3.Controls.Add(this.cmbKaijou, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.panelYearKbn, 1, 0);
            this.tableLayoutPanel3.Controls.Add(label23, 0, 2);
            this.tableLayoutPanel3.Controls.Add(label63, 0, 0);
            this.tableLayoutPanel3.Controls.Add(label64, 2, 0);
            this.tableLayoutPanel3.Controls.Add(label66, 0, 1);
            this.tableLayoutPanel3.Controls.Add(panel9, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtJukouNum, 1, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(5);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(848, 143);
            this.tableLayoutPanel3.TabIndex = 0;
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
            this.btnSave.Location = new System.Drawing.Point(733, 574);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(126, 35);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "保\u3000存";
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
            this.label1.TabIndex = 58;
            this.label1.Text = "受講・修了証に関する記入欄";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lbKoujiKaishiHsk, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 358);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(245, 34);
            this.tableLayoutPanel1.TabIndex = 59;
            // 
            // lbKoujiKaishiHsk
            // 
            this.lbKoujiKaishiHsk.AutoSize = true;
            this.lbKoujiKaishiHsk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbKoujiKaishiHsk.Location = new System.Drawing.Point(88, 1);
            this.lbKoujiKaishiHsk.Name = "lbKoujiKaishiHsk";
            this.lbKoujiKaishiHsk.Size = new System.Drawing.Size(153, 32);
            this.lbKoujiKaishiHsk.TabIndex = 2;
            this.lbKoujiKaishiHsk.Text = "2000年01月01日";
            this.lbKoujiKaishiHsk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(4, 1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 32);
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
            // TenkenShinkiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(874, 617);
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
            this.Name = "TenkenShinkiForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "点検診断士研修 受講申込";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TenkenShinkiForm_FormClosing);
            this.Load += new System.EventHandler(this.TenkenShinkiForm_Load);
            this.Shown += new System.EventHandler(this.TenkenShinkiForm_Shown);
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            this.panelYearKbn.ResumeLayout(false);
            this.panelYearKbn.PerformLayout();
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

        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.ToolTip toolTip;
        private CustomDateBox dtKinyubi;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TextBox txtJukouNum;
        private CustomDateBox cdbKigenYmd;
        private CustomDateBox cdbShuryouYmd;
        private System.Windows.Forms.TextBox txtShuryouNum;
        private System.Windows.Forms.ComboBox cmbShuryouKubun;
        private JukouFormUserView userView;
        private JukouFormKeirekiView keirekiView;
        private System.Windows.Forms.TextBox txtJukouNen;
        private System.Windows.Forms.ComboBox cmbKaijou;
        private JukouFormPhoto photoView;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lbKoujiKaishiHsk;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbMoushikomiKubun;
        private System.Windows.Forms.Panel panelYearKbn;
    }
}
