namespace KikanginoushaClient
{
    partial class SaiJukenForm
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

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label23;
            System.Windows.Forms.Label label63;
            System.Windows.Forms.Label label64;
            System.Windows.Forms.Label label65;
            System.Windows.Forms.Label label66;
            System.Windows.Forms.Panel panel9;
            System.Windows.Forms.Label label70;
            System.Windows.Forms.Label label71;
            System.Windows.Forms.Label label73;
            System.Windows.Forms.Label label77;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaiJukenForm));
            this.cdbKigenYmd = new KikanginoushaClient.CustomDateBox();
            this.cdbShuryouYmd = new KikanginoushaClient.CustomDateBox();
            this.txtShuryouNum = new System.Windows.Forms.TextBox();
            this.cmbShuryouKubun = new System.Windows.Forms.ComboBox();
            this.panelYearKai = new System.Windows.Forms.Panel();
            this.txtJukouNen = new System.Windows.Forms.TextBox();
            this.txtJukouKai = new System.Windows.Forms.TextBox();
            this.panelSaiJukenYearKai = new System.Windows.Forms.Panel();
            this.txtSaijukenJukouNen = new System.Windows.Forms.TextBox();
            this.txtSaijukenJukouKai = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.panel29 = new System.Windows.Forms.Panel();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.lbIsNew = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnExport = new System.Windows.Forms.Button();
            this.dtKinyubi = new KikanginoushaClient.CustomDateBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.txtJukouNum = new System.Windows.Forms.TextBox();
            this.cmbKaijou = new System.Windows.Forms.ComboBox();
            this.cmbJukouKubun = new System.Windows.Forms.ComboBox();
            this.txtSaijukenJukouNum = new System.Windows.Forms.TextBox();
            this.userView = new KikanginoushaClient.JukouFormUserView();
            this.keirekiView = new KikanginoushaClient.JukouFormKeirekiView();
            this.photoView = new KikanginoushaClient.JukouFormPhoto();
            this.btnSave = new System.Windows.Forms.Button();
            label23 = new System.Windows.Forms.Label();
            label63 = new System.Windows.Forms.Label();
            label64 = new System.Windows.Forms.Label();
            label65 = new System.Windows.Forms.Label();
            label66 = new System.Windows.Forms.Label();
            panel9 = new System.Windows.Forms.Panel();
            label70 = new System.Windows.Forms.Label();
            label71 = new System.Windows.Forms.Label();
            label73 = new System.Windows.Forms.Label();
            label77 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            panel9.SuspendLayout();
            this.panelYearKai.SuspendLayout();
            this.panelSaiJukenYearKai.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panel7.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label23
            // 
            label23.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(label23, 2);
            label23.Dock = System.Windows.Forms.DockStyle.Fill;
            label23.Location = new System.Drawing.Point(1, 181);
            label23.Margin = new System.Windows.Forms.Padding(0);
            label23.Name = "label23";
            label23.Padding = new System.Windows.Forms.Padding(3);
            label23.Size = new System.Drawing.Size(156, 35);
            label23.TabIndex = 1;
            label23.Text = "受講番号";
            label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label63
            // 
            label63.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(label63, 2);
            label63.Dock = System.Windows.Forms.DockStyle.Fill;
            label63.Location = new System.Drawing.Point(1, 1);
            label63.Margin = new System.Windows.Forms.Padding(0);
            label63.Name = "label63";
            label63.Padding = new System.Windows.Forms.Padding(3);
            label63.Size = new System.Drawing.Size(156, 35);
            label63.TabIndex = 0;
            label63.Text = "受講回";
            label63.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.BackColor = System.Drawing.Color.White;
            label64.Dock = System.Windows.Forms.DockStyle.Fill;
            label64.Location = new System.Drawing.Point(369, 1);
            label64.Margin = new System.Windows.Forms.Padding(0);
            label64.Name = "label64";
            label64.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutPanel3.SetRowSpan(label64, 6);
            label64.Size = new System.Drawing.Size(110, 215);
            label64.TabIndex = 0;
            label64.Text = "基幹技能者講習\r\n\r\n修了証取得状況";
            label64.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label65
            // 
            label65.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(label65, 2);
            label65.Dock = System.Windows.Forms.DockStyle.Fill;
            label65.Location = new System.Drawing.Point(1, 37);
            label65.Margin = new System.Windows.Forms.Padding(0);
            label65.Name = "label65";
            label65.Padding = new System.Windows.Forms.Padding(3);
            label65.Size = new System.Drawing.Size(156, 35);
            label65.TabIndex = 2;
            label65.Text = "受講選択";
            label65.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label66
            // 
            label66.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(label66, 2);
            label66.Dock = System.Windows.Forms.DockStyle.Fill;
            label66.Location = new System.Drawing.Point(1, 73);
            label66.Margin = new System.Windows.Forms.Padding(0);
            label66.Name = "label66";
            label66.Padding = new System.Windows.Forms.Padding(3);
            label66.Size = new System.Drawing.Size(156, 35);
            label66.TabIndex = 3;
            label66.Text = "開催地";
            label66.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel9
            // 
            panel9.AutoSize = true;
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
            panel9.Location = new System.Drawing.Point(480, 1);
            panel9.Margin = new System.Windows.Forms.Padding(0);
            panel9.Name = "panel9";
            panel9.Padding = new System.Windows.Forms.Padding(5);
            this.tableLayoutPanel3.SetRowSpan(panel9, 6);
            panel9.Size = new System.Drawing.Size(367, 215);
            panel9.TabIndex = 5;
            // 
            // cdbKigenYmd
            // 
            this.cdbKigenYmd.BackColor = System.Drawing.Color.Transparent;
            this.cdbKigenYmd.DateValue = null;
            this.cdbKigenYmd.EndYear = 2018;
            this.errorProvider.SetIconPadding(this.cdbKigenYmd, 2);
            this.cdbKigenYmd.InnerBackColor = System.Drawing.SystemColors.Window;
            this.cdbKigenYmd.Location = new System.Drawing.Point(83, 149);
            this.cdbKigenYmd.MinimumSize = new System.Drawing.Size(260, 23);
            this.cdbKigenYmd.Name = "cdbKigenYmd";
            this.cdbKigenYmd.Size = new System.Drawing.Size(260, 23);
            this.cdbKigenYmd.StartYear = 1930;
            this.cdbKigenYmd.TabIndex = 4;
            this.cdbKigenYmd.ValueChanged += new KikanginoushaClient.CustomDateBox.ValueChangedHandler(this.inputValueChanged);
            // 
            // cdbShuryouYmd
            // 
            this.cdbShuryouYmd.BackColor = System.Drawing.Color.Transparent;
            this.cdbShuryouYmd.DateValue = null;
            this.cdbShuryouYmd.EndYear = 2018;
            this.errorProvider.SetIconPadding(this.cdbShuryouYmd, 2);
            this.cdbShuryouYmd.InnerBackColor = System.Drawing.SystemColors.Window;
            this.cdbShuryouYmd.Location = new System.Drawing.Point(83, 112);
            this.cdbShuryouYmd.MinimumSize = new System.Drawing.Size(260, 23);
            this.cdbShuryouYmd.Name = "cdbShuryouYmd";
            this.cdbShuryouYmd.Size = new System.Drawing.Size(260, 23);
            this.cdbShuryouYmd.StartYear = 1930;
            this.cdbShuryouYmd.TabIndex = 3;
            this.cdbShuryouYmd.ValueChanged += new KikanginoushaClient.CustomDateBox.ValueChangedHandler(this.inputValueChanged);
            // 
            // txtShuryouNum
            // 
            this.errorProvider.SetIconPadding(this.txtShuryouNum, 5);
            this.txtShuryouNum.Location = new System.Drawing.Point(83, 77);
            this.txtShuryouNum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtShuryouNum.MaxLength = 12;
            this.txtShuryouNum.Name = "txtShuryouNum";
            this.txtShuryouNum.Size = new System.Drawing.Size(150, 23);
            this.txtShuryouNum.TabIndex = 2;
            this.txtShuryouNum.TextChanged += new System.EventHandler(this.inputValueChanged);
            // 
            // label70
            // 
            label70.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            label70.AutoSize = true;
            label70.Location = new System.Drawing.Point(9, 153);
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
            label71.Location = new System.Drawing.Point(9, 116);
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
            label73.Location = new System.Drawing.Point(9, 45);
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
            label77.Location = new System.Drawing.Point(9, 81);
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
            "標識（とび・土工工事業）",
            "路面標示（塗装工事業）"});
            this.cmbShuryouKubun.Location = new System.Drawing.Point(83, 41);
            this.cmbShuryouKubun.Margin = new System.Windows.Forms.Padding(3, 35, 3, 4);
            this.cmbShuryouKubun.Name = "cmbShuryouKubun";
            this.cmbShuryouKubun.Size = new System.Drawing.Size(150, 23);
            this.cmbShuryouKubun.TabIndex = 1;
            this.cmbShuryouKubun.SelectedIndexChanged += new System.EventHandler(this.cmbShuryouKubun_SelectedIndexChanged);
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
            this.errorProvider.SetIconPadding(this.panelYearKai, -30);
            this.panelYearKai.Location = new System.Drawing.Point(159, 2);
            this.panelYearKai.Margin = new System.Windows.Forms.Padding(1);
            this.panelYearKai.Name = "panelYearKai";
            this.panelYearKai.Padding = new System.Windows.Forms.Padding(10, 1, 10, 1);
            this.panelYearKai.Size = new System.Drawing.Size(208, 33);
            this.panelYearKai.TabIndex = 0;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(154, 10);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(19, 15);
            label3.TabIndex = 4;
            label3.Text = "回";
            // 
            // txtJukouNen
            // 
            this.txtJukouNen.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtJukouNen.Location = new System.Drawing.Point(2, 5);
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
            this.txtJukouKai.Location = new System.Drawing.Point(98, 5);
            this.txtJukouKai.Margin = new System.Windows.Forms.Padding(0);
            this.txtJukouKai.MaxLength = 2;
            this.txtJukouKai.Name = "txtJukouKai";
            this.txtJukouKai.Size = new System.Drawing.Size(54, 23);
            this.txtJukouKai.TabIndex = 1;
            this.txtJukouKai.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtJukouKai.TextChanged += new System.EventHandler(this.inputValueChanged);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(57, 10);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(39, 15);
            label5.TabIndex = 2;
            label5.Text = "年\u3000第";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.BackColor = System.Drawing.Color.White;
            label10.Dock = System.Windows.Forms.DockStyle.Fill;
            label10.Location = new System.Drawing.Point(1, 109);
            label10.Margin = new System.Windows.Forms.Padding(0);
            label10.Name = "label10";
            label10.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutPanel3.SetRowSpan(label10, 2);
            label10.Size = new System.Drawing.Size(85, 71);
            label10.TabIndex = 7;
            label10.Text = "再受験の対象\r\nとなった講習";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Dock = System.Windows.Forms.DockStyle.Fill;
            label4.Location = new System.Drawing.Point(87, 109);
            label4.Margin = new System.Windows.Forms.Padding(0);
            label4.Name = "label4";
            label4.Padding = new System.Windows.Forms.Padding(3);
            label4.Size = new System.Drawing.Size(70, 35);
            label4.TabIndex = 8;
            label4.Text = "受講回";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Dock = System.Windows.Forms.DockStyle.Fill;
            label8.Location = new System.Drawing.Point(87, 145);
            label8.Margin = new System.Windows.Forms.Padding(0);
            label8.Name = "label8";
            label8.Padding = new System.Windows.Forms.Padding(3);
            label8.Size = new System.Drawing.Size(70, 35);
            label8.TabIndex = 9;
            label8.Text = "受講番号";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelSaiJukenYearKai
            // 
            this.panelSaiJukenYearKai.AutoSize = true;
            this.panelSaiJukenYearKai.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelSaiJukenYearKai.Controls.Add(label1);
            this.panelSaiJukenYearKai.Controls.Add(this.txtSaijukenJukouNen);
            this.panelSaiJukenYearKai.Controls.Add(this.txtSaijukenJukouKai);
            this.panelSaiJukenYearKai.Controls.Add(label2);
            this.panelSaiJukenYearKai.Dock = System.Windows.Forms.DockStyle.Fill;
            this.errorProvider.SetIconPadding(this.panelSaiJukenYearKai, -30);
            this.panelSaiJukenYearKai.Location = new System.Drawing.Point(159, 110);
            this.panelSaiJukenYearKai.Margin = new System.Windows.Forms.Padding(1);
            this.panelSaiJukenYearKai.Name = "panelSaiJukenYearKai";
            this.panelSaiJukenYearKai.Padding = new System.Windows.Forms.Padding(10, 1, 10, 1);
            this.panelSaiJukenYearKai.Size = new System.Drawing.Size(208, 33);
            this.panelSaiJukenYearKai.TabIndex = 3;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(154, 10);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(19, 15);
            label1.TabIndex = 4;
            label1.Text = "回";
            // 
            // txtSaijukenJukouNen
            // 
            this.txtSaijukenJukouNen.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSaijukenJukouNen.Location = new System.Drawing.Point(2, 5);
            this.txtSaijukenJukouNen.Margin = new System.Windows.Forms.Padding(0);
            this.txtSaijukenJukouNen.MaxLength = 4;
            this.txtSaijukenJukouNen.Name = "txtSaijukenJukouNen";
            this.txtSaijukenJukouNen.Size = new System.Drawing.Size(53, 23);
            this.txtSaijukenJukouNen.TabIndex = 0;
            this.txtSaijukenJukouNen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtSaijukenJukouKai
            // 
            this.txtSaijukenJukouKai.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSaijukenJukouKai.Location = new System.Drawing.Point(98, 5);
            this.txtSaijukenJukouKai.Margin = new System.Windows.Forms.Padding(0);
            this.txtSaijukenJukouKai.MaxLength = 2;
            this.txtSaijukenJukouKai.Name = "txtSaijukenJukouKai";
            this.txtSaijukenJukouKai.Size = new System.Drawing.Size(54, 23);
            this.txtSaijukenJukouKai.TabIndex = 1;
            this.txtSaijukenJukouKai.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(57, 10);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(39, 15);
            label2.TabIndex = 2;
            label2.Text = "年\u3000第";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(563, 16);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(43, 15);
            this.label74.TabIndex = 0;
            this.label74.Text = "記入日";
            // 
            // label76
            // 
            this.label76.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label76.Location = new System.Drawing.Point(518, -28);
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
            // lbIsNew
            // 
            this.lbIsNew.AutoSize = true;
            this.lbIsNew.BackColor = System.Drawing.Color.Ivory;
            this.lbIsNew.Location = new System.Drawing.Point(22, 8);
            this.lbIsNew.Margin = new System.Windows.Forms.Padding(0);
            this.lbIsNew.Name = "lbIsNew";
            this.lbIsNew.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.lbIsNew.Size = new System.Drawing.Size(75, 25);
            this.lbIsNew.TabIndex = 0;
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
            this.btnExport.Location = new System.Drawing.Point(12, 585);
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
            this.dtKinyubi.Location = new System.Drawing.Point(612, 12);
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
            this.panel7.Location = new System.Drawing.Point(12, 360);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(848, 217);
            this.panel7.TabIndex = 3;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            this.tableLayoutPanel3.Controls.Add(this.panelSaiJukenYearKai, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.txtJukouNum, 2, 5);
            this.tableLayoutPanel3.Controls.Add(label8, 1, 4);
            this.tableLayoutPanel3.Controls.Add(label4, 1, 3);
            this.tableLayoutPanel3.Controls.Add(label10, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.cmbKaijou, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.cmbJukouKubun, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.panelYearKai, 2, 0);
            this.tableLayoutPanel3.Controls.Add(label23, 0, 5);
            this.tableLayoutPanel3.Controls.Add(label63, 0, 0);
            this.tableLayoutPanel3.Controls.Add(label64, 3, 0);
            this.tableLayoutPanel3.Controls.Add(label65, 0, 1);
            this.tableLayoutPanel3.Controls.Add(label66, 0, 2);
            this.tableLayoutPanel3.Controls.Add(panel9, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtSaijukenJukouNum, 2, 4);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(5);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 6;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(848, 217);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // txtJukouNum
            // 
            this.txtJukouNum.Location = new System.Drawing.Point(161, 187);
            this.txtJukouNum.Margin = new System.Windows.Forms.Padding(3, 6, 3, 4);
            this.txtJukouNum.MaxLength = 12;
            this.txtJukouNum.Name = "txtJukouNum";
            this.txtJukouNum.ReadOnly = true;
            this.txtJukouNum.Size = new System.Drawing.Size(150, 23);
            this.txtJukouNum.TabIndex = 10;
            this.txtJukouNum.TabStop = false;
            // 
            // cmbKaijou
            // 
            this.cmbKaijou.BackColor = System.Drawing.SystemColors.Window;
            this.cmbKaijou.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKaijou.FormattingEnabled = true;
            this.errorProvider.SetIconPadding(this.cmbKaijou, 26);
            this.cmbKaijou.Items.AddRange(new object[] {
            "富士教育訓練センター"});
            this.cmbKaijou.Location = new System.Drawing.Point(161, 79);
            this.cmbKaijou.Margin = new System.Windows.Forms.Padding(3, 6, 3, 4);
            this.cmbKaijou.Name = "cmbKaijou";
            this.cmbKaijou.Size = new System.Drawing.Size(150, 23);
            this.cmbKaijou.TabIndex = 2;
            this.cmbKaijou.SelectedIndexChanged += new System.EventHandler(this.inputValueChanged);
            // 
            // cmbJukouKubun
            // 
            this.cmbJukouKubun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJukouKubun.FormattingEnabled = true;
            this.errorProvider.SetIconPadding(this.cmbJukouKubun, 26);
            this.cmbJukouKubun.Items.AddRange(new object[] {
            "標識講習",
            "路面標示講習"});
            this.cmbJukouKubun.Location = new System.Drawing.Point(161, 43);
            this.cmbJukouKubun.Margin = new System.Windows.Forms.Padding(3, 6, 3, 4);
            this.cmbJukouKubun.Name = "cmbJukouKubun";
            this.cmbJukouKubun.Size = new System.Drawing.Size(150, 23);
            this.cmbJukouKubun.TabIndex = 1;
            this.cmbJukouKubun.SelectedIndexChanged += new System.EventHandler(this.inputValueChanged);
            // 
            // txtSaijukenJukouNum
            // 
            this.errorProvider.SetIconPadding(this.txtSaijukenJukouNum, 26);
            this.txtSaijukenJukouNum.Location = new System.Drawing.Point(161, 151);
            this.txtSaijukenJukouNum.Margin = new System.Windows.Forms.Padding(3, 6, 3, 4);
            this.txtSaijukenJukouNum.MaxLength = 12;
            this.txtSaijukenJukouNum.Name = "txtSaijukenJukouNum";
            this.txtSaijukenJukouNum.Size = new System.Drawing.Size(150, 23);
            this.txtSaijukenJukouNum.TabIndex = 4;
            // 
            // userView
            // 
            this.userView.BackColor = System.Drawing.Color.Transparent;
            this.userView.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.userView.Location = new System.Drawing.Point(12, 41);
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
            this.keirekiView.Location = new System.Drawing.Point(12, 249);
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
            this.photoView.Location = new System.Drawing.Point(632, 55);
            this.photoView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.photoView.Name = "photoView";
            this.photoView.Padding = new System.Windows.Forms.Padding(5);
            this.photoView.Size = new System.Drawing.Size(210, 285);
            this.photoView.TabIndex = 2;
            this.photoView.ValueChanged += new KikanginoushaClient.JukouFormPhoto.ValueChangedHandler(this.inputValueChanged);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(734, 585);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(126, 35);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "保\u3000存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // SaiJukenForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(875, 631);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExport);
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
            this.Name = "SaiJukenForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "再受験申込";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SaiJukenForm_FormClosing);
            this.Load += new System.EventHandler(this.SaiJukenForm_Load);
            this.Shown += new System.EventHandler(this.SaiJukenForm_Shown);
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            this.panelYearKai.ResumeLayout(false);
            this.panelYearKai.PerformLayout();
            this.panelSaiJukenYearKai.ResumeLayout(false);
            this.panelSaiJukenYearKai.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panel7.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Label lbIsNew;
        private System.Windows.Forms.ToolTip toolTip;
        private KikanginoushaClient.CustomDateBox dtKinyubi;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TextBox txtSaijukenJukouNum;
        private KikanginoushaClient.CustomDateBox cdbKigenYmd;
        private KikanginoushaClient.CustomDateBox cdbShuryouYmd;
        private System.Windows.Forms.TextBox txtShuryouNum;
        private System.Windows.Forms.ComboBox cmbShuryouKubun;
        private KikanginoushaClient.JukouFormUserView userView;
        private KikanginoushaClient.JukouFormKeirekiView keirekiView;
        private System.Windows.Forms.ComboBox cmbJukouKubun;
        private System.Windows.Forms.TextBox txtJukouNen;
        private System.Windows.Forms.TextBox txtJukouKai;
        private System.Windows.Forms.ComboBox cmbKaijou;
        private KikanginoushaClient.JukouFormPhoto photoView;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TextBox txtSaijukenJukouNen;
        private System.Windows.Forms.TextBox txtSaijukenJukouKai;
        private System.Windows.Forms.TextBox txtJukouNum;
        private System.Windows.Forms.Panel panelSaiJukenYearKai;
        private System.Windows.Forms.Panel panelYearKai;
    }
}
