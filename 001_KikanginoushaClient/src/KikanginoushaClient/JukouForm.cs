/*
 * Drives an application form for a course (new attendance, retake, or renewal) that is shown on
 * one of three tabs of a single window. The caller passes a T_JUKOU record, or null for a blank
 * one, plus an application kind; the kind fixes which tab is shown and is the only one usable.
 * Loading runs a fixed chain: fill the inputs from the record, fill the user and experience
 * sections, then set the status label. Every input shares inputValueChanged, which raises the
 * hasChanged flag; the exit and export buttons read that flag to guard against losing unsaved
 * edits.
 */
using System;
using System.Windows.Forms;
using KikanginoushaCommon;
using KikanginoushaCommon.Entities;
using NLog;

namespace KikanginoushaClient
{
    public partial class JukouForm : FormBase
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        
        /// <summary>
        /// Record being edited; replaced with a blank T_JUKOU when none is passed or when the new
        /// button is pressed.
        /// </summary>
        private T_JUKOU current;
        /// <summary>
        /// True when current was created here rather than passed in; setJukouData then resets every
        /// input instead of reading the record, and saving runs the duplicate check.
        /// </summary>
        private bool isNew;
        /// <summary>
        /// Dirty flag raised by inputValueChanged and cleared at the end of setJukouData, after the
        /// programmatic assignments that also fire change events.
        /// </summary>
        private bool hasChanged;

        /// <summary>
        /// Application kind, compared against MoushikomiKubun constants; minus one it is also the
        /// index of the only usable tab.
        /// </summary>
        private int moushikomiKubun;

        /// <summary>
        /// Status texts shown in lbIsNew by updateStatus, one per receipt state plus one for an
        /// unsaved record.
        /// </summary>
        private static readonly string StatusNew = "新規作成";
        private static readonly string StatusWaiting = "本部受領待ちです";
        private static readonly string StatusReturned = "修正依頼があります";
        private static readonly string StatusReceived = "本部受領済みです";
        private static readonly string StatusCompleted = "受講済み";
        private static readonly string StatusPassed = "修了済み";
        private static readonly string StatusFailed = "不合格";
        private static readonly string StatusCanceled = "受講キャンセル";

        public JukouForm(ControlCenter controller, T_JUKOU jukou, int moushikomiKubun)
        {
            InitializeComponent();

            current = jukou;
            this.moushikomiKubun = moushikomiKubun;
        }

        /// <summary>
        /// Tab index is moushikomiKubun - 1, so kind 1 opens the first page, 2 the second, 3 the
        /// third; each page is enabled only if it is the selected one.
        /// </summary>
        private void JukouForm_Load(object sender, EventArgs e)
        {
            tabCtrl.SelectedIndex = moushikomiKubun - 1;
            tabCtrl.Controls[0].Enabled = tabCtrl.SelectedIndex == 0;
            tabCtrl.Controls[1].Enabled = tabCtrl.SelectedIndex == 1;
            tabCtrl.Controls[2].Enabled = tabCtrl.SelectedIndex == 2;

            if (MoushikomiKubun.Shinki.Equals(moushikomiKubun))
            {
                Text = "新規講習受講申込";
            }
            else if (MoushikomiKubun.Koushin.Equals(moushikomiKubun))
            {
                Text = "更新講習受講申込";
            }
            else
            {
                Text = "再受験申込";
            }
            
            // コンボボックスのセットアップ
            dtKinyubi.SetYearRange(thisYear - 20, thisYear + 1);
            // Entry and photo dates may run one year ahead, while completion and expiry dates
            // below may run ten years ahead; all start twenty years back.
            mtSatueibi.SetYearRange(thisYear - 20, thisYear + 1);
            cdbShuryouYmdNew.SetYearRange(thisYear - 20, thisYear + 10);
            cdbKigenYmdNew.SetYearRange(thisYear - 20, thisYear + 10);
            cdbShuryouYmdRtry.SetYearRange(thisYear - 20, thisYear + 10);
            cdbKigenYmdRtry.SetYearRange(thisYear - 20, thisYear + 10);
            cdbKoushinJukoubi.SetYearRange(thisYear - 20, thisYear + 1);
            cdbHskShuryou.SetYearRange(thisYear - 20, thisYear + 10);
            cdbHskKigen.SetYearRange(thisYear - 20, thisYear + 10);
            cdbHyjShuryou.SetYearRange(thisYear - 20, thisYear + 10);
            cdbHyjKigen.SetYearRange(thisYear - 20, thisYear + 10);

            try
            {
                // With no record passed in, a blank one is created and isNew set; if that throws,
                // an error box is shown and the form is left unfilled.
                if (current == null && current == null)
                {
                    current = new T_JUKOU();
                    isNew = true;
                }
            }
            catch (Exception ex)
            {
                Messages.ShowErrorMessageBox(Messages.ErrorGet);
                return;
            }

            // Inputs are filled before the status is set, because updateStatus reads jukou_id from
            // the record this chain leaves in place.
            setJukouData();
            setUserData();
            setKeirekiData();

            updateStatus();
            initForm();
        }

        // 個別
        private void initForm()
        {
        }

        /// <summary>
        /// A zero jukou_id marks a record never saved, which always shows the new-record text;
        /// otherwise juryou_kubun picks the text, and a value matching no branch leaves the label
        /// as it was.
        /// </summary>
        private void updateStatus()
        {
            if (current == null) return;
            
            if (current.jukou_id == 0)
            {
                lbIsNew.Text = StatusNew;
                return;
            }

            int JuryoKubun = current.juryou_kubun;
            if (JuryoKubun == KikanginoushaCommon.JuryoKubun.Waiting)
            {
                lbIsNew.Text = StatusWaiting;
            }
            else if (JuryoKubun == KikanginoushaCommon.JuryoKubun.Returned)
            {
                lbIsNew.Text = StatusReturned;
            }
            else if (JuryoKubun == KikanginoushaCommon.JuryoKubun.Received)
            {
                lbIsNew.Text = StatusReceived;
            }
            else if (JuryoKubun == KikanginoushaCommon.JuryoKubun.Completed)
            {
                lbIsNew.Text = StatusCompleted;
            }
            else if (JuryoKubun == KikanginoushaCommon.JuryoKubun.Passed)
            {
                lbIsNew.Text = StatusPassed;
            }
            else if (JuryoKubun == KikanginoushaCommon.JuryoKubun.Failed)
            {
                lbIsNew.Text = StatusFailed;
            }
            else if (JuryoKubun == KikanginoushaCommon.JuryoKubun.Canceled)
            {
                lbIsNew.Text = StatusCanceled;
            }
        }

        private void setUserData()
        {
            return;
        }

        /// <summary>
        /// Every total is shown as whole months followed by years and leftover months; for example
        /// 49 becomes floor(49/12)=4 years and 49%12=1 month, giving 49か月（4年1か月）. With the totals
        /// at zero each label reads 0か月（0年0か月）.
        /// </summary>
        private void setKeirekiData()
        {
            decimal hskTotalMonth = 0;
            decimal shokuchouHskTotalMonth = 0;
            decimal hyjTotalMonth = 0;
            decimal shokuchouHyjTotalMonth = 0;

            lbHskMonth.Text = String.Format("{0}か月\n（{1}年{2}か月）", Math.Floor(hskTotalMonth), Math.Floor(hskTotalMonth / 12), Math.Floor(hskTotalMonth % 12));
            lbHskShokuchouMonth.Text = String.Format("{0}か月\n（{1}年{2}か月）", Math.Floor(shokuchouHskTotalMonth), Math.Floor(shokuchouHskTotalMonth / 12), Math.Floor(shokuchouHskTotalMonth % 12));
            lbHyjMonth.Text = String.Format("{0}か月\n（{1}年{2}か月）", Math.Floor(hyjTotalMonth), Math.Floor(hyjTotalMonth / 12), Math.Floor(hyjTotalMonth % 12));
            lbHyjShokuchouMonth.Text = String.Format("{0}か月\n（{1}年{2}か月）", Math.Floor(shokuchouHyjTotalMonth), Math.Floor(shokuchouHyjTotalMonth / 12), Math.Floor(shokuchouHyjTotalMonth % 12));
        }

        private void setJukouData()
        {
            if (isNew)
            {
                dtKinyubi.DateValue = DateTime.Today;
                mtSatueibi.DateValue = DateTime.Today;
                pictureBox.Image = null;
                // Index 1 is the second delivery choice in the designer list, the company.
                cmbSofusaki.SelectedIndex = 1;
                
                var sspcbx = new ComboBox[] 
                {
                    cmbKaijouNew, cmbJukouKubunNew, cmbJukouRirekiNew,
                    cmbKaijouRtry, cmbJukouKubunRtry, cmbJukouRirekiRtry,
                    cmbKaijouUpd, cmbJukouKubunUpd, cmbNyukin, cmbShibu, cmbUketuke
                };
                // All listed boxes start at their first item; cmbShibu is then cleared to no
                // selection, so it begins empty.
                foreach (ComboBox cmb in sspcbx) cmb.SelectedIndex = 0;
                cmbShibu.SelectedIndex = -1;

                var sspTxt = new TextBox[]
                {
                    txtJukouNenNew, txtJukouKaiNew, txtJukouNumNew, txtShuryouNumNew,
                    txtJukouNenRtry, txtJukouKaiRtry, txtSaiJukenNum, txtJukouNumRtry, txtShuryouNumRtry,
                    txtShuryouNumUpd, txtShorui, txtBikou
                };
                foreach (TextBox txt in sspTxt) txt.Text = "";

                var sspCdb = new CustomDateBox[]
                {
                    cdbShuryouYmdNew, cdbKigenYmdNew,
                    cdbShuryouYmdRtry, cdbKigenYmdRtry,
                    cdbKoushinJukoubi, 
                    cdbHskShuryou, cdbHskKigen, cdbHyjShuryou, cdbHyjKigen
                };
                // Every date box in this list starts at today, like the entry and photo dates
                // above.
                foreach (CustomDateBox cdb in sspCdb) cdb.DateValue = DateTime.Today;

                // The three handlers are called directly so that the enabled state of the
                // dependent fields matches the defaults just chosen; they also raise hasChanged,
                // which the next step clears.
                cmbJukouRirekiNew_SelectedIndexChanged(cmbJukouRirekiNew, new EventArgs());
                cmbJukouRirekiRtry_SelectedIndexChanged(cmbJukouRirekiRtry, new EventArgs());
                cmbJukouKubunUpd_SelectedIndexChanged(cmbJukouKubunUpd, new EventArgs());
                
                // Each assignment above fires a change event, so the flag is reset last to make a
                // freshly reset form count as unchanged.
                hasChanged = false;
                return;
            }

            dtKinyubi.DateValue = current.kinyu_date;
            mtSatueibi.DateValue = current.photo_ymd;
            // The stored delivery code is 1-based and the combo index 0-based, so code 1 selects
            // the first item.
            cmbSofusaki.SelectedIndex = current.soufusaki_kubun - 1;

            if (MoushikomiKubun.Shinki.Equals(moushikomiKubun))
            {

                // New applications show only the attendance number; the completion fields are
                // blanked and disabled.
                txtJukouNumNew.Text = current.jukou_num;
                txtShuryouNumNew.Text = "";
                txtShuryouNumNew.Enabled = false;
                cdbShuryouYmdNew.Enabled = false;
                cdbKigenYmdNew.Enabled = false;
            }
            else if (MoushikomiKubun.SaiJuken.Equals(moushikomiKubun))
            {

            }
            else if (MoushikomiKubun.Koushin.Equals(moushikomiKubun))
            {
                txtShuryouNumUpd.Text = current.shuryou_num;
                // Setting the index fires cmbJukouKubunUpd_SelectedIndexChanged, which enables
                // boxes by kind; the branches below then fill the dates and disable the unused
                // pair again.
                cmbJukouKubunUpd.SelectedIndex = current.jukou_kubun - 1;
                
                if (current.jukou_kubun == JukouKubun.Hsk)
                {
                    cdbHskKigen.DateValue = (DateTime)current.hsk_kigen;
                    cdbHskShuryou.DateValue = (DateTime)current.hsk_ymd;
                    cdbHyjShuryou.Enabled = false;
                    cdbHyjKigen.Enabled = false;
                }
                else if (current.jukou_kubun == JukouKubun.Hyj)
                {
                    cdbHskKigen.Enabled = false;
                    cdbHskShuryou.Enabled = false;
                    cdbHyjShuryou.DateValue = (DateTime)current.hyj_ymd;
                    cdbHyjKigen.DateValue = (DateTime)current.hyj_kigen;
                }
                else
                {
                    cdbHskKigen.DateValue = (DateTime)current.hsk_kigen;
                    cdbHskShuryou.DateValue = (DateTime)current.hsk_ymd;
                    cdbHyjShuryou.DateValue = (DateTime)current.hyj_ymd;
                    cdbHyjKigen.DateValue = (DateTime)current.hyj_kigen;
                }
            }
            
            txtShorui.Text = current.shorui_chk;
            cmbNyukin.SelectedIndex = current.nyukin_chk;
            if (String.IsNullOrEmpty(current.shibu))
            {
                cmbShibu.SelectedIndex = -1;
            }
            else
            {
                // The stored branch name has its first three characters dropped before an exact
                // text match against the list; no match gives index -1, leaving the combo empty.
                cmbShibu.SelectedIndex = cmbShibu.FindStringExact(current.shibu.Substring(3));
            }
            txtBikou.Text = current.juryou_memo;
            // Unlike the 1-based codes above, the receipt code is used directly as the combo
            // index.
            cmbUketuke.SelectedIndex = current.juryou_kubun;

            // Cleared last for the same reason as in the new-record branch: the assignments above
            // fired change events.
            hasChanged = false;
        }

        #region BtnEvents
        private void btnSelectPhoto_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Setting ImageLocation makes the picture box load the chosen file by path, and
                // the pick counts as an edit.
                pictureBox.ImageLocation = openFileDialog.FileName;
                inputValueChanged(sender, e);
            }
        }

        /// <summary>
        /// Discards the shown record and repeats the load chain with a blank one; unsaved edits are
        /// not checked for here.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            current = new T_JUKOU();
            isNew = true;

            setJukouData();
            setUserData();
            setKeirekiData();

            updateStatus();
            initForm();
        }

        private void btn_keireki_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Takes a snapshot of the four experience labels, recomputes them, and raises hasChanged
        /// only if any text differs, so a recompute with the same result leaves the form clean.
        /// </summary>
        private void updateKeirekiData(object sender, EventArgs e)
        {
            string tmpHsk = lbHskMonth.Text;
            string tmpHskShoku = lbHskShokuchouMonth.Text;
            string tmpHyj = lbHyjMonth.Text;
            string tmpHyjShoku = lbHyjShokuchouMonth.Text;

            setKeirekiData();

            if (!lbHskMonth.Text.Equals(tmpHsk) || !lbHskShokuchouMonth.Text.Equals(tmpHskShoku) ||
                !lbHyjMonth.Text.Equals(tmpHyj) || !lbHyjShokuchouMonth.Text.Equals(tmpHyjShoku))
            {
                hasChanged = true;
            }
        }

        private void btn_shikaku_Click(object sender, EventArgs e)
        {
        }

        private void btn_user_Click(object sender, EventArgs e)
        {
        }

        private void updateUserData(object sender, FormClosedEventArgs e)
        {
        }

        private void btn_export_Click(object sender, EventArgs e)
        {
            // Export is refused while edits are unsaved, and is then only attempted for a record
            // that already has a jukou_id.
            if (hasChanged)
            {
                Messages.ShowInfomationMessageBox(Messages.InfoMustSaveBeforeProcess);
                return;
            }

            if (current != null && current.jukou_id != 0)
            {
            }
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region SaveData
        private void btn_save_Click(object sender, EventArgs e)
        {
            // Stops at the first failed check; the duplicate check runs only for a record created
            // in this form.
            if (!checkInputData())
            {
                return;
            }

            if (isNew && checkDuplicate())
            {
                Messages.ShowErrorMessageBox(Messages.WarnSaveDuplicate);
                return;
            }
        }

        private bool checkDuplicate()
        {
            return false;
        }

        private bool checkInputData()
        {
            return true;
        }

        #endregion

        private void btn_exit_Click(object sender, EventArgs e)
        {
            // Asks for confirmation only when there are unsaved edits; declining keeps the form
            // open.
            if (hasChanged && !Messages.ShowConfirmMessageBox(Messages.QuestionClose))
            {
                return;
            }

            this.Close();
        }

        private void cmbJukouRirekiNew_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is なし (no earlier course), which disables completion number, date and
            // expiry; any other choice enables them. Backgrounds are set back to the normal color
            // either way.
            bool hasKigen = cmbJukouRirekiNew.SelectedIndex != 0;
            txtShuryouNumNew.Enabled = hasKigen;
            cdbShuryouYmdNew.Enabled = hasKigen;
            cdbKigenYmdNew.Enabled = hasKigen;
            cdbShuryouYmdNew.InnerBackColor = FormBase.BackColorNormal;
            cdbKigenYmdNew.InnerBackColor = FormBase.BackColorNormal;
            inputValueChanged(sender, e);
        }

        private void cmbJukouRirekiRtry_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule as the new-application tab; here the number box's background is reset as
            // well.
            bool hasKigen = cmbJukouRirekiRtry.SelectedIndex != 0;
            txtShuryouNumRtry.Enabled = hasKigen;
            cdbShuryouYmdRtry.Enabled = hasKigen;
            cdbKigenYmdRtry.Enabled = hasKigen;
            txtShuryouNumRtry.BackColor = FormBase.BackColorNormal;
            cdbShuryouYmdRtry.InnerBackColor = FormBase.BackColorNormal;
            cdbKigenYmdRtry.InnerBackColor = FormBase.BackColorNormal;
            inputValueChanged(sender, e);
        }

        private void cmbJukouKubunUpd_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Course codes are 1-based, so Hsk - 1 and Hyj - 1 are the combo indexes for one
            // course each; the remaining item, both courses, enables all four date boxes.
            if (cmbJukouKubunUpd.SelectedIndex == JukouKubun.Hsk - 1)
            {
                cdbHskShuryou.Enabled = true;
                cdbHskKigen.Enabled = true;
                cdbHyjShuryou.Enabled = false;
                cdbHyjKigen.Enabled = false;
            }
            else if (cmbJukouKubunUpd.SelectedIndex == JukouKubun.Hyj - 1)
            {
                cdbHskShuryou.Enabled = false;
                cdbHskKigen.Enabled = false;
                cdbHyjShuryou.Enabled = true;
                cdbHyjKigen.Enabled = true;
            }
            else
            {
                cdbHskShuryou.Enabled = true;
                cdbHskKigen.Enabled = true;
                cdbHyjShuryou.Enabled = true;
                cdbHyjKigen.Enabled = true;
            }
            cdbHskShuryou.InnerBackColor = FormBase.BackColorNormal;
            cdbHskKigen.InnerBackColor = FormBase.BackColorNormal;
            cdbHyjShuryou.InnerBackColor = FormBase.BackColorNormal;
            cdbHyjKigen.InnerBackColor = FormBase.BackColorNormal;
            inputValueChanged(sender, e);
        }

        private void tabCtrl_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Cancels any switch away from the tab that matches the application kind, keeping the
            // user on that one page.
            if (e.TabPageIndex != moushikomiKubun - 1)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Shared by almost every input in the designer and called by the handlers above; it only
        /// raises the dirty flag read by export and exit.
        /// </summary>
        private void inputValueChanged(object sender, EventArgs e)
        {
            hasChanged = true;
        }
    }
}
