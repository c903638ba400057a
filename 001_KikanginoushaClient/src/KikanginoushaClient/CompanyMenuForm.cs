/*
 * Shows the applicants of the logged-in company in the left grid and the applications of the
 * selected applicant in the right grid. On load, a login that carries a user_id sees only that
 * applicant; otherwise every applicant of its company_id is listed. Changing the selected row
 * reloads the right grid. Double-clicking an application opens the form CreateJukouForm picks for
 * it, and each button opens a new form of its kind for the selected applicant. Every form goes
 * through showForm, which shows it modally, disposes it and then reloads the applications.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using KikanginoushaClient.Company;
using KikanginoushaClient.Service;
using KikanginoushaCommon;
using KikanginoushaCommon.Entities;

namespace KikanginoushaClient
{
    /// <summary>
    /// 事業所メニュー
    /// </summary>
    /// <remarks>事業所の受講申込者と、選択した申込者の受講申込の一覧。申込者ごとのログインでは、その申込者だけを表示する。</remarks>
    public class CompanyMenuForm : FormBase
    {
        private Label label1;
        private Label label2;
        private DataGridView gridUsers;
        private DataGridView gridJukou;

        public CompanyMenuForm(M_LOGIN login) : base(new ServerService(login))
        {
            InitializeComponent();
        }

        /// <summary>
        /// 申込区分に応じた事業所用の受講申込画面。開く画面のない区分はnull。
        /// </summary>
        internal static Form CreateJukouForm(M_LOGIN login, T_JUKOU jukou)
        {
            // Checked in order, and the first match wins; TenkenShinki and TenkenTokurei both open
            // TenkenShinkiForm.
            if (jukou.Is(MoushikomiKubun.Shinki)) return new ShinkiJukouForm(login, jukou);
            if (jukou.Is(MoushikomiKubun.SaiJuken)) return new SaiJukenForm(login, jukou);
            if (jukou.Is(MoushikomiKubun.Koushin)) return new KoushinJukouForm(login, jukou);
            if (jukou.Is(MoushikomiKubun.SaiKoufu)) return new SaikoufuJukouForm(login, jukou);
            if (jukou.Is(MoushikomiKubun.TenkenShinki) || jukou.Is(MoushikomiKubun.TenkenTokurei)) return new TenkenShinkiForm(login, jukou);
            return null;
        }

        /// <summary>
        /// Null when the grid has no current row, for example when the applicant list is empty.
        /// </summary>
        private M_USER selectedUser => (gridUsers.CurrentRow?.DataBoundItem as UserListView)?.getUser();

        private void CompanyMenuForm_Load(object sender, EventArgs e)
        {
            // Without a user_id, company_id must hold a value, since its .Value is read.
            List<M_USER> users = loginOperator.user_id.HasValue
                ? new List<M_USER> { service.GetUser(loginOperator.user_id.Value) }
                : service.GetUsersByCompany(loginOperator.company_id.Value);
            // Binding selects the first applicant, whose applications SelectionChanged loads.
            gridUsers.DataSource = users.Select(user => new UserListView(user)).ToList();
        }

        private void loadJukouList()
        {
            var user = selectedUser;
            // With no applicant the grid gets an empty list, so the rows of the previously
            // selected applicant do not stay on screen.
            gridJukou.DataSource = user == null
                ? new List<JukouListView>()
                : service.GetJukouList(user.user_id).Select(jukou => new JukouListView(jukou)).ToList();
        }

        /// <summary>
        /// 画面を開き、閉じたら受講申込の一覧を読み直す。
        /// </summary>
        private void showForm(Form form)
        {
            // ShowDialog does not dispose the form when it closes, so the using block does it.
            using (form)
            {
                form.ShowDialog(this);
            }
            // Reloads after the form closes so that applications saved in it show up in the list.
            loadJukouList();
        }

        private void gridUsers_SelectionChanged(object sender, EventArgs e)
        {
            loadJukouList();
        }

        private void gridJukou_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header row gives RowIndex -1, which has no bound item.
            if (e.RowIndex < 0) return;
            var form = CreateJukouForm(loginOperator, ((JukouListView) gridJukou.Rows[e.RowIndex].DataBoundItem).getJukou());
            // Kinds for which CreateJukouForm returns null open nothing.
            if (form != null) showForm(form);
        }

        private void btnShinki_Click(object sender, EventArgs e)
        {
            // Without a selected applicant the button does nothing.
            if (selectedUser != null) showForm(new ShinkiJukouForm(loginOperator, selectedUser.user_id));
        }

        private void btnSaiJuken_Click(object sender, EventArgs e)
        {
            if (selectedUser != null) showForm(new SaiJukenForm(loginOperator, selectedUser.user_id));
        }

        private void btnKoushin_Click(object sender, EventArgs e)
        {
            if (selectedUser != null) showForm(new KoushinJukouForm(loginOperator, selectedUser.user_id));
        }

        private void btnSaikoufu_Click(object sender, EventArgs e)
        {
            if (selectedUser != null) showForm(new SaikoufuJukouForm(loginOperator, selectedUser.user_id));
        }

        private void btnTenken_Click(object sender, EventArgs e)
        {
            if (selectedUser != null) showForm(new TenkenShinkiForm(loginOperator, selectedUser.user_id));
        }

        private void btnShikaku_Click(object sender, EventArgs e)
        {
            if (selectedUser != null) showForm(new ShikakuForm(loginOperator, selectedUser.user_id));
        }

        private void btnKeireki_Click(object sender, EventArgs e)
        {
            if (selectedUser != null) showForm(new KeirekiForm(loginOperator, selectedUser.user_id));
        }

        /// <summary>
        /// 一覧の列を一つ加える。
        /// </summary>
        internal static void addColumn(DataGridView grid, string property, string header, int width)
        {
            // Name is set to the property name, so a column can be looked up by that name.
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = property, HeaderText = header, Width = width, Name = property });
        }

        /// <summary>
        /// 読み取り専用・行選択の一覧。
        /// </summary>
        internal static void setupGrid(DataGridView grid)
        {
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            // Without this, binding would add a column for every public property of the bound
            // item, besides the ones added by addColumn.
            grid.AutoGenerateColumns = false;
            grid.MultiSelect = false;
            grid.ReadOnly = true;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        private void addButton(string text, int x, int y, EventHandler click)
        {
            // Buttons are 110 wide, and the callers place them 116 apart (420, 536, 652…), which
            // leaves a 6-pixel gap.
            var button = new Button { Location = new Point(x, y), Size = new Size(110, 34), Text = text };
            button.Click += click;
            Controls.Add(button);
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            label2 = new Label();
            gridUsers = new DataGridView();
            gridJukou = new DataGridView();
            ((System.ComponentModel.ISupportInitialize) gridUsers).BeginInit();
            ((System.ComponentModel.ISupportInitialize) gridJukou).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Location = new Point(12, 9);
            label1.Name = "label1";
            label1.Size = new Size(300, 20);
            label1.Text = "受講申込者";
            // 
            // gridUsers
            // 
            setupGrid(gridUsers);
            addColumn(gridUsers, "Shimei", "氏名", 150);
            addColumn(gridUsers, "Email", "メールアドレス", 220);
            gridUsers.Location = new Point(12, 32);
            gridUsers.Name = "gridUsers";
            gridUsers.Size = new Size(390, 380);
            gridUsers.TabIndex = 0;
            gridUsers.SelectionChanged += new EventHandler(gridUsers_SelectionChanged);
            // 
            // label2
            // 
            label2.Location = new Point(420, 9);
            label2.Name = "label2";
            label2.Size = new Size(400, 20);
            label2.Text = "受講申込（ダブルクリックで開きます）";
            // 
            // gridJukou
            // 
            setupGrid(gridJukou);
            addColumn(gridJukou, "MoushikomiKubun", "申込区分", 140);
            addColumn(gridJukou, "Kai", "受講年・回", 110);
            addColumn(gridJukou, "JukouKubun", "受講区分", 110);
            addColumn(gridJukou, "JukouNum", "受講番号", 110);
            addColumn(gridJukou, "ShuryouNum", "修了番号", 90);
            gridJukou.Location = new Point(420, 32);
            gridJukou.Name = "gridJukou";
            gridJukou.Size = new Size(580, 380);
            gridJukou.TabIndex = 1;
            gridJukou.CellDoubleClick += new DataGridViewCellEventHandler(gridJukou_CellDoubleClick);
            // 
            // buttons
            // 
            addButton("新規講習", 420, 425, btnShinki_Click);
            addButton("再受験", 536, 425, btnSaiJuken_Click);
            addButton("更新講習", 652, 425, btnKoushin_Click);
            addButton("再交付", 768, 425, btnSaikoufu_Click);
            addButton("点検診断士", 884, 425, btnTenken_Click);
            addButton("資格", 12, 425, btnShikaku_Click);
            addButton("経歴", 128, 425, btnKeireki_Click);
            // 
            // CompanyMenuForm
            // 
            ClientSize = new Size(1012, 472);
            Controls.Add(label1);
            Controls.Add(gridUsers);
            Controls.Add(label2);
            Controls.Add(gridJukou);
            Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "CompanyMenuForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "事業所メニュー";
            Load += new EventHandler(CompanyMenuForm_Load);
            ((System.ComponentModel.ISupportInitialize) gridUsers).EndInit();
            ((System.ComponentModel.ISupportInitialize) gridJukou).EndInit();
            ResumeLayout(false);
        }
    }
}
