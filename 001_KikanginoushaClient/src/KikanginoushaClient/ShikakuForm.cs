/*
 * Lists the selected trainee's qualifications and licences, and adds, changes or deletes them
 * through the server service. Load fills the kind list, sets the date ranges and calls loadList.
 * loadList refills the grid and puts the form back into new-entry mode. Selecting a row copies its
 * entity into the fields and into current. Save and delete then act on current: a new row is
 * created when it is null and updated otherwise. After every save or delete the list is reloaded
 * from the server.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KikanginoushaClient.Company;
using KikanginoushaCommon;
using KikanginoushaCommon.Entities;

namespace KikanginoushaClient
{
    /// <summary>
    /// 保持資格画面: 受講者の資格・免許の一覧と、その追加・変更・削除。
    /// </summary>
    public class ShikakuForm : FormBase
    {
        /// <summary>
        /// The row being edited; null while a new row is being entered.
        /// </summary>
        private T_SHIKAKU current;

        private IContainer components;
        private Label lbUser;
        private DataGridView dgvShikaku;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colNum;
        private DataGridViewTextBoxColumn colShutoku;
        private DataGridViewTextBoxColumn colKigen;
        private Label lbMode;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private ComboBox cmbShikaku;
        private TextBox txtNum;
        private CustomDateBox dtShutoku;
        private CustomDateBox dtKigen;
        private Button btnNew;
        private Button btnSave;
        private Button btnDelete;
        private Button btnClose;

        /// <summary>
        /// A caller can pass a handler that runs when this form closes.
        /// </summary>
        public ShikakuForm(M_LOGIN loginOperator, int user_id, FormClosedEventHandler handler = null) : base(loginOperator, user_id)
        {
            InitializeComponent();
            if (handler != null)
            {
                FormClosed += handler;
            }
        }

        private void ShikakuForm_Load(object sender, EventArgs e)
        {
            cmbShikaku.Initialize(ShikakuUtils.GetShikakuMap());
            // The acquisition year can go back 60 years and no later than the current year. The
            // expiry year may reach ten years ahead.
            dtShutoku.SetYearRange(thisYear - 60, thisYear);
            dtKigen.SetYearRange(thisYear - 60, thisYear + 10);
            lbUser.Text = "受講者：" + currentUser.Shimei;
            loadList();
        }

        private void loadList()
        {
            List<T_SHIKAKU> list = null;
            // If callServer returns false, the grid and fields are left as they were.
            if (!callServer(() => list = service.GetUserShikakuList(currentUser.user_id), Messages.ErrorGet)) return;

            dgvShikaku.Rows.Clear();
            foreach (var s in list)
            {
                var index = dgvShikaku.Rows.Add(s.shikaku_name, s.shikaku_num,
                    DateTimeUtils.ToSeirekiString(s.shikaku_shutoku), DateTimeUtils.ToSeirekiString(s.shikaku_kigen));
                // The entity is kept in the row's Tag so that selecting the row gets the whole
                // record, id included, without asking the server again.
                dgvShikaku.Rows[index].Tag = s;
            }
            // Clearing the selection and then calling showShikaku(null) leaves current null, so
            // the next save creates a new row.
            dgvShikaku.ClearSelection();
            showShikaku(null);
        }

        /// <summary>
        /// Fills the input fields with the row, or empties them for a new one.
        /// </summary>
        private void showShikaku(T_SHIKAKU shikaku)
        {
            // current decides whether save creates or updates a row, and whether delete does
            // anything.
            current = shikaku;
            lbMode.Text = shikaku == null ? "新規登録" : "選択した資格の変更";
            btnDelete.Enabled = shikaku != null;
            if (shikaku == null)
            {
                // Once an item has been chosen, the first -1 lands on the first item of the bound
                // list; the second one empties the box.
                cmbShikaku.SelectedIndex = -1;
                cmbShikaku.SelectedIndex = -1;
            }
            else
            {
                // The stored int kind is cast to the Shikaku enum so that it matches the values
                // the combo box was filled with.
                cmbShikaku.SelectedValue = (Shikaku)shikaku.shikaku_kubun;
            }
            txtNum.Text = shikaku?.shikaku_num;
            dtShutoku.DateValue = shikaku?.shikaku_shutoku;
            dtKigen.DateValue = shikaku?.shikaku_kigen;
            setError(cmbShikaku, false);
            setError(txtNum, false);
            // Only the acquisition date is coloured by validation, because the expiry date is
            // optional, so only it is reset here.
            dtShutoku.InnerBackColor = BackColorNormal;
        }

        private void dgvShikaku_SelectionChanged(object sender, EventArgs e)
        {
            // ClearSelection also raises this event; with no row selected the fields are left as
            // they are.
            if (dgvShikaku.SelectedRows.Count == 0) return;
            showShikaku((T_SHIKAKU)dgvShikaku.SelectedRows[0].Tag);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            dgvShikaku.ClearSelection();
            showShikaku(null);
        }

        private ValidationResult validate()
        {
            var result = new ValidationResult();

            // All three required checks run, so every empty field is marked, even though only the
            // first message is shown.
            var hasError = cmbShikaku.SelectedIndex < 0;
            setError(cmbShikaku, hasError);
            if (hasError) result.SetError(Messages.InputErrRequiredEmpty);
            hasError = string.IsNullOrWhiteSpace(txtNum.Text);
            setError(txtNum, hasError);
            if (hasError) result.SetError(Messages.InputErrRequiredEmpty);
            hasError = !dtShutoku.HasValue;
            dtShutoku.InnerBackColor = hasError ? BackColorWarning : BackColorNormal;
            if (hasError) result.SetError(Messages.InputErrRequiredEmpty);

            return result;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            var result = validate();
            if (result.Failure)
            {
                Messages.ShowWarnMessageBox(result.First());
                return;
            }

            // A new entity takes the trainee's user_id and an empty attachment. An existing one is
            // the same object held in the grid row's Tag, and it is changed in place.
            var shikaku = current ?? new T_SHIKAKU { user_id = currentUser.user_id, attachment = "" };
            var kind = (Shikaku)cmbShikaku.SelectedValue;
            shikaku.shikaku_kubun = (int)kind;
            // The stored name comes from the map for the chosen kind, so name and kind always
            // agree.
            shikaku.shikaku_name = ShikakuUtils.GetShikakuMap()[kind];
            shikaku.shikaku_num = txtNum.Text.Trim();
            // validate has already required a date here, so Value is set.
            shikaku.shikaku_shutoku = dtShutoku.DateValue.Value;
            shikaku.shikaku_kigen = dtKigen.DateValue;
            // A record loaded with a null attachment is sent with an empty string instead.
            if (shikaku.attachment == null) shikaku.attachment = "";
            if (callServer(() =>
                {
                    if (current == null)
                    {
                        service.CreateUserShikaku(shikaku);
                    }
                    else
                    {
                        service.UpdateUserShikaku(shikaku);
                    }
                }, Messages.ErrorSave))
            {
                Messages.ShowInfomationMessageBox(Messages.InfoSaved);
            }
            // The list is reloaded whether or not the save worked, so the grid shows the server's
            // data and the form goes back to new-entry mode.
            loadList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing happens with no row selected, and nothing happens if the user declines the
            // confirmation.
            if (current == null || !Messages.ShowConfirmMessageBox(Messages.QuestionDeleteShikakuRow)) return;
            if (callServer(() => service.DeleteUserShikaku(current.id), Messages.ErrorDelete))
            {
                Messages.ShowInfomationMessageBox(Messages.InfoDelete);
            }
            loadList();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            lbUser = new Label();
            dgvShikaku = new DataGridView();
            colName = new DataGridViewTextBoxColumn();
            colNum = new DataGridViewTextBoxColumn();
            colShutoku = new DataGridViewTextBoxColumn();
            colKigen = new DataGridViewTextBoxColumn();
            lbMode = new Label();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            cmbShikaku = new ComboBox();
            txtNum = new TextBox();
            dtShutoku = new CustomDateBox();
            dtKigen = new CustomDateBox();
            btnNew = new Button();
            btnSave = new Button();
            btnDelete = new Button();
            btnClose = new Button();
            ((ISupportInitialize)dgvShikaku).BeginInit();
            SuspendLayout();
            // 
            // lbUser
            // 
            lbUser.AutoSize = true;
            lbUser.Font = new Font("Meiryo UI", 11F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lbUser.Location = new Point(12, 12);
            lbUser.Name = "lbUser";
            lbUser.TabIndex = 0;
            lbUser.Text = "受講者：";
            // 
            // colName
            // 
            colName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colName.HeaderText = "資格・免許の種類";
            colName.Name = "colName";
            colName.ReadOnly = true;
            // 
            // colNum
            // 
            colNum.HeaderText = "番号";
            colNum.Name = "colNum";
            colNum.ReadOnly = true;
            colNum.Width = 150;
            // 
            // colShutoku
            // 
            colShutoku.HeaderText = "取得年月日";
            colShutoku.Name = "colShutoku";
            colShutoku.ReadOnly = true;
            colShutoku.Width = 120;
            // 
            // colKigen
            // 
            colKigen.HeaderText = "更新期限";
            colKigen.Name = "colKigen";
            colKigen.ReadOnly = true;
            colKigen.Width = 120;
            // 
            // dgvShikaku
            // 
            dgvShikaku.AllowUserToAddRows = false;
            dgvShikaku.AllowUserToDeleteRows = false;
            dgvShikaku.AllowUserToResizeRows = false;
            dgvShikaku.BackgroundColor = SystemColors.Window;
            dgvShikaku.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvShikaku.Columns.AddRange(new DataGridViewColumn[] { colName, colNum, colShutoku, colKigen });
            dgvShikaku.Location = new Point(12, 40);
            dgvShikaku.MultiSelect = false;
            dgvShikaku.Name = "dgvShikaku";
            dgvShikaku.ReadOnly = true;
            dgvShikaku.RowHeadersVisible = false;
            dgvShikaku.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvShikaku.Size = new Size(796, 250);
            dgvShikaku.TabIndex = 1;
            dgvShikaku.SelectionChanged += new EventHandler(dgvShikaku_SelectionChanged);
            // 
            // lbMode
            // 
            lbMode.AutoSize = true;
            lbMode.Font = new Font("Meiryo UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 128);
            lbMode.Location = new Point(12, 302);
            lbMode.Name = "lbMode";
            lbMode.TabIndex = 2;
            lbMode.Text = "新規登録";
            // 
            // label1
            // 
            label1.Location = new Point(12, 330);
            label1.Name = "label1";
            label1.Size = new Size(110, 23);
            label1.Text = "資格・免許の種類";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cmbShikaku
            // 
            cmbShikaku.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbShikaku.Location = new Point(130, 330);
            cmbShikaku.Name = "cmbShikaku";
            cmbShikaku.Size = new Size(560, 23);
            cmbShikaku.TabIndex = 3;
            // 
            // label2
            // 
            label2.Location = new Point(12, 362);
            label2.Name = "label2";
            label2.Size = new Size(110, 23);
            label2.Text = "番号";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtNum
            // 
            txtNum.ImeMode = ImeMode.Disable;
            txtNum.Location = new Point(130, 362);
            txtNum.MaxLength = 64;
            txtNum.Name = "txtNum";
            txtNum.Size = new Size(260, 23);
            txtNum.TabIndex = 4;
            // 
            // label3
            // 
            label3.Location = new Point(12, 394);
            label3.Name = "label3";
            label3.Size = new Size(110, 23);
            label3.Text = "取得年月日";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dtShutoku
            // 
            dtShutoku.Location = new Point(130, 394);
            dtShutoku.Name = "dtShutoku";
            dtShutoku.Size = new Size(260, 23);
            dtShutoku.TabIndex = 5;
            // 
            // label4
            // 
            label4.Location = new Point(12, 426);
            label4.Name = "label4";
            label4.Size = new Size(110, 23);
            label4.Text = "更新期限（任意）";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dtKigen
            // 
            dtKigen.Location = new Point(130, 426);
            dtKigen.Name = "dtKigen";
            dtKigen.Size = new Size(260, 23);
            dtKigen.TabIndex = 6;
            // 
            // btnNew
            // 
            btnNew.Location = new Point(12, 470);
            btnNew.Name = "btnNew";
            btnNew.Size = new Size(110, 36);
            btnNew.TabIndex = 7;
            btnNew.Text = "新\u3000規";
            btnNew.UseVisualStyleBackColor = true;
            btnNew.Click += new EventHandler(btnNew_Click);
            // 
            // btnSave
            // 
            btnSave.Location = new Point(130, 470);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(110, 36);
            btnSave.TabIndex = 8;
            btnSave.Text = "保\u3000存";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // btnDelete
            // 
            btnDelete.Location = new Point(248, 470);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(110, 36);
            btnDelete.TabIndex = 9;
            btnDelete.Text = "削\u3000除";
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += new EventHandler(btnDelete_Click);
            // 
            // btnClose
            // 
            btnClose.Location = new Point(698, 470);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(110, 36);
            btnClose.TabIndex = 10;
            btnClose.Text = "閉じる";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // ShikakuForm
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(247, 246, 245);
            ClientSize = new Size(820, 518);
            Controls.Add(lbUser);
            Controls.Add(dgvShikaku);
            Controls.Add(lbMode);
            Controls.Add(label1);
            Controls.Add(cmbShikaku);
            Controls.Add(label2);
            Controls.Add(txtNum);
            Controls.Add(label3);
            Controls.Add(dtShutoku);
            Controls.Add(label4);
            Controls.Add(dtKigen);
            Controls.Add(btnNew);
            Controls.Add(btnSave);
            Controls.Add(btnDelete);
            Controls.Add(btnClose);
            Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ShikakuForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "保持資格";
            Load += new EventHandler(ShikakuForm_Load);
            ((ISupportInitialize)dgvShikaku).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
