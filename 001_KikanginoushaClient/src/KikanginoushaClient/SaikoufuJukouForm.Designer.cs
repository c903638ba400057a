namespace KikanginoushaClient
{
    partial class SaikoufuJukouForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージリソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            System.Windows.Forms.Label label33;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label15;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaikoufuJukouForm));
            this.txtKoushinHirekiHskYear = new System.Windows.Forms.TextBox();
            this.txtKoushinHirekiHskKai = new System.Windows.Forms.TextBox();
            this.txtKoushinHirekiHyjYear = new System.Windows.Forms.TextBox();
            this.txtKoushinHirekiHyjKai = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.panel29 = new System.Windows.Forms.Panel();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnExport = new System.Windows.Forms.Button();
            this.dtKinyubi = new KikanginoushaClient.CustomDateBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbJukouKubun = new System.Windows.Forms.ComboBox();
            this.txtShuryouNum = new System.Windows.Forms.TextBox();
            this.cdbHyjShuryou = new KikanginoushaClient.CustomDateBox();
            this.cdbHyjKigen = new KikanginoushaClient.CustomDateBox();
            this.cdbHskKigen = new KikanginoushaClient.CustomDateBox();
            this.userView = new KikanginoushaClient.JukouFormUserView();
            this.keirekiView = new KikanginoushaClient.JukouFormKeirekiView();
            this.photoView = new KikanginoushaClient.JukouFormPhoto();
            this.btnSave = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmbShuninHsk = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cdbHskShuryou = new KikanginoushaClient.CustomDateBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmbShuninHyj = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.LinkLabel();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            label23 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label23
            // 
            label23.BackColor = System.Drawing.Color.WhiteSmoke;
            label23.Dock = System.Windows.Forms.DockStyle.Fill;
            label23.Location = new System.Drawing.Point(1, 1);
            label23.Margin = new System.Windows.Forms.Padding(0);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(120, 39);
            label23.TabIndex = 1;
            label23.Text = "申請科目（業種）";
            label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.BackColor = System.Drawing.Color.White;
            label33.Location = new System.Drawing.Point(3, 111);
            label33.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(103, 15);
            label33.TabIndex = 14;
            label33.Text = "更新講習受講履歴";
            label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            label2.BackColor = System.Drawing.Color.WhiteSmoke;
            label2.Dock = System.Windows.Forms.DockStyle.Fill;
            label2.Location = new System.Drawing.Point(1, 1);
            label2.Margin = new System.Windows.Forms.Padding(0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(120, 221);
            label2.TabIndex = 28;
            label2.Text = "標　識\r\n（とび・土工工事業）";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            label4.BackColor = System.Drawing.Color.WhiteSmoke;
            label4.Dock = System.Windows.Forms.DockStyle.Fill;
            label4.Location = new System.Drawing.Point(423, 1);
            label4.Margin = new System.Windows.Forms.Padding(0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(120, 221);
            label4.TabIndex = 29;
            label4.Text = "路面標示\r\n（塗装工事業）";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(124, 134);
            label6.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(19, 15);
            label6.TabIndex = 4;
            label6.Text = "回";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(54, 134);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(39, 15);
            label7.TabIndex = 2;
            label7.Text = "年　第";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(124, 134);
            label8.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(19, 15);
            label8.TabIndex = 4;
            label8.Text = "回";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(54, 134);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(39, 15);
            label9.TabIndex = 2;
            label9.Text = "年　第";
            // 
            // label5
            // 
            label5.BackColor = System.Drawing.Color.WhiteSmoke;
            label5.Dock = System.Windows.Forms.DockStyle.Fill;
            label5.Location = new System.Drawing.Point(423, 1);
            label5.Margin = new System.Windows.Forms.Padding(0);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(120, 39);
            label5.TabIndex = 3;
            label5.Text = "修了証番号";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.BackColor = System.Drawing.Color.White;
            label11.Location = new System.Drawing.Point(3, 163);
            label11.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(67, 15);
            label11.TabIndex = 15;
            label11.Text = "主任技術者";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.BackColor = System.Drawing.Color.White;
            label12.Location = new System.Drawing.Point(3, 163);
            label12.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(67, 15);
            label12.TabIndex = 19;
            label12.Text = "主任技術者";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.BackColor = System.Drawing.Color.White;
            label15.Location = new System.Drawing.Point(3, 111);
            label15.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(103, 15);
            label15.TabIndex = 18;
            label15.Text = "更新講習受講履歴";
            label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtKoushinHirekiHskYear
            // 
            this.errorProvider.SetIconPadding(this.txtKoushinHirekiHskYear, 95);
            this.txtKoushinHirekiHskYear.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtKoushinHirekiHskYear.Location = new System.Drawing.Point(6, 131);
            this.txtKoushinHirekiHskYear.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.txtKoushinHirekiHskYear.MaxLength = 4;
            this.txtKoushinHirekiHskYear.Name = "txtKoushinHirekiHskYear";
            this.txtKoushinHirekiHskYear.Size = new System.Drawing.Size(45, 23);
            this.txtKoushinHirekiHskYear.TabIndex = 2;
            this.txtKoushinHirekiHskYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtKoushinHirekiHskYear.TextChanged += new System.EventHandler(this.inputValueChanged);
            // 
            // txtKoushinHirekiHskKai
            // 
            this.errorProvider.SetIconPadding(this.txtKoushinHirekiHskKai, 25);
            this.txtKoushinHirekiHskKai.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtKoushinHirekiHskKai.Location = new System.Drawing.Point(96, 131);
            this.txtKoushinHirekiHskKai.Margin = new System.Windows.Forms.Padding(0);
            this.txtKoushinHirekiHskKai.MaxLength = 1;
            this.txtKoushinHirekiHskKai.Name = "txtKoushinHirekiHskKai";
            this.txtKoushinHirekiHskKai.Size = new System.Drawing.Size(25, 23);
            this.txtKoushinHirekiHskKai.TabIndex = 3;
            this.txtKoushinHirekiHskKai.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtKoushinHirekiHskKai.TextChanged += new System.EventHandler(this.inputValueChanged);
            // 
            // txtKoushinHirekiHyjYear
            // 
            this.errorProvider.SetIconPadding(this.txtKoushinHirekiHyjYear, 95);
            this.txtKoushinHirekiHyjYear.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtKoushinHirekiHyjYear.Location = new System.Drawing.Point(6, 131);
            this.txtKoushinHirekiHyjYear.Margin = new System.Windows.Forms.Padding(0);
            this.txtKoushinHirekiHyjYear.MaxLength = 4;
            this.txtKoushinHirekiHyjYear.Name = "txtKoushinHirekiHyjYear";
            this.txtKoushinHirekiHyjYear.Size = new System.Drawing.Size(45, 23);
            this.txtKoushinHirekiHyjYear.TabIndex = 2;
            this.txtKoushinHirekiHyjYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtKoushinHirekiHyjYear.TextChanged += new System.EventHandler(this.inputValueChanged);
            // 
            // txtKoushinHirekiHyjKai
            // 
            this.errorProvider.SetIconPadding(this.txtKoushinHirekiHyjKai, 25);
            this.txtKoushinHirekiHyjKai.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtKoushinHirekiHyjKai.Location = new System.Drawing.Point(96, 131);
            this.txtKoushinHirekiHyjKai.Margin = new System.Windows.Forms.Padding(0);
            this.txtKoushinHirekiHyjKai.MaxLength = 1;
            this.txtKoushinHirekiHyjKai.Name = "txtKoushinHirekiHyjKai";
            this.txtKoushinHirekiHyjKai.Size = new System.Drawing.Size(25, 23);
            this.txtKoushinHirekiHyjKai.TabIndex = 3;
            this.txtKoushinHirekiHyjKai.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtKoushinHirekiHyjKai.TextChanged += new System.EventHandler(this.inputValueChanged);
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(548, 18);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(43, 15);
            this.label74.TabIndex = 0;
            this.label74.Text = "記入日";
            // 
            // label76
            // 
            this.label76.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label76.Location = new System.Drawing.Point(510, -28);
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
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 100;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(12, 683);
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
            this.dtKinyubi.Location = new System.Drawing.Point(597, 14);
            this.dtKinyubi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtKinyubi.MinimumSize = new System.Drawing.Size(260, 23);
            this.dtKinyubi.Name = "dtKinyubi";
            this.dtKinyubi.Size = new System.Drawing.Size(260, 26);
            this.dtKinyubi.StartYear = 1930;
            this.dtKinyubi.TabIndex = 0;
            this.dtKinyubi.ValueChanged += new KikanginoushaClient.CustomDateBox.ValueChangedHandler(this.inputValueChanged);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel3.Controls.Add(label5, 2, 0);
            this.tableLayoutPanel3.Controls.Add(label23, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.cmbJukouKubun, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtShuryouNum, 3, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(12, 376);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(5);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(850, 40);
            this.tableLayoutPanel3.TabIndex = 2;
            // 
            // cmbJukouKubun
            // 
            this.cmbJukouKubun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJukouKubun.FormattingEnabled = true;
            this.cmbJukouKubun.Location = new System.Drawing.Point(133, 8);
            this.cmbJukouKubun.Margin = new System.Windows.Forms.Padding(11, 7, 3, 3);
            this.cmbJukouKubun.Name = "cmbJukouKubun";
            this.cmbJukouKubun.Size = new System.Drawing.Size(196, 23);
            this.cmbJukouKubun.TabIndex = 0;
            // 
            // txtShuryouNum
            // 
            this.errorProvider.SetIconPadding(this.cmbJukouKubun, 5);
            this.errorProvider.SetIconPadding(this.txtShuryouNum, 5);
            this.txtShuryouNum.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtShuryouNum.Location = new System.Drawing.Point(555, 8);
            this.txtShuryouNum.Margin = new System.Windows.Forms.Padding(11, 7, 3, 4);
            this.txtShuryouNum.MaxLength = 12;
            this.txtShuryouNum.Name = "txtShuryouNum";
            this.txtShuryouNum.Size = new System.Drawing.Size(150, 23);
            this.txtShuryouNum.TabIndex = 1;
            this.txtShuryouNum.TextChanged += new System.EventHandler(this.inputValueChanged);
            // 
            // cdbHyjShuryou
            // 
            this.cdbHyjShuryou.AutoSize = true;
            this.cdbHyjShuryou.BackColor = System.Drawing.Color.Transparent;
            this.cdbHyjShuryou.DateValue = null;
            this.cdbHyjShuryou.EndYear = 2018;
            this.cdbHyjShuryou.InnerBackColor = System.Drawing.SystemColors.Window;
            this.cdbHyjShuryou.Location = new System.Drawing.Point(6, 25);
            this.cdbHyjShuryou.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.cdbHyjShuryou.MinimumSize = new System.Drawing.Size(260, 23);
            this.cdbHyjShuryou.Name = "cdbHyjShuryou";
            this.cdbHyjShuryou.Size = new System.Drawing.Size(260, 28);
            this.cdbHyjShuryou.StartYear = 1930;
            this.cdbHyjShuryou.TabIndex = 0;
            this.cdbHyjShuryou.ValueChanged += new KikanginoushaClient.CustomDateBox.ValueChangedHandler(this.inputValueChanged);
            // 
            // cdbHyjKigen
            // 
            this.cdbHyjKigen.AutoSize = true;
            this.cdbHyjKigen.BackColor = System.Drawing.Color.Transparent;
            this.cdbHyjKigen.DateValue = null;
            this.cdbHyjKigen.EndYear = 2018;
            this.cdbHyjKigen.InnerBackColor = System.Drawing.SystemColors.Window;
            this.cdbHyjKigen.Location = new System.Drawing.Point(6, 78);
            this.cdbHyjKigen.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.cdbHyjKigen.MinimumSize = new System.Drawing.Size(260, 22);
            this.cdbHyjKigen.Name = "cdbHyjKigen";
            this.cdbHyjKigen.Size = new System.Drawing.Size(260, 28);
            this.cdbHyjKigen.StartYear = 1930;
            this.cdbHyjKigen.TabIndex = 1;
            this.cdbHyjKigen.ValueChanged += new KikanginoushaClient.CustomDateBox.ValueChangedHandler(this.inputValueChanged);
            // 
            // cdbHskKigen
            // 
            this.cdbHskKigen.BackColor = System.Drawing.Color.Transparent;
            this.cdbHskKigen.DateValue = null;
            this.cdbHskKigen.EndYear = 2018;
            this.errorProvider.SetIconPadding(this.cdbHskKigen, 2);
            this.cdbHskKigen.InnerBackColor = System.Drawing.SystemColors.Window;
            this.cdbHskKigen.Location = new System.Drawing.Point(6, 78);
            this.cdbHskKigen.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.cdbHskKigen.MinimumSize = new System.Drawing.Size(260, 23);
            this.cdbHskKigen.Name = "cdbHskKigen";
            this.cdbHskKigen.Size = new System.Drawing.Size(261, 23);
            this.cdbHskKigen.StartYear = 1930;
            this.cdbHskKigen.TabIndex = 1;
            this.cdbHskKigen.ValueChanged += new KikanginoushaClient.CustomDateBox.ValueChangedHandler(this.inputValueChanged);
            // 
            // userView
            // 
            this.userView.BackColor = System.Drawing.Color.Transparent;
            this.userView.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.userView.Location = new System.Drawing.Point(12, 30);
            this.userView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.userView.Name = "userView";
            this.userView.Padding = new System.Windows.Forms.Padding(5);
            this.userView.Size = new System.Drawing.Size(605, 200);
            this.userView.TabIndex = 51;
            this.userView.TabStop = false;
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
            this.keirekiView.Size = new System.Drawing.Size(605, 93);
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
            this.photoView.Size = new System.Drawing.Size(207, 294);
            this.photoView.TabIndex = 1;
            this.photoView.ValueChanged += new KikanginoushaClient.JukouFormPhoto.ValueChangedHandler(this.inputValueChanged);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(736, 683);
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
            this.label1.Location = new System.Drawing.Point(9, 355);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(151, 15);
            this.label1.TabIndex = 56;
            this.label1.Text = "申請・修了証に関する記入欄";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel1.Controls.Add(label4, 2, 0);
            this.tableLayoutPanel1.Controls.Add(label2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 3, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 423);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(850, 222);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cmbShuninHsk);
            this.panel3.Controls.Add(label11);
            this.panel3.Controls.Add(label6);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.txtKoushinHirekiHskYear);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.txtKoushinHirekiHskKai);
            this.panel3.Controls.Add(label7);
            this.panel3.Controls.Add(label33);
            this.panel3.Controls.Add(this.cdbHskShuryou);
            this.panel3.Controls.Add(this.cdbHskKigen);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(127, 5);
            this.panel3.Margin = new System.Windows.Forms.Padding(5, 4, 3, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(292, 214);
            this.panel3.TabIndex = 32;
            // 
            // cmbShuninHsk
            // 
            this.cmbShuninHsk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShuninHsk.FormattingEnabled = true;
            this.cmbShuninHsk.Items.AddRange(new object[] {
            "未取得",
            "標識（とび・土木工事業）取得済"});
            this.cmbShuninHsk.Location = new System.Drawing.Point(6, 183);
            this.cmbShuninHsk.Margin = new System.Windows.Forms.Padding(5, 5, 3, 3);
            this.cmbShuninHsk.Name = "cmbShuninHsk";
            this.cmbShuninHsk.Size = new System.Drawing.Size(195, 23);
            this.cmbShuninHsk.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 58);
            this.label10.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 15);
            this.label10.TabIndex = 1;
            this.label10.Text = "有効期限";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 5);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "修了年月日";
            // 
            // cdbHskShuryou
            // 
            this.cdbHskShuryou.BackColor = System.Drawing.Color.Transparent;
            this.cdbHskShuryou.DateValue = null;
            this.cdbHskShuryou.EndYear = 2018;
            this.errorProvider.SetIconPadding(this.cdbHskShuryou, 2);
            this.cdbHskShuryou.InnerBackColor = System.Drawing.SystemColors.Window;
            this.cdbHskShuryou.Location = new System.Drawing.Point(6, 25);
            this.cdbHskShuryou.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.cdbHskShuryou.MinimumSize = new System.Drawing.Size(260, 23);
            this.cdbHskShuryou.Name = "cdbHskShuryou";
            this.cdbHskShuryou.Size = new System.Drawing.Size(261, 23);
            this.cdbHskShuryou.StartYear = 1930;
            this.cdbHskShuryou.TabIndex = 0;
            this.cdbHskShuryou.ValueChanged += new KikanginoushaClient.CustomDateBox.ValueChangedHandler(this.inputValueChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmbShuninHyj);
            this.panel2.Controls.Add(label8);
            this.panel2.Controls.Add(label12);
            this.panel2.Controls.Add(this.txtKoushinHirekiHyjYear);
            this.panel2.Controls.Add(this.txtKoushinHirekiHyjKai);
            this.panel2.Controls.Add(this.cdbHyjKigen);
            this.panel2.Controls.Add(label9);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.cdbHyjShuryou);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(label15);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(549, 5);
            this.panel2.Margin = new System.Windows.Forms.Padding(5, 4, 3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(299, 214);
            this.panel2.TabIndex = 33;
            // 
            // cmbShuninHyj
            // 
            this.cmbShuninHyj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShuninHyj.FormattingEnabled = true;
            this.cmbShuninHyj.Items.AddRange(new object[] {
            "未取得",
            "路面標示（塗装工事業）取得済"});
            this.cmbShuninHyj.Location = new System.Drawing.Point(6, 183);
            this.cmbShuninHyj.Margin = new System.Windows.Forms.Padding(5, 5, 3, 3);
            this.cmbShuninHyj.Name = "cmbShuninHyj";
            this.cmbShuninHyj.Size = new System.Drawing.Size(195, 23);
            this.cmbShuninHyj.TabIndex = 4;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(3, 58);
            this.label13.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(55, 15);
            this.label13.TabIndex = 17;
            this.label13.Text = "有効期限";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 5);
            this.label14.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(67, 15);
            this.label14.TabIndex = 16;
            this.label14.Text = "修了年月日";
            // 
            // btnClear
            // 
            this.btnClear.AutoSize = true;
            this.btnClear.LinkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnClear.Location = new System.Drawing.Point(791, 648);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(67, 15);
            this.btnClear.TabIndex = 6;
            this.btnClear.TabStop = true;
            this.btnClear.Text = "フォームクリア";
            this.btnClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnClear_LinkClicked);
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // SaikoufuJukouForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(874, 734);
            this.Controls.Add(this.dtKinyubi);
            this.Controls.Add(this.label74);
            this.Controls.Add(this.userView);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.photoView);
            this.Controls.Add(this.keirekiView);
            this.Controls.Add(this.label76);
            this.Controls.Add(this.label75);
            this.Controls.Add(this.panel29);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "SaikoufuJukouForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "再交付申請";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SaikoufuJukouForm_FormClosing);
            this.Load += new System.EventHandler(this.SaikoufuJukouForm_Load);
            this.Shown += new System.EventHandler(this.SaikoufuJukouForm_Shown);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion        

        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ToolTip toolTip;
        private CustomDateBox dtKinyubi;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TextBox txtShuryouNum;
        private JukouFormUserView userView;
        private JukouFormKeirekiView keirekiView;
        private CustomDateBox cdbHskKigen;
        private CustomDateBox cdbHskShuryou;
        private CustomDateBox cdbHyjShuryou;
        private CustomDateBox cdbHyjKigen;
        private JukouFormPhoto photoView;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TextBox txtKoushinHirekiHskYear;
        private System.Windows.Forms.TextBox txtKoushinHirekiHskKai;
        private System.Windows.Forms.TextBox txtKoushinHirekiHyjYear;
        private System.Windows.Forms.TextBox txtKoushinHirekiHyjKai;
        private System.Windows.Forms.LinkLabel btnClear;
        private System.Windows.Forms.ComboBox cmbJukouKubun;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbShuninHsk;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox cmbShuninHyj;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ErrorProvider errorProvider;
    }
}
