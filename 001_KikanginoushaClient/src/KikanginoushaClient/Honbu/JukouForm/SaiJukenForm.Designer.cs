using NLog;
using form = System.Windows.Forms;
using drawing = System.Drawing;

namespace KikanginoushaClient.Honbu.JukouForm
{
    partial class SaiJukenForm
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        private System.ComponentModel.IContainer components = null;
        private form.Label label76;
        private form.Label label75;
        private form.OpenFileDialog openFileDialog;
        private form.ErrorProvider errorProvider;
        private form.ToolTip toolTip;
        private form.Label label74;
        private form.Panel panel7;
        private form.TableLayoutPanel tableLayoutPanel3;
        private form.TextBox txtSaijukenJukouNum;
        private form.TextBox txtShuryouNum;
        private KikanginoushaClient.JukouFormUserView userView;
        private KikanginoushaClient.JukouFormKeirekiView keirekiView;

        private form.TextBox txtJukouNen;
        private form.TextBox txtJukouKai;
        private KikanginoushaClient.JukouFormPhoto photoView;
        private form.Button btnExport;
        private form.Button btnSave;
        private form.TextBox txtSaijukenJukouNen;
        private form.TextBox txtSaijukenJukouKai;
        private form.TextBox txtJukouNum;
        private form.TextBox txtKinyubi;
        private honbuInput honbuInput;
        private System.Windows.Forms.TextBox txtShuryouKubun;
        private System.Windows.Forms.TextBox txtShuryouYmd;
        private System.Windows.Forms.TextBox txtKigenYmd;
        private System.Windows.Forms.TextBox txtJukouKubun;
        private System.Windows.Forms.TextBox txtKaijou;
        private System.Windows.Forms.LinkLabel btnShowKeireki;
        private System.Windows.Forms.LinkLabel btnShowShikaku;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を、破棄しない場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaiJukenForm));
            form.Label label1;
            form.Label label2;
            form.Label label3;
            form.Label label4;
            form.Label label5;
            form.Label label8;
            form.Label label10;
            form.Panel panel6;
            form.Label label23;
            form.Label label63;
            form.Label label64;
            form.Label label65;
            form.Label label66;
            form.Panel panel9;
            form.Label label70;
            form.Label label71;
            form.Label label77;
            form.Panel panel1;
            this.txtKigenYmd = new System.Windows.Forms.TextBox();
            this.txtShuryouYmd = new System.Windows.Forms.TextBox();
            this.txtShuryouKubun = new System.Windows.Forms.TextBox();
            this.txtShuryouNum = new System.Windows.Forms.TextBox();
            label70 = new System.Windows.Forms.Label();
            form.Label label73 = new System.Windows.Forms.Label();
            label77 = new System.Windows.Forms.Label();
            this.txtJukouNen = new System.Windows.Forms.TextBox();
            this.txtJukouKai = new System.Windows.Forms.TextBox();
            panel1 = new System.Windows.Forms.Panel();
            this.txtSaijukenJukouNen = new System.Windows.Forms.TextBox();
            this.txtSaijukenJukouKai = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnShowKeireki = new System.Windows.Forms.LinkLabel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.txtKaijou = new System.Windows.Forms.TextBox();
            this.txtJukouKubun = new System.Windows.Forms.TextBox();
            this.txtJukouNum = new System.Windows.Forms.TextBox();
            this.txtSaijukenJukouNum = new System.Windows.Forms.TextBox();
            this.userView = new KikanginoushaClient.JukouFormUserView();
            this.keirekiView = new KikanginoushaClient.JukouFormKeirekiView();
            this.photoView = new JukouFormPhoto();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.txtKinyubi = new System.Windows.Forms.TextBox();
            this.honbuInput = new honbuInput();
            this.btnShowShikaku = new System.Windows.Forms.LinkLabel();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            panel6 = new System.Windows.Forms.Panel();
            label23 = new System.Windows.Forms.Label();
            label63 = new System.Windows.Forms.Label();
            label64 = new System.Windows.Forms.Label();
            label65 = new System.Windows.Forms.Label();
            label66 = new System.Windows.Forms.Label();
            panel9 = new System.Windows.Forms.Panel();
            label71 = new System.Windows.Forms.Label();
            panel6.SuspendLayout();
            panel9.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panel7.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label23
            // 
            label23.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(label23, 2);
            label23.Dock = form.DockStyle.Fill;
            label23.Location = new System.Drawing.Point(1, 181);
            label23.Margin = new form.Padding(0);
            label23.Name = "label23";
            label23.Padding = new form.Padding(3);
            label23.Size = new drawing.Size(156, 35);
            label23.TabIndex = 1;
            label23.Text = "受講番号";
            label23.TextAlign = drawing.ContentAlignment.MiddleCenter;
            // 
            // label63
            // 
            label63.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(label63, 2);
            label63.Dock = form.DockStyle.Fill;
            label63.Location = new System.Drawing.Point(1, 1);
            label63.Margin = new form.Padding(0);
            label63.Name = "label63";
            label63.Padding = new form.Padding(3);
            label63.Size = new drawing.Size(156, 35);
            label63.TabIndex = 0;
            label63.Text = "受講回";
            label63.TextAlign = drawing.ContentAlignment.MiddleCenter;
            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.BackColor = drawing.Color.White;
            label64.Dock = form.DockStyle.Fill;
            label64.Location = new System.Drawing.Point(369, 1);
            label64.Margin = new form.Padding(0);
            label64.Name = "label64";
            label64.Padding = new form.Padding(3);
            this.tableLayoutPanel3.SetRowSpan(label64, 6);
            label64.Size = new drawing.Size(110, 215);
            label64.TabIndex = 0;
            label64.Text = "基幹技能者講習\r\n\r\n修了証取得状況";
            label64.TextAlign = drawing.ContentAlignment.MiddleCenter;
            // 
            // label65
            // 
            label65.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(label65, 2);
            label65.Dock = form.DockStyle.Fill;
            label65.Location = new System.Drawing.Point(1, 37);
            label65.Margin = new form.Padding(0);
            label65.Name = "label65";
            label65.Padding = new form.Padding(3);
            label65.Size = new drawing.Size(156, 35);
            label65.TabIndex = 2;
            label65.Text = "受講選択";
            label65.TextAlign = drawing.ContentAlignment.MiddleCenter;
            // 
            // label66
            // 
            label66.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(label66, 2);
            label66.Dock = form.DockStyle.Fill;
            label66.Location = new System.Drawing.Point(1, 73);
            label66.Margin = new form.Padding(0);
            label66.Name = "label66";
            label66.Padding = new form.Padding(3);
            label66.Size = new drawing.Size(156, 35);
            label66.TabIndex = 3;
            label66.Text = "開催地";
            label66.TextAlign = drawing.ContentAlignment.MiddleCenter;
            // 
            // panel9
            // 
            panel9.AutoSize = true;
            panel9.AutoSizeMode = form.AutoSizeMode.GrowAndShrink;
            panel9.BackColor = drawing.Color.White;
            panel9.Controls.Add(this.txtKigenYmd);
            panel9.Controls.Add(this.txtShuryouYmd);
            panel9.Controls.Add(this.txtShuryouKubun);
            panel9.Controls.Add(this.txtShuryouNum);
            panel9.Controls.Add(label70);
            panel9.Controls.Add(label71);
            panel9.Controls.Add(label73);
            panel9.Controls.Add(label77);
            panel9.Dock = form.DockStyle.Fill;
            panel9.Location = new System.Drawing.Point(480, 1);
            panel9.Margin = new form.Padding(0);
            panel9.Name = "panel9";
            panel9.Padding = new form.Padding(5);
            this.tableLayoutPanel3.SetRowSpan(panel9, 6);
            panel9.Size = new drawing.Size(340, 215);
            panel9.TabIndex = 1;
            // 
            // txtKigenYmd
            // 
            this.txtKigenYmd.Location = new System.Drawing.Point(83, 150);
            this.txtKigenYmd.Name = "txtKigenYmd";
            this.txtKigenYmd.ReadOnly = true;
            this.txtKigenYmd.Size = new System.Drawing.Size(180, 23);
            this.txtKigenYmd.TabIndex = 63;
            this.txtKigenYmd.TabStop = false;
            this.txtKigenYmd.TextAlign = form.HorizontalAlignment.Center;
            // 
            // txtShuryouYmd
            // 
            this.txtShuryouYmd.Location = new System.Drawing.Point(83, 113);
            this.txtShuryouYmd.Name = "txtShuryouYmd";
            this.txtShuryouYmd.ReadOnly = true;
            this.txtShuryouYmd.Size = new System.Drawing.Size(180, 23);
            this.txtShuryouYmd.TabIndex = 62;
            this.txtShuryouYmd.TabStop = false;
            this.txtShuryouYmd.TextAlign = form.HorizontalAlignment.Center;
            // 
            // txtShuryouKubun
            // 
            this.txtShuryouKubun.Location = new System.Drawing.Point(83, 42);
            this.txtShuryouKubun.Margin = new form.Padding(3, 4, 3, 4);
            this.txtShuryouKubun.MaxLength = 12;
            this.txtShuryouKubun.Name = "txtShuryouKubun";
            this.txtShuryouKubun.ReadOnly = true;
            this.txtShuryouKubun.Size = new System.Drawing.Size(150, 23);
            this.txtShuryouKubun.TabIndex = 61;
            this.txtShuryouKubun.TabStop = false;
            // 
            // txtShuryouNum
            // 
            this.txtShuryouNum.Location = new System.Drawing.Point(83, 77);
            this.txtShuryouNum.Margin = new form.Padding(3, 4, 3, 4);
            this.txtShuryouNum.MaxLength = 12;
            this.txtShuryouNum.Name = "txtShuryouNum";
            this.txtShuryouNum.ReadOnly = true;
            this.txtShuryouNum.Size = new System.Drawing.Size(150, 23);
            this.txtShuryouNum.TabIndex = 0;
            this.txtShuryouNum.TabStop = false;
            this.txtShuryouNum.TextChanged += new System.EventHandler(this.inputValueChanged);
            // 
            // label70
            // 
            label70.Anchor = ((form.AnchorStyles)(((form.AnchorStyles.Top | form.AnchorStyles.Left) 
            | form.AnchorStyles.Right)));
            label70.AutoSize = true;
            label70.Location = new System.Drawing.Point(9, 153);
            label70.Name = "label70";
            label70.Size = new System.Drawing.Size(55, 15);
            label70.TabIndex = 13;
            label70.Text = "有効期限";
            // 
            // label71
            // 
            label71.Anchor = ((form.AnchorStyles)(((form.AnchorStyles.Top | form.AnchorStyles.Left) 
            | form.AnchorStyles.Right)));
            label71.AutoSize = true;
            label71.Location = new System.Drawing.Point(9, 116);
            label71.Name = "label71";
            label71.Size = new System.Drawing.Size(67, 15);
            label71.TabIndex = 13;
            label71.Text = "修了年月日";
            // 
            // label73
            // 
            label73.Anchor = ((form.AnchorStyles)(((form.AnchorStyles.Top | form.AnchorStyles.Left) 
            | form.AnchorStyles.Right)));
            label73.AutoSize = true;
            label73.Location = new System.Drawing.Point(9, 45);
            label73.Name = "label73";
            label73.Size = new System.Drawing.Size(43, 15);
            label73.TabIndex = 13;
            label73.Text = "修了済";
            // 
            // label77
            // 
            label77.Anchor = ((form.AnchorStyles)(((form.AnchorStyles.Top | form.AnchorStyles.Left) 
            | form.AnchorStyles.Right)));
            label77.AutoSize = true;
            label77.Location = new System.Drawing.Point(9, 81);
            label77.Name = "label77";
            label77.Size = new System.Drawing.Size(55, 15);
            label77.TabIndex = 13;
            label77.Text = "修了番号";
            // 
            // panel6
            // 
            panel6.AutoSize = true;
            panel6.AutoSizeMode = form.AutoSizeMode.GrowAndShrink;
            panel6.Controls.Add(label3);
            panel6.Controls.Add(this.txtJukouNen);
            panel6.Controls.Add(this.txtJukouKai);
            panel6.Controls.Add(label5);
            panel6.Dock = form.DockStyle.Fill;
            panel6.Location = new System.Drawing.Point(159, 2);
            panel6.Margin = new form.Padding(1);
            panel6.Name = "panel6";
            panel6.Padding = new form.Padding(10, 1, 10, 1);
            panel6.Size = new drawing.Size(208, 33);
            panel6.TabIndex = 4;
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
            this.txtJukouNen.ImeMode = form.ImeMode.Off;
            this.txtJukouNen.Location = new System.Drawing.Point(2, 5);
            this.txtJukouNen.Margin = new form.Padding(0);
            this.txtJukouNen.MaxLength = 4;
            this.txtJukouNen.Name = "txtJukouNen";
            this.txtJukouNen.ReadOnly = true;
            this.txtJukouNen.Size = new System.Drawing.Size(53, 23);
            this.txtJukouNen.TabIndex = 0;
            this.txtJukouNen.TabStop = false;
            this.txtJukouNen.TextAlign = form.HorizontalAlignment.Center;
            this.txtJukouNen.TextChanged += new System.EventHandler(this.inputValueChanged);
            // 
            // txtJukouKai
            // 
            this.txtJukouKai.ImeMode = form.ImeMode.Off;
            this.txtJukouKai.Location = new System.Drawing.Point(98, 5);
            this.txtJukouKai.Margin = new form.Padding(0);
            this.txtJukouKai.MaxLength = 2;
            this.txtJukouKai.Name = "txtJukouKai";
            this.txtJukouKai.ReadOnly = true;
            this.txtJukouKai.Size = new System.Drawing.Size(54, 23);
            this.txtJukouKai.TabIndex = 1;
            this.txtJukouKai.TabStop = false;
            this.txtJukouKai.TextAlign = form.HorizontalAlignment.Center;
            this.txtJukouKai.TextChanged += new System.EventHandler(this.inputValueChanged);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(57, 10);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(39, 15);
            label5.TabIndex = 2;
            label5.Text = "年　第";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.BackColor = drawing.Color.White;
            label10.Dock = form.DockStyle.Fill;
            label10.Location = new System.Drawing.Point(1, 109);
            label10.Margin = new form.Padding(0);
            label10.Name = "label10";
            label10.Padding = new form.Padding(3);
            this.tableLayoutPanel3.SetRowSpan(label10, 2);
            label10.Size = new drawing.Size(85, 71);
            label10.TabIndex = 7;
            label10.Text = "再受験の対象\r\nとなった講習";
            label10.TextAlign = drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Dock = form.DockStyle.Fill;
            label4.Location = new System.Drawing.Point(87, 109);
            label4.Margin = new form.Padding(0);
            label4.Name = "label4";
            label4.Padding = new form.Padding(3);
            label4.Size = new drawing.Size(70, 35);
            label4.TabIndex = 8;
            label4.Text = "受講回";
            label4.TextAlign = drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Dock = form.DockStyle.Fill;
            label8.Location = new System.Drawing.Point(87, 145);
            label8.Margin = new form.Padding(0);
            label8.Name = "label8";
            label8.Padding = new form.Padding(3);
            label8.Size = new drawing.Size(70, 35);
            label8.TabIndex = 9;
            label8.Text = "受講番号";
            label8.TextAlign = drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            panel1.AutoSize = true;
            panel1.AutoSizeMode = form.AutoSizeMode.GrowAndShrink;
            panel1.Controls.Add(label1);
            panel1.Controls.Add(this.txtSaijukenJukouNen);
            panel1.Controls.Add(this.txtSaijukenJukouKai);
            panel1.Controls.Add(label2);
            panel1.Dock = form.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(159, 110);
            panel1.Margin = new form.Padding(1);
            panel1.Name = "panel1";
            panel1.Padding = new form.Padding(10, 1, 10, 1);
            panel1.Size = new drawing.Size(208, 33);
            panel1.TabIndex = 11;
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
            this.txtSaijukenJukouNen.ImeMode = form.ImeMode.Off;
            this.txtSaijukenJukouNen.Location = new System.Drawing.Point(2, 5);
            this.txtSaijukenJukouNen.Margin = new form.Padding(0);
            this.txtSaijukenJukouNen.MaxLength = 4;
            this.txtSaijukenJukouNen.Name = "txtSaijukenJukouNen";
            this.txtSaijukenJukouNen.ReadOnly = true;
            this.txtSaijukenJukouNen.Size = new System.Drawing.Size(53, 23);
            this.txtSaijukenJukouNen.TabIndex = 0;
            this.txtSaijukenJukouNen.TabStop = false;
            this.txtSaijukenJukouNen.TextAlign = form.HorizontalAlignment.Center;
            // 
            // txtSaijukenJukouKai
            // 
            this.txtSaijukenJukouKai.ImeMode = form.ImeMode.Off;
            this.txtSaijukenJukouKai.Location = new System.Drawing.Point(98, 5);
            this.txtSaijukenJukouKai.Margin = new form.Padding(0);
            this.txtSaijukenJukouKai.MaxLength = 2;
            this.txtSaijukenJukouKai.Name = "txtSaijukenJukouKai";
            this.txtSaijukenJukouKai.ReadOnly = true;
            this.txtSaijukenJukouKai.Size = new System.Drawing.Size(54, 23);
            this.txtSaijukenJukouKai.TabIndex = 1;
            this.txtSaijukenJukouKai.TabStop = false;
            this.txtSaijukenJukouKai.TextAlign = form.HorizontalAlignment.Center;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(57, 10);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(39, 15);
            label2.TabIndex = 2;
            label2.Text = "年　第";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(622, 55);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(43, 15);
            this.label74.TabIndex = 0;
            this.label74.Text = "記入日";
            // 
            // label76
            // 
            this.label76.Anchor = ((form.AnchorStyles)((form.AnchorStyles.Top | form.AnchorStyles.Right)));
            this.label76.Location = new System.Drawing.Point(488, -28);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(241, 26);
            this.label76.TabIndex = 44;
            this.label76.Text = "登録標識・路面標示基幹技能者講習";
            this.label76.TextAlign = drawing.ContentAlignment.MiddleCenter;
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
            this.btnShowKeireki.Location = new System.Drawing.Point(301, 597);
            this.btnShowKeireki.Name = "btnShowKeireki";
            this.btnShowKeireki.Size = new System.Drawing.Size(112, 15);
            this.btnShowKeireki.TabIndex = 5;
            this.btnShowKeireki.TabStop = true;
            this.btnShowKeireki.Text = "実務経験画面を表示";
            this.toolTip.SetToolTip(this.btnShowKeireki, "実務経験欄の年数は申込時点で登録されていた年数を表示しているため、現時点の年数と異なる場合があります");
            this.btnShowKeireki.LinkClicked += new form.LinkLabelLinkClickedEventHandler(this.btnShowKeireki_LinkClicked);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.tableLayoutPanel3);
            this.panel7.Location = new System.Drawing.Point(12, 360);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(819, 217);
            this.panel7.TabIndex = 50;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSizeMode = form.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.BackColor = drawing.SystemColors.Window;
            this.tableLayoutPanel3.CellBorderStyle = form.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tableLayoutPanel3.ColumnStyles.Add(new form.ColumnStyle(form.SizeType.Absolute, 85F));
            this.tableLayoutPanel3.ColumnStyles.Add(new form.ColumnStyle(form.SizeType.Absolute, 70F));
            this.tableLayoutPanel3.ColumnStyles.Add(new form.ColumnStyle(form.SizeType.Absolute, 210F));
            this.tableLayoutPanel3.ColumnStyles.Add(new form.ColumnStyle(form.SizeType.Absolute, 110F));
            this.tableLayoutPanel3.ColumnStyles.Add(new form.ColumnStyle(form.SizeType.Absolute, 340F));
            this.tableLayoutPanel3.Controls.Add(this.txtKaijou, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.txtJukouKubun, 1, 1);
            this.tableLayoutPanel3.Controls.Add(panel1, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.txtJukouNum, 2, 5);
            this.tableLayoutPanel3.Controls.Add(label8, 1, 4);
            this.tableLayoutPanel3.Controls.Add(label4, 1, 3);
            this.tableLayoutPanel3.Controls.Add(label10, 0, 3);
            this.tableLayoutPanel3.Controls.Add(panel6, 2, 0);
            this.tableLayoutPanel3.Controls.Add(label23, 0, 5);
            this.tableLayoutPanel3.Controls.Add(label63, 0, 0);
            this.tableLayoutPanel3.Controls.Add(label64, 3, 0);
            this.tableLayoutPanel3.Controls.Add(label65, 0, 1);
            this.tableLayoutPanel3.Controls.Add(label66, 0, 2);
            this.tableLayoutPanel3.Controls.Add(panel9, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtSaijukenJukouNum, 2, 4);
            this.tableLayoutPanel3.Dock = form.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new form.Padding(5);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 6;
            this.tableLayoutPanel3.RowStyles.Add(new form.RowStyle(form.SizeType.Absolute, 35F));
            this.tableLayoutPanel3.RowStyles.Add(new form.RowStyle(form.SizeType.Absolute, 35F));
            this.tableLayoutPanel3.RowStyles.Add(new form.RowStyle(form.SizeType.Absolute, 35F));
            this.tableLayoutPanel3.RowStyles.Add(new form.RowStyle(form.SizeType.Absolute, 35F));
            this.tableLayoutPanel3.RowStyles.Add(new form.RowStyle(form.SizeType.Absolute, 35F));
            this.tableLayoutPanel3.RowStyles.Add(new form.RowStyle(form.SizeType.Absolute, 35F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(819, 217);
            this.tableLayoutPanel3.TabIndex = 7;
            // 
            // txtKaijou
            // 
            this.txtKaijou.Location = new System.Drawing.Point(161, 81);
            this.txtKaijou.Margin = new form.Padding(3, 8, 3, 4);
            this.txtKaijou.Name = "txtKaijou";
            this.txtKaijou.ReadOnly = true;
            this.txtKaijou.Size = new System.Drawing.Size(150, 23);
            this.txtKaijou.TabIndex = 64;
            this.txtKaijou.TabStop = false;
            // 
            // txtJukouKubun
            // 
            this.txtJukouKubun.Location = new System.Drawing.Point(161, 45);
            this.txtJukouKubun.Margin = new form.Padding(3, 8, 3, 4);
            this.txtJukouKubun.Name = "txtJukouKubun";
            this.txtJukouKubun.ReadOnly = true;
            this.txtJukouKubun.Size = new System.Drawing.Size(150, 23);
            this.txtJukouKubun.TabIndex = 63;
            this.txtJukouKubun.TabStop = false;
            // 
            // txtJukouNum
            // 
            this.txtJukouNum.Location = new System.Drawing.Point(161, 187);
            this.txtJukouNum.Margin = new form.Padding(3, 6, 3, 4);
            this.txtJukouNum.MaxLength = 12;
            this.txtJukouNum.Name = "txtJukouNum";
            this.txtJukouNum.ReadOnly = true;
            this.txtJukouNum.Size = new System.Drawing.Size(150, 23);
            this.txtJukouNum.TabIndex = 10;
            this.txtJukouNum.TabStop = false;
            // 
            // txtSaijukenJukouNum
            // 
            this.txtSaijukenJukouNum.Location = new System.Drawing.Point(161, 151);
            this.txtSaijukenJukouNum.Margin = new form.Padding(3, 6, 3, 4);
            this.txtSaijukenJukouNum.MaxLength = 12;
            this.txtSaijukenJukouNum.Name = "txtSaijukenJukouNum";
            this.txtSaijukenJukouNum.ReadOnly = true;
            this.txtSaijukenJukouNum.Size = new System.Drawing.Size(150, 23);
            this.txtSaijukenJukouNum.TabIndex = 1;
            this.txtSaijukenJukouNum.TabStop = false;
            // 
            // userView
            // 
            this.userView.BackColor = drawing.Color.Transparent;
            this.userView.Font = new drawing.Font("Meiryo UI", 9F, drawing.FontStyle.Regular, drawing.GraphicsUnit.Point, ((byte)(128)));
            this.userView.Location = new System.Drawing.Point(12, 52);
            this.userView.Margin = new form.Padding(3, 4, 3, 4);
            this.userView.Name = "userView";
            this.userView.Padding = new form.Padding(5);
            this.userView.Size = new System.Drawing.Size(614, 200);
            this.userView.TabIndex = 51;
            this.userView.TabStop = false;
            this.userView.ValueChanged += new KikanginoushaClient.JukouFormUserView.ValueChangedHandler(this.inputValueChanged);
            // 
            // keirekiView
            // 
            this.keirekiView.BackColor = drawing.Color.Transparent;
            this.keirekiView.Font = new drawing.Font("Meiryo UI", 9F, drawing.FontStyle.Regular, drawing.GraphicsUnit.Point, ((byte)(128)));
            this.keirekiView.Location = new System.Drawing.Point(12, 256);
            this.keirekiView.Margin = new form.Padding(3, 4, 3, 4);
            this.keirekiView.Name = "keirekiView";
            this.keirekiView.Padding = new form.Padding(5);
            this.keirekiView.Size = new System.Drawing.Size(614, 93);
            this.keirekiView.TabIndex = 52;
            this.keirekiView.TabStop = false;
            // 
            // photoView
            // 
            this.photoView.Font = new drawing.Font("Meiryo UI", 9F, drawing.FontStyle.Regular, drawing.GraphicsUnit.Point, ((byte)(128)));
            this.photoView.Location = new System.Drawing.Point(626, 82);
            this.photoView.Margin = new form.Padding(3, 4, 3, 4);
            this.photoView.Name = "photoView";
            this.photoView.Padding = new form.Padding(5);
            this.photoView.Size = new System.Drawing.Size(210, 275);
            this.photoView.TabIndex = 1;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(12, 585);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(126, 35);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "ファイル出力";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btn_export_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(705, 585);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(126, 35);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保　存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // txtKinyubi
            // 
            this.txtKinyubi.Location = new System.Drawing.Point(671, 52);
            this.txtKinyubi.Name = "txtKinyubi";
            this.txtKinyubi.ReadOnly = true;
            this.txtKinyubi.Size = new System.Drawing.Size(160, 23);
            this.txtKinyubi.TabIndex = 59;
            this.txtKinyubi.TabStop = false;
            this.txtKinyubi.TextAlign = form.HorizontalAlignment.Center;
            // 
            // honbuInput
            // 
            this.honbuInput.Font = new drawing.Font("Meiryo UI", 9F, drawing.FontStyle.Regular, drawing.GraphicsUnit.Point, ((byte)(128)));
            this.honbuInput.Location = new System.Drawing.Point(12, 4);
            this.honbuInput.Margin = new form.Padding(3, 4, 3, 4);
            this.honbuInput.Name = "honbuInput";
            this.honbuInput.Size = new System.Drawing.Size(720, 41);
            this.honbuInput.TabIndex = 0;
            this.honbuInput.ValueChanged += new KikanginoushaClient.Honbu.honbuInput.ValueChangedHandler(this.inputValueChanged);
            // 
            // btnShowShikaku
            // 
            this.btnShowShikaku.AutoSize = true;
            this.btnShowShikaku.Location = new System.Drawing.Point(180, 596);
            this.btnShowShikaku.Name = "btnShowShikaku";
            this.btnShowShikaku.Size = new System.Drawing.Size(88, 15);
            this.btnShowShikaku.TabIndex = 4;
            this.btnShowShikaku.TabStop = true;
            this.btnShowShikaku.Text = "資格画面を表示";
            this.btnShowShikaku.LinkClicked += new form.LinkLabelLinkClickedEventHandler(this.btnShowShikaku_LinkClicked);
            // 
            // SaiJukenForm
            // 
            this.AutoScaleDimensions = new drawing.SizeF(7F, 15F);
            this.AutoScaleMode = form.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new drawing.Size(845, 631);
            this.Controls.Add(this.btnShowKeireki);
            this.Controls.Add(this.btnShowShikaku);
            this.Controls.Add(this.honbuInput);
            this.Controls.Add(this.txtKinyubi);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.photoView);
            this.Controls.Add(this.keirekiView);
            this.Controls.Add(this.userView);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.label76);
            this.Controls.Add(this.label74);
            this.Controls.Add(this.label75);
            this.Font = new drawing.Font("Meiryo UI", 9F, drawing.FontStyle.Regular, drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = form.FormBorderStyle.FixedSingle;
            this.Icon = ((drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new form.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "SaiJukenForm";
            this.StartPosition = form.FormStartPosition.CenterScreen;
            this.Text = "再受験申込";
            this.FormClosing += new form.FormClosingEventHandler(this.SaiJukenForm_FormClosing);
            this.Load += new System.EventHandler(this.SaiJukenForm_Load);
            this.Shown += new System.EventHandler(this.SaiJukenForm_Shown);
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
