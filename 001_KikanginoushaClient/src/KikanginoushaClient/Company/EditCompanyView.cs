/*
 * Edits the ten fields of one company entity in a two-column table of captions and text boxes, and
 * checks them before they are saved. setCompany must come first: it keeps the entity and fills the
 * boxes, and getFormData later writes the box texts back into that same object and returns it. Any
 * text change in a box raises ValueChanged, including the changes setCompany makes itself.
 * validate collects the failed checks in a ValidationResult and puts an error icon beside each
 * failing box.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using KikanginoushaClient.Domain;
using KikanginoushaCommon.Entities;

namespace KikanginoushaClient.Company
{
    /// <summary>
    /// Input of a company's details (M_COMPANY), with their checks.
    /// </summary>
    public class EditCompanyView : UserControl
    {
        public delegate void ValueChangedHandler(object sender, EventArgs e);
        public event ValueChangedHandler ValueChanged;

        /// <summary>
        /// Exactly seven ASCII digits and nothing else: "1234567" passes, while "123-4567" and
        /// "123456" fail.
        /// </summary>
        private static readonly Regex postcodeRegex = new Regex(@"^[0-9]{7}$");

        /// <summary>
        /// Kept by setCompany; getFormData overwrites its fields, so the caller gets its own object
        /// back, modified.
        /// </summary>
        private M_COMPANY company;
        private ErrorProvider errorProvider;
        private TableLayoutPanel tableLayoutPanel;
        private TextBox txtName;
        private TextBox txtBranch;
        private TextBox txtPostcode;
        private TextBox txtAddress1;
        private TextBox txtAddress2;
        private TextBox txtAddress3;
        private TextBox txtTel;
        private TextBox txtFax;
        private TextBox txtDaihyou;
        private TextBox txtEmail;

        public EditCompanyView()
        {
            InitializeComponent();
        }

        public void setCompany(M_COMPANY company)
        {
            this.company = company;
            txtName.Text = company.company_name;
            txtBranch.Text = company.company_branch;
            txtPostcode.Text = company.company_postcode;
            txtAddress1.Text = company.company_address1;
            txtAddress2.Text = company.company_address2;
            txtAddress3.Text = company.company_address3;
            txtTel.Text = company.company_tel;
            txtFax.Text = company.company_fax;
            txtDaihyou.Text = company.company_daihyou;
            txtEmail.Text = company.email;
        }

        /// <summary>
        /// The entity given to setCompany with the entered values written into it.
        /// </summary>
        public M_COMPANY getFormData()
        {
            company.company_name = txtName.Text;
            company.company_branch = txtBranch.Text;
            company.company_postcode = txtPostcode.Text;
            company.company_address1 = txtAddress1.Text;
            company.company_address2 = txtAddress2.Text;
            company.company_address3 = txtAddress3.Text;
            company.company_tel = txtTel.Text;
            company.company_fax = txtFax.Text;
            company.company_daihyou = txtDaihyou.Text;
            company.email = txtEmail.Text;
            return company;
        }

        /// <summary>
        /// Required fields first, then the formats of postcode, phone numbers and e-mail. Every
        /// failing field gets its error icon.
        /// </summary>
        public ValidationResult validate()
        {
            var result = new ValidationResult();
            // Branch, the second and third address lines and fax are optional. Each required box
            // goes through check, so a box that is now filled loses an icon left from earlier.
            foreach (var required in new[] { txtName, txtPostcode, txtAddress1, txtTel, txtDaihyou, txtEmail })
            {
                check(result, required, required.IsEmpty(), Messages.InputErrRequiredEmpty);
            }
            // Format checks run only when every required box is filled, so First() then gives the
            // empty-field message.
            if (result.Failure) return result;

            check(result, txtPostcode, !postcodeRegex.IsMatch(txtPostcode.Text), Messages.InputErrZipcode);
            check(result, txtTel, !TelNumber.IsMatch(txtTel.Text), Messages.InputErrTel);
            // Fax is optional: an empty box passes, and a filled one must match the same pattern
            // as the phone number.
            check(result, txtFax, !txtFax.IsEmpty() && !TelNumber.IsMatch(txtFax.Text), Messages.InputErrTel);
            check(result, txtEmail, !MailAddr.IsMatch(txtEmail.Text), Messages.InputErrMail);
            return result;
        }

        private void check(ValidationResult result, TextBox textBox, bool hasError, string message)
        {
            // A null message removes the icon, which clears an error left by a previous call to
            // validate.
            errorProvider.SetError(textBox, hasError ? message : null);
            if (hasError) result.SetError(message);
        }

        private void inputValueChanged(object sender, EventArgs e)
        {
            ValueChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Adds one row of the table: its caption and the text box of the value.
        /// </summary>
        private TextBox addRow(string caption, int maxLength, bool imeOff = false)
        {
            // RowCount++ yields the old count, so the first row is 0. The same index becomes the
            // TabIndex, which makes the tab order follow the rows.
            var row = tableLayoutPanel.RowCount++;
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
            tableLayoutPanel.Controls.Add(new Label { Text = caption, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter }, 0, row);
            var textBox = new TextBox { MaxLength = maxLength, Size = new Size(500, 23), Margin = new Padding(15, 3, 0, 0), TabIndex = row };
            // Turns the input method editor off for the boxes of postcode, phone, fax and e-mail.
            if (imeOff) textBox.ImeMode = ImeMode.Disable;
            textBox.TextChanged += new EventHandler(inputValueChanged);
            errorProvider.SetIconPadding(textBox, 5);
            tableLayoutPanel.Controls.Add(textBox, 1, row);
            return textBox;
        }

        private void InitializeComponent()
        {
            errorProvider = new ErrorProvider();
            tableLayoutPanel = new TableLayoutPanel();
            SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            tableLayoutPanel.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel.ColumnCount = 2;
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 220F));
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel.Location = new Point(3, 0);
            tableLayoutPanel.Name = "tableLayoutPanel";
            tableLayoutPanel.Size = new Size(750, 301);
            txtName = addRow("事業所名", 50);
            txtBranch = addRow("支店名", 60);
            txtPostcode = addRow("郵便番号（ハイフン無し）", 7, true);
            txtAddress1 = addRow("住所1", 60);
            txtAddress2 = addRow("住所2", 100);
            txtAddress3 = addRow("住所3", 100);
            txtTel = addRow("電話番号（ハイフン無し）", 15, true);
            txtFax = addRow("FAX番号（ハイフン無し）", 15, true);
            txtDaihyou = addRow("代表者", 20);
            txtEmail = addRow("メールアドレス", 60, true);
            // 
            // errorProvider
            // 
            errorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            errorProvider.ContainerControl = this;
            // 
            // EditCompanyView
            // 
            Controls.Add(tableLayoutPanel);
            Name = "EditCompanyView";
            Size = new Size(757, 307);
            ResumeLayout(false);
        }
    }
}
