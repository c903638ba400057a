/*
 * Handles login. Pressing login needs both fields filled, then asks the server to check the user
 * name and password. A communication failure shows an error dialog, and a null reply means the
 * login was refused. On success it saves the user name, which the Load handler puts back into the
 * field next time. It then opens the headquarters or company menu, depending on the login's role.
 */
using System;
using System.Drawing;
using System.ServiceModel;
using System.Windows.Forms;
using KikanginoushaClient.Company;
using KikanginoushaClient.Service;
using KikanginoushaCommon.Entities;

namespace KikanginoushaClient
{
    /// <summary>
    /// ログイン画面
    /// </summary>
    /// <remarks>ログインした利用者の権限のメニューを開き、メニューが閉じられるとプログラムを終える。</remarks>
    public class LoginForm : Form
    {
        private Label label1;
        private Label label2;
        private TextBox txtUsername;
        private TextBox txtPassword;
        private Button btnLogin;
        private Button btnNewCompany;

        public LoginForm()
        {
            InitializeComponent();
        }

        private void LoginForm_Load(object sender, EventArgs e)
        {
            txtUsername.Text = MyConfigurationManager.LoadUsername();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (txtUsername.IsEmpty() || txtPassword.IsEmpty())
            {
                Messages.ShowWarnMessageBox(Messages.LoginEmpty);
                return;
            }
            M_LOGIN login;
            try
            {
                login = new ServerService().Login(txtUsername.Text, txtPassword.Text);
            }
            catch (CommunicationException exception)
            {
                new ErrorDialog(exception).ShowDialog(this);
                return;
            }
            if (login == null)
            {
                Messages.ShowWarnMessageBox(Messages.LoginFailed);
                return;
            }
            // The name is saved only after a successful login, so a mistyped name never replaces
            // the remembered one.
            MyConfigurationManager.SaveUsername(txtUsername.Text);

            Form menu = login.isHonbu() ? (Form) new HonbuMenuForm(login) : new CompanyMenuForm(login);
            // This form is the one passed to Application.Run, so closing it when the menu closes
            // ends the program.
            menu.FormClosed += (s, args) => Close();
            menu.Show();
            // The form is hidden rather than closed, because closing it here would end the message
            // loop while the menu is still open.
            Hide();
        }

        private void btnNewCompany_Click(object sender, EventArgs e)
        {
            // NewCompanyForm saves the registered user name; it is shown here when the form closes.
            using (var form = new NewCompanyForm(new ServerService(), (s, args) => txtUsername.Text = MyConfigurationManager.LoadUsername())) form.ShowDialog(this);
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            label2 = new Label();
            txtUsername = new TextBox();
            txtPassword = new TextBox();
            btnLogin = new Button();
            btnNewCompany = new Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Location = new Point(20, 24);
            label1.Name = "label1";
            label1.Size = new Size(90, 23);
            label1.Text = "ユーザー名";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            label2.Location = new Point(20, 58);
            label2.Name = "label2";
            label2.Size = new Size(90, 23);
            label2.Text = "パスワード";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtUsername
            // 
            txtUsername.ImeMode = ImeMode.Disable;
            txtUsername.Location = new Point(115, 24);
            txtUsername.MaxLength = 30;
            txtUsername.Name = "txtUsername";
            txtUsername.Size = new Size(240, 23);
            txtUsername.TabIndex = 0;
            // 
            // txtPassword
            // 
            txtPassword.ImeMode = ImeMode.Disable;
            txtPassword.Location = new Point(115, 58);
            txtPassword.MaxLength = 30;
            txtPassword.Name = "txtPassword";
            txtPassword.PasswordChar = '*';
            txtPassword.Size = new Size(240, 23);
            txtPassword.TabIndex = 1;
            // 
            // btnLogin
            // 
            btnLogin.Location = new Point(235, 98);
            btnLogin.Name = "btnLogin";
            btnLogin.Size = new Size(120, 34);
            btnLogin.TabIndex = 2;
            btnLogin.Text = "ログイン";
            btnLogin.Click += new EventHandler(btnLogin_Click);
            // 
            // btnNewCompany
            // 
            btnNewCompany.Location = new Point(20, 98);
            btnNewCompany.Name = "btnNewCompany";
            btnNewCompany.Size = new Size(140, 34);
            btnNewCompany.TabIndex = 3;
            btnNewCompany.Text = "新規事業所登録";
            btnNewCompany.Click += new EventHandler(btnNewCompany_Click);
            // 
            // LoginForm
            // 
            AcceptButton = btnLogin;
            ClientSize = new Size(380, 150);
            Controls.Add(label1);
            Controls.Add(label2);
            Controls.Add(txtUsername);
            Controls.Add(txtPassword);
            Controls.Add(btnLogin);
            Controls.Add(btnNewCompany);
            Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "LoginForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ログイン";
            Load += new EventHandler(LoginForm_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
