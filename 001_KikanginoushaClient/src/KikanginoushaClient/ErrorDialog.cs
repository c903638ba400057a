/*
 * Logs the exception when constructed and shows a fixed message above the exception's own message
 * in a read-only box; OK closes the dialog with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace KikanginoushaClient
{
    /// <summary>
    /// Tells the user that the server could not be reached, with the details of the failure.
    /// </summary>
    public class ErrorDialog : Form
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        public ErrorDialog(Exception exception)
        {
            logger.Error(exception);
            InitializeComponent(exception.Message);
        }

        private void InitializeComponent(string detail)
        {
            var lbMessage = new Label();
            var txtDetail = new TextBox();
            var btnOk = new Button();
            SuspendLayout();
            // 
            // lbMessage
            // 
            lbMessage.Location = new Point(12, 12);
            lbMessage.Size = new Size(460, 20);
            lbMessage.Text = "サーバーとの通信に失敗しました。時間をおいて再度実行してください。";
            // 
            // txtDetail
            // 
            txtDetail.Location = new Point(12, 38);
            txtDetail.Multiline = true;
            txtDetail.ReadOnly = true;
            txtDetail.ScrollBars = ScrollBars.Vertical;
            txtDetail.Size = new Size(460, 90);
            txtDetail.Text = detail;
            // 
            // btnOk
            // 
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Location = new Point(387, 136);
            btnOk.Size = new Size(85, 28);
            btnOk.Text = "OK";
            // 
            // ErrorDialog
            // 
            AcceptButton = btnOk;
            ClientSize = new Size(484, 176);
            Controls.Add(lbMessage);
            Controls.Add(txtDetail);
            Controls.Add(btnOk);
            Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ErrorDialog";
            StartPosition = FormStartPosition.CenterScreen;
            Text = Messages.ExceptionError;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
