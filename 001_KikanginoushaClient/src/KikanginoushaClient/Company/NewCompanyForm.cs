/*
 * A WinForms form that registers a new company together with its login account. On load, an empty
 * M_COMPANY is bound to the embedded editCompanyView. Clicking save validates that view and the
 * login fields, and asks the server whether the username already exists. It then builds a
 * CompanyAccount with a hashed password, creates it, and stores the returned username in
 * configuration. hasChanged is raised by the change handlers on the username and password boxes
 * and on the company view. It is checked on closing and cleared after a successful save.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using KikanginoushaCommon.Entities;
using KikanginoushaCommon.Model;
using KikanginoushaClient.Service;
using System.ServiceModel;
using NLog;
using KikanginoushaClient.Domain;

namespace KikanginoushaClient.Company
{
    /// <summary>
    /// 新規事業所登録ビュー
    /// </summary>
    public class NewCompanyForm : FormBase
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        M_COMPANY current;

        bool hasChanged;

        private IContainer components;
        private ToolTip toolTip;
        private Button btnSave;
        private TableLayoutPanel loginInfoPanel;
        private EditCompanyView editCompanyView;
        private TextBox txtPassCnfrm;
        private TextBox txtPassword;
        private TextBox txtLoginUser;
        private Label label1;
        private Label label2;
        private Label lbVersion;
        private ErrorProvider errorProvider;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>新規ユーザー作成をここで作っている関係で、異常系は保険で書いておく程度。</remarks>
        /// <param name="service"></param>
        /// <param name="handler"></param>
        public NewCompanyForm(ServerService service, FormClosedEventHandler handler = null) : base(service)
        {
            InitializeComponent();
            if (handler != null)
            {
                FormClosed += handler;
            }
            // The blank company that the load handler hands to the view for editing.
            current = new M_COMPANY();
        }

        private void NewCompanyForm_Load(object sender, EventArgs e)
        {
            editCompanyView.setCompany(current);
            // The form starts unmodified, so closing straight after opening shows no confirmation.
            hasChanged = false;
            btnSave.Enabled = true;
            lbVersion.Text = Program.VersionInfo;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            ValidationResult editResult = editCompanyView.validate();
            ValidationResult validResult = validate();
            if (editResult.Failure || validResult.Failure)
            {
                // Only one message is shown, and errors from the company view take precedence over
                // the login-field errors.
                Messages.ShowWarnMessageBox((editResult.Failure ? editResult : validResult).First());
                return;
            }
            try
            {
                // A non-null result means the username is already taken, so nothing is created.
                if (service.GetLoginUser(txtLoginUser.Text) != null)
                {
                    Messages.ShowWarnMessageBox(Messages.ErrorUsernameDuplicate);
                    return;
                }
                M_COMPANY tmpCompany = editCompanyView.getFormData();
                CompanyAccount company = new CompanyAccount()
                {
                    Name = tmpCompany.company_name,
                    Branch = tmpCompany.company_branch,
                    Postcode = tmpCompany.company_postcode,
                    Address1 = tmpCompany.company_address1,
                    Address2 = tmpCompany.company_address2,
                    Address3 = tmpCompany.company_address3,
                    Tel = tmpCompany.company_tel,
                    Fax = tmpCompany.company_fax,
                    Daihyou = tmpCompany.company_daihyou,
                    Email = tmpCompany.email,
                    Username = txtLoginUser.Text,
                    Password = Password.GetHashedString(txtPassword.Text),
                };
                // The username saved to configuration is the one returned by CreateCompany, not
                // the raw text from the box.
                MyConfigurationManager.SaveUsername(service.CreateCompany(company).Username);
                Messages.ShowInfomationMessageBox(Messages.InfoSavedNewCompany);
                hasChanged = false;
                // Save stays disabled after success, so this form cannot submit the same account
                // twice.
                btnSave.Enabled = false;
            }
            catch (CommunicationException exception)
            {
                new ErrorDialog(exception).ShowDialog();
            }
            catch (Exception exception)
            {
                logger.Error(exception);
                Messages.ShowErrorMessageBox(Messages.ErrorSave);
            }
        }

        /// <summary>
        /// Checks run in order, and each SetError replaces the field's previous icon text. For
        /// example, with password "abc" and an empty confirmation, the confirmation box first gets
        /// the required-field error and then the mismatch error. The result collects every message
        /// that was set along the way.
        /// </summary>
        private ValidationResult validate()
        {
            ValidationResult validResult = new ValidationResult();
            var hasError = false;

            // 必須入力
            hasError = string.IsNullOrEmpty(txtLoginUser.Text);
            errorProvider.SetError(txtLoginUser, hasError ? Messages.InputErrRequiredEmpty : null);
            if (hasError) validResult.SetError(Messages.InputErrRequiredEmpty);
            hasError = string.IsNullOrEmpty(txtPassword.Text);
            errorProvider.SetError(txtPassword, hasError ? Messages.InputErrRequiredEmpty : null);
            if (hasError) validResult.SetError(Messages.InputErrRequiredEmpty);
            hasError = string.IsNullOrEmpty(txtPassCnfrm.Text);
            errorProvider.SetError(txtPassCnfrm, hasError ? Messages.InputErrRequiredEmpty : null);
            if (hasError) validResult.SetError(Messages.InputErrRequiredEmpty);

            // ユーザー名フォーマット
            if (!txtLoginUser.IsEmpty() && !Username.Validate(txtLoginUser.Text))
            {
                errorProvider.SetError(txtLoginUser, Messages.WarnInputUsername);
                validResult.SetError(Messages.WarnInputUsername);
            }

            // パスワードの入力不一致
            if (txtPassword.Text != txtPassCnfrm.Text)
            {
                errorProvider.SetError(txtPassword, Messages.InputErrPass);
                errorProvider.SetError(txtPassCnfrm, Messages.InputErrPass);
                validResult.SetError(Messages.InputErrPass);
            }

            return validResult;
        }

        private void NewCompanyForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing with unsaved changes asks the user to confirm; declining cancels the close
            // and keeps the form open.
            if (hasChanged && !Messages.ShowConfirmMessageBox(Messages.QuestionClose))
            {
                e.Cancel = true;
                return;
            }
        }

        #region Implementation of IDisposable

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion

        /// <summary>
        /// Shared by the text boxes and the company view's ValueChanged event to mark the form as
        /// edited.
        /// </summary>
        private void inputValueChanged(object sender, EventArgs e)
        {
            hasChanged = true;
        }

        /// <summary>
        /// The login panel uses three columns: a 100-pixel caption column, a 120-pixel label
        /// column, and the remaining width for the text boxes. label1 spans all three rows.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            Label label3;
            Label label4;
            Label label5;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NewCompanyForm));
            toolTip = new ToolTip(components);
            btnSave = new Button();
            loginInfoPanel = new TableLayoutPanel();
            txtPassCnfrm = new TextBox();
            txtPassword = new TextBox();
            txtLoginUser = new TextBox();
            label1 = new Label();
            editCompanyView = new EditCompanyView();
            label2 = new Label();
            lbVersion = new Label();
            errorProvider = new ErrorProvider(components);
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            loginInfoPanel.SuspendLayout();
            ((ISupportInitialize)errorProvider).BeginInit();
            SuspendLayout();
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Dock = DockStyle.Fill;
            label3.Location = new Point(102, 1);
            label3.Margin = new Padding(0);
            label3.Name = "label3";
            label3.Padding = new Padding(3);
            label3.Size = new Size(120, 29);
            label3.TabIndex = 76;
            label3.Text = "ユーザー名";
            label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Dock = DockStyle.Fill;
            label4.Location = new Point(102, 31);
            label4.Margin = new Padding(0);
            label4.Name = "label4";
            label4.Padding = new Padding(3);
            label4.Size = new Size(120, 29);
            label4.TabIndex = 78;
            label4.Text = "パスワード";
            label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Dock = DockStyle.Fill;
            label5.Location = new Point(102, 61);
            label5.Margin = new Padding(0);
            label5.Name = "label5";
            label5.Padding = new Padding(3);
            label5.Size = new Size(120, 29);
            label5.TabIndex = 80;
            label5.Text = "パスワード（再入力）";
            label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnSave
            // 
            btnSave.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            btnSave.Location = new Point(649, 426);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(117, 40);
            btnSave.TabIndex = 1;
            btnSave.Text = "保\u3000存";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(btn_save_Click);
            // 
            // loginInfoPanel
            // 
            loginInfoPanel.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            loginInfoPanel.ColumnCount = 3;
            loginInfoPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            loginInfoPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            loginInfoPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            loginInfoPanel.Controls.Add(txtPassCnfrm, 2, 2);
            loginInfoPanel.Controls.Add(txtPassword, 2, 1);
            loginInfoPanel.Controls.Add(txtLoginUser, 2, 0);
            loginInfoPanel.Controls.Add(label5, 1, 2);
            loginInfoPanel.Controls.Add(label4, 1, 1);
            loginInfoPanel.Controls.Add(label3, 1, 0);
            loginInfoPanel.Controls.Add(label1, 0, 0);
            loginInfoPanel.Location = new Point(16, 327);
            loginInfoPanel.Name = "loginInfoPanel";
            loginInfoPanel.RowCount = 3;
            loginInfoPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
            loginInfoPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
            loginInfoPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
            loginInfoPanel.Size = new Size(750, 91);
            loginInfoPanel.TabIndex = 1;
            // 
            // txtPassCnfrm
            // 
            txtPassCnfrm.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            errorProvider.SetIconPadding(txtPassCnfrm, 5);
            txtPassCnfrm.ImeMode = ImeMode.Disable;
            txtPassCnfrm.Location = new Point(238, 64);
            txtPassCnfrm.Margin = new Padding(15, 3, 0, 0);
            txtPassCnfrm.MaxLength = 30;
            txtPassCnfrm.Name = "txtPassCnfrm";
            txtPassCnfrm.PasswordChar = '*';
            txtPassCnfrm.Size = new Size(386, 23);
            txtPassCnfrm.TabIndex = 2;
            // 
            // txtPassword
            // 
            txtPassword.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            errorProvider.SetIconPadding(txtPassword, 5);
            txtPassword.ImeMode = ImeMode.Disable;
            txtPassword.Location = new Point(238, 34);
            txtPassword.Margin = new Padding(15, 3, 0, 0);
            txtPassword.MaxLength = 30;
            txtPassword.Name = "txtPassword";
            txtPassword.PasswordChar = '*';
            txtPassword.Size = new Size(386, 23);
            txtPassword.TabIndex = 1;
            txtPassword.TextChanged += new EventHandler(inputValueChanged);
            // 
            // txtLoginUser
            // 
            txtLoginUser.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            errorProvider.SetIconPadding(txtLoginUser, 5);
            txtLoginUser.ImeMode = ImeMode.Disable;
            txtLoginUser.Location = new Point(238, 4);
            txtLoginUser.Margin = new Padding(15, 3, 0, 0);
            txtLoginUser.MaxLength = 30;
            txtLoginUser.Name = "txtLoginUser";
            txtLoginUser.Size = new Size(386, 23);
            txtLoginUser.TabIndex = 0;
            txtLoginUser.TextChanged += new EventHandler(inputValueChanged);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Fill;
            label1.Location = new Point(1, 1);
            label1.Margin = new Padding(0);
            label1.Name = "label1";
            loginInfoPanel.SetRowSpan(label1, 3);
            label1.Size = new Size(100, 89);
            label1.TabIndex = 85;
            label1.Text = "ログインアカウント";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // editCompanyView
            // 
            editCompanyView.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            editCompanyView.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            editCompanyView.Location = new Point(13, 13);
            editCompanyView.Margin = new Padding(4);
            editCompanyView.MaximumSize = new Size(757, 307);
            editCompanyView.MinimumSize = new Size(757, 307);
            editCompanyView.Name = "editCompanyView";
            editCompanyView.Size = new Size(757, 307);
            editCompanyView.TabIndex = 0;
            editCompanyView.ValueChanged += new EditCompanyView.ValueChangedHandler(inputValueChanged);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Meiryo UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            label2.Location = new Point(101, 438);
            label2.Name = "label2";
            label2.Size = new Size(522, 20);
            label2.TabIndex = 2;
            label2.Text = "※受講申込者を新たに登録したいときは、ログイン後の画面から操作してください。";
            // 
            // lbVersion
            // 
            lbVersion.AutoSize = true;
            lbVersion.Location = new Point(10, 455);
            lbVersion.Name = "lbVersion";
            lbVersion.Size = new Size(35, 15);
            lbVersion.TabIndex = 3;
            lbVersion.Text = "ver.2";
            // 
            // errorProvider
            // 
            errorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            errorProvider.ContainerControl = this;
            // 
            // NewCompanyForm
            // 
            AutoScaleMode = AutoScaleMode.None;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            BackColor = Color.FromArgb(247, 246, 245);
            ClientSize = new Size(780, 479);
            Controls.Add(lbVersion);
            Controls.Add(label2);
            Controls.Add(editCompanyView);
            Controls.Add(loginInfoPanel);
            Controls.Add(btnSave);
            Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            Name = "NewCompanyForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "事業所情報の新規登録";
            FormClosing += new FormClosingEventHandler(NewCompanyForm_FormClosing);
            Load += new EventHandler(NewCompanyForm_Load);
            loginInfoPanel.ResumeLayout(false);
            loginInfoPanel.PerformLayout();
            ((ISupportInitialize)errorProvider).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
