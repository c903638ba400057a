/*
 * Collects the output folder and the sheets to write for one application; the caller reads
 * ExportType and OutputFolder after an OK result. The folder starts as the Personal special folder
 * and can be typed or browsed. The work-history box starts checked and enabled only when
 * exportKeireki is OK; otherwise it is unchecked and locked.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using KikanginoushaCommon.Entities;
using KikanginoushaExcelCreator;

namespace KikanginoushaClient
{
    /// <summary>
    /// Asks which sheets of an application to output and into which folder. The work-history
    /// sheet can be chosen only when the work history allows it (ExportKeireki.OK).
    /// </summary>
    internal class ExportDialog : Form
    {
        private TextBox txtOutputFolder;
        private Button btnBrowse;
        private CheckBox chkEntrySheet;
        private CheckBox chkKeirekiSheet;
        private Button btnOk;
        private Button btnCancel;
        private FolderBrowserDialog folderBrowserDialog;

        public ExportDialog(T_JUKOU jukou) : this(jukou, ExportKeireki.OK)
        {
        }

        internal ExportDialog(T_JUKOU jukou, ExportKeireki exportKeireki)
        {
            InitializeComponent();
            Text = $"ファイル出力（{jukou.shimei_sei} {jukou.shimei_mei}）";
            txtOutputFolder.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            chkKeirekiSheet.Enabled = chkKeirekiSheet.Checked = exportKeireki == ExportKeireki.OK;
        }

        public ExportType ExportType
        {
            get
            {
                // The flags combine: both boxes give EntrySheet | KeirekiSheet, and neither gives
                // 0.
                ExportType type = 0;
                if (chkEntrySheet.Checked) type |= ExportType.EntrySheet;
                if (chkKeirekiSheet.Checked) type |= ExportType.KeirekiSheet;
                return type;
            }
        }

        public string OutputFolder => txtOutputFolder.Text;

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // The browser opens at the folder typed in the box.
            folderBrowserDialog.SelectedPath = txtOutputFolder.Text;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                txtOutputFolder.Text = folderBrowserDialog.SelectedPath;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Returning without setting DialogResult keeps the dialog open; no sheet chosen, or an
            // empty or non-existent folder, is refused.
            if (ExportType == 0 || !Directory.Exists(OutputFolder))
            {
                Messages.ShowWarnMessageBox(Messages.InputError);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            var lbOutputFolder = new Label();
            txtOutputFolder = new TextBox();
            btnBrowse = new Button();
            chkEntrySheet = new CheckBox();
            chkKeirekiSheet = new CheckBox();
            btnOk = new Button();
            btnCancel = new Button();
            folderBrowserDialog = new FolderBrowserDialog();
            SuspendLayout();
            // 
            // lbOutputFolder
            // 
            lbOutputFolder.AutoSize = true;
            lbOutputFolder.Location = new Point(12, 15);
            lbOutputFolder.Text = "出力先フォルダ";
            // 
            // txtOutputFolder
            // 
            txtOutputFolder.Location = new Point(110, 12);
            txtOutputFolder.Name = "txtOutputFolder";
            txtOutputFolder.Size = new Size(300, 23);
            txtOutputFolder.TabIndex = 0;
            // 
            // btnBrowse
            // 
            btnBrowse.Location = new Point(416, 11);
            btnBrowse.Name = "btnBrowse";
            btnBrowse.Size = new Size(60, 25);
            btnBrowse.TabIndex = 1;
            btnBrowse.Text = "参照";
            btnBrowse.Click += new EventHandler(btnBrowse_Click);
            // 
            // chkEntrySheet
            // 
            chkEntrySheet.AutoSize = true;
            chkEntrySheet.Checked = true;
            chkEntrySheet.Location = new Point(110, 48);
            chkEntrySheet.Name = "chkEntrySheet";
            chkEntrySheet.TabIndex = 2;
            chkEntrySheet.Text = "申込書";
            // 
            // chkKeirekiSheet
            // 
            chkKeirekiSheet.AutoSize = true;
            chkKeirekiSheet.Location = new Point(110, 74);
            chkKeirekiSheet.Name = "chkKeirekiSheet";
            chkKeirekiSheet.TabIndex = 3;
            chkKeirekiSheet.Text = "実務経歴証明書";
            // 
            // btnOk
            // 
            btnOk.Location = new Point(300, 110);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(85, 28);
            btnOk.TabIndex = 4;
            btnOk.Text = "出力";
            btnOk.Click += new EventHandler(btnOk_Click);
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(391, 110);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(85, 28);
            btnCancel.TabIndex = 5;
            btnCancel.Text = "キャンセル";
            // 
            // ExportDialog
            // 
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new Size(490, 150);
            Controls.Add(lbOutputFolder);
            Controls.Add(txtOutputFolder);
            Controls.Add(btnBrowse);
            Controls.Add(chkEntrySheet);
            Controls.Add(chkKeirekiSheet);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ExportDialog";
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
