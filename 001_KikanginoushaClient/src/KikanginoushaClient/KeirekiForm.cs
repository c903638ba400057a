/*
 * Lists one applicant's work-history rows from the service, filters them by kind and an optional
 * look-back period, and lets the user add, change or delete a row through the input fields under
 * the grid. loadList fetches the rows, rebuilds the duplication map and calls showRows, which
 * rebinds the grid and resets the inputs through showKeireki. The field current, set by
 * showKeireki, decides whether saving creates or updates, and which row delete, lock and unlock
 * act on. SetMonths derives the month figures both for the live preview in showMonths and just
 * before saving. The filter is read from configuration on load and written back on close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using KikanginoushaClient.Company;
using KikanginoushaClient.Domain;
using KikanginoushaClient.Honbu;
using KikanginoushaCommon;
using KikanginoushaCommon.Entities;
using KikanginoushaCommon.Model;

namespace KikanginoushaClient
{
    /// <summary>
    /// 実務経験画面: 受講者の工事経歴の一覧と、その追加・変更・削除。本部は経歴の受領（ロック）もできる。
    /// </summary>
    public class KeirekiForm : FormBase
    {
        /// <summary>
        /// Years looked back from the filter date, in the order of cmbPeriod's items.
        /// </summary>
        private static readonly int[] periodYears = { 1, 3, 5, 10 };

        /// <summary>
        /// The applicant's full list as last fetched, unfiltered; null until the first fetch
        /// succeeds, and showRows does nothing while it is null.
        /// </summary>
        private List<T_KEIREKI> keirekiList;
        /// <summary>
        /// Given the full list on every load, not only the rows the filter shows; it answers, per
        /// row id, whether the row is flagged and with what message.
        /// </summary>
        private readonly DuplicationMessageMap duplicationMap = new DuplicationMessageMap();

        /// <summary>
        /// The row being edited; null while a new row is being entered.
        /// </summary>
        private T_KEIREKI current;

        private bool isHonbu => loginOperator.isHonbu();

        private IContainer components;
        private Label lbUser;
        private Label lbKoujiKaishi;
        private GroupBox grpCondition;
        private CheckBox chkHsk;
        private CheckBox chkHyj;
        private CheckBox chkHskHyj;
        private CheckBox chkHskOther;
        private CheckBox chkHyjOther;
        private ComboBox cmbKikan;
        private CustomDateBox dtSelect;
        private ComboBox cmbPeriod;
        private Label lbDuplicate;
        private DataGridView dgvKeireki;
        private DataGridViewImageColumn colLock;
        private DataGridViewTextBoxColumn colHachusha;
        private DataGridViewTextBoxColumn colKoujiName;
        private DataGridViewTextBoxColumn colSagyou;
        private DataGridViewTextBoxColumn colStart;
        private DataGridViewTextBoxColumn colEnd;
        private DataGridViewTextBoxColumn colHskHiritsu;
        private DataGridViewTextBoxColumn colHskMonth;
        private DataGridViewTextBoxColumn colHskShokuchou;
        private DataGridViewTextBoxColumn colHyjHiritsu;
        private DataGridViewTextBoxColumn colHyjMonth;
        private DataGridViewTextBoxColumn colHyjShokuchou;
        private Label lbRowMessage;
        private Label lbMode;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private TextBox txtHachusha;
        private TextBox txtKoujiName;
        private ComboBox cmbSagyou;
        private CustomDateBox dtStart;
        private CustomDateBox dtEnd;
        private NumericUpDown numHsk;
        private NumericUpDown numHyj;
        private CheckBox chkShokuchouHsk;
        private CheckBox chkShokuchouHyj;
        private Label lbHskMonth;
        private Label lbHyjMonth;
        private Button btnNew;
        private Button btnSave;
        private Button btnDelete;
        private Button btnLock;
        private Button btnUnlock;
        private Button btnClose;

        /// <summary>
        /// The caller's handler is added after InitializeComponent has subscribed
        /// KeirekiForm_FormClosed, so it runs after the filter has been stored.
        /// </summary>
        public KeirekiForm(M_LOGIN loginOperator, int user_id, FormClosedEventHandler handler = null) : base(loginOperator, user_id)
        {
            InitializeComponent();
            if (handler != null)
            {
                FormClosed += handler;
            }
        }

        /// <summary>
        /// Months of work in the period at the ratio: the period's days over the days of a month,
        /// times the ratio.
        /// </summary>
        internal static decimal ComputeMonths(DateTime start, DateTime end, decimal hiritsu)
        {
            // A ratio of 0 gives 0 months whatever the period, and a ratio of 1 gives the whole
            // period in months.
            return Period.getDays(start, end) / Constants.DaysOfMonth * hiritsu;
        }

        /// <summary>
        /// Sets the work months from the period and the ratios, and the foreman months to the same
        /// where the foreman flag is set (0 otherwise).
        /// </summary>
        internal static void SetMonths(T_KEIREKI keireki)
        {
            // A ratio that is not set counts as 0, so its work months come out as 0.
            keireki.sagyou_month_hsk = ComputeMonths(keireki.kouji_start, keireki.kouji_end, keireki.juji_hiritsu_hsk ?? 0m);
            keireki.sagyou_month_hyj = ComputeMonths(keireki.kouji_start, keireki.kouji_end, keireki.juji_hiritsu_hyj ?? 0m);
            // Foreman months are the work months already scaled by the ratio, not the whole
            // period: a ratio of 0.5 with the flag set gives foreman months equal to the halved
            // work months.
            keireki.shokuchou_month_hsk = keireki.is_shokuchou_hsk == (int)Kouji.ShokuchouFlg.Shokuchou ? keireki.sagyou_month_hsk : 0m;
            keireki.shokuchou_month_hyj = keireki.is_shokuchou_hyj == (int)Kouji.ShokuchouFlg.Shokuchou ? keireki.sagyou_month_hyj : 0m;
        }

        /// <summary>
        /// A total of exactly 1.0 is allowed.
        /// </summary>
        internal static bool IsHiritsuSumOver(decimal hsk, decimal hyj)
        {
            // Each box allows 0 to 1 in steps of 0.1, so 0.6 and 0.4 pass with a sum of exactly
            // 1.0, while 0.6 and 0.5 give 1.1 and are rejected.
            return hsk + hyj > 1.0m;
        }

        /// <summary>
        /// The earlier of the applicant's two start dates that are set; null when neither is.
        /// </summary>
        private static DateTime? koujiKaishi(M_USER user)
        {
            // Unset dates are dropped first, so Min only compares dates that exist.
            var dates = new[] { user.kouji_kaishi_hsk, user.kouji_kaishi_hyj }.Where(d => d.HasValue);
            return dates.Any() ? dates.Min() : null;
        }

        /// <summary>
        /// Whether the row passes the filter: its kind is checked and, when a period is chosen, it
        /// overlaps the years looked back from the filter date.
        /// </summary>
        private static bool matches(KeirekiSelectCondition condition, T_KEIREKI keireki)
        {
            // Maps each of the five kind codes to whether its check box is on.
            var kinds = new Dictionary<int, bool>
            {
                { Kouji.Hsk.Kubun, condition.ChkHsk },
                { Kouji.Hyj.Kubun, condition.ChkHyj },
                { Kouji.HskHyj.Kubun, condition.ChkHskHyj },
                { Kouji.HskHoka.Kubun, condition.ChkHskOther },
                { Kouji.HyjHoka.Kubun, condition.ChkHyjOther },
            };
            // A row whose code is not one of the five, such as 0, is never shown.
            if (!kinds.TryGetValue(keireki.sagyou_kubun, out var shown) || !shown) return false;
            // Index 0 of cmbKikan is the whole-period choice, so no date test applies.
            if (condition.ComboKikan == 0) return true;

            // ComboPeriod indexes periodYears: index 1 looks back 3 years from the filter date.
            var from = condition.SelectDate.AddYears(-periodYears[condition.ComboPeriod]);
            // An overlap test inclusive at both ends: a row that ends exactly on the start of the
            // window, or starts exactly on the filter date, is shown; a row starting after the
            // filter date is not.
            return keireki.kouji_start <= condition.SelectDate && from <= keireki.kouji_end;
        }

        private void KeirekiForm_Load(object sender, EventArgs e)
        {
            // The combo is keyed by kind code, so SelectedValue is the code stored in
            // sagyou_kubun.
            cmbSagyou.Initialize(new[] { Kouji.Hsk, Kouji.Hyj, Kouji.HskHyj, Kouji.HskHoka, Kouji.HyjHoka }.ToDictionary(k => k.Kubun, k => k.Name));
            // Dates may be picked from 60 years back through next year.
            dtStart.SetYearRange(thisYear - 60, thisYear + 1);
            dtEnd.SetYearRange(thisYear - 60, thisYear + 1);
            dtSelect.SetYearRange(thisYear - 60, thisYear + 1);
            lbUser.Text = "受講者：" + currentUser.Shimei;
            lbKoujiKaishi.Text = string.Format("設置工事に携わった開始年月日　{0}：{1}　{2}：{3}",
                Kouji.Hsk.Name, currentUser.kouji_kaishi_hsk.HasValue ? DateTimeUtils.ToSeirekiString(currentUser.kouji_kaishi_hsk) : "未登録",
                Kouji.Hyj.Name, currentUser.kouji_kaishi_hyj.HasValue ? DateTimeUtils.ToSeirekiString(currentUser.kouji_kaishi_hyj) : "未登録");
            // The lock column is removed, not hidden, for other users, and the lock buttons are
            // shown only to the head office.
            if (!isHonbu)
            {
                dgvKeireki.Columns.Remove(colLock);
            }
            btnLock.Visible = btnUnlock.Visible = isHonbu;

            // Each assignment below can raise conditionChanged, but showRows returns at once while
            // keirekiList is still null; moving cmbKikan off -1 also sets whether the date and
            // period controls are enabled.
            var condition = MyConfigurationManager.GetKeirekiSelectCondition();
            chkHsk.Checked = condition.ChkHsk;
            chkHyj.Checked = condition.ChkHyj;
            chkHskHyj.Checked = condition.ChkHskHyj;
            chkHskOther.Checked = condition.ChkHskOther;
            chkHyjOther.Checked = condition.ChkHyjOther;
            cmbKikan.SelectedIndex = condition.ComboKikan;
            dtSelect.DateValue = condition.SelectDate;
            cmbPeriod.SelectedIndex = condition.ComboPeriod;

            // Fetched last, so the grid is filtered only once, with the restored condition.
            loadList();
        }

        private KeirekiSelectCondition selectCondition()
        {
            // An empty filter date falls back to today.
            return new KeirekiSelectCondition(cmbKikan.SelectedIndex, dtSelect.DateValue ?? DateTime.Today, cmbPeriod.SelectedIndex,
                chkHsk.Checked, chkHyj.Checked, chkHskHyj.Checked, chkHskOther.Checked, chkHyjOther.Checked);
        }

        private void loadList()
        {
            // On failure the method stops here, so the map, the warning label and the grid keep
            // their previous state.
            if (!callServer(() => keirekiList = service.GetUserKeirekiList(currentUser.user_id), Messages.ErrorGet)) return;
            duplicationMap.update(keirekiList);
            lbDuplicate.Visible = duplicationMap.HasDuplicate;
            showRows();
        }

        /// <summary>
        /// Shows the rows that pass the filter, in order of their start, and empties the input
        /// fields for a new row.
        /// </summary>
        private void showRows()
        {
            if (keirekiList == null) return;

            var condition = selectCondition();
            // Rows with the same start keep their seq order.
            var shown = keirekiList.Where(k => matches(condition, k)).OrderBy(k => k.kouji_start).ThenBy(k => k.seq);
            // Both item kinds are cast to KeirekiViewRowItem in the selection and formatting
            // handlers, so the head office kind has to stay assignable to it.
            dgvKeireki.DataSource = isHonbu
                ? (object)shown.Select(k => new KeirekiHonbuViewRowItem(k)).ToList()
                : shown.Select(k => new KeirekiViewRowItem(k)).ToList();
            // Binding can select a row; clearing it and passing null leaves the inputs in
            // new-entry mode.
            dgvKeireki.ClearSelection();
            showKeireki(null);
        }

        private void conditionChanged(object sender, EventArgs e)
        {
            // The date and period only take part when a period is chosen.
            dtSelect.Enabled = cmbPeriod.Enabled = cmbKikan.SelectedIndex != 0;
            showRows();
        }

        /// <summary>
        /// Fills the input fields with the row, or empties them for a new one.
        /// </summary>
        private void showKeireki(T_KEIREKI keireki)
        {
            // Set first: isChangeable, save, delete and lock all read it.
            current = keireki;
            lbMode.Text = keireki == null ? "新規登録" : keireki.IsLocked ? "選択した経歴の変更（本部で受領済み）" : "選択した経歴の変更";
            // Delete and lock need a selected row.
            btnDelete.Enabled = btnLock.Enabled = btnUnlock.Enabled = keireki != null;
            lbRowMessage.Text = keireki == null ? "" : duplicationMap.Get(keireki.id);

            txtHachusha.Text = keireki?.hachusha;
            txtKoujiName.Text = keireki?.kouji_name;
            if (keireki == null)
            {
                // Once an item has been chosen, the first -1 lands on the first item of the bound
                // list; the second one empties the box.
                cmbSagyou.SelectedIndex = -1;
                // Kept twice on purpose, as the comment above explains.
                cmbSagyou.SelectedIndex = -1;
            }
            else
            {
                // Matches the kind code against the combo's keys.
                cmbSagyou.SelectedValue = keireki.sagyou_kubun;
            }
            dtStart.DateValue = keireki?.kouji_start;
            dtEnd.DateValue = keireki?.kouji_end;
            numHsk.Value = keireki?.juji_hiritsu_hsk ?? 0m;
            numHyj.Value = keireki?.juji_hiritsu_hyj ?? 0m;
            chkShokuchouHsk.Checked = keireki?.is_shokuchou_hsk == (int)Kouji.ShokuchouFlg.Shokuchou;
            chkShokuchouHyj.Checked = keireki?.is_shokuchou_hyj == (int)Kouji.ShokuchouFlg.Shokuchou;

            // Clears the marks that validate left from an earlier attempt.
            foreach (Control c in new Control[] { txtHachusha, txtKoujiName, cmbSagyou, numHsk, numHyj })
            {
                setError(c, false);
            }
            dtStart.InnerBackColor = dtEnd.InnerBackColor = BackColorNormal;
            // Called directly so the month labels always follow the filled or emptied inputs.
            showMonths(null, null);
        }

        /// <summary>
        /// Shows the months the input would be saved with.
        /// </summary>
        private void showMonths(object sender, EventArgs e)
        {
            // A missing date or an end before the start blanks both labels rather than show a
            // negative or partial figure.
            if (!dtStart.HasValue || !dtEnd.HasValue || dtEnd.DateValue < dtStart.DateValue)
            {
                lbHskMonth.Text = lbHyjMonth.Text = "";
                return;
            }
            // A scratch row, built only to compute the preview; nothing is saved.
            var keireki = new T_KEIREKI();
            fill(keireki);
            SetMonths(keireki);
            lbHskMonth.Text = string.Format("作業 {0}か月／職長 {1}か月", Months.ToString(keireki.sagyou_month_hsk.Value), Months.ToString(keireki.shokuchou_month_hsk.Value));
            lbHyjMonth.Text = string.Format("作業 {0}か月／職長 {1}か月", Months.ToString(keireki.sagyou_month_hyj.Value), Months.ToString(keireki.shokuchou_month_hyj.Value));
        }

        /// <summary>
        /// Copies the input fields into the row.
        /// </summary>
        private void fill(T_KEIREKI keireki)
        {
            keireki.hachusha = txtHachusha.Text.Trim();
            keireki.kouji_name = txtKoujiName.Text.Trim();
            // No selection is stored as 0, a code that matches no kind.
            keireki.sagyou_kubun = cmbSagyou.SelectedIndex < 0 ? 0 : (int)cmbSagyou.SelectedValue;
            // An empty date becomes the default DateTime; validate stops a save before that can
            // happen.
            keireki.kouji_start = dtStart.DateValue ?? default(DateTime);
            keireki.kouji_end = dtEnd.DateValue ?? default(DateTime);
            keireki.juji_hiritsu_hsk = numHsk.Value;
            keireki.juji_hiritsu_hyj = numHyj.Value;
            keireki.is_shokuchou_hsk = chkShokuchouHsk.Checked ? (int)Kouji.ShokuchouFlg.Shokuchou : 0;
            keireki.is_shokuchou_hyj = chkShokuchouHyj.Checked ? (int)Kouji.ShokuchouFlg.Shokuchou : 0;
        }

        private void dgvKeireki_SelectionChanged(object sender, EventArgs e)
        {
            // Clearing the selection also raises this event; returning keeps the inputs as they
            // are.
            if (dgvKeireki.SelectedRows.Count == 0) return;
            showKeireki(((KeirekiViewRowItem)dgvKeireki.SelectedRows[0].DataBoundItem).getKeireki());
        }

        /// <summary>
        /// Marks the rows whose period is counted twice, with the reason as the tool tip.
        /// </summary>
        private void dgvKeireki_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Row index -1 is the header row.
            if (e.RowIndex < 0) return;
            var item = (KeirekiViewRowItem)dgvKeireki.Rows[e.RowIndex].DataBoundItem;
            // Unflagged rows keep their normal style.
            if (item == null || !duplicationMap.Contains(item.getKeireki().id)) return;
            e.CellStyle.BackColor = BackColorWarning;
            // The cell's tool tip is set on every formatting pass, so it follows the latest map.
            dgvKeireki.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = duplicationMap.Get(item.getKeireki().id);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            dgvKeireki.ClearSelection();
            showKeireki(null);
        }

        /// <summary>
        /// Works in two stages: required fields first, returning early so that later comparisons
        /// never see a missing date; then the date order, the ratio sum and the start against the
        /// applicant's start dates.
        /// </summary>
        private ValidationResult validate()
        {
            var result = new ValidationResult();

            foreach (var text in new[] { txtHachusha, txtKoujiName })
            {
                setError(text, string.IsNullOrWhiteSpace(text.Text));
                if (string.IsNullOrWhiteSpace(text.Text)) result.SetError(Messages.InputErrRequiredEmpty);
            }
            setError(cmbSagyou, cmbSagyou.SelectedIndex < 0);
            if (cmbSagyou.SelectedIndex < 0) result.SetError(Messages.InputErrRequiredEmpty);
            foreach (var date in new[] { dtStart, dtEnd })
            {
                date.InnerBackColor = date.HasValue ? BackColorNormal : BackColorWarning;
                if (!date.HasValue) result.SetError(Messages.InputErrRequiredEmpty);
            }
            if (result.Failure) return result;

            if (dtEnd.DateValue < dtStart.DateValue)
            {
                dtEnd.InnerBackColor = BackColorWarning;
                result.SetError(Messages.InputError);
            }

            var hasError = IsHiritsuSumOver(numHsk.Value, numHyj.Value);
            setError(numHsk, hasError);
            setError(numHyj, hasError);
            if (hasError) result.SetError(Messages.ErrorHiritsuSum);

            // When neither applicant date is set the comparison with null is false, so no warning
            // is raised.
            if (dtStart.DateValue < koujiKaishi(currentUser))
            {
                dtStart.InnerBackColor = BackColorWarning;
                result.SetError(Messages.WarnInvalidKoujiKaishi);
            }

            return result;
        }

        /// <summary>
        /// Only the head office may change a row it has received.
        /// </summary>
        private bool isChangeable()
        {
            // New rows, unlocked rows and any row for the head office pass; otherwise the user is
            // told and nothing changes.
            if (current == null || !current.IsLocked || isHonbu) return true;
            Messages.ShowErrorMessageBox(Messages.ErrorKeirekiAlreadyReceived);
            return false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!isChangeable()) return;
            var result = validate();
            if (result.Failure)
            {
                Messages.ShowWarnMessageBox(result.First());
                return;
            }

            // Taken before the reload so a newly created row can be found by its id afterwards.
            var oldIds = keirekiList.Select(k => k.id).ToList();
            // A new row gets seq one past the highest: seqs 1, 2 and 5 give 6, and an empty list
            // gives 1.
            var keireki = current ?? new T_KEIREKI
            {
                user_id = currentUser.user_id,
                seq = keirekiList.Select(k => k.seq).DefaultIfEmpty(0).Max() + 1,
            };
            // When editing, the values are written into the object held in keirekiList before the
            // call; the reload below replaces that list on success.
            fill(keireki);
            SetMonths(keireki);
            if (callServer(() =>
                {
                    if (current == null)
                    {
                        service.CreateUserKeireki(keireki);
                    }
                    else
                    {
                        service.UpdateUserKeireki(keireki);
                    }
                }, Messages.ErrorSave))
            {
                Messages.ShowInfomationMessageBox(Messages.InfoSaved);
            }
            // Reloads even when saving failed, which also resets the inputs to new-entry mode.
            loadList();

            // The saved row is the edited one, or the one that was not there before.
            var savedId = keireki.id != 0 ? keireki.id : keirekiList.Select(k => k.id).Except(oldIds).FirstOrDefault();
            if (duplicationMap.Contains(savedId))
            {
                Messages.ShowWarnMessageBox(Messages.WarnKeirekiKikanDuplicate + "\n\n" + duplicationMap.Get(savedId));
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing to delete in new-entry mode; locked rows are refused for users other than
            // the head office.
            if (current == null || !isChangeable()) return;
            if (!Messages.ShowConfirmMessageBox(Messages.QuestionDeleteKeirekiRow)) return;
            // The row is deleted by id only.
            if (callServer(() => service.DeleteUserKeireki(current.id), Messages.ErrorDelete))
            {
                Messages.ShowInfomationMessageBox(Messages.InfoDelete);
            }
            loadList();
        }

        private void btnLock_Click(object sender, EventArgs e)
        {
            saveLock(true);
        }

        private void btnUnlock_Click(object sender, EventArgs e)
        {
            saveLock(false);
        }

        /// <summary>
        /// Locks or unlocks the selected row and saves it at once.
        /// </summary>
        private void saveLock(bool locked)
        {
            // Lock and unlock skip isChangeable, since only the head office sees these buttons.
            if (current == null) return;
            if (locked)
            {
                // The flag is changed on the listed object before the call, and the reload below
                // replaces that object.
                current.Lock();
            }
            else
            {
                current.Unlock();
            }
            // Saved at once, through the list-taking update rather than the one used by the save
            // button.
            if (callServer(() => service.UpdateKeireki(new List<T_KEIREKI> { current }), Messages.ErrorSave))
            {
                Messages.ShowInfomationMessageBox(Messages.InfoSaved);
            }
            loadList();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void KeirekiForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stores the filter so the next opening of the form restores it in KeirekiForm_Load.
            MyConfigurationManager.SetKeirekiSelectCondition(selectCondition());
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the components container created in InitializeComponent.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires every filter control to conditionChanged and every month-related input to
        /// showMonths; the grid's columns bind to row item properties by DataPropertyName, and the
        /// order of AddRange is the column order on screen.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            lbUser = new Label();
            lbKoujiKaishi = new Label();
            grpCondition = new GroupBox();
            chkHsk = new CheckBox();
            chkHyj = new CheckBox();
            chkHskHyj = new CheckBox();
            chkHskOther = new CheckBox();
            chkHyjOther = new CheckBox();
            cmbKikan = new ComboBox();
            dtSelect = new CustomDateBox();
            cmbPeriod = new ComboBox();
            lbDuplicate = new Label();
            dgvKeireki = new DataGridView();
            colLock = new DataGridViewImageColumn();
            colHachusha = new DataGridViewTextBoxColumn();
            colKoujiName = new DataGridViewTextBoxColumn();
            colSagyou = new DataGridViewTextBoxColumn();
            colStart = new DataGridViewTextBoxColumn();
            colEnd = new DataGridViewTextBoxColumn();
            colHskHiritsu = new DataGridViewTextBoxColumn();
            colHskMonth = new DataGridViewTextBoxColumn();
            colHskShokuchou = new DataGridViewTextBoxColumn();
            colHyjHiritsu = new DataGridViewTextBoxColumn();
            colHyjMonth = new DataGridViewTextBoxColumn();
            colHyjShokuchou = new DataGridViewTextBoxColumn();
            lbRowMessage = new Label();
            lbMode = new Label();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            label7 = new Label();
            txtHachusha = new TextBox();
            txtKoujiName = new TextBox();
            cmbSagyou = new ComboBox();
            dtStart = new CustomDateBox();
            dtEnd = new CustomDateBox();
            numHsk = new NumericUpDown();
            numHyj = new NumericUpDown();
            chkShokuchouHsk = new CheckBox();
            chkShokuchouHyj = new CheckBox();
            lbHskMonth = new Label();
            lbHyjMonth = new Label();
            btnNew = new Button();
            btnSave = new Button();
            btnDelete = new Button();
            btnLock = new Button();
            btnUnlock = new Button();
            btnClose = new Button();
            grpCondition.SuspendLayout();
            ((ISupportInitialize)dgvKeireki).BeginInit();
            ((ISupportInitialize)numHsk).BeginInit();
            ((ISupportInitialize)numHyj).BeginInit();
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
            // lbKoujiKaishi
            // 
            lbKoujiKaishi.AutoSize = true;
            lbKoujiKaishi.Location = new Point(12, 40);
            lbKoujiKaishi.Name = "lbKoujiKaishi";
            lbKoujiKaishi.TabIndex = 1;
            lbKoujiKaishi.Text = "設置工事に携わった開始年月日";
            // 
            // chkHsk
            // 
            chkHsk.AutoSize = true;
            chkHsk.Location = new Point(12, 22);
            chkHsk.Name = "chkHsk";
            chkHsk.TabIndex = 0;
            chkHsk.Text = Kouji.Hsk.Name;
            chkHsk.CheckedChanged += new EventHandler(conditionChanged);
            // 
            // chkHyj
            // 
            chkHyj.AutoSize = true;
            chkHyj.Location = new Point(150, 22);
            chkHyj.Name = "chkHyj";
            chkHyj.TabIndex = 1;
            chkHyj.Text = Kouji.Hyj.Name;
            chkHyj.CheckedChanged += new EventHandler(conditionChanged);
            // 
            // chkHskHyj
            // 
            chkHskHyj.AutoSize = true;
            chkHskHyj.Location = new Point(300, 22);
            chkHskHyj.Name = "chkHskHyj";
            chkHskHyj.TabIndex = 2;
            chkHskHyj.Text = Kouji.HskHyj.Name;
            chkHskHyj.CheckedChanged += new EventHandler(conditionChanged);
            // 
            // chkHskOther
            // 
            chkHskOther.AutoSize = true;
            chkHskOther.Location = new Point(480, 22);
            chkHskOther.Name = "chkHskOther";
            chkHskOther.TabIndex = 3;
            chkHskOther.Text = Kouji.HskHoka.Name;
            chkHskOther.CheckedChanged += new EventHandler(conditionChanged);
            // 
            // chkHyjOther
            // 
            chkHyjOther.AutoSize = true;
            chkHyjOther.Location = new Point(660, 22);
            chkHyjOther.Name = "chkHyjOther";
            chkHyjOther.TabIndex = 4;
            chkHyjOther.Text = Kouji.HyjHoka.Name;
            chkHyjOther.CheckedChanged += new EventHandler(conditionChanged);
            // 
            // cmbKikan
            // 
            cmbKikan.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbKikan.Items.AddRange(new object[] { "全期間", "期間を指定" });
            cmbKikan.Location = new Point(12, 52);
            cmbKikan.Name = "cmbKikan";
            cmbKikan.Size = new Size(120, 23);
            cmbKikan.TabIndex = 5;
            cmbKikan.SelectedIndexChanged += new EventHandler(conditionChanged);
            // 
            // dtSelect
            // 
            dtSelect.Location = new Point(150, 52);
            dtSelect.Name = "dtSelect";
            dtSelect.Size = new Size(260, 23);
            dtSelect.TabIndex = 6;
            dtSelect.ValueChanged += new CustomDateBox.ValueChangedHandler(conditionChanged);
            // 
            // cmbPeriod
            // 
            cmbPeriod.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPeriod.Items.AddRange(new object[] { "から過去1年", "から過去3年", "から過去5年", "から過去10年" });
            cmbPeriod.Location = new Point(420, 52);
            cmbPeriod.Name = "cmbPeriod";
            cmbPeriod.Size = new Size(140, 23);
            cmbPeriod.TabIndex = 7;
            cmbPeriod.SelectedIndexChanged += new EventHandler(conditionChanged);
            // 
            // grpCondition
            // 
            grpCondition.Controls.Add(chkHsk);
            grpCondition.Controls.Add(chkHyj);
            grpCondition.Controls.Add(chkHskHyj);
            grpCondition.Controls.Add(chkHskOther);
            grpCondition.Controls.Add(chkHyjOther);
            grpCondition.Controls.Add(cmbKikan);
            grpCondition.Controls.Add(dtSelect);
            grpCondition.Controls.Add(cmbPeriod);
            grpCondition.Location = new Point(12, 64);
            grpCondition.Name = "grpCondition";
            grpCondition.Size = new Size(1156, 86);
            grpCondition.TabIndex = 2;
            grpCondition.TabStop = false;
            grpCondition.Text = "表示条件";
            // 
            // lbDuplicate
            // 
            lbDuplicate.AutoSize = true;
            lbDuplicate.ForeColor = Color.Red;
            lbDuplicate.Location = new Point(12, 158);
            lbDuplicate.Name = "lbDuplicate";
            lbDuplicate.TabIndex = 3;
            lbDuplicate.Text = Messages.WarnKeirekiKikanDuplicate;
            lbDuplicate.Visible = false;
            // 
            // colLock
            // 
            colLock.DataPropertyName = "IsLocked";
            colLock.HeaderText = "受領";
            colLock.Name = "colLock";
            colLock.ReadOnly = true;
            colLock.Width = 44;
            // 
            // colHachusha
            // 
            colHachusha.DataPropertyName = "Hachusha";
            colHachusha.HeaderText = "発注者";
            colHachusha.Name = "colHachusha";
            colHachusha.ReadOnly = true;
            colHachusha.Width = 150;
            // 
            // colKoujiName
            // 
            colKoujiName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colKoujiName.DataPropertyName = "KoujiName";
            colKoujiName.HeaderText = "工事名";
            colKoujiName.Name = "colKoujiName";
            colKoujiName.ReadOnly = true;
            // 
            // colSagyou
            // 
            colSagyou.DataPropertyName = "SagyouDetail";
            colSagyou.HeaderText = "作業区分";
            colSagyou.Name = "colSagyou";
            colSagyou.ReadOnly = true;
            colSagyou.Width = 170;
            // 
            // colStart
            // 
            colStart.DataPropertyName = "KoujiStart";
            colStart.HeaderText = "工期（開始）";
            colStart.Name = "colStart";
            colStart.ReadOnly = true;
            colStart.Width = 115;
            // 
            // colEnd
            // 
            colEnd.DataPropertyName = "KoujiEnd";
            colEnd.HeaderText = "工期（終了）";
            colEnd.Name = "colEnd";
            colEnd.ReadOnly = true;
            colEnd.Width = 115;
            // 
            // colHskHiritsu
            // 
            colHskHiritsu.DataPropertyName = "HskHiritsu";
            colHskHiritsu.HeaderText = "標識\n比率";
            colHskHiritsu.Name = "colHskHiritsu";
            colHskHiritsu.ReadOnly = true;
            colHskHiritsu.Width = 50;
            // 
            // colHskMonth
            // 
            colHskMonth.DataPropertyName = "HskSagyouMonth";
            colHskMonth.HeaderText = "標識\n作業月";
            colHskMonth.Name = "colHskMonth";
            colHskMonth.ReadOnly = true;
            colHskMonth.Width = 60;
            // 
            // colHskShokuchou
            // 
            colHskShokuchou.DataPropertyName = "HskShokuchouMonth";
            colHskShokuchou.HeaderText = "標識\n職長月";
            colHskShokuchou.Name = "colHskShokuchou";
            colHskShokuchou.ReadOnly = true;
            colHskShokuchou.Width = 60;
            // 
            // colHyjHiritsu
            // 
            colHyjHiritsu.DataPropertyName = "HyjHiritsu";
            colHyjHiritsu.HeaderText = "路面\n比率";
            colHyjHiritsu.Name = "colHyjHiritsu";
            colHyjHiritsu.ReadOnly = true;
            colHyjHiritsu.Width = 50;
            // 
            // colHyjMonth
            // 
            colHyjMonth.DataPropertyName = "HyjSagyouMonth";
            colHyjMonth.HeaderText = "路面\n作業月";
            colHyjMonth.Name = "colHyjMonth";
            colHyjMonth.ReadOnly = true;
            colHyjMonth.Width = 60;
            // 
            // colHyjShokuchou
            // 
            colHyjShokuchou.DataPropertyName = "HyjShokuchouMonth";
            colHyjShokuchou.HeaderText = "路面\n職長月";
            colHyjShokuchou.Name = "colHyjShokuchou";
            colHyjShokuchou.ReadOnly = true;
            colHyjShokuchou.Width = 60;
            // 
            // dgvKeireki
            // 
            dgvKeireki.AllowUserToAddRows = false;
            dgvKeireki.AllowUserToDeleteRows = false;
            dgvKeireki.AllowUserToResizeRows = false;
            dgvKeireki.AutoGenerateColumns = false;
            dgvKeireki.BackgroundColor = SystemColors.Window;
            dgvKeireki.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgvKeireki.ColumnHeadersHeight = 40;
            dgvKeireki.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvKeireki.Columns.AddRange(new DataGridViewColumn[] { colLock, colHachusha, colKoujiName, colSagyou, colStart, colEnd,
                colHskHiritsu, colHskMonth, colHskShokuchou, colHyjHiritsu, colHyjMonth, colHyjShokuchou });
            dgvKeireki.Location = new Point(12, 180);
            dgvKeireki.MultiSelect = false;
            dgvKeireki.Name = "dgvKeireki";
            dgvKeireki.ReadOnly = true;
            dgvKeireki.RowHeadersVisible = false;
            dgvKeireki.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvKeireki.Size = new Size(1156, 280);
            dgvKeireki.TabIndex = 4;
            dgvKeireki.CellFormatting += new DataGridViewCellFormattingEventHandler(dgvKeireki_CellFormatting);
            dgvKeireki.SelectionChanged += new EventHandler(dgvKeireki_SelectionChanged);
            // 
            // lbRowMessage
            // 
            lbRowMessage.AutoSize = true;
            lbRowMessage.ForeColor = Color.Red;
            lbRowMessage.Location = new Point(12, 466);
            lbRowMessage.Name = "lbRowMessage";
            lbRowMessage.TabIndex = 5;
            // 
            // lbMode
            // 
            lbMode.AutoSize = true;
            lbMode.Font = new Font("Meiryo UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 128);
            lbMode.Location = new Point(12, 490);
            lbMode.Name = "lbMode";
            lbMode.TabIndex = 6;
            lbMode.Text = "新規登録";
            // 
            // label1
            // 
            label1.Location = new Point(12, 516);
            label1.Name = "label1";
            label1.Size = new Size(90, 23);
            label1.Text = "発注者";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtHachusha
            // 
            txtHachusha.Location = new Point(110, 516);
            txtHachusha.MaxLength = 60;
            txtHachusha.Name = "txtHachusha";
            txtHachusha.Size = new Size(330, 23);
            txtHachusha.TabIndex = 7;
            // 
            // label2
            // 
            label2.Location = new Point(460, 516);
            label2.Name = "label2";
            label2.Size = new Size(70, 23);
            label2.Text = "工事名";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtKoujiName
            // 
            txtKoujiName.Location = new Point(540, 516);
            txtKoujiName.MaxLength = 128;
            txtKoujiName.Name = "txtKoujiName";
            txtKoujiName.Size = new Size(628, 23);
            txtKoujiName.TabIndex = 8;
            // 
            // label3
            // 
            label3.Location = new Point(12, 548);
            label3.Name = "label3";
            label3.Size = new Size(90, 23);
            label3.Text = "作業区分";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cmbSagyou
            // 
            cmbSagyou.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSagyou.Location = new Point(110, 548);
            cmbSagyou.Name = "cmbSagyou";
            cmbSagyou.Size = new Size(330, 23);
            cmbSagyou.TabIndex = 9;
            // 
            // label4
            // 
            label4.Location = new Point(460, 548);
            label4.Name = "label4";
            label4.Size = new Size(70, 23);
            label4.Text = "工期";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dtStart
            // 
            dtStart.Location = new Point(540, 548);
            dtStart.Name = "dtStart";
            dtStart.Size = new Size(260, 23);
            dtStart.TabIndex = 10;
            dtStart.ValueChanged += new CustomDateBox.ValueChangedHandler(showMonths);
            // 
            // label5
            // 
            label5.Location = new Point(806, 548);
            label5.Name = "label5";
            label5.Size = new Size(30, 23);
            label5.Text = "～";
            label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dtEnd
            // 
            dtEnd.Location = new Point(840, 548);
            dtEnd.Name = "dtEnd";
            dtEnd.Size = new Size(260, 23);
            dtEnd.TabIndex = 11;
            dtEnd.ValueChanged += new CustomDateBox.ValueChangedHandler(showMonths);
            // 
            // label6
            // 
            label6.Location = new Point(12, 580);
            label6.Name = "label6";
            label6.Size = new Size(160, 23);
            label6.Text = Kouji.Hsk.Name + "　従事比率";
            label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // numHsk
            // 
            numHsk.DecimalPlaces = 1;
            numHsk.Increment = 0.1m;
            numHsk.Location = new Point(180, 580);
            numHsk.Maximum = 1m;
            numHsk.Name = "numHsk";
            numHsk.Size = new Size(60, 23);
            numHsk.TabIndex = 12;
            numHsk.ValueChanged += new EventHandler(showMonths);
            // 
            // chkShokuchouHsk
            // 
            chkShokuchouHsk.AutoSize = true;
            chkShokuchouHsk.Location = new Point(256, 582);
            chkShokuchouHsk.Name = "chkShokuchouHsk";
            chkShokuchouHsk.TabIndex = 13;
            chkShokuchouHsk.Text = "職長として従事";
            chkShokuchouHsk.CheckedChanged += new EventHandler(showMonths);
            // 
            // lbHskMonth
            // 
            lbHskMonth.AutoSize = true;
            lbHskMonth.Location = new Point(400, 584);
            lbHskMonth.Name = "lbHskMonth";
            lbHskMonth.TabIndex = 14;
            // 
            // label7
            // 
            label7.Location = new Point(12, 612);
            label7.Name = "label7";
            label7.Size = new Size(160, 23);
            label7.Text = Kouji.Hyj.Name + "　従事比率";
            label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // numHyj
            // 
            numHyj.DecimalPlaces = 1;
            numHyj.Increment = 0.1m;
            numHyj.Location = new Point(180, 612);
            numHyj.Maximum = 1m;
            numHyj.Name = "numHyj";
            numHyj.Size = new Size(60, 23);
            numHyj.TabIndex = 15;
            numHyj.ValueChanged += new EventHandler(showMonths);
            // 
            // chkShokuchouHyj
            // 
            chkShokuchouHyj.AutoSize = true;
            chkShokuchouHyj.Location = new Point(256, 614);
            chkShokuchouHyj.Name = "chkShokuchouHyj";
            chkShokuchouHyj.TabIndex = 16;
            chkShokuchouHyj.Text = "職長として従事";
            chkShokuchouHyj.CheckedChanged += new EventHandler(showMonths);
            // 
            // lbHyjMonth
            // 
            lbHyjMonth.AutoSize = true;
            lbHyjMonth.Location = new Point(400, 616);
            lbHyjMonth.Name = "lbHyjMonth";
            lbHyjMonth.TabIndex = 17;
            // 
            // btnNew
            // 
            btnNew.Location = new Point(12, 656);
            btnNew.Name = "btnNew";
            btnNew.Size = new Size(110, 36);
            btnNew.TabIndex = 18;
            btnNew.Text = "新\u3000規";
            btnNew.UseVisualStyleBackColor = true;
            btnNew.Click += new EventHandler(btnNew_Click);
            // 
            // btnSave
            // 
            btnSave.Location = new Point(130, 656);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(110, 36);
            btnSave.TabIndex = 19;
            btnSave.Text = "保\u3000存";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // btnDelete
            // 
            btnDelete.Location = new Point(248, 656);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(110, 36);
            btnDelete.TabIndex = 20;
            btnDelete.Text = "削\u3000除";
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += new EventHandler(btnDelete_Click);
            // 
            // btnLock
            // 
            btnLock.Location = new Point(420, 656);
            btnLock.Name = "btnLock";
            btnLock.Size = new Size(130, 36);
            btnLock.TabIndex = 21;
            btnLock.Text = "受領（ロック）";
            btnLock.UseVisualStyleBackColor = true;
            btnLock.Click += new EventHandler(btnLock_Click);
            // 
            // btnUnlock
            // 
            btnUnlock.Location = new Point(558, 656);
            btnUnlock.Name = "btnUnlock";
            btnUnlock.Size = new Size(130, 36);
            btnUnlock.TabIndex = 22;
            btnUnlock.Text = "ロック解除";
            btnUnlock.UseVisualStyleBackColor = true;
            btnUnlock.Click += new EventHandler(btnUnlock_Click);
            // 
            // btnClose
            // 
            btnClose.Location = new Point(1058, 656);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(110, 36);
            btnClose.TabIndex = 23;
            btnClose.Text = "閉じる";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // KeirekiForm
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(247, 246, 245);
            ClientSize = new Size(1180, 704);
            Controls.Add(lbUser);
            Controls.Add(lbKoujiKaishi);
            Controls.Add(grpCondition);
            Controls.Add(lbDuplicate);
            Controls.Add(dgvKeireki);
            Controls.Add(lbRowMessage);
            Controls.Add(lbMode);
            Controls.Add(label1);
            Controls.Add(txtHachusha);
            Controls.Add(label2);
            Controls.Add(txtKoujiName);
            Controls.Add(label3);
            Controls.Add(cmbSagyou);
            Controls.Add(label4);
            Controls.Add(dtStart);
            Controls.Add(label5);
            Controls.Add(dtEnd);
            Controls.Add(label6);
            Controls.Add(numHsk);
            Controls.Add(chkShokuchouHsk);
            Controls.Add(lbHskMonth);
            Controls.Add(label7);
            Controls.Add(numHyj);
            Controls.Add(chkShokuchouHyj);
            Controls.Add(lbHyjMonth);
            Controls.Add(btnNew);
            Controls.Add(btnSave);
            Controls.Add(btnDelete);
            Controls.Add(btnLock);
            Controls.Add(btnUnlock);
            Controls.Add(btnClose);
            Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "KeirekiForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "実務経験";
            FormClosed += new FormClosedEventHandler(KeirekiForm_FormClosed);
            Load += new EventHandler(KeirekiForm_Load);
            grpCondition.ResumeLayout(false);
            grpCondition.PerformLayout();
            ((ISupportInitialize)dgvKeireki).EndInit();
            ((ISupportInitialize)numHsk).EndInit();
            ((ISupportInitialize)numHyj).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
