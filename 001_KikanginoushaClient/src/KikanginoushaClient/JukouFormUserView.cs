/*
 * Shows the applicant's and employer's details as read-only labels in a four-column table. One
 * setViewData overload fills them from the current M_USER and M_COMPANY. The other fills the same
 * labels from the values stored in a T_JUKOU. The 送付先 list is filled and defaulted in the
 * constructor, and a change of it raises ValueChanged. HideSoufusaki removes that choice from
 * view.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KikanginoushaCommon;
using KikanginoushaCommon.Entities;

namespace KikanginoushaClient
{
    /// <summary>
    /// The applicant's and employer's details of an application, read from the current user and
    /// company records or from the copy stored in the application, and the choice of 送付先.
    /// </summary>
    public class JukouFormUserView : UserControl
    {
        public delegate void ValueChangedHandler(object sender, EventArgs e);
        public event ValueChangedHandler ValueChanged;

        public ComboBox cmbSofusaki;
        private Label lbSofusaki;
        private TableLayoutPanel tableLayoutPanel;
        private Label lbShimeiKana;
        private Label lbShimei;
        private Label lbBirth;
        private Label lbAddress;
        private Label lbTel;
        private Label lbEmail;
        private Label lbGakureki;
        private Label lbCompany;
        private Label lbCompanyAddress;
        private Label lbCompanyTel;
        private Label lbDaihyou;

        public JukouFormUserView()
        {
            InitializeComponent();
            // Items go in as KAISHA then JITAKU. Selecting index SoufusakiKubun.KAISHA only works
            // while each constant's value equals its position in this list.
            cmbSofusaki.Items.Add(SoufusakiKubun.ToName(SoufusakiKubun.KAISHA));
            cmbSofusaki.Items.Add(SoufusakiKubun.ToName(SoufusakiKubun.JITAKU));
            cmbSofusaki.SelectedIndex = SoufusakiKubun.KAISHA;
            // The handler is hooked after the default is set, so the initial selection doesn't
            // raise ValueChanged.
            cmbSofusaki.SelectedIndexChanged += new EventHandler(cmbSofusaki_SelectedIndexChanged);
        }

        public void setViewData(M_USER user, M_COMPANY company)
        {
            lbShimeiKana.Text = user.ShimeiKana;
            lbShimei.Text = user.Shimei;
            lbBirth.Text = $"{DateTimeUtils.ToSeirekiString(user.birth_ymd)}（{user.Age}歳）";
            lbAddress.Text = user.AddressWithPostcode;
            lbTel.Text = $"{user.tel}　携帯：{user.tel_mobile}";
            lbEmail.Text = $"（{EmailKubun.ToName(user.email_kubun)}）{user.email}";
            // Parts are joined by single spaces, so an empty part leaves a double space in the
            // text.
            lbGakureki.Text = $"{user.latest_gakureki} {user.latest_gakureki_depart} {user.latest_gakureki_course} {DateTimeUtils.ToSeirekiString(user.latest_gakureki_ymd)} {SotsugyouKubun.ToName(user.is_graduated)}";
            lbCompany.Text = company.NameBranch;
            lbCompanyAddress.Text = $"〒{company.company_postcode} {company.Address}";
            lbCompanyTel.Text = $"{company.company_tel}　FAX：{company.company_fax}";
            lbDaihyou.Text = company.company_daihyou;
        }

        public void setViewData(T_JUKOU jukou)
        {
            lbShimeiKana.Text = jukou.ShimeiKana;
            lbShimei.Text = jukou.Shimei;
            lbBirth.Text = $"{DateTimeUtils.ToSeirekiString(jukou.birth_ymd)}（{jukou.age}歳）";
            // The user overload takes AddressWithPostcode whole, but here the postcode mark and
            // address are joined in place.
            lbAddress.Text = $"〒{jukou.postcode} {jukou.Address}";
            lbTel.Text = $"{jukou.tel}　携帯：{jukou.tel_mobile}";
            lbEmail.Text = $"（{EmailKubun.ToName(jukou.email_kubun)}）{jukou.email}";
            // Graduation text comes from jukou.GraduatedText, not from SotsugyouKubun.ToName on a
            // stored value.
            lbGakureki.Text = $"{jukou.latest_gakureki} {jukou.latest_gakureki_depart} {jukou.latest_gakureki_course} {DateTimeUtils.ToSeirekiString(jukou.latest_gakureki_ymd)} {jukou.GraduatedText}";
            lbCompany.Text = jukou.CompanyNameBranch;
            lbCompanyAddress.Text = $"〒{jukou.company_postcode} {jukou.CompanyAddress}";
            lbCompanyTel.Text = $"{jukou.company_tel}　FAX：{jukou.company_fax}";
            lbDaihyou.Text = jukou.company_daihyou;
        }

        public void HideSoufusaki()
        {
            lbSofusaki.Visible = false;
            cmbSofusaki.Visible = false;
        }

        private void cmbSofusaki_SelectedIndexChanged(object sender, EventArgs e)
        {
            ValueChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Adds a caption and the label that shows its value to the table, two to a row; a value
        /// may take the rest of its row.
        /// </summary>
        private Label addItem(string caption, int column, int row, int span = 1)
        {
            // Places the caption in the given column and its value label in the next column. span
            // widens only the value, so span 3 from column 0 fills columns 1 to 3.
            tableLayoutPanel.Controls.Add(new Label { Text = caption, Dock = DockStyle.Fill, Margin = new Padding(2) }, column, row);
            // AutoEllipsis cuts off text too long for its cell with an ellipsis instead of
            // wrapping.
            var value = new Label { Dock = DockStyle.Fill, Margin = new Padding(2), AutoEllipsis = true };
            tableLayoutPanel.Controls.Add(value, column + 1, row);
            tableLayoutPanel.SetColumnSpan(value, span);
            return value;
        }

        private void InitializeComponent()
        {
            tableLayoutPanel = new TableLayoutPanel();
            lbSofusaki = new Label();
            cmbSofusaki = new ComboBox();
            SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            tableLayoutPanel.ColumnCount = 4;
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 75F));
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 75F));
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel.RowCount = 7;
            for (int i = 0; i < tableLayoutPanel.RowCount; i++)
                tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            tableLayoutPanel.Location = new Point(0, 0);
            tableLayoutPanel.Name = "tableLayoutPanel";
            tableLayoutPanel.Size = new Size(605, 170);
            lbShimeiKana = addItem("フリガナ", 0, 0);
            lbBirth = addItem("生年月日", 2, 0);
            lbShimei = addItem("氏名", 0, 1);
            lbTel = addItem("電話番号", 2, 1);
            lbAddress = addItem("住所", 0, 2, 3);
            lbEmail = addItem("メール", 0, 3, 3);
            lbGakureki = addItem("最終学歴", 0, 4, 3);
            lbCompany = addItem("勤務先", 0, 5);
            lbDaihyou = addItem("代表者", 2, 5);
            lbCompanyAddress = addItem("勤務先住所", 0, 6);
            lbCompanyTel = addItem("勤務先電話", 2, 6);
            // 
            // lbSofusaki
            // 
            lbSofusaki.AutoSize = true;
            lbSofusaki.Location = new Point(2, 178);
            lbSofusaki.Name = "lbSofusaki";
            lbSofusaki.Text = "送付先";
            // 
            // cmbSofusaki
            // 
            cmbSofusaki.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSofusaki.Location = new Point(92, 174);
            cmbSofusaki.Name = "cmbSofusaki";
            cmbSofusaki.Size = new Size(100, 23);
            cmbSofusaki.TabIndex = 0;
            // 
            // JukouFormUserView
            // 
            Controls.Add(tableLayoutPanel);
            Controls.Add(lbSofusaki);
            Controls.Add(cmbSofusaki);
            Name = "JukouFormUserView";
            Size = new Size(614, 200);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
