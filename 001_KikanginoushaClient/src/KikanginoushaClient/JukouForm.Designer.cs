namespace KikanginoushaClient
{
    partial class JukouForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label35;
            System.Windows.Forms.Label label41;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label29;
            System.Windows.Forms.Label label43;
            System.Windows.Forms.Label label44;
            System.Windows.Forms.Label label46;
            System.Windows.Forms.Label label47;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label26;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label72;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label18;
            System.Windows.Forms.Label label19;
            System.Windows.Forms.Label label21;
            System.Windows.Forms.Panel panel2;
            System.Windows.Forms.Label label15;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Panel panel4;
            System.Windows.Forms.Label label48;
            System.Windows.Forms.Label label49;
            System.Windows.Forms.Label label50;
            System.Windows.Forms.Panel panel5;
            System.Windows.Forms.Label label51;
            System.Windows.Forms.Label label52;
            System.Windows.Forms.Label label22;
            System.Windows.Forms.Label label53;
            System.Windows.Forms.Label label16;
            System.Windows.Forms.Panel panel13;
            System.Windows.Forms.Label label37;
            System.Windows.Forms.Label label25;
            System.Windows.Forms.Label label20;
            System.Windows.Forms.Label label34;
            System.Windows.Forms.Label label30;
            System.Windows.Forms.Label label31;
            System.Windows.Forms.Label label33;
            System.Windows.Forms.Label label32;
            System.Windows.Forms.Label label45;
            System.Windows.Forms.Label label36;
            System.Windows.Forms.Label label28;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label6;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JukouForm));
            this.txtJukouNenRtry = new System.Windows.Forms.TextBox();
            this.txtJukouKaiRtry = new System.Windows.Forms.TextBox();
            this.txtJukouNenNew = new System.Windows.Forms.TextBox();
            this.txtJukouKaiNew = new System.Windows.Forms.TextBox();
            this.cdbKigenYmdNew = new KikanginoushaClient.CustomDateBox();
            this.cdbShuryouYmdNew = new KikanginoushaClient.CustomDateBox();
            this.txtShuryouNumNew = new System.Windows.Forms.TextBox();
            this.cmbJukouRirekiNew = new System.Windows.Forms.ComboBox();
            this.cdbKigenYmdRtry = new KikanginoushaClient.CustomDateBox();
            this.cdbShuryouYmdRtry = new KikanginoushaClient.CustomDateBox();
            this.txtShuryouNumRtry = new System.Windows.Forms.TextBox();
            this.cmbJukouRirekiRtry = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cdbHyjShuryou = new KikanginoushaClient.CustomDateBox();
            this.cdbHyjKigen = new KikanginoushaClient.CustomDateBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cdbHskKigen = new KikanginoushaClient.CustomDateBox();
            this.cdbHskShuryou = new KikanginoushaClient.CustomDateBox();
            this.label74 = new System.Windows.Forms.Label();
            this.cmbSofusaki = new System.Windows.Forms.ComboBox();
            this.mobile = new System.Windows.Forms.Label();
            this.mailAddress = new System.Windows.Forms.Label();
            this.kaisha_daihyosha = new System.Windows.Forms.Label();
            this.KinmuFax = new System.Windows.Forms.Label();
            this.KinmuTel = new System.Windows.Forms.Label();
            this.JyusyoTel = new System.Windows.Forms.Label();
            this.kaisha_address = new System.Windows.Forms.Label();
            this.kaisha_shiten = new System.Windows.Forms.Label();
            this.jyusyo = new System.Windows.Forms.Label();
            this.shimei = new System.Windows.Forms.Label();
            this.umare = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbKaijouRtry = new System.Windows.Forms.ComboBox();
            this.cmbJukouKubunRtry = new System.Windows.Forms.ComboBox();
            this.tabCtrl = new System.Windows.Forms.TabControl();
            this.tabPageNew = new System.Windows.Forms.TabPage();
            this.tableLayoutNew = new System.Windows.Forms.TableLayoutPanel();
            this.cmbJukouKubunNew = new System.Windows.Forms.ComboBox();
            this.txtJukouNumNew = new System.Windows.Forms.TextBox();
            this.cmbKaijouNew = new System.Windows.Forms.ComboBox();
            this.tabPageRetry = new System.Windows.Forms.TabPage();
            this.tableLayoutRtry = new System.Windows.Forms.TableLayoutPanel();
            this.txtSaiJukenNum = new System.Windows.Forms.TextBox();
            this.txtJukouNumRtry = new System.Windows.Forms.TextBox();
            this.tabPageUpdate = new System.Windows.Forms.TabPage();
            this.tableLayoutUpd = new System.Windows.Forms.TableLayoutPanel();
            this.cmbJukouKubunUpd = new System.Windows.Forms.ComboBox();
            this.cdbKoushinJukoubi = new KikanginoushaClient.CustomDateBox();
            this.cmbKaijouUpd = new System.Windows.Forms.ComboBox();
            this.txtShuryouNumUpd = new System.Windows.Forms.TextBox();
            this.panelPhoto = new System.Windows.Forms.Panel();
            this.mtSatueibi = new KikanginoushaClient.CustomMonthBox();
            this.btnSelectPhoto = new System.Windows.Forms.Button();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.label76 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.panel29 = new System.Windows.Forms.Panel();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.btn_new = new System.Windows.Forms.ToolStripButton();
            this.btn_shikaku = new System.Windows.Forms.ToolStripButton();
            this.btn_keireki = new System.Windows.Forms.ToolStripButton();
            this.btn_user = new System.Windows.Forms.ToolStripButton();
            this.btn_export = new System.Windows.Forms.ToolStripButton();
            this.btn_send = new System.Windows.Forms.ToolStripButton();
            this.btn_save = new System.Windows.Forms.ToolStripButton();
            this.btn_exit = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.separatorBtnNew = new System.Windows.Forms.ToolStripSeparator();
            this.separatorBtnSave = new System.Windows.Forms.ToolStripSeparator();
            this.separatorBtnSend = new System.Windows.Forms.ToolStripSeparator();
            this.separatorBtnExport = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparatorSearch = new System.Windows.Forms.ToolStripSeparator();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.lbIsNew = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelHonbu = new System.Windows.Forms.TableLayoutPanel();
            this.txtShorui = new System.Windows.Forms.TextBox();
            this.txtBikou = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbUketuke = new System.Windows.Forms.ComboBox();
            this.cmbNyukin = new System.Windows.Forms.ComboBox();
            this.cmbShibu = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbHskMonth = new System.Windows.Forms.Label();
            this.lbHskShokuchouMonth = new System.Windows.Forms.Label();
            this.lbHyjMonth = new System.Windows.Forms.Label();
            this.lbHyjShokuchouMonth = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.label23 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label62 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.dtKinyubi = new KikanginoushaClient.CustomDateBox();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label35 = new System.Windows.Forms.Label();
            label41 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label29 = new System.Windows.Forms.Label();
            label43 = new System.Windows.Forms.Label();
            label44 = new System.Windows.Forms.Label();
            label46 = new System.Windows.Forms.Label();
            label47 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label26 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label72 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            label15 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            panel4 = new System.Windows.Forms.Panel();
            label48 = new System.Windows.Forms.Label();
            label49 = new System.Windows.Forms.Label();
            label50 = new System.Windows.Forms.Label();
            panel5 = new System.Windows.Forms.Panel();
            label51 = new System.Windows.Forms.Label();
            label52 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            label53 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            panel13 = new System.Windows.Forms.Panel();
            label37 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label34 = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            label32 = new System.Windows.Forms.Label();
            label45 = new System.Windows.Forms.Label();
            label36 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            panel2.SuspendLayout();
            panel4.SuspendLayout();
            panel5.SuspendLayout();
            panel13.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabCtrl.SuspendLayout();
            this.tabPageNew.SuspendLayout();
            this.tableLayoutNew.SuspendLayout();
            this.tabPageRetry.SuspendLayout();
            this.tableLayoutRtry.SuspendLayout();
            this.tabPageUpdate.SuspendLayout();
            this.tableLayoutUpd.SuspendLayout();
            this.panelPhoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanelHonbu.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = System.Drawing.Color.White;
            this.tableLayoutRtry.SetColumnSpan(label7, 2);
            label7.Dock = System.Windows.Forms.DockStyle.Fill;
            label7.Location = new System.Drawing.Point(1, 1);
            label7.Margin = new System.Windows.Forms.Padding(0);
            label7.Name = "label7";
            label7.Padding = new System.Windows.Forms.Padding(3);
            label7.Size = new System.Drawing.Size(145, 31);
            label7.TabIndex = 0;
            label7.Text = "開催地";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Dock = System.Windows.Forms.DockStyle.Fill;
            label8.Location = new System.Drawing.Point(85, 97);
            label8.Margin = new System.Windows.Forms.Padding(0);
            label8.Name = "label8";
            label8.Padding = new System.Windows.Forms.Padding(3);
            label8.Size = new System.Drawing.Size(61, 31);
            label8.TabIndex = 1;
            label8.Text = "受講番号";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.BackColor = System.Drawing.Color.White;
            this.tableLayoutRtry.SetColumnSpan(label9, 2);
            label9.Dock = System.Windows.Forms.DockStyle.Fill;
            label9.Location = new System.Drawing.Point(1, 33);
            label9.Margin = new System.Windows.Forms.Padding(0);
            label9.Name = "label9";
            label9.Padding = new System.Windows.Forms.Padding(3);
            label9.Size = new System.Drawing.Size(145, 31);
            label9.TabIndex = 2;
            label9.Text = "申込科目名";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.BackColor = System.Drawing.Color.White;
            label10.Dock = System.Windows.Forms.DockStyle.Fill;
            label10.Location = new System.Drawing.Point(1, 65);
            label10.Margin = new System.Windows.Forms.Padding(0);
            label10.Name = "label10";
            label10.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutRtry.SetRowSpan(label10, 2);
            label10.Size = new System.Drawing.Size(83, 63);
            label10.TabIndex = 3;
            label10.Text = "再受験の対象\r\nとなった講習";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label35
            // 
            label35.BackColor = System.Drawing.Color.White;
            label35.Dock = System.Windows.Forms.DockStyle.Fill;
            label35.Location = new System.Drawing.Point(1, 41);
            label35.Margin = new System.Windows.Forms.Padding(0);
            label35.Name = "label35";
            label35.Padding = new System.Windows.Forms.Padding(3);
            label35.Size = new System.Drawing.Size(90, 39);
            label35.TabIndex = 1;
            label35.Text = "受講日";
            label35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label41
            // 
            label41.Dock = System.Windows.Forms.DockStyle.Fill;
            label41.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label41.Location = new System.Drawing.Point(1, 81);
            label41.Margin = new System.Windows.Forms.Padding(0);
            label41.Name = "label41";
            label41.Padding = new System.Windows.Forms.Padding(3);
            label41.Size = new System.Drawing.Size(90, 39);
            label41.TabIndex = 23;
            label41.Text = "受講選択";
            label41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = System.Windows.Forms.DockStyle.Fill;
            label1.Location = new System.Drawing.Point(1, 121);
            label1.Margin = new System.Windows.Forms.Padding(0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(90, 39);
            label1.TabIndex = 0;
            label1.Text = "修了証番号";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label29
            // 
            label29.BackColor = System.Drawing.Color.White;
            label29.Dock = System.Windows.Forms.DockStyle.Fill;
            label29.Location = new System.Drawing.Point(1, 1);
            label29.Margin = new System.Windows.Forms.Padding(0);
            label29.Name = "label29";
            label29.Padding = new System.Windows.Forms.Padding(3);
            label29.Size = new System.Drawing.Size(90, 39);
            label29.TabIndex = 1;
            label29.Text = "開催地";
            label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Dock = System.Windows.Forms.DockStyle.Fill;
            label43.Location = new System.Drawing.Point(1, 121);
            label43.Margin = new System.Windows.Forms.Padding(0);
            label43.Name = "label43";
            label43.Padding = new System.Windows.Forms.Padding(3);
            label43.Size = new System.Drawing.Size(90, 39);
            label43.TabIndex = 1;
            label43.Text = "受講番号";
            label43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Dock = System.Windows.Forms.DockStyle.Fill;
            label44.Location = new System.Drawing.Point(1, 1);
            label44.Margin = new System.Windows.Forms.Padding(0);
            label44.Name = "label44";
            label44.Padding = new System.Windows.Forms.Padding(3);
            label44.Size = new System.Drawing.Size(90, 39);
            label44.TabIndex = 0;
            label44.Text = "開催地";
            label44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Dock = System.Windows.Forms.DockStyle.Fill;
            label46.Location = new System.Drawing.Point(1, 41);
            label46.Margin = new System.Windows.Forms.Padding(0);
            label46.Name = "label46";
            label46.Padding = new System.Windows.Forms.Padding(3);
            label46.Size = new System.Drawing.Size(90, 39);
            label46.TabIndex = 2;
            label46.Text = "受講回";
            label46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Dock = System.Windows.Forms.DockStyle.Fill;
            label47.Location = new System.Drawing.Point(1, 81);
            label47.Margin = new System.Windows.Forms.Padding(0);
            label47.Name = "label47";
            label47.Padding = new System.Windows.Forms.Padding(3);
            label47.Size = new System.Drawing.Size(90, 39);
            label47.TabIndex = 3;
            label47.Text = "受講選択";
            label47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(6, 2);
            label12.Margin = new System.Windows.Forms.Padding(0);
            label12.Name = "label12";
            label12.Padding = new System.Windows.Forms.Padding(3);
            label12.Size = new System.Drawing.Size(85, 21);
            label12.TabIndex = 5;
            label12.Text = "受講票送付先";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Dock = System.Windows.Forms.DockStyle.Fill;
            label26.Location = new System.Drawing.Point(1, 1);
            label26.Margin = new System.Windows.Forms.Padding(0);
            label26.Name = "label26";
            this.tableLayoutPanel1.SetRowSpan(label26, 2);
            label26.Size = new System.Drawing.Size(101, 68);
            label26.TabIndex = 11;
            label26.Text = "標識";
            label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Dock = System.Windows.Forms.DockStyle.Fill;
            label5.Location = new System.Drawing.Point(514, 1);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(99, 23);
            label5.TabIndex = 18;
            label5.Text = "職長経験";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label72
            // 
            label72.AutoSize = true;
            label72.Location = new System.Drawing.Point(5, 257);
            label72.Name = "label72";
            label72.Size = new System.Drawing.Size(55, 15);
            label72.TabIndex = 12;
            label72.Text = "撮影日付";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Dock = System.Windows.Forms.DockStyle.Fill;
            label11.Location = new System.Drawing.Point(307, 1);
            label11.Margin = new System.Windows.Forms.Padding(0);
            label11.Name = "label11";
            this.tableLayoutPanel1.SetRowSpan(label11, 2);
            label11.Size = new System.Drawing.Size(101, 68);
            label11.TabIndex = 11;
            label11.Text = "路面標示";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Dock = System.Windows.Forms.DockStyle.Fill;
            label18.Location = new System.Drawing.Point(106, 1);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(95, 23);
            label18.TabIndex = 12;
            label18.Text = "実務経験";
            label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Dock = System.Windows.Forms.DockStyle.Fill;
            label19.Location = new System.Drawing.Point(208, 1);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(95, 23);
            label19.TabIndex = 12;
            label19.Text = "職長経験";
            label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Dock = System.Windows.Forms.DockStyle.Fill;
            label21.Location = new System.Drawing.Point(412, 1);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(95, 23);
            label21.TabIndex = 16;
            label21.Text = "実務経験";
            label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            panel2.AutoSize = true;
            panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            panel2.Controls.Add(label15);
            panel2.Controls.Add(this.txtJukouNenRtry);
            panel2.Controls.Add(this.txtJukouKaiRtry);
            panel2.Controls.Add(label14);
            panel2.Controls.Add(label13);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(148, 66);
            panel2.Margin = new System.Windows.Forms.Padding(1);
            panel2.Name = "panel2";
            panel2.Padding = new System.Windows.Forms.Padding(10, 8, 10, 1);
            panel2.Size = new System.Drawing.Size(235, 29);
            panel2.TabIndex = 1;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(203, 7);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(19, 15);
            label15.TabIndex = 4;
            label15.Text = "回";
            // 
            // txtJukouNenRtry
            // 
            this.txtJukouNenRtry.Location = new System.Drawing.Point(47, 3);
            this.txtJukouNenRtry.Margin = new System.Windows.Forms.Padding(0);
            this.txtJukouNenRtry.MaxLength = 2;
            this.txtJukouNenRtry.Name = "txtJukouNenRtry";
            this.txtJukouNenRtry.Size = new System.Drawing.Size(47, 23);
            this.txtJukouNenRtry.TabIndex = 0;
            this.txtJukouNenRtry.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtJukouNenRtry.TextChanged += new System.EventHandler(this.inputValueChanged);
            // 
            // txtJukouKaiRtry
            // 
            this.txtJukouKaiRtry.Location = new System.Drawing.Point(142, 3);
            this.txtJukouKaiRtry.Margin = new System.Windows.Forms.Padding(0);
            this.txtJukouKaiRtry.MaxLength = 2;
            this.txtJukouKaiRtry.Name = "txtJukouKaiRtry";
            this.txtJukouKaiRtry.Size = new System.Drawing.Size(54, 23);
            this.txtJukouKaiRtry.TabIndex = 1;
            this.txtJukouKaiRtry.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtJukouKaiRtry.TextChanged += new System.EventHandler(this.inputValueChanged);
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(100, 7);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(39, 15);
            label14.TabIndex = 2;
            label14.Text = "年\u3000第";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(13, 7);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(31, 15);
            label13.TabIndex = 0;
            label13.Text = "平成";
            // 
            // panel4
            // 
            panel4.AutoSize = true;
            panel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            panel4.Controls.Add(label48);
            panel4.Controls.Add(this.txtJukouNenNew);
            panel4.Controls.Add(this.txtJukouKaiNew);
            panel4.Controls.Add(label49);
            panel4.Controls.Add(label50);
            panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            panel4.Location = new System.Drawing.Point(93, 42);
            panel4.Margin = new System.Windows.Forms.Padding(1);
            panel4.Name = "panel4";
            panel4.Padding = new System.Windows.Forms.Padding(10, 1, 10, 1);
            panel4.Size = new System.Drawing.Size(268, 37);
            panel4.TabIndex = 1;
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Location = new System.Drawing.Point(169, 11);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(19, 15);
            label48.TabIndex = 4;
            label48.Text = "回";
            // 
            // txtJukouNenNew
            // 
            this.txtJukouNenNew.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtJukouNenNew.Location = new System.Drawing.Point(37, 7);
            this.txtJukouNenNew.Margin = new System.Windows.Forms.Padding(0);
            this.txtJukouNenNew.MaxLength = 2;
            this.txtJukouNenNew.Name = "txtJukouNenNew";
            this.txtJukouNenNew.Size = new System.Drawing.Size(33, 23);
            this.txtJukouNenNew.TabIndex = 0;
            this.txtJukouNenNew.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtJukouNenNew.TextChanged += new System.EventHandler(this.inputValueChanged);
            // 
            // txtJukouKaiNew
            // 
            this.txtJukouKaiNew.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtJukouKaiNew.Location = new System.Drawing.Point(113, 7);
            this.txtJukouKaiNew.Margin = new System.Windows.Forms.Padding(0);
            this.txtJukouKaiNew.MaxLength = 2;
            this.txtJukouKaiNew.Name = "txtJukouKaiNew";
            this.txtJukouKaiNew.Size = new System.Drawing.Size(54, 23);
            this.txtJukouKaiNew.TabIndex = 1;
            this.txtJukouKaiNew.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtJukouKaiNew.TextChanged += new System.EventHandler(this.inputValueChanged);
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Location = new System.Drawing.Point(72, 11);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(39, 15);
            label49.TabIndex = 2;
            label49.Text = "年\u3000第";
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Location = new System.Drawing.Point(4, 11);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(31, 15);
            label50.TabIndex = 0;
            label50.Text = "平成";
            // 
            // panel5
            // 
            panel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            panel5.BackColor = System.Drawing.Color.White;
            panel5.Controls.Add(this.cdbKigenYmdNew);
            panel5.Controls.Add(this.cdbShuryouYmdNew);
            panel5.Controls.Add(this.txtShuryouNumNew);
            panel5.Controls.Add(label51);
            panel5.Controls.Add(label52);
            panel5.Controls.Add(label22);
            panel5.Controls.Add(label53);
            panel5.Controls.Add(this.cmbJukouRirekiNew);
            panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            panel5.Location = new System.Drawing.Point(479, 1);
            panel5.Margin = new System.Windows.Forms.Padding(0);
            panel5.Name = "panel5";
            panel5.Padding = new System.Windows.Forms.Padding(5);
            this.tableLayoutNew.SetRowSpan(panel5, 4);
            panel5.Size = new System.Drawing.Size(349, 159);
            panel5.TabIndex = 1;
            // 
            // cdbKigenYmdNew
            // 
            this.cdbKigenYmdNew.BackColor = System.Drawing.Color.Transparent;
            this.cdbKigenYmdNew.DateValue = null;
            this.cdbKigenYmdNew.EndYear = 2018;
            this.cdbKigenYmdNew.InnerBackColor = System.Drawing.SystemColors.Window;
            this.cdbKigenYmdNew.Location = new System.Drawing.Point(83, 121);
            this.cdbKigenYmdNew.MinimumSize = new System.Drawing.Size(260, 23);
            this.cdbKigenYmdNew.Name = "cdbKigenYmdNew";
            this.cdbKigenYmdNew.Size = new System.Drawing.Size(260, 23);
            this.cdbKigenYmdNew.StartYear = 1930;
            this.cdbKigenYmdNew.TabIndex = 0;
            this.cdbKigenYmdNew.ValueChanged += new KikanginoushaClient.CustomDateBox.ValueChangedHandler(this.inputValueChanged);
            // 
            // cdbShuryouYmdNew
            // 
            this.cdbShuryouYmdNew.BackColor = System.Drawing.Color.Transparent;
            this.cdbShuryouYmdNew.DateValue = null;
            this.cdbShuryouYmdNew.EndYear = 2018;
            this.cdbShuryouYmdNew.InnerBackColor = System.Drawing.SystemColors.Window;
            this.cdbShuryouYmdNew.Location = new System.Drawing.Point(83, 85);
            this.cdbShuryouYmdNew.MinimumSize = new System.Drawing.Size(260, 23);
            this.cdbShuryouYmdNew.Name = "cdbShuryouYmdNew";
            this.cdbShuryouYmdNew.Size = new System.Drawing.Size(260, 23);
            this.cdbShuryouYmdNew.StartYear = 1930;
            this.cdbShuryouYmdNew.TabIndex = 1;
            this.cdbShuryouYmdNew.ValueChanged += new KikanginoushaClient.CustomDateBox.ValueChangedHandler(this.inputValueChanged);
            // 
            // txtShuryouNumNew
            // 
            this.txtShuryouNumNew.Location = new System.Drawing.Point(83, 49);
            this.txtShuryouNumNew.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtShuryouNumNew.MaxLength = 12;
            this.txtShuryouNumNew.Name = "txtShuryouNumNew";
            this.txtShuryouNumNew.Size = new System.Drawing.Size(150, 23);
            this.txtShuryouNumNew.TabIndex = 0;
            this.txtShuryouNumNew.TextChanged += new System.EventHandler(this.inputValueChanged);
            // 
            // label51
            // 
            label51.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            label51.AutoSize = true;
            label51.Location = new System.Drawing.Point(9, 124);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(55, 15);
            label51.TabIndex = 13;
            label51.Text = "有効期限";
            // 
            // label52
            // 
            label52.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            label52.AutoSize = true;
            label52.Location = new System.Drawing.Point(9, 88);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(67, 15);
            label52.TabIndex = 13;
            label52.Text = "修了年月日";
            // 
            // label22
            // 
            label22.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(9, 16);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(43, 15);
            label22.TabIndex = 13;
            label22.Text = "修了済";
            // 
            // label53
            // 
            label53.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            label53.AutoSize = true;
            label53.Location = new System.Drawing.Point(9, 52);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(55, 15);
            label53.TabIndex = 13;
            label53.Text = "修了番号";
            // 
            // cmbJukouRirekiNew
            // 
            this.cmbJukouRirekiNew.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJukouRirekiNew.FormattingEnabled = true;
            this.cmbJukouRirekiNew.Items.AddRange(new object[] {
            "なし",
            "標識（とび・土工工事業）",
            "路面標示（塗装工事業）"});
            this.cmbJukouRirekiNew.Location = new System.Drawing.Point(83, 13);
            this.cmbJukouRirekiNew.Margin = new System.Windows.Forms.Padding(3, 35, 3, 4);
            this.cmbJukouRirekiNew.Name = "cmbJukouRirekiNew";
            this.cmbJukouRirekiNew.Size = new System.Drawing.Size(150, 23);
            this.cmbJukouRirekiNew.TabIndex = 3;
            this.cmbJukouRirekiNew.SelectedIndexChanged += new System.EventHandler(this.cmbJukouRirekiNew_SelectedIndexChanged);
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.BackColor = System.Drawing.Color.White;
            label16.Dock = System.Windows.Forms.DockStyle.Fill;
            label16.Location = new System.Drawing.Point(385, 1);
            label16.Margin = new System.Windows.Forms.Padding(0);
            label16.Name = "label16";
            label16.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutRtry.SetRowSpan(label16, 5);
            label16.Size = new System.Drawing.Size(97, 159);
            label16.TabIndex = 0;
            label16.Text = "基幹技能者講習\r\n\r\n修了証取得状況";
            label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel13
            // 
            panel13.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            panel13.BackColor = System.Drawing.Color.White;
            panel13.Controls.Add(label37);
            panel13.Controls.Add(this.cdbKigenYmdRtry);
            panel13.Controls.Add(this.cdbShuryouYmdRtry);
            panel13.Controls.Add(this.txtShuryouNumRtry);
            panel13.Controls.Add(label25);
            panel13.Controls.Add(label20);
            panel13.Controls.Add(label34);
            panel13.Controls.Add(this.cmbJukouRirekiRtry);
            panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            panel13.Location = new System.Drawing.Point(483, 1);
            panel13.Margin = new System.Windows.Forms.Padding(0);
            panel13.Name = "panel13";
            panel13.Padding = new System.Windows.Forms.Padding(5, 10, 5, 5);
            this.tableLayoutRtry.SetRowSpan(panel13, 5);
            panel13.Size = new System.Drawing.Size(345, 159);
            panel13.TabIndex = 1;
            // 
            // label37
            // 
            label37.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            label37.AutoSize = true;
            label37.Location = new System.Drawing.Point(9, 16);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(43, 15);
            label37.TabIndex = 14;
            label37.Text = "修了済";
            // 
            // cdbKigenYmdRtry
            // 
            this.cdbKigenYmdRtry.BackColor = System.Drawing.Color.Transparent;
            this.cdbKigenYmdRtry.DateValue = null;
            this.cdbKigenYmdRtry.EndYear = 2018;
            this.cdbKigenYmdRtry.InnerBackColor = System.Drawing.SystemColors.Window;
            this.cdbKigenYmdRtry.Location = new System.Drawing.Point(83, 121);
            this.cdbKigenYmdRtry.MinimumSize = new System.Drawing.Size(260, 23);
            this.cdbKigenYmdRtry.Name = "cdbKigenYmdRtry";
            this.cdbKigenYmdRtry.Size = new System.Drawing.Size(260, 23);
            this.cdbKigenYmdRtry.StartYear = 1930;
            this.cdbKigenYmdRtry.TabIndex = 0;
            this.cdbKigenYmdRtry.ValueChanged += new KikanginoushaClient.CustomDateBox.ValueChangedHandler(this.inputValueChanged);
            // 
            // cdbShuryouYmdRtry
            // 
            this.cdbShuryouYmdRtry.BackColor = System.Drawing.Color.Transparent;
            this.cdbShuryouYmdRtry.DateValue = null;
            this.cdbShuryouYmdRtry.EndYear = 2018;
            this.cdbShuryouYmdRtry.InnerBackColor = System.Drawing.SystemColors.Window;
            this.cdbShuryouYmdRtry.Location = new System.Drawing.Point(83, 85);
            this.cdbShuryouYmdRtry.MinimumSize = new System.Drawing.Size(260, 23);
            this.cdbShuryouYmdRtry.Name = "cdbShuryouYmdRtry";
            this.cdbShuryouYmdRtry.Size = new System.Drawing.Size(260, 23);
            this.cdbShuryouYmdRtry.StartYear = 1930;
            this.cdbShuryouYmdRtry.TabIndex = 1;
            this.cdbShuryouYmdRtry.ValueChanged += new KikanginoushaClient.CustomDateBox.ValueChangedHandler(this.inputValueChanged);
            // 
            // txtShuryouNumRtry
            // 
            this.txtShuryouNumRtry.Location = new System.Drawing.Point(83, 49);
            this.txtShuryouNumRtry.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtShuryouNumRtry.MaxLength = 12;
            this.txtShuryouNumRtry.Name = "txtShuryouNumRtry";
            this.txtShuryouNumRtry.Size = new System.Drawing.Size(150, 23);
            this.txtShuryouNumRtry.TabIndex = 0;
            this.txtShuryouNumRtry.TextChanged += new System.EventHandler(this.inputValueChanged);
            // 
            // label25
            // 
            label25.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            label25.AutoSize = true;
            label25.Location = new System.Drawing.Point(9, 124);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(55, 15);
            label25.TabIndex = 13;
            label25.Text = "有効期限";
            // 
            // label20
            // 
            label20.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(9, 88);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(67, 15);
            label20.TabIndex = 13;
            label20.Text = "修了年月日";
            // 
            // label34
            // 
            label34.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            label34.AutoSize = true;
            label34.Location = new System.Drawing.Point(9, 52);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(55, 15);
            label34.TabIndex = 13;
            label34.Text = "修了番号";
            // 
            // cmbJukouRirekiRtry
            // 
            this.cmbJukouRirekiRtry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJukouRirekiRtry.FormattingEnabled = true;
            this.cmbJukouRirekiRtry.Items.AddRange(new object[] {
            "なし",
            "標識（とび・土工工事業）",
            "路面標示（塗装工事業）"});
            this.cmbJukouRirekiRtry.Location = new System.Drawing.Point(83, 13);
            this.cmbJukouRirekiRtry.Margin = new System.Windows.Forms.Padding(3, 28, 3, 4);
            this.cmbJukouRirekiRtry.Name = "cmbJukouRirekiRtry";
            this.cmbJukouRirekiRtry.Size = new System.Drawing.Size(150, 23);
            this.cmbJukouRirekiRtry.TabIndex = 3;
            this.cmbJukouRirekiRtry.SelectedIndexChanged += new System.EventHandler(this.cmbJukouRirekiRtry_SelectedIndexChanged);
            // 
            // label30
            // 
            label30.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            label30.AutoSize = true;
            label30.Location = new System.Drawing.Point(7, 48);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(55, 15);
            label30.TabIndex = 14;
            label30.Text = "有効期限";
            // 
            // label31
            // 
            label31.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            label31.AutoSize = true;
            label31.Location = new System.Drawing.Point(7, 15);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(67, 15);
            label31.TabIndex = 15;
            label31.Text = "修了年月日";
            // 
            // label33
            // 
            label33.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            label33.AutoSize = true;
            label33.Location = new System.Drawing.Point(7, 48);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(55, 15);
            label33.TabIndex = 14;
            label33.Text = "有効期限";
            // 
            // label32
            // 
            label32.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            label32.AutoSize = true;
            label32.Location = new System.Drawing.Point(7, 15);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(67, 15);
            label32.TabIndex = 15;
            label32.Text = "修了年月日";
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.BackColor = System.Drawing.Color.White;
            label45.Dock = System.Windows.Forms.DockStyle.Fill;
            label45.Location = new System.Drawing.Point(363, 1);
            label45.Margin = new System.Windows.Forms.Padding(0);
            label45.Name = "label45";
            label45.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutNew.SetRowSpan(label45, 4);
            label45.Size = new System.Drawing.Size(115, 159);
            label45.TabIndex = 0;
            label45.Text = "基幹技能者講習\r\n\r\n修了証取得状況";
            label45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label36
            // 
            label36.BackColor = System.Drawing.Color.White;
            label36.Dock = System.Windows.Forms.DockStyle.Fill;
            label36.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label36.Location = new System.Drawing.Point(363, 1);
            label36.Margin = new System.Windows.Forms.Padding(0);
            label36.Name = "label36";
            label36.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tableLayoutUpd.SetRowSpan(label36, 2);
            label36.Size = new System.Drawing.Size(115, 79);
            label36.TabIndex = 26;
            label36.Text = "標\u3000識\r\n（とび・土工工事業）";
            label36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            label28.BackColor = System.Drawing.Color.White;
            label28.Dock = System.Windows.Forms.DockStyle.Fill;
            label28.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label28.Location = new System.Drawing.Point(363, 81);
            label28.Margin = new System.Windows.Forms.Padding(0);
            label28.Name = "label28";
            label28.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutUpd.SetRowSpan(label28, 2);
            label28.Size = new System.Drawing.Size(115, 79);
            label28.TabIndex = 27;
            label28.Text = "路面標示\r\n（塗装工事業）";
            label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Dock = System.Windows.Forms.DockStyle.Fill;
            label4.Location = new System.Drawing.Point(85, 65);
            label4.Margin = new System.Windows.Forms.Padding(0);
            label4.Name = "label4";
            label4.Padding = new System.Windows.Forms.Padding(3);
            label4.Size = new System.Drawing.Size(61, 31);
            label4.TabIndex = 4;
            label4.Text = "受講回";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = System.Drawing.Color.White;
            this.tableLayoutRtry.SetColumnSpan(label6, 2);
            label6.Dock = System.Windows.Forms.DockStyle.Fill;
            label6.Location = new System.Drawing.Point(1, 129);
            label6.Margin = new System.Windows.Forms.Padding(0);
            label6.Name = "label6";
            label6.Padding = new System.Windows.Forms.Padding(3);
            label6.Size = new System.Drawing.Size(145, 31);
            label6.TabIndex = 5;
            label6.Text = "受講番号";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.cdbHyjShuryou);
            this.panel1.Controls.Add(this.cdbHyjKigen);
            this.panel1.Controls.Add(label32);
            this.panel1.Controls.Add(label33);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(479, 81);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5, 10, 5, 5);
            this.tableLayoutUpd.SetRowSpan(this.panel1, 2);
            this.panel1.Size = new System.Drawing.Size(349, 79);
            this.panel1.TabIndex = 24;
            // 
            // cdbHyjShuryou
            // 
            this.cdbHyjShuryou.BackColor = System.Drawing.Color.Transparent;
            this.cdbHyjShuryou.DateValue = null;
            this.cdbHyjShuryou.EndYear = 2018;
            this.cdbHyjShuryou.InnerBackColor = System.Drawing.SystemColors.Window;
            this.cdbHyjShuryou.Location = new System.Drawing.Point(74, 13);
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
            this.cdbHyjKigen.InnerBackColor = System.Drawing.SystemColors.Window;
            this.cdbHyjKigen.Location = new System.Drawing.Point(74, 45);
            this.cdbHyjKigen.MinimumSize = new System.Drawing.Size(260, 23);
            this.cdbHyjKigen.Name = "cdbHyjKigen";
            this.cdbHyjKigen.Size = new System.Drawing.Size(260, 23);
            this.cdbHyjKigen.StartYear = 1930;
            this.cdbHyjKigen.TabIndex = 0;
            this.cdbHyjKigen.ValueChanged += new KikanginoushaClient.CustomDateBox.ValueChangedHandler(this.inputValueChanged);
            // 
            // panel3
            // 
            this.panel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(label30);
            this.panel3.Controls.Add(label31);
            this.panel3.Controls.Add(this.cdbHskKigen);
            this.panel3.Controls.Add(this.cdbHskShuryou);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(479, 1);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(5, 10, 5, 5);
            this.tableLayoutUpd.SetRowSpan(this.panel3, 2);
            this.panel3.Size = new System.Drawing.Size(349, 79);
            this.panel3.TabIndex = 25;
            // 
            // cdbHskKigen
            // 
            this.cdbHskKigen.BackColor = System.Drawing.Color.Transparent;
            this.cdbHskKigen.DateValue = null;
            this.cdbHskKigen.EndYear = 2018;
            this.cdbHskKigen.InnerBackColor = System.Drawing.SystemColors.Window;
            this.cdbHskKigen.Location = new System.Drawing.Point(74, 48);
            this.cdbHskKigen.MinimumSize = new System.Drawing.Size(260, 23);
            this.cdbHskKigen.Name = "cdbHskKigen";
            this.cdbHskKigen.Size = new System.Drawing.Size(260, 23);
            this.cdbHskKigen.StartYear = 1930;
            this.cdbHskKigen.TabIndex = 0;
            this.cdbHskKigen.ValueChanged += new KikanginoushaClient.CustomDateBox.ValueChangedHandler(this.inputValueChanged);
            // 
            // cdbHskShuryou
            // 
            this.cdbHskShuryou.BackColor = System.Drawing.Color.Transparent;
            this.cdbHskShuryou.DateValue = null;
            this.cdbHskShuryou.EndYear = 2018;
            this.cdbHskShuryou.InnerBackColor = System.Drawing.SystemColors.Window;
            this.cdbHskShuryou.Location = new System.Drawing.Point(74, 13);
            this.cdbHskShuryou.MinimumSize = new System.Drawing.Size(260, 23);
            this.cdbHskShuryou.Name = "cdbHskShuryou";
            this.cdbHskShuryou.Size = new System.Drawing.Size(260, 23);
            this.cdbHskShuryou.StartYear = 1930;
            this.cdbHskShuryou.TabIndex = 0;
            this.cdbHskShuryou.ValueChanged += new KikanginoushaClient.CustomDateBox.ValueChangedHandler(this.inputValueChanged);
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(563, 36);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(43, 15);
            this.label74.TabIndex = 0;
            this.label74.Text = "記入日";
            // 
            // cmbSofusaki
            // 
            this.cmbSofusaki.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSofusaki.FormattingEnabled = true;
            this.cmbSofusaki.Items.AddRange(new object[] {
            "自宅",
            "会社"});
            this.cmbSofusaki.Location = new System.Drawing.Point(10, 23);
            this.cmbSofusaki.Name = "cmbSofusaki";
            this.cmbSofusaki.Size = new System.Drawing.Size(81, 23);
            this.cmbSofusaki.TabIndex = 0;
            this.cmbSofusaki.SelectedIndexChanged += new System.EventHandler(this.inputValueChanged);
            // 
            // mobile
            // 
            this.mobile.AutoSize = true;
            this.mobile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mobile.Location = new System.Drawing.Point(518, 27);
            this.mobile.Name = "mobile";
            this.mobile.Size = new System.Drawing.Size(95, 25);
            this.mobile.TabIndex = 20;
            this.mobile.Text = "03-0000-0000";
            this.mobile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mailAddress
            // 
            this.mailAddress.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.mailAddress, 2);
            this.mailAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mailAddress.Location = new System.Drawing.Point(108, 131);
            this.mailAddress.Name = "mailAddress";
            this.mailAddress.Size = new System.Drawing.Size(354, 25);
            this.mailAddress.TabIndex = 18;
            this.mailAddress.Text = "mailaddress";
            this.mailAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kaisha_daihyosha
            // 
            this.kaisha_daihyosha.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.kaisha_daihyosha, 2);
            this.kaisha_daihyosha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kaisha_daihyosha.Location = new System.Drawing.Point(108, 105);
            this.kaisha_daihyosha.Name = "kaisha_daihyosha";
            this.kaisha_daihyosha.Size = new System.Drawing.Size(354, 25);
            this.kaisha_daihyosha.TabIndex = 16;
            this.kaisha_daihyosha.Text = "勤務先代表者";
            this.kaisha_daihyosha.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // KinmuFax
            // 
            this.KinmuFax.AutoSize = true;
            this.KinmuFax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KinmuFax.Location = new System.Drawing.Point(518, 79);
            this.KinmuFax.Name = "KinmuFax";
            this.KinmuFax.Size = new System.Drawing.Size(95, 25);
            this.KinmuFax.TabIndex = 15;
            this.KinmuFax.Text = "000-0000-0002";
            this.KinmuFax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // KinmuTel
            // 
            this.KinmuTel.AutoSize = true;
            this.KinmuTel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KinmuTel.Location = new System.Drawing.Point(518, 53);
            this.KinmuTel.Name = "KinmuTel";
            this.KinmuTel.Size = new System.Drawing.Size(95, 25);
            this.KinmuTel.TabIndex = 14;
            this.KinmuTel.Text = "000-0000-0001";
            this.KinmuTel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // JyusyoTel
            // 
            this.JyusyoTel.AutoSize = true;
            this.JyusyoTel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.JyusyoTel.Location = new System.Drawing.Point(518, 1);
            this.JyusyoTel.Name = "JyusyoTel";
            this.JyusyoTel.Size = new System.Drawing.Size(95, 25);
            this.JyusyoTel.TabIndex = 13;
            this.JyusyoTel.Text = "03-0000-0000";
            this.JyusyoTel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kaisha_address
            // 
            this.kaisha_address.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.kaisha_address, 2);
            this.kaisha_address.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kaisha_address.Location = new System.Drawing.Point(108, 79);
            this.kaisha_address.Name = "kaisha_address";
            this.kaisha_address.Size = new System.Drawing.Size(354, 25);
            this.kaisha_address.TabIndex = 12;
            this.kaisha_address.Text = "勤務先住所";
            this.kaisha_address.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kaisha_shiten
            // 
            this.kaisha_shiten.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.kaisha_shiten, 2);
            this.kaisha_shiten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kaisha_shiten.Location = new System.Drawing.Point(108, 53);
            this.kaisha_shiten.Name = "kaisha_shiten";
            this.kaisha_shiten.Size = new System.Drawing.Size(354, 25);
            this.kaisha_shiten.TabIndex = 11;
            this.kaisha_shiten.Text = "勤務先会社名支店";
            this.kaisha_shiten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // jyusyo
            // 
            this.jyusyo.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.jyusyo, 2);
            this.jyusyo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jyusyo.Location = new System.Drawing.Point(108, 27);
            this.jyusyo.Name = "jyusyo";
            this.jyusyo.Size = new System.Drawing.Size(354, 25);
            this.jyusyo.TabIndex = 9;
            this.jyusyo.Text = "住所";
            this.jyusyo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // shimei
            // 
            this.shimei.AutoEllipsis = true;
            this.shimei.AutoSize = true;
            this.shimei.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shimei.Location = new System.Drawing.Point(108, 1);
            this.shimei.Name = "shimei";
            this.shimei.Size = new System.Drawing.Size(207, 25);
            this.shimei.TabIndex = 8;
            this.shimei.Text = "姓名";
            this.shimei.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // umare
            // 
            this.umare.AutoSize = true;
            this.umare.Dock = System.Windows.Forms.DockStyle.Fill;
            this.umare.Location = new System.Drawing.Point(319, 1);
            this.umare.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.umare.Name = "umare";
            this.umare.Size = new System.Drawing.Size(143, 25);
            this.umare.TabIndex = 7;
            this.umare.Text = "生年月日";
            this.umare.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(481, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 15);
            this.label2.TabIndex = 48;
            this.label2.Text = "未処理";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbKaijouRtry
            // 
            this.cmbKaijouRtry.BackColor = System.Drawing.SystemColors.Window;
            this.cmbKaijouRtry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKaijouRtry.FormattingEnabled = true;
            this.cmbKaijouRtry.Items.AddRange(new object[] {
            "富士教育訓練センター",
            "東京",
            "大阪"});
            this.cmbKaijouRtry.Location = new System.Drawing.Point(150, 5);
            this.cmbKaijouRtry.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbKaijouRtry.Name = "cmbKaijouRtry";
            this.cmbKaijouRtry.Size = new System.Drawing.Size(150, 23);
            this.cmbKaijouRtry.TabIndex = 0;
            this.cmbKaijouRtry.SelectedIndexChanged += new System.EventHandler(this.inputValueChanged);
            // 
            // cmbJukouKubunRtry
            // 
            this.cmbJukouKubunRtry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJukouKubunRtry.FormattingEnabled = true;
            this.cmbJukouKubunRtry.Items.AddRange(new object[] {
            "標識",
            "路面標示"});
            this.cmbJukouKubunRtry.Location = new System.Drawing.Point(150, 37);
            this.cmbJukouKubunRtry.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbJukouKubunRtry.Name = "cmbJukouKubunRtry";
            this.cmbJukouKubunRtry.Size = new System.Drawing.Size(150, 23);
            this.cmbJukouKubunRtry.TabIndex = 1;
            this.cmbJukouKubunRtry.SelectedIndexChanged += new System.EventHandler(this.inputValueChanged);
            // 
            // tabCtrl
            // 
            this.tabCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabCtrl.Controls.Add(this.tabPageNew);
            this.tabCtrl.Controls.Add(this.tabPageRetry);
            this.tabCtrl.Controls.Add(this.tabPageUpdate);
            this.tabCtrl.Location = new System.Drawing.Point(20, 372);
            this.tabCtrl.Margin = new System.Windows.Forms.Padding(0);
            this.tabCtrl.Name = "tabCtrl";
            this.tabCtrl.Padding = new System.Drawing.Point(20, 3);
            this.tabCtrl.SelectedIndex = 0;
            this.tabCtrl.Size = new System.Drawing.Size(847, 199);
            this.tabCtrl.TabIndex = 4;
            this.tabCtrl.TabStop = false;
            this.tabCtrl.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabCtrl_Selecting);
            // 
            // tabPageNew
            // 
            this.tabPageNew.Controls.Add(this.tableLayoutNew);
            this.tabPageNew.Location = new System.Drawing.Point(4, 24);
            this.tabPageNew.Name = "tabPageNew";
            this.tabPageNew.Padding = new System.Windows.Forms.Padding(5);
            this.tabPageNew.Size = new System.Drawing.Size(839, 171);
            this.tabPageNew.TabIndex = 2;
            this.tabPageNew.Text = "新 規 受 講";
            this.tabPageNew.UseVisualStyleBackColor = true;
            // 
            // tableLayoutNew
            // 
            this.tableLayoutNew.AutoSize = true;
            this.tableLayoutNew.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutNew.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutNew.ColumnCount = 4;
            this.tableLayoutNew.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutNew.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 270F));
            this.tableLayoutNew.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tableLayoutNew.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutNew.Controls.Add(this.cmbJukouKubunNew, 1, 2);
            this.tableLayoutNew.Controls.Add(this.txtJukouNumNew, 1, 3);
            this.tableLayoutNew.Controls.Add(label43, 0, 3);
            this.tableLayoutNew.Controls.Add(label44, 0, 0);
            this.tableLayoutNew.Controls.Add(label45, 2, 0);
            this.tableLayoutNew.Controls.Add(label46, 0, 1);
            this.tableLayoutNew.Controls.Add(label47, 0, 2);
            this.tableLayoutNew.Controls.Add(panel4, 1, 1);
            this.tableLayoutNew.Controls.Add(this.cmbKaijouNew, 1, 0);
            this.tableLayoutNew.Controls.Add(panel5, 3, 0);
            this.tableLayoutNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutNew.Location = new System.Drawing.Point(5, 5);
            this.tableLayoutNew.Margin = new System.Windows.Forms.Padding(5);
            this.tableLayoutNew.Name = "tableLayoutNew";
            this.tableLayoutNew.RowCount = 4;
            this.tableLayoutNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutNew.Size = new System.Drawing.Size(829, 161);
            this.tableLayoutNew.TabIndex = 6;
            // 
            // cmbJukouKubunNew
            // 
            this.cmbJukouKubunNew.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJukouKubunNew.FormattingEnabled = true;
            this.cmbJukouKubunNew.Items.AddRange(new object[] {
            "標識講習",
            "路面標示講習"});
            this.cmbJukouKubunNew.Location = new System.Drawing.Point(95, 89);
            this.cmbJukouKubunNew.Margin = new System.Windows.Forms.Padding(3, 8, 3, 4);
            this.cmbJukouKubunNew.Name = "cmbJukouKubunNew";
            this.cmbJukouKubunNew.Size = new System.Drawing.Size(150, 23);
            this.cmbJukouKubunNew.TabIndex = 2;
            this.cmbJukouKubunNew.SelectedIndexChanged += new System.EventHandler(this.inputValueChanged);
            // 
            // txtJukouNumNew
            // 
            this.txtJukouNumNew.Location = new System.Drawing.Point(95, 129);
            this.txtJukouNumNew.Margin = new System.Windows.Forms.Padding(3, 8, 3, 4);
            this.txtJukouNumNew.MaxLength = 12;
            this.txtJukouNumNew.Name = "txtJukouNumNew";
            this.txtJukouNumNew.Size = new System.Drawing.Size(150, 23);
            this.txtJukouNumNew.TabIndex = 1;
            this.txtJukouNumNew.TextChanged += new System.EventHandler(this.inputValueChanged);
            // 
            // cmbKaijouNew
            // 
            this.cmbKaijouNew.BackColor = System.Drawing.SystemColors.Window;
            this.cmbKaijouNew.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKaijouNew.FormattingEnabled = true;
            this.cmbKaijouNew.Items.AddRange(new object[] {
            "富士教育訓練センター",
            "東京",
            "大阪"});
            this.cmbKaijouNew.Location = new System.Drawing.Point(95, 9);
            this.cmbKaijouNew.Margin = new System.Windows.Forms.Padding(3, 8, 3, 4);
            this.cmbKaijouNew.Name = "cmbKaijouNew";
            this.cmbKaijouNew.Size = new System.Drawing.Size(150, 23);
            this.cmbKaijouNew.TabIndex = 0;
            this.cmbKaijouNew.SelectedIndexChanged += new System.EventHandler(this.inputValueChanged);
            // 
            // tabPageRetry
            // 
            this.tabPageRetry.Controls.Add(this.tableLayoutRtry);
            this.tabPageRetry.Location = new System.Drawing.Point(4, 24);
            this.tabPageRetry.Margin = new System.Windows.Forms.Padding(5);
            this.tabPageRetry.Name = "tabPageRetry";
            this.tabPageRetry.Padding = new System.Windows.Forms.Padding(5);
            this.tabPageRetry.Size = new System.Drawing.Size(839, 171);
            this.tabPageRetry.TabIndex = 0;
            this.tabPageRetry.Text = "再受験(講習免除)";
            this.tabPageRetry.UseVisualStyleBackColor = true;
            // 
            // tableLayoutRtry
            // 
            this.tableLayoutRtry.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutRtry.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutRtry.ColumnCount = 5;
            this.tableLayoutRtry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutRtry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutRtry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutRtry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutRtry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutRtry.Controls.Add(this.txtSaiJukenNum, 2, 3);
            this.tableLayoutRtry.Controls.Add(label6, 0, 4);
            this.tableLayoutRtry.Controls.Add(label4, 1, 2);
            this.tableLayoutRtry.Controls.Add(this.cmbJukouKubunRtry, 2, 1);
            this.tableLayoutRtry.Controls.Add(this.cmbKaijouRtry, 2, 0);
            this.tableLayoutRtry.Controls.Add(label8, 1, 3);
            this.tableLayoutRtry.Controls.Add(label7, 0, 0);
            this.tableLayoutRtry.Controls.Add(label16, 3, 0);
            this.tableLayoutRtry.Controls.Add(label9, 0, 1);
            this.tableLayoutRtry.Controls.Add(label10, 0, 2);
            this.tableLayoutRtry.Controls.Add(panel13, 4, 0);
            this.tableLayoutRtry.Controls.Add(panel2, 2, 2);
            this.tableLayoutRtry.Controls.Add(this.txtJukouNumRtry, 2, 4);
            this.tableLayoutRtry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutRtry.Location = new System.Drawing.Point(5, 5);
            this.tableLayoutRtry.Margin = new System.Windows.Forms.Padding(5);
            this.tableLayoutRtry.Name = "tableLayoutRtry";
            this.tableLayoutRtry.RowCount = 5;
            this.tableLayoutRtry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutRtry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutRtry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutRtry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutRtry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutRtry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutRtry.Size = new System.Drawing.Size(829, 161);
            this.tableLayoutRtry.TabIndex = 5;
            // 
            // txtSaiJukenNum
            // 
            this.txtSaiJukenNum.Location = new System.Drawing.Point(150, 101);
            this.txtSaiJukenNum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSaiJukenNum.MaxLength = 12;
            this.txtSaiJukenNum.Name = "txtSaiJukenNum";
            this.txtSaiJukenNum.Size = new System.Drawing.Size(150, 23);
            this.txtSaiJukenNum.TabIndex = 6;
            this.txtSaiJukenNum.TextChanged += new System.EventHandler(this.inputValueChanged);
            // 
            // txtJukouNumRtry
            // 
            this.txtJukouNumRtry.Location = new System.Drawing.Point(150, 133);
            this.txtJukouNumRtry.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtJukouNumRtry.MaxLength = 12;
            this.txtJukouNumRtry.Name = "txtJukouNumRtry";
            this.txtJukouNumRtry.Size = new System.Drawing.Size(150, 23);
            this.txtJukouNumRtry.TabIndex = 2;
            this.txtJukouNumRtry.TextChanged += new System.EventHandler(this.inputValueChanged);
            // 
            // tabPageUpdate
            // 
            this.tabPageUpdate.Controls.Add(this.tableLayoutUpd);
            this.tabPageUpdate.Location = new System.Drawing.Point(4, 24);
            this.tabPageUpdate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPageUpdate.Name = "tabPageUpdate";
            this.tabPageUpdate.Padding = new System.Windows.Forms.Padding(5);
            this.tabPageUpdate.Size = new System.Drawing.Size(839, 171);
            this.tabPageUpdate.TabIndex = 1;
            this.tabPageUpdate.Text = "更 新 受 講";
            this.tabPageUpdate.UseVisualStyleBackColor = true;
            // 
            // tableLayoutUpd
            // 
            this.tableLayoutUpd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutUpd.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutUpd.ColumnCount = 4;
            this.tableLayoutUpd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutUpd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 270F));
            this.tableLayoutUpd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tableLayoutUpd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutUpd.Controls.Add(label28, 2, 2);
            this.tableLayoutUpd.Controls.Add(label36, 2, 0);
            this.tableLayoutUpd.Controls.Add(this.cmbJukouKubunUpd, 1, 2);
            this.tableLayoutUpd.Controls.Add(this.cdbKoushinJukoubi, 1, 1);
            this.tableLayoutUpd.Controls.Add(this.cmbKaijouUpd, 1, 0);
            this.tableLayoutUpd.Controls.Add(label35, 0, 1);
            this.tableLayoutUpd.Controls.Add(label41, 0, 2);
            this.tableLayoutUpd.Controls.Add(label1, 0, 3);
            this.tableLayoutUpd.Controls.Add(this.txtShuryouNumUpd, 1, 3);
            this.tableLayoutUpd.Controls.Add(label29, 0, 0);
            this.tableLayoutUpd.Controls.Add(this.panel1, 3, 2);
            this.tableLayoutUpd.Controls.Add(this.panel3, 3, 0);
            this.tableLayoutUpd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutUpd.Location = new System.Drawing.Point(5, 5);
            this.tableLayoutUpd.Margin = new System.Windows.Forms.Padding(5);
            this.tableLayoutUpd.Name = "tableLayoutUpd";
            this.tableLayoutUpd.RowCount = 4;
            this.tableLayoutUpd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutUpd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutUpd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutUpd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutUpd.Size = new System.Drawing.Size(829, 161);
            this.tableLayoutUpd.TabIndex = 5;
            // 
            // cmbJukouKubunUpd
            // 
            this.cmbJukouKubunUpd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJukouKubunUpd.FormattingEnabled = true;
            this.cmbJukouKubunUpd.Items.AddRange(new object[] {
            "標識講習",
            "路面標示講習",
            "両受講"});
            this.cmbJukouKubunUpd.Location = new System.Drawing.Point(95, 89);
            this.cmbJukouKubunUpd.Margin = new System.Windows.Forms.Padding(3, 8, 3, 4);
            this.cmbJukouKubunUpd.Name = "cmbJukouKubunUpd";
            this.cmbJukouKubunUpd.Size = new System.Drawing.Size(150, 23);
            this.cmbJukouKubunUpd.TabIndex = 3;
            this.cmbJukouKubunUpd.SelectedIndexChanged += new System.EventHandler(this.cmbJukouKubunUpd_SelectedIndexChanged);
            // 
            // cdbKoushinJukoubi
            // 
            this.cdbKoushinJukoubi.BackColor = System.Drawing.Color.Transparent;
            this.cdbKoushinJukoubi.DateValue = null;
            this.cdbKoushinJukoubi.EndYear = 2018;
            this.cdbKoushinJukoubi.InnerBackColor = System.Drawing.SystemColors.Window;
            this.cdbKoushinJukoubi.Location = new System.Drawing.Point(95, 49);
            this.cdbKoushinJukoubi.Margin = new System.Windows.Forms.Padding(3, 8, 3, 4);
            this.cdbKoushinJukoubi.MinimumSize = new System.Drawing.Size(260, 23);
            this.cdbKoushinJukoubi.Name = "cdbKoushinJukoubi";
            this.cdbKoushinJukoubi.Size = new System.Drawing.Size(260, 23);
            this.cdbKoushinJukoubi.StartYear = 1930;
            this.cdbKoushinJukoubi.TabIndex = 0;
            this.cdbKoushinJukoubi.ValueChanged += new KikanginoushaClient.CustomDateBox.ValueChangedHandler(this.inputValueChanged);
            // 
            // cmbKaijouUpd
            // 
            this.cmbKaijouUpd.BackColor = System.Drawing.SystemColors.Window;
            this.cmbKaijouUpd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKaijouUpd.FormattingEnabled = true;
            this.cmbKaijouUpd.Items.AddRange(new object[] {
            "富士教育訓練センター",
            "東京",
            "大阪"});
            this.cmbKaijouUpd.Location = new System.Drawing.Point(95, 9);
            this.cmbKaijouUpd.Margin = new System.Windows.Forms.Padding(3, 8, 3, 4);
            this.cmbKaijouUpd.Name = "cmbKaijouUpd";
            this.cmbKaijouUpd.Size = new System.Drawing.Size(150, 23);
            this.cmbKaijouUpd.TabIndex = 0;
            this.cmbKaijouUpd.SelectedIndexChanged += new System.EventHandler(this.inputValueChanged);
            // 
            // txtShuryouNumUpd
            // 
            this.txtShuryouNumUpd.Location = new System.Drawing.Point(95, 129);
            this.txtShuryouNumUpd.Margin = new System.Windows.Forms.Padding(3, 8, 3, 4);
            this.txtShuryouNumUpd.MaxLength = 12;
            this.txtShuryouNumUpd.Name = "txtShuryouNumUpd";
            this.txtShuryouNumUpd.Size = new System.Drawing.Size(150, 23);
            this.txtShuryouNumUpd.TabIndex = 2;
            this.txtShuryouNumUpd.TextChanged += new System.EventHandler(this.inputValueChanged);
            // 
            // panelPhoto
            // 
            this.panelPhoto.AutoSize = true;
            this.panelPhoto.Controls.Add(this.mtSatueibi);
            this.panelPhoto.Controls.Add(this.btnSelectPhoto);
            this.panelPhoto.Controls.Add(this.pictureBox);
            this.panelPhoto.Controls.Add(label72);
            this.panelPhoto.Location = new System.Drawing.Point(676, 69);
            this.panelPhoto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelPhoto.Name = "panelPhoto";
            this.panelPhoto.Size = new System.Drawing.Size(199, 303);
            this.panelPhoto.TabIndex = 2;
            // 
            // mtSatueibi
            // 
            this.mtSatueibi.BackColor = System.Drawing.Color.Transparent;
            this.mtSatueibi.DateValue = null;
            this.mtSatueibi.EndYear = 2018;
            this.mtSatueibi.InnerBackColor = System.Drawing.SystemColors.Window;
            this.mtSatueibi.Location = new System.Drawing.Point(0, 275);
            this.mtSatueibi.Name = "mtSatueibi";
            this.mtSatueibi.Size = new System.Drawing.Size(196, 23);
            this.mtSatueibi.StartYear = 1930;
            this.mtSatueibi.TabIndex = 0;
            this.mtSatueibi.ValueChanged += new KikanginoushaClient.CustomMonthBox.ValueChangedHandler(this.inputValueChanged);
            // 
            // btnSelectPhoto
            // 
            this.btnSelectPhoto.Location = new System.Drawing.Point(54, 214);
            this.btnSelectPhoto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSelectPhoto.Name = "btnSelectPhoto";
            this.btnSelectPhoto.Size = new System.Drawing.Size(87, 29);
            this.btnSelectPhoto.TabIndex = 0;
            this.btnSelectPhoto.Text = "写真選択";
            this.btnSelectPhoto.UseVisualStyleBackColor = true;
            this.btnSelectPhoto.Click += new System.EventHandler(this.btnSelectPhoto_Click);
            // 
            // pictureBox
            // 
            this.pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox.ImageLocation = "";
            this.pictureBox.Location = new System.Drawing.Point(0, 0);
            this.pictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(191, 203);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox.TabIndex = 13;
            this.pictureBox.TabStop = false;
            // 
            // label76
            // 
            this.label76.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label76.Location = new System.Drawing.Point(527, -28);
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
            // btn_new
            // 
            this.btn_new.Image = ((System.Drawing.Image)(resources.GetObject("btn_new.Image")));
            this.btn_new.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(75, 22);
            this.btn_new.Text = "新規作成";
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // btn_shikaku
            // 
            this.btn_shikaku.Image = ((System.Drawing.Image)(resources.GetObject("btn_shikaku.Image")));
            this.btn_shikaku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_shikaku.Name = "btn_shikaku";
            this.btn_shikaku.Size = new System.Drawing.Size(75, 22);
            this.btn_shikaku.Text = "保持資格";
            this.btn_shikaku.Click += new System.EventHandler(this.btn_shikaku_Click);
            // 
            // btn_keireki
            // 
            this.btn_keireki.Image = ((System.Drawing.Image)(resources.GetObject("btn_keireki.Image")));
            this.btn_keireki.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_keireki.Name = "btn_keireki";
            this.btn_keireki.Size = new System.Drawing.Size(75, 22);
            this.btn_keireki.Text = "実務経験";
            this.btn_keireki.Click += new System.EventHandler(this.btn_keireki_Click);
            // 
            // btn_user
            // 
            this.btn_user.Image = ((System.Drawing.Image)(resources.GetObject("btn_user.Image")));
            this.btn_user.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_user.Name = "btn_user";
            this.btn_user.Size = new System.Drawing.Size(87, 22);
            this.btn_user.Text = "ユーザー情報";
            this.btn_user.Click += new System.EventHandler(this.btn_user_Click);
            // 
            // btn_export
            // 
            this.btn_export.Image = ((System.Drawing.Image)(resources.GetObject("btn_export.Image")));
            this.btn_export.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_export.Name = "btn_export";
            this.btn_export.Size = new System.Drawing.Size(85, 22);
            this.btn_export.Text = "ファイル出力";
            this.btn_export.Click += new System.EventHandler(this.btn_export_Click);
            // 
            // btn_send
            // 
            this.btn_send.Image = ((System.Drawing.Image)(resources.GetObject("btn_send.Image")));
            this.btn_send.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_send.Name = "btn_send";
            this.btn_send.Size = new System.Drawing.Size(75, 22);
            this.btn_send.Text = "本部送信";
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // btn_save
            // 
            this.btn_save.Image = ((System.Drawing.Image)(resources.GetObject("btn_save.Image")));
            this.btn_save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(51, 22);
            this.btn_save.Text = "保存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Image = ((System.Drawing.Image)(resources.GetObject("btn_exit.Image")));
            this.btn_exit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(57, 22);
            this.btn_exit.Text = "閉じる";
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_new,
            this.separatorBtnNew,
            this.btn_shikaku,
            this.btn_keireki,
            this.btn_user,
            this.separatorBtnSave,
            this.btn_save,
            this.separatorBtnSend,
            this.btn_send,
            this.separatorBtnExport,
            this.btn_export,
            this.toolStripSeparatorSearch,
            this.btn_exit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0);
            this.toolStrip1.Size = new System.Drawing.Size(884, 25);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // separatorBtnNew
            // 
            this.separatorBtnNew.Name = "separatorBtnNew";
            this.separatorBtnNew.Size = new System.Drawing.Size(6, 25);
            // 
            // separatorBtnSave
            // 
            this.separatorBtnSave.Name = "separatorBtnSave";
            this.separatorBtnSave.Size = new System.Drawing.Size(6, 25);
            // 
            // separatorBtnSend
            // 
            this.separatorBtnSend.Name = "separatorBtnSend";
            this.separatorBtnSend.Size = new System.Drawing.Size(6, 25);
            // 
            // separatorBtnExport
            // 
            this.separatorBtnExport.Name = "separatorBtnExport";
            this.separatorBtnExport.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparatorSearch
            // 
            this.toolStripSeparatorSearch.Name = "toolStripSeparatorSearch";
            this.toolStripSeparatorSearch.Size = new System.Drawing.Size(6, 25);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // lbIsNew
            // 
            this.lbIsNew.AutoSize = true;
            this.lbIsNew.BackColor = System.Drawing.Color.Ivory;
            this.lbIsNew.Location = new System.Drawing.Point(22, 28);
            this.lbIsNew.Margin = new System.Windows.Forms.Padding(0);
            this.lbIsNew.Name = "lbIsNew";
            this.lbIsNew.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.lbIsNew.Size = new System.Drawing.Size(75, 25);
            this.lbIsNew.TabIndex = 5;
            this.lbIsNew.Text = "新規作成";
            this.lbIsNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tableLayoutPanelHonbu);
            this.groupBox2.Location = new System.Drawing.Point(20, 576);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.groupBox2.Size = new System.Drawing.Size(847, 97);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "※協会使用欄";
            // 
            // tableLayoutPanelHonbu
            // 
            this.tableLayoutPanelHonbu.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanelHonbu.ColumnCount = 5;
            this.tableLayoutPanelHonbu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelHonbu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanelHonbu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanelHonbu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanelHonbu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanelHonbu.Controls.Add(this.txtShorui, 0, 1);
            this.tableLayoutPanelHonbu.Controls.Add(this.txtBikou, 3, 1);
            this.tableLayoutPanelHonbu.Controls.Add(this.label38, 0, 0);
            this.tableLayoutPanelHonbu.Controls.Add(this.label39, 1, 0);
            this.tableLayoutPanelHonbu.Controls.Add(this.label40, 2, 0);
            this.tableLayoutPanelHonbu.Controls.Add(this.label42, 4, 0);
            this.tableLayoutPanelHonbu.Controls.Add(this.label17, 3, 0);
            this.tableLayoutPanelHonbu.Controls.Add(this.cmbUketuke, 4, 1);
            this.tableLayoutPanelHonbu.Controls.Add(this.cmbNyukin, 1, 1);
            this.tableLayoutPanelHonbu.Controls.Add(this.cmbShibu, 2, 1);
            this.tableLayoutPanelHonbu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelHonbu.Location = new System.Drawing.Point(10, 21);
            this.tableLayoutPanelHonbu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanelHonbu.Name = "tableLayoutPanelHonbu";
            this.tableLayoutPanelHonbu.RowCount = 2;
            this.tableLayoutPanelHonbu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelHonbu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelHonbu.Size = new System.Drawing.Size(827, 66);
            this.tableLayoutPanelHonbu.TabIndex = 41;
            // 
            // txtShorui
            // 
            this.txtShorui.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtShorui.Location = new System.Drawing.Point(10, 35);
            this.txtShorui.Margin = new System.Windows.Forms.Padding(9, 8, 9, 8);
            this.txtShorui.MaxLength = 20;
            this.txtShorui.Name = "txtShorui";
            this.txtShorui.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtShorui.Size = new System.Drawing.Size(146, 23);
            this.txtShorui.TabIndex = 0;
            this.txtShorui.TextChanged += new System.EventHandler(this.inputValueChanged);
            // 
            // txtBikou
            // 
            this.txtBikou.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBikou.Location = new System.Drawing.Point(423, 35);
            this.txtBikou.Margin = new System.Windows.Forms.Padding(9, 8, 9, 8);
            this.txtBikou.MaxLength = 200;
            this.txtBikou.Name = "txtBikou";
            this.txtBikou.Size = new System.Drawing.Size(269, 23);
            this.txtBikou.TabIndex = 3;
            this.txtBikou.TextChanged += new System.EventHandler(this.inputValueChanged);
            // 
            // label38
            // 
            this.label38.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(4, 1);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(158, 25);
            this.label38.TabIndex = 5;
            this.label38.Text = "書類確認";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label39
            // 
            this.label39.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(169, 1);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(117, 25);
            this.label39.TabIndex = 6;
            this.label39.Text = "入金確認";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label40
            // 
            this.label40.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(293, 1);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(117, 25);
            this.label40.TabIndex = 7;
            this.label40.Text = "所属支部";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label42
            // 
            this.label42.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(705, 1);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(118, 25);
            this.label42.TabIndex = 9;
            this.label42.Text = "申込書受領状況";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(417, 1);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(281, 25);
            this.label17.TabIndex = 10;
            this.label17.Text = "備考";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbUketuke
            // 
            this.cmbUketuke.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUketuke.FormattingEnabled = true;
            this.cmbUketuke.Items.AddRange(new object[] {
            "受領待ち",
            "修正依頼",
            "受領済み",
            "受講終了",
            "修了済み",
            "不合格",
            "受講キャンセル"});
            this.cmbUketuke.Location = new System.Drawing.Point(711, 35);
            this.cmbUketuke.Margin = new System.Windows.Forms.Padding(9, 8, 9, 8);
            this.cmbUketuke.Name = "cmbUketuke";
            this.cmbUketuke.Size = new System.Drawing.Size(101, 23);
            this.cmbUketuke.TabIndex = 4;
            this.cmbUketuke.SelectedIndexChanged += new System.EventHandler(this.inputValueChanged);
            // 
            // cmbNyukin
            // 
            this.cmbNyukin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNyukin.FormattingEnabled = true;
            this.cmbNyukin.Items.AddRange(new object[] {
            "未入金",
            "入金済み"});
            this.cmbNyukin.Location = new System.Drawing.Point(175, 35);
            this.cmbNyukin.Margin = new System.Windows.Forms.Padding(9, 8, 9, 8);
            this.cmbNyukin.Name = "cmbNyukin";
            this.cmbNyukin.Size = new System.Drawing.Size(99, 23);
            this.cmbNyukin.TabIndex = 1;
            this.cmbNyukin.SelectedIndexChanged += new System.EventHandler(this.inputValueChanged);
            // 
            // cmbShibu
            // 
            this.cmbShibu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShibu.FormattingEnabled = true;
            this.cmbShibu.Items.AddRange(new object[] {
            "非会員",
            "北海道",
            "東北",
            "関東",
            "北陸",
            "中部",
            "関西",
            "中国",
            "四国",
            "九州",
            "沖縄"});
            this.cmbShibu.Location = new System.Drawing.Point(299, 35);
            this.cmbShibu.Margin = new System.Windows.Forms.Padding(9, 8, 9, 8);
            this.cmbShibu.Name = "cmbShibu";
            this.cmbShibu.Size = new System.Drawing.Size(99, 23);
            this.cmbShibu.TabIndex = 2;
            this.cmbShibu.SelectedIndexChanged += new System.EventHandler(this.inputValueChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.Controls.Add(label26, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbHskMonth, 1, 1);
            this.tableLayoutPanel1.Controls.Add(label5, 5, 0);
            this.tableLayoutPanel1.Controls.Add(label11, 3, 0);
            this.tableLayoutPanel1.Controls.Add(label18, 1, 0);
            this.tableLayoutPanel1.Controls.Add(label19, 2, 0);
            this.tableLayoutPanel1.Controls.Add(label21, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbHskShokuchouMonth, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbHyjMonth, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbHyjShokuchouMonth, 5, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(20, 276);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(617, 70);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lbHskMonth
            // 
            this.lbHskMonth.AutoSize = true;
            this.lbHskMonth.BackColor = System.Drawing.SystemColors.Control;
            this.lbHskMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbHskMonth.Location = new System.Drawing.Point(103, 25);
            this.lbHskMonth.Margin = new System.Windows.Forms.Padding(0);
            this.lbHskMonth.Name = "lbHskMonth";
            this.lbHskMonth.Size = new System.Drawing.Size(101, 44);
            this.lbHskMonth.TabIndex = 12;
            this.lbHskMonth.Text = "3年11か月\r\n（49か月）";
            this.lbHskMonth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbHskShokuchouMonth
            // 
            this.lbHskShokuchouMonth.AutoSize = true;
            this.lbHskShokuchouMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbHskShokuchouMonth.Location = new System.Drawing.Point(208, 25);
            this.lbHskShokuchouMonth.Name = "lbHskShokuchouMonth";
            this.lbHskShokuchouMonth.Size = new System.Drawing.Size(95, 44);
            this.lbHskShokuchouMonth.TabIndex = 12;
            this.lbHskShokuchouMonth.Text = "3年11か月";
            this.lbHskShokuchouMonth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbHyjMonth
            // 
            this.lbHyjMonth.AutoSize = true;
            this.lbHyjMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbHyjMonth.Location = new System.Drawing.Point(412, 25);
            this.lbHyjMonth.Name = "lbHyjMonth";
            this.lbHyjMonth.Size = new System.Drawing.Size(95, 44);
            this.lbHyjMonth.TabIndex = 12;
            this.lbHyjMonth.Text = "3年11か月";
            this.lbHyjMonth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbHyjShokuchouMonth
            // 
            this.lbHyjShokuchouMonth.AutoSize = true;
            this.lbHyjShokuchouMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbHyjShokuchouMonth.Location = new System.Drawing.Point(511, 25);
            this.lbHyjShokuchouMonth.Margin = new System.Windows.Forms.Padding(0);
            this.lbHyjShokuchouMonth.Name = "lbHyjShokuchouMonth";
            this.lbHyjShokuchouMonth.Size = new System.Drawing.Size(105, 44);
            this.lbHyjShokuchouMonth.TabIndex = 12;
            this.lbHyjShokuchouMonth.Text = "3年11か月";
            this.lbHyjShokuchouMonth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 100;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label23.Location = new System.Drawing.Point(17, 257);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(55, 15);
            this.label23.TabIndex = 17;
            this.label23.Text = "実務経験";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tableLayoutPanel2.Controls.Add(this.label62, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.mobile, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.mailAddress, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.label61, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.kaisha_daihyosha, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.label60, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.kaisha_address, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.label59, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.kaisha_shiten, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.label58, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.jyusyo, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.KinmuFax, 5, 3);
            this.tableLayoutPanel2.Controls.Add(this.label57, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.KinmuTel, 5, 2);
            this.tableLayoutPanel2.Controls.Add(this.label56, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.label55, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.label54, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.label27, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label24, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.shimei, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.JyusyoTel, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.umare, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel6, 4, 4);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(20, 82);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 6;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(617, 157);
            this.tableLayoutPanel2.TabIndex = 49;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label62.Location = new System.Drawing.Point(466, 79);
            this.label62.Margin = new System.Windows.Forms.Padding(0);
            this.label62.Name = "label62";
            this.label62.Padding = new System.Windows.Forms.Padding(3);
            this.label62.Size = new System.Drawing.Size(48, 25);
            this.label62.TabIndex = 25;
            this.label62.Text = "FAX";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label61.Location = new System.Drawing.Point(466, 53);
            this.label61.Margin = new System.Windows.Forms.Padding(0);
            this.label61.Name = "label61";
            this.label61.Padding = new System.Windows.Forms.Padding(3);
            this.label61.Size = new System.Drawing.Size(48, 25);
            this.label61.TabIndex = 24;
            this.label61.Text = "TEL";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label60.Location = new System.Drawing.Point(466, 27);
            this.label60.Margin = new System.Windows.Forms.Padding(0);
            this.label60.Name = "label60";
            this.label60.Padding = new System.Windows.Forms.Padding(3);
            this.label60.Size = new System.Drawing.Size(48, 25);
            this.label60.TabIndex = 23;
            this.label60.Text = "携帯";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label59.Location = new System.Drawing.Point(466, 1);
            this.label59.Margin = new System.Windows.Forms.Padding(0);
            this.label59.Name = "label59";
            this.label59.Padding = new System.Windows.Forms.Padding(3);
            this.label59.Size = new System.Drawing.Size(48, 25);
            this.label59.TabIndex = 22;
            this.label59.Text = "TEL";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label58.Location = new System.Drawing.Point(56, 105);
            this.label58.Margin = new System.Windows.Forms.Padding(0);
            this.label58.Name = "label58";
            this.label58.Padding = new System.Windows.Forms.Padding(3);
            this.label58.Size = new System.Drawing.Size(48, 25);
            this.label58.TabIndex = 21;
            this.label58.Text = "代表";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label57.Location = new System.Drawing.Point(56, 79);
            this.label57.Margin = new System.Windows.Forms.Padding(0);
            this.label57.Name = "label57";
            this.label57.Padding = new System.Windows.Forms.Padding(3);
            this.label57.Size = new System.Drawing.Size(48, 25);
            this.label57.TabIndex = 20;
            this.label57.Text = "住所";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.label56, 2);
            this.label56.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label56.Location = new System.Drawing.Point(1, 131);
            this.label56.Margin = new System.Windows.Forms.Padding(0);
            this.label56.Name = "label56";
            this.label56.Padding = new System.Windows.Forms.Padding(3);
            this.label56.Size = new System.Drawing.Size(103, 25);
            this.label56.TabIndex = 19;
            this.label56.Text = "メールアドレス";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label55.Location = new System.Drawing.Point(56, 53);
            this.label55.Margin = new System.Windows.Forms.Padding(0);
            this.label55.Name = "label55";
            this.label55.Padding = new System.Windows.Forms.Padding(3);
            this.label55.Size = new System.Drawing.Size(48, 25);
            this.label55.TabIndex = 18;
            this.label55.Text = "名称";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label54.Location = new System.Drawing.Point(1, 53);
            this.label54.Margin = new System.Windows.Forms.Padding(0);
            this.label54.Name = "label54";
            this.label54.Padding = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.tableLayoutPanel2.SetRowSpan(this.label54, 3);
            this.label54.Size = new System.Drawing.Size(54, 77);
            this.label54.TabIndex = 6;
            this.label54.Text = "勤務先";
            this.label54.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.label27, 2);
            this.label27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label27.Location = new System.Drawing.Point(1, 27);
            this.label27.Margin = new System.Windows.Forms.Padding(0);
            this.label27.Name = "label27";
            this.label27.Padding = new System.Windows.Forms.Padding(3);
            this.label27.Size = new System.Drawing.Size(103, 25);
            this.label27.TabIndex = 4;
            this.label27.Text = "現住所";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.label24, 2);
            this.label24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label24.Location = new System.Drawing.Point(1, 1);
            this.label24.Margin = new System.Windows.Forms.Padding(0);
            this.label24.Name = "label24";
            this.label24.Padding = new System.Windows.Forms.Padding(3);
            this.label24.Size = new System.Drawing.Size(103, 25);
            this.label24.TabIndex = 3;
            this.label24.Text = "氏名";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.panel6, 2);
            this.panel6.Controls.Add(this.cmbSofusaki);
            this.panel6.Controls.Add(label12);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(466, 105);
            this.panel6.Margin = new System.Windows.Forms.Padding(0);
            this.panel6.Name = "panel6";
            this.tableLayoutPanel2.SetRowSpan(this.panel6, 2);
            this.panel6.Size = new System.Drawing.Size(150, 51);
            this.panel6.TabIndex = 26;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(17, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 15);
            this.label3.TabIndex = 17;
            this.label3.Text = "ユーザー情報";
            // 
            // dtKinyubi
            // 
            this.dtKinyubi.BackColor = System.Drawing.Color.Transparent;
            this.dtKinyubi.DateValue = null;
            this.dtKinyubi.EndYear = 2018;
            this.dtKinyubi.InnerBackColor = System.Drawing.SystemColors.Window;
            this.dtKinyubi.Location = new System.Drawing.Point(612, 32);
            this.dtKinyubi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtKinyubi.MinimumSize = new System.Drawing.Size(260, 22);
            this.dtKinyubi.Name = "dtKinyubi";
            this.dtKinyubi.Size = new System.Drawing.Size(260, 23);
            this.dtKinyubi.StartYear = 1930;
            this.dtKinyubi.TabIndex = 0;
            this.dtKinyubi.ValueChanged += new KikanginoushaClient.CustomDateBox.ValueChangedHandler(this.inputValueChanged);
            // 
            // JukouForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(884, 681);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtKinyubi);
            this.Controls.Add(this.lbIsNew);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panelPhoto);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tabCtrl);
            this.Controls.Add(this.label76);
            this.Controls.Add(this.label74);
            this.Controls.Add(this.label75);
            this.Controls.Add(this.panel29);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "JukouForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "標識・路面標示基幹技能者";
            this.Load += new System.EventHandler(this.JukouForm_Load);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            panel13.ResumeLayout(false);
            panel13.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabCtrl.ResumeLayout(false);
            this.tabPageNew.ResumeLayout(false);
            this.tabPageNew.PerformLayout();
            this.tableLayoutNew.ResumeLayout(false);
            this.tableLayoutNew.PerformLayout();
            this.tabPageRetry.ResumeLayout(false);
            this.tableLayoutRtry.ResumeLayout(false);
            this.tableLayoutRtry.PerformLayout();
            this.tabPageUpdate.ResumeLayout(false);
            this.tableLayoutUpd.ResumeLayout(false);
            this.tableLayoutUpd.PerformLayout();
            this.panelPhoto.ResumeLayout(false);
            this.panelPhoto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanelHonbu.ResumeLayout(false);
            this.tableLayoutPanelHonbu.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbKaijouRtry;
        private System.Windows.Forms.TextBox txtJukouNenRtry;
        private System.Windows.Forms.TextBox txtJukouKaiRtry;
        private System.Windows.Forms.ComboBox cmbJukouKubunRtry;
        private System.Windows.Forms.ComboBox cmbSofusaki;
        private System.Windows.Forms.TabControl tabCtrl;
        private System.Windows.Forms.TabPage tabPageRetry;
        private System.Windows.Forms.TableLayoutPanel tableLayoutRtry;
        private System.Windows.Forms.TabPage tabPageUpdate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutUpd;
        private System.Windows.Forms.Panel panelPhoto;
        private System.Windows.Forms.Button btnSelectPhoto;
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ComboBox cmbJukouRirekiRtry;
        private System.Windows.Forms.ToolStripButton btn_new;
        private System.Windows.Forms.ToolStripButton btn_shikaku;
        private System.Windows.Forms.ToolStripButton btn_keireki;
        private System.Windows.Forms.ToolStripButton btn_user;
        private System.Windows.Forms.ToolStripButton btn_export;
        private System.Windows.Forms.ToolStripButton btn_send;
        private System.Windows.Forms.ToolStripButton btn_save;
        private System.Windows.Forms.ToolStripButton btn_exit;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Label umare;
        private System.Windows.Forms.Label shimei;
        private System.Windows.Forms.Label jyusyo;
        private System.Windows.Forms.Label kaisha_shiten;
        private System.Windows.Forms.Label kaisha_address;
        private System.Windows.Forms.Label JyusyoTel;
        private System.Windows.Forms.Label KinmuTel;
        private System.Windows.Forms.Label KinmuFax;
        private System.Windows.Forms.Label kaisha_daihyosha;
        private System.Windows.Forms.Label mailAddress;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Label lbIsNew;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelHonbu;
        private System.Windows.Forms.TextBox txtShorui;
        private System.Windows.Forms.TextBox txtBikou;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cmbUketuke;
        private System.Windows.Forms.ComboBox cmbNyukin;
        private System.Windows.Forms.ComboBox cmbShibu;
        private System.Windows.Forms.Label mobile;
        private System.Windows.Forms.TextBox txtShuryouNumUpd;
        private System.Windows.Forms.TabPage tabPageNew;
        private System.Windows.Forms.TextBox txtJukouNumRtry;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.TextBox txtShuryouNumRtry;
        private System.Windows.Forms.ComboBox cmbKaijouUpd;
        private System.Windows.Forms.ComboBox cmbJukouKubunUpd;
        private System.Windows.Forms.TableLayoutPanel tableLayoutNew;
        private System.Windows.Forms.ComboBox cmbJukouKubunNew;
        private System.Windows.Forms.TextBox txtJukouNumNew;
        private System.Windows.Forms.ComboBox cmbKaijouNew;
        private System.Windows.Forms.TextBox txtJukouNenNew;
        private System.Windows.Forms.TextBox txtJukouKaiNew;
        private System.Windows.Forms.TextBox txtShuryouNumNew;
        private System.Windows.Forms.ComboBox cmbJukouRirekiNew;
        private System.Windows.Forms.Label lbHskMonth;
        private System.Windows.Forms.Label lbHskShokuchouMonth;
        private System.Windows.Forms.Label lbHyjMonth;
        private System.Windows.Forms.Label lbHyjShokuchouMonth;
        private System.Windows.Forms.ToolStripSeparator separatorBtnSave;
        private System.Windows.Forms.ToolStripSeparator separatorBtnSend;
        private System.Windows.Forms.ToolStripSeparator separatorBtnExport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorSearch;
        private CustomMonthBox mtSatueibi;
        private CustomDateBox dtKinyubi;
        private CustomDateBox cdbShuryouYmdNew;
        private CustomDateBox cdbKigenYmdNew;
        private CustomDateBox cdbKigenYmdRtry;
        private CustomDateBox cdbShuryouYmdRtry;
        private CustomDateBox cdbHskKigen;
        private CustomDateBox cdbHskShuryou;
        private CustomDateBox cdbHyjKigen;
        private CustomDateBox cdbHyjShuryou;
        private CustomDateBox cdbKoushinJukoubi;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSaiJukenNum;
        private System.Windows.Forms.ToolStripSeparator separatorBtnNew;
    }
}
