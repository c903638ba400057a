/*
 * Shows and edits the head office's three entries for one application. Show copies them from a
 * T_JUKOU into a text box and two drop-down lists. Update writes the same three values back into a
 * T_JUKOU. Typing in the box or picking in either list raises ValueChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KikanginoushaCommon.Entities;

namespace KikanginoushaClient.Honbu
{
    /// <summary>
    /// The head office's entries of an application: the jukou number, the receipt status
    /// (juryou_kubun, JuryoKubun 0 to 6) and the payment (nyukin_chk, NyukinKubun).
    /// </summary>
    public class honbuInput : UserControl
    {
        public delegate void ValueChangedHandler(object sender, EventArgs e);
        public event ValueChangedHandler ValueChanged;

        public TextBox txtJukouNum;
        private ComboBox cmbUketuke;
        private ComboBox cmbNyukin;

        public honbuInput()
        {
            InitializeComponent();
        }

        public void Show(T_JUKOU jukou)
        {
            txtJukouNum.Text = jukou.jukou_num;
            // Both kubun are used as the 0-based index of their lists.
            cmbUketuke.SelectedIndex = jukou.juryou_kubun;
            // Setting SelectedIndex outside the list throws ArgumentOutOfRangeException, so
            // nyukin_chk must be 0 or 1 here.
            cmbNyukin.SelectedIndex = jukou.nyukin_chk;
        }

        public void Update(T_JUKOU jukou)
        {
            jukou.jukou_num = txtJukouNum.Text;
            // If nothing has been selected, SelectedIndex is -1, and that value is written as it
            // is.
            jukou.juryou_kubun = cmbUketuke.SelectedIndex;
            jukou.nyukin_chk = cmbNyukin.SelectedIndex;
        }

        private void inputValueChanged(object sender, EventArgs e)
        {
            // The sender passed on is this control, not the text box or list that changed.
            ValueChanged?.Invoke(this, e);
        }

        private void InitializeComponent()
        {
            var lbJukouNum = new Label();
            var lbUketuke = new Label();
            var lbNyukin = new Label();
            txtJukouNum = new TextBox();
            cmbUketuke = new ComboBox();
            cmbNyukin = new ComboBox();
            SuspendLayout();
            // 
            // lbJukouNum
            // 
            lbJukouNum.AutoSize = true;
            lbJukouNum.Location = new Point(3, 12);
            lbJukouNum.Text = "受講番号";
            // 
            // txtJukouNum
            // 
            txtJukouNum.ImeMode = ImeMode.Disable;
            txtJukouNum.Location = new Point(70, 8);
            txtJukouNum.MaxLength = 12;
            txtJukouNum.Name = "txtJukouNum";
            txtJukouNum.Size = new Size(150, 23);
            txtJukouNum.TabIndex = 0;
            txtJukouNum.TextChanged += new EventHandler(inputValueChanged);
            // 
            // lbUketuke
            // 
            lbUketuke.AutoSize = true;
            lbUketuke.Location = new Point(250, 12);
            lbUketuke.Text = "受領状況";
            // 
            // cmbUketuke
            // 
            cmbUketuke.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbUketuke.Items.AddRange(new object[] {
            "受領待ち",
            "修正依頼",
            "受領済み",
            "受講終了",
            "修了済み",
            "不合格",
            "受講キャンセル"});
            cmbUketuke.Location = new Point(317, 8);
            cmbUketuke.Name = "cmbUketuke";
            cmbUketuke.Size = new Size(130, 23);
            cmbUketuke.TabIndex = 1;
            cmbUketuke.SelectedIndexChanged += new EventHandler(inputValueChanged);
            // 
            // lbNyukin
            // 
            lbNyukin.AutoSize = true;
            lbNyukin.Location = new Point(480, 12);
            lbNyukin.Text = "入金";
            // 
            // cmbNyukin
            // 
            cmbNyukin.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbNyukin.Items.AddRange(new object[] {
            "未入金",
            "入金済み"});
            cmbNyukin.Location = new Point(520, 8);
            cmbNyukin.Name = "cmbNyukin";
            cmbNyukin.Size = new Size(100, 23);
            cmbNyukin.TabIndex = 2;
            cmbNyukin.SelectedIndexChanged += new EventHandler(inputValueChanged);
            // 
            // honbuInput
            // 
            Controls.Add(lbJukouNum);
            Controls.Add(txtJukouNum);
            Controls.Add(lbUketuke);
            Controls.Add(cmbUketuke);
            Controls.Add(lbNyukin);
            Controls.Add(cmbNyukin);
            Name = "honbuInput";
            Size = new Size(720, 41);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
