/*
 * Searches applications with the conditions typed on the form and lists them in a grid. Load fills
 * the venue list, with a blank entry at key 0 first. A search checks year and kai, builds a
 * JukouSearchCondition and blocks until the service returns. It keeps the entities in results and
 * binds one ResultView per entity to the grid. Double-clicking a row opens the application form
 * that fits its kubun, then searches again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using KikanginoushaClient.Domain;
using KikanginoushaClient.Service;
using KikanginoushaCommon;
using KikanginoushaCommon.Entities;
using KikanginoushaCommon.Model;

namespace KikanginoushaClient
{
    /// <summary>
    /// 本部メニュー
    /// </summary>
    /// <remarks>受講申込を条件で検索し、結果の行をダブルクリックで開く。</remarks>
    public class HonbuMenuForm : FormBase
    {
        /// <summary>
        /// Has the same order as the grid rows, so a row index picks the matching entity.
        /// </summary>
        private List<T_JUKOU> results = new List<T_JUKOU>();

        private CheckedListBox clbMoushikomiKubun;
        private TextBox txtYear;
        private TextBox txtKai;
        private ComboBox cmbKaijou;
        private TextBox txtJukouNum;
        private TextBox txtCompanyName;
        private TextBox txtShibu;
        private TextBox txtShimei;
        private Button btnSearch;
        private DataGridView gridResults;

        public HonbuMenuForm(M_LOGIN login) : base(new ServerService(login))
        {
            InitializeComponent();
        }

        private void HonbuMenuForm_Load(object sender, EventArgs e)
        {
            // 会場は指定なし（キー0）を先頭に置く
            var kaijouMap = new Dictionary<int, string> { { 0, "" } };
            foreach (var kaijou in KaisaiService.GetKaijouMap())
            {
                kaijouMap.Add(kaijou.Key, kaijou.Value);
            }
            cmbKaijou.Initialize(kaijouMap);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            search();
        }

        private void search()
        {
            // Only non-empty fields are checked, and empty ones become null conditions below. On
            // an invalid year or kai, nothing is searched and the grid keeps the old rows.
            if ((!txtYear.IsEmpty() && !JukouYear.Validate(txtYear.Text)) || (!txtKai.IsEmpty() && !JukouKai.Validate(txtKai.Text)))
            {
                Messages.ShowWarnMessageBox(Messages.InputError);
                return;
            }
            // Key 0, the blank first entry, means no venue filter.
            var kaijouId = (int) cmbKaijou.SelectedValue;
            var condition = new JukouSearchCondition
            {
                MoushikomiKubun = clbMoushikomiKubun.CheckedItems.Cast<MoushikomiKubun>().ToArray(),
                JukouYear = txtYear.IsEmpty() ? (int?) null : int.Parse(txtYear.Text),
                JukouKai = txtKai.IsEmpty() ? (int?) null : int.Parse(txtKai.Text),
                KaijouId = kaijouId == 0 ? (int?) null : kaijouId,
                JukouNum = txtJukouNum.Text,
                CompanyName = txtCompanyName.Text,
                Shibu = txtShibu.Text,
                Shimei = txtShimei.Text,
            };
            // Waited for here: no synchronization context would bring an await back to this thread
            // (Program.Main).
            results = service.GetJukouList(condition).Result;
            // The grid shows views built from results. results stays the source for double-click
            // lookups.
            gridResults.DataSource = results.Select(jukou => new ResultView(jukou)).ToList();
            if (results.Count == 0)
            {
                Messages.ShowInfomationMessageBox(Messages.Error_Search);
            }
        }

        private void gridResults_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 when the header row is double-clicked.
            if (e.RowIndex < 0) return;
            var jukou = results[e.RowIndex];
            Form form;
            // The first kubun that matches wins. Any other kubun goes to
            // CompanyMenuForm.CreateJukouForm, which may give null, and then nothing opens.
            if (jukou.Is(MoushikomiKubun.Shinki)) form = new Honbu.JukouForm.ShinkiJukouForm(loginOperator, jukou);
            else if (jukou.Is(MoushikomiKubun.SaiJuken)) form = new Honbu.JukouForm.SaiJukenForm(loginOperator, jukou);
            else if (jukou.Is(MoushikomiKubun.Koushin)) form = new Honbu.JukouForm.KoushinJukouForm(loginOperator, jukou);
            else form = CompanyMenuForm.CreateJukouForm(loginOperator, jukou);
            if (form == null) return;
            // The dialog is disposed once it closes.
            using (form)
            {
                form.ShowDialog(this);
            }
            // Runs the search again with the current inputs, so edits made in the dialog show and
            // results is replaced.
            search();
        }

        private void addLabel(string text, int x, int y)
        {
            // Each caption is a fixed 80×23 label, left-aligned and centred vertically.
            Controls.Add(new Label { Location = new Point(x, y), Size = new Size(80, 23), Text = text, TextAlign = ContentAlignment.MiddleLeft });
        }

        private void InitializeComponent()
        {
            clbMoushikomiKubun = new CheckedListBox();
            txtYear = new TextBox();
            txtKai = new TextBox();
            cmbKaijou = new ComboBox();
            txtJukouNum = new TextBox();
            txtCompanyName = new TextBox();
            txtShibu = new TextBox();
            txtShimei = new TextBox();
            btnSearch = new Button();
            gridResults = new DataGridView();
            ((System.ComponentModel.ISupportInitialize) gridResults).BeginInit();
            SuspendLayout();
            // 
            // clbMoushikomiKubun
            // 
            addLabel("申込区分", 12, 9);
            clbMoushikomiKubun.CheckOnClick = true;
            clbMoushikomiKubun.DisplayMember = "Name";
            clbMoushikomiKubun.Items.AddRange(new object[] {
                MoushikomiKubun.Shinki, MoushikomiKubun.SaiJuken, MoushikomiKubun.Koushin, MoushikomiKubun.TenkenShinki,
                MoushikomiKubun.TenkenSaiJuken, MoushikomiKubun.TenkenKoushin, MoushikomiKubun.TenkenTokurei, MoushikomiKubun.SaiKoufu });
            clbMoushikomiKubun.Location = new Point(12, 34);
            clbMoushikomiKubun.Name = "clbMoushikomiKubun";
            clbMoushikomiKubun.Size = new Size(200, 150);
            clbMoushikomiKubun.TabIndex = 0;
            // 
            // txtYear, txtKai, cmbKaijou, txtJukouNum
            // 
            addLabel("年度", 230, 34);
            txtYear.ImeMode = ImeMode.Disable;
            txtYear.Location = new Point(310, 34);
            txtYear.MaxLength = 4;
            txtYear.Name = "txtYear";
            txtYear.Size = new Size(80, 23);
            txtYear.TabIndex = 1;
            addLabel("回", 230, 68);
            txtKai.ImeMode = ImeMode.Disable;
            txtKai.Location = new Point(310, 68);
            txtKai.MaxLength = 1;
            txtKai.Name = "txtKai";
            txtKai.Size = new Size(80, 23);
            txtKai.TabIndex = 2;
            addLabel("会場", 230, 102);
            cmbKaijou.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbKaijou.Location = new Point(310, 102);
            cmbKaijou.Name = "cmbKaijou";
            cmbKaijou.Size = new Size(200, 23);
            cmbKaijou.TabIndex = 3;
            addLabel("受講番号", 230, 136);
            txtJukouNum.ImeMode = ImeMode.Disable;
            txtJukouNum.Location = new Point(310, 136);
            txtJukouNum.Name = "txtJukouNum";
            txtJukouNum.Size = new Size(200, 23);
            txtJukouNum.TabIndex = 4;
            // 
            // txtCompanyName, txtShibu, txtShimei
            // 
            addLabel("事業所名", 530, 34);
            txtCompanyName.Location = new Point(610, 34);
            txtCompanyName.Name = "txtCompanyName";
            txtCompanyName.Size = new Size(240, 23);
            txtCompanyName.TabIndex = 5;
            addLabel("支部", 530, 68);
            txtShibu.Location = new Point(610, 68);
            txtShibu.Name = "txtShibu";
            txtShibu.Size = new Size(240, 23);
            txtShibu.TabIndex = 6;
            addLabel("氏名", 530, 102);
            txtShimei.Location = new Point(610, 102);
            txtShimei.Name = "txtShimei";
            txtShimei.Size = new Size(240, 23);
            txtShimei.TabIndex = 7;
            // 
            // btnSearch
            // 
            btnSearch.Location = new Point(730, 136);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(120, 34);
            btnSearch.TabIndex = 8;
            btnSearch.Text = "検\u3000索";
            btnSearch.Click += new EventHandler(btnSearch_Click);
            // 
            // gridResults
            // 
            CompanyMenuForm.setupGrid(gridResults);
            CompanyMenuForm.addColumn(gridResults, "MoushikomiKubun", "申込区分", 130);
            CompanyMenuForm.addColumn(gridResults, "Shibu", "支部", 90);
            CompanyMenuForm.addColumn(gridResults, "JukouNum", "受講番号", 100);
            CompanyMenuForm.addColumn(gridResults, "Name", "氏名", 110);
            CompanyMenuForm.addColumn(gridResults, "Furigana", "フリガナ", 130);
            CompanyMenuForm.addColumn(gridResults, "Birthday", "生年月日", 110);
            CompanyMenuForm.addColumn(gridResults, "KinmusakiName", "勤務先", 160);
            CompanyMenuForm.addColumn(gridResults, "Postcode", "郵便番号", 80);
            CompanyMenuForm.addColumn(gridResults, "Address1", "住所1", 130);
            CompanyMenuForm.addColumn(gridResults, "Address2", "住所2", 180);
            CompanyMenuForm.addColumn(gridResults, "Tel", "電話番号", 100);
            CompanyMenuForm.addColumn(gridResults, "Memo", "メモ", 120);
            gridResults.Location = new Point(12, 196);
            gridResults.Name = "gridResults";
            gridResults.Size = new Size(1160, 450);
            gridResults.TabIndex = 9;
            gridResults.CellDoubleClick += new DataGridViewCellEventHandler(gridResults_CellDoubleClick);
            // 
            // HonbuMenuForm
            // 
            AcceptButton = btnSearch;
            ClientSize = new Size(1184, 660);
            Controls.Add(clbMoushikomiKubun);
            Controls.Add(txtYear);
            Controls.Add(txtKai);
            Controls.Add(cmbKaijou);
            Controls.Add(txtJukouNum);
            Controls.Add(txtCompanyName);
            Controls.Add(txtShibu);
            Controls.Add(txtShimei);
            Controls.Add(btnSearch);
            Controls.Add(gridResults);
            Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "HonbuMenuForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "本部メニュー（受講申込の検索）";
            Load += new EventHandler(HonbuMenuForm_Load);
            ((System.ComponentModel.ISupportInitialize) gridResults).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
