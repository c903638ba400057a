namespace KikanginoushaClient
{
    partial class KoushinJukouForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label23;
            System.Windows.Forms.Label label63;
            System.Windows.Forms.Label label65;
            System.Windows.Forms.Label label66;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label30;
            System.Windows.Forms.Label label31;
            System.Windows.Forms.Label label36;
            System.Windows.Forms.Label label28;
            System.Windows.Forms.Label label32;
            System.Windows.Forms.Label label33;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KoushinJukouForm));
            this.panelYearKai = new System.Windows.Forms.Panel();
            this.cmbJukouKai = new System.Windows.Forms.ComboBox();
            this.cmbJukouYear = new System.Windows.Forms.ComboBox();
            this.label74 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.panel29 = new System.Windows.Forms.Panel();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.cdbHyjShuryou = new KikanginoushaClient.CustomDateBox();
            this.cdbHyjKigen = new KikanginoushaClient.CustomDateBox();
            this.cdbHskKigen = new KikanginoushaClient.CustomDateBox();
            this.cdbHskShuryou = new KikanginoushaClient.CustomDateBox();
            this.cmbKaijou = new System.Windows.Forms.ComboBox();
            this.cmbJukouKubun = new System.Windows.Forms.ComboBox();
            this.txtShuryouNum = new System.Windows.Forms.TextBox();
            this.lbIsNew = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnExport = new System.Windows.Forms.Button();
            this.dtKinyubi = new KikanginoushaClient.CustomDateBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.userView = new KikanginoushaClient.JukouFormUserView();
            this.keirekiView = new KikanginoushaClient.JukouFormKeirekiView();
            this.photoView = new KikanginoushaClient.JukouFormPhoto();
            this.btnSave = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            label63 = new System.Windows.Forms.Label();
            label65 = new System.Windows.Forms.Label();
            label66 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            label36 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            label32 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            this.panelYearKai.SuspendLayout();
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
            label23.Dock = System.Windows.Forms.DockStyle.Fill;
            label23.Location = new System.Drawing.Point(1, 124);
            label23.Margin = new System.Windows.Forms.Padding(0);
            label23.Name = "label23";
            label23.Padding = new System.Windows.Forms.Padding(3);
            label23.Size = new System.Drawing.Size(90, 40);
            label23.TabIndex = 1;
            label23.Text = "修了証番号";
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
            label63.Size = new System.Drawing.Size(90, 40);
            label63.TabIndex = 0;
            label63.Text = "受講回";
            label63.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label65
            // 
            label65.AutoSize = true;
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
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(164, 11);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(19, 15);
            label3.TabIndex = 4;
            label3.Text = "回";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(74, 11);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(39, 15);
            label5.TabIndex = 2;
            label5.Text = "年\u3000第";
            // 
            // label30
            // 
            label30.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            label30.AutoSize = true;
            label30.Location = new System.Drawing.Point(11, 52);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(55, 15);
            label30.TabIndex = 14;
            label30.Text = "有効期限";
            // 
            // label31
            // 
            label31.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            label31.AutoSize = true;
            label31.Location = new System.Drawing.Point(11, 17);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(67, 15);
            label31.TabIndex = 15;
            label31.Text = "修了年月日";
            // 
            // label36
            // 
            label36.BackColor = System.Drawing.Color.White;
            label36.Dock = System.Windows.Forms.DockStyle.Fill;
            label36.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label36.Location = new System.Drawing.Point(333, 1);
            label36.Margin = new System.Windows.Forms.Padding(0);
            label36.Name = "label36";
            label36.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tableLayoutPanel3.SetRowSpan(label36, 2);
            label36.Size = new System.Drawing.Size(115, 81);
            label36.TabIndex = 27;
            label36.Text = "標\u3000識\r\n（とび・土工工事業）";
            label36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            label28.BackColor = System.Drawing.Color.White;
            label28.Dock = System.Windows.Forms.DockStyle.Fill;
            label28.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label28.Location = new System.Drawing.Point(333, 83);
            label28.Margin = new System.Windows.Forms.Padding(0);
            label28.Name = "label28";
            label28.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutPanel3.SetRowSpan(label28, 2);
            label28.Size = new System.Drawing.Size(115, 81);
            label28.TabIndex = 28;
            label28.Text = "路面標示\r\n（塗装工事業）";
            label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            label32.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            label32.AutoSize = true;
            label32.Location = new System.Drawing.Point(11, 17);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(67, 15);
            label32.TabIndex = 15;
            label32.Text = "修了年月日";
            // 
            // label33
            // 
            label33.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            label33.AutoSize = true;
            label33.Location = new System.Drawing.Point(11, 49);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(55, 15);
            label33.TabIndex = 14;
            label33.Text = "有効期限";
            // 
            // panelYearKai
            // 
            this.panelYearKai.AutoSize = true;
            this.panelYearKai.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelYearKai.Controls.Add(this.cmbJukouKai);
            this.panelYearKai.Controls.Add(this.cmbJukouYear);
            this.panelYearKai.Controls.Add(label3);
            this.panelYearKai.Controls.Add(label5);
            this.panelYearKai.Dock = System.Windows.Forms.DockStyle.Fill;
            this.errorProvider.SetIconPadding(this.panelYearKai, -40);
            this.panelYearKai.Location = new System.Drawing.Point(93, 2);
            this.panelYearKai.Margin = new System.Windows.Forms.Padding(1);
            this.panelYearKai.Name = "panelYearKai";
            this.panelYearKai.Padding = new System.Windows.Forms.Padding(10, 1, 10, 1);
            this.panelYearKai.Size = new System.Drawing.Size(238, 38);
            this.panelYearKai.TabIndex = 0;
            // 
            // cmbJukouKai
            // 
            this.cmbJukouKai.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJukouKai.FormattingEnabled = true;
            this.cmbJukouKai.Location = new System.Drawing.Point(116, 7);
            this.cmbJukouKai.Name = "cmbJukouKai";
            this.cmbJukouKai.Size = new System.Drawing.Size(45, 23);
            this.cmbJukouKai.TabIndex = 6;
            this.cmbJukouKai.SelectionChangeCommitted += new System.EventHandler(this.cmbJukouKai_SelectionChangeCommitted);
            // 
            // cmbJukouYear
            // 
            this.cmbJukouYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJukouYear.FormattingEnabled = true;
            this.cmbJukouYear.Location = new System.Drawing.Point(11, 8);
            this.cmbJukouYear.Name = "cmbJukouYear";
            this.cmbJukouYear.Size = new System.Drawing.Size(60, 23);
            this.cmbJukouYear.TabIndex = 5;
            this.cmbJukouYear.SelectionChangeCommitted += new System.EventHandler(this.cmbJukouYear_SelectionChangeCommitted);
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(524, 17);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(43, 15);
            this.label74.TabIndex = 0;
            this.label74.Text = "記入日";
            // 
            // label76
            // 
            this.label76.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label76.Location = new System.Drawing.Point(481, -28);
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
            this.panel29.Location = new System.Drawing.Point(626, 32);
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
            // cdbHyjShuryou
            // 
            this.cdbHyjShuryou.BackColor = System.Drawing.Color.Transparent;
            this.cdbHyjShuryou.DateValue = null;
            this.cdbHyjShuryou.EndYear = 2018;
            this.errorProvider.SetIconPadding(this.cdbHyjShuryou, 5);
            this.cdbHyjShuryou.InnerBackColor = System.Drawing.SystemColors.Window;
            this.cdbHyjShuryou.Location = new System.Drawing.Point(81, 13);
            this.cdbHyjShuryou.MinimumSize = new System.Drawing.Size(260, 23);
            this.cdbHyjShuryou.Name = "cdbHyjShuryou";
            this.cdbHyjShuryou.Size = new System.Drawing.Size(260, 23);
            this.cdbHyjShuryou.StartYear = 1930;
            this.cdbHyjShuryou.TabIndex = 0;
            this.cdbHyjShuryou.ValueChanged += new KikanginoushaClient.CustomDateBox.ValueChangedHandler(this.inputValueChanged);
            // 
            // cdbHyjKigen
            // 
            this.cdbHyjKigen.BackColor = System.Drawing.Color.Transparent;
            this.cdbHyjKigen.DateValue = null;
            this.cdbHyjKigen.EndYear = 2018;
            this.errorProvider.SetIconPadding(this.cdbHyjKigen, 5);
            this.cdbHyjKigen.InnerBackColor = System.Drawing.SystemColors.Window;
            this.cdbHyjKigen.Location = new System.Drawing.Point(81, 45);
            this.cdbHyjKigen.MinimumSize = new System.Drawing.Size(260, 23);
            this.cdbHyjKigen.Name = "cdbHyjKigen";
            this.cdbHyjKigen.Size = new System.Drawing.Size(260, 23);
            this.cdbHyjKigen.StartYear = 1930;
            this.cdbHyjKigen.TabIndex = 1;
            this.cdbHyjKigen.ValueChanged += new KikanginoushaClient.CustomDateBox.ValueChangedHandler(this.inputValueChanged);
            // 
            // cdbHskKigen
            // 
            this.cdbHskKigen.BackColor = System.Drawing.Color.Transparent;
            this.cdbHskKigen.DateValue = null;
            this.cdbHskKigen.EndYear = 2018;
            this.errorProvider.SetIconPadding(this.cdbHskKigen, 5);
            this.cdbHskKigen.InnerBackColor = System.Drawing.SystemColors.Window;
            this.cdbHskKigen.Location = new System.Drawing.Point(81, 48);
            this.cdbHskKigen.MinimumSize = new System.Drawing.Size(260, 23);
            this.cdbHskKigen.Name = "cdbHskKigen";
            this.cdbHskKigen.Size = new System.Drawing.Size(260, 23);
            this.cdbHskKigen.StartYear = 1930;
            this.cdbHskKigen.TabIndex = 1;
            this.cdbHskKigen.ValueChanged += new KikanginoushaClient.CustomDateBox.ValueChangedHandler(this.inputValueChanged);
            // 
            // cdbHskShuryou
            // 
            this.cdbHskShuryou.BackColor = System.Drawing.Color.Transparent;
            this.cdbHskShuryou.DateValue = null;
            this.cdbHskShuryou.EndYear = 2018;
            this.errorProvider.SetIconPadding(this.cdbHskShuryou, 5);
            this.cdbHskShuryou.InnerBackColor = System.Drawing.SystemColors.Window;
            this.cdbHskShuryou.Location = new System.Drawing.Point(81, 13);
            this.cdbHskShuryou.MinimumSize = new System.Drawing.Size(260, 23);
            this.cdbHskShuryou.Name = "cdbHskShuryou";
            this.cdbHskShuryou.Size = new System.Drawing.Size(260, 23);
            this.cdbHskShuryou.StartYear = 1930;
            this.cdbHskShuryou.TabIndex = 0;
            this.cdbHskShuryou.ValueChanged += new KikanginoushaClient.CustomDateBox.ValueChangedHandler(this.inputValueChanged);
            // 
            // cmbKaijou
            // 
            this.cmbKaijou.BackColor = System.Drawing.SystemColors.Window;
            this.cmbKaijou.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKaijou.FormattingEnabled = true;
            this.errorProvider.SetIconPadding(this.cmbKaijou, 5);
            this.cmbKaijou.Location = new System.Drawing.Point(104, 91);
            this.cmbKaijou.Margin = new System.Windows.Forms.Padding(12, 8, 3, 4);
            this.cmbKaijou.Name = "cmbKaijou";
            this.cmbKaijou.Size = new System.Drawing.Size(150, 23);
            this.cmbKaijou.TabIndex = 2;
            this.cmbKaijou.SelectionChangeCommitted += new System.EventHandler(this.inputValueChanged);
            // 
            // cmbJukouKubun
            // 
            this.cmbJukouKubun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJukouKubun.FormattingEnabled = true;
            this.errorProvider.SetIconPadding(this.cmbJukouKubun, 5);
            this.cmbJukouKubun.Location = new System.Drawing.Point(104, 50);
            this.cmbJukouKubun.Margin = new System.Windows.Forms.Padding(12, 8, 3, 4);
            this.cmbJukouKubun.Name = "cmbJukouKubun";
            this.cmbJukouKubun.Size = new System.Drawing.Size(150, 23);
            this.cmbJukouKubun.TabIndex = 1;
            this.cmbJukouKubun.SelectionChangeCommitted += new System.EventHandler(this.cmbJukouKubun_SelectionChangeCommitted);
            // 
            // txtShuryouNum
            // 
            this.errorProvider.SetIconPadding(this.txtShuryouNum, 5);
            this.txtShuryouNum.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtShuryouNum.Location = new System.Drawing.Point(104, 132);
            this.txtShuryouNum.Margin = new System.Windows.Forms.Padding(12, 8, 3, 4);
            this.txtShuryouNum.MaxLength = 12;
            this.txtShuryouNum.Name = "txtShuryouNum";
            this.txtShuryouNum.Size = new System.Drawing.Size(150, 23);
            this.txtShuryouNum.TabIndex = 3;
            this.txtShuryouNum.TextChanged += new System.EventHandler(this.inputValueChanged);
            // 
            // lbIsNew
            // 
            this.lbIsNew.AutoSize = true;
            this.lbIsNew.BackColor = System.Drawing.Color.Ivory;
            this.lbIsNew.Location = new System.Drawing.Point(13, 11);
            this.lbIsNew.Margin = new System.Windows.Forms.Padding(0);
            this.lbIsNew.Name = "lbIsNew";
            this.lbIsNew.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.lbIsNew.Size = new System.Drawing.Size(75, 25);
            this.lbIsNew.TabIndex = 5;
            this.lbIsNew.Text = "新規作成";
            this.lbIsNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbIsNew.Visible = false;
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 100;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(13, 555);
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
            this.dtKinyubi.Location = new System.Drawing.Point(573, 13);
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
            this.panel7.AutoSize = true;
            this.panel7.Controls.Add(this.tableLayoutPanel3);
            this.panel7.Location = new System.Drawing.Point(11, 375);
            this.panel7.Name = "panel7";
            this.panel7.Padding = new System.Windows.Forms.Padding(1);
            this.panel7.Size = new System.Drawing.Size(833, 167);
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
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 240F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 381F));
            this.tableLayoutPanel3.Controls.Add(this.panel1, 3, 2);
            this.tableLayoutPanel3.Controls.Add(label28, 2, 2);
            this.tableLayoutPanel3.Controls.Add(label36, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel3, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.cmbKaijou, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.cmbJukouKubun, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.panelYearKai, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtShuryouNum, 1, 3);
            this.tableLayoutPanel3.Controls.Add(label23, 0, 3);
            this.tableLayoutPanel3.Controls.Add(label63, 0, 0);
            this.tableLayoutPanel3.Controls.Add(label65, 0, 1);
            this.tableLayoutPanel3.Controls.Add(label66, 0, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(5);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(831, 165);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.cdbHyjShuryou);
            this.panel1.Controls.Add(this.cdbHyjKigen);
            this.panel1.Controls.Add(label32);
            this.panel1.Controls.Add(label33);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(449, 83);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5);
            this.tableLayoutPanel3.SetRowSpan(this.panel1, 2);
            this.panel1.Size = new System.Drawing.Size(381, 81);
            this.panel1.TabIndex = 29;
            this.panel1.TabStop = true;
            // 
            // panel3
            // 
            this.panel3.AutoSize = true;
            this.panel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(label30);
            this.panel3.Controls.Add(label31);
            this.panel3.Controls.Add(this.cdbHskKigen);
            this.panel3.Controls.Add(this.cdbHskShuryou);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(449, 1);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(5);
            this.tableLayoutPanel3.SetRowSpan(this.panel3, 2);
            this.panel3.Size = new System.Drawing.Size(381, 81);
            this.panel3.TabIndex = 26;
            this.panel3.TabStop = true;
            // 
            // userView
            // 
            this.userView.BackColor = System.Drawing.Color.Transparent;
            this.userView.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.userView.Location = new System.Drawing.Point(12, 41);
            this.userView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.userView.Name = "userView";
            this.userView.Padding = new System.Windows.Forms.Padding(5);
            this.userView.Size = new System.Drawing.Size(605, 200);
            this.userView.TabIndex = 1;
            this.userView.ValueChanged += new KikanginoushaClient.JukouFormUserView.ValueChangedHandler(this.inputValueChanged);
            // 
            // keirekiView
            // 
            this.keirekiView.BackColor = System.Drawing.Color.Transparent;
            this.keirekiView.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.keirekiView.Location = new System.Drawing.Point(12, 249);
            this.keirekiView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.keirekiView.Name = "keirekiView";
            this.keirekiView.Padding = new System.Windows.Forms.Padding(5);
            this.keirekiView.Size = new System.Drawing.Size(605, 93);
            this.keirekiView.TabIndex = 52;
            this.keirekiView.TabStop = false;
            // 
            // photoView
            // 
            this.photoView.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.photoView.Location = new System.Drawing.Point(626, 55);
            this.photoView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.photoView.Name = "photoView";
            this.photoView.Padding = new System.Windows.Forms.Padding(5);
            this.photoView.Size = new System.Drawing.Size(207, 294);
            this.photoView.TabIndex = 2;
            this.photoView.ValueChanged += new KikanginoushaClient.JukouFormPhoto.ValueChangedHandler(this.inputValueChanged);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(707, 555);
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
            this.label1.Location = new System.Drawing.Point(9, 356);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(151, 15);
            this.label1.TabIndex = 56;
            this.label1.Text = "受講・修了証に関する記入欄";
            // 
            // KoushinJukouForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(845, 599);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.photoView);
            this.Controls.Add(this.keirekiView);
            this.Controls.Add(this.userView);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.dtKinyubi);
            this.Controls.Add(this.lbIsNew);
            this.Controls.Add(this.label76);
            this.Controls.Add(this.label74);
            this.Controls.Add(this.label75);
            this.Controls.Add(this.panel29);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "KoushinJukouForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "更新講習受講申込";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KoushinJukouForm_FormClosing);
            this.Load += new System.EventHandler(this.KoushinJukouForm_Load);
            this.Shown += new System.EventHandler(this.KoushinJukouForm_Shown);
            this.panelYearKai.ResumeLayout(false);
            this.panelYearKai.PerformLayout();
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

        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Label lbIsNew;
        private System.Windows.Forms.ToolTip toolTip;
        private CustomDateBox dtKinyubi;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TextBox txtShuryouNum;
        private JukouFormUserView userView;
        private JukouFormKeirekiView keirekiView;
        private System.Windows.Forms.ComboBox cmbJukouKubun;
        private System.Windows.Forms.ComboBox cmbKaijou;
        private System.Windows.Forms.Panel panel3;
        private CustomDateBox cdbHskKigen;
        private CustomDateBox cdbHskShuryou;
        private System.Windows.Forms.Panel panel1;
        private CustomDateBox cdbHyjShuryou;
        private CustomDateBox cdbHyjKigen;
        private JukouFormPhoto photoView;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelYearKai;
        private System.Windows.Forms.ComboBox cmbJukouKai;
        private System.Windows.Forms.ComboBox cmbJukouYear;
    }
}
