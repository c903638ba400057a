/*
 * Builds a fixed input panel: a group box holding a five-column, two-row table with headings over
 * text boxes and drop-down lists for document check, payment, branch, remarks and receipt status.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace KikanginoushaClient
{
    /// <summary>
    /// 受講申込シート 申込状況表示コントロール
    /// </summary>
    public class JukouFormStatusView : UserControl
    {
        private IContainer components;
        private GroupBox groupBox2;
        private TableLayoutPanel tableLayoutPanelHonbu;
        private TextBox txtShorui;
        private TextBox txtBikou;
        private Label label38;
        private Label label39;
        private Label label40;
        private Label label42;
        private Label label17;
        private ComboBox cmbUketuke;
        private ComboBox cmbNyukin;
        private ComboBox cmbShibu;

        #region "コンストラクタ"

        /// <summary>
        /// 申込状況表示コントロール
        /// </summary>
        public JukouFormStatusView()
        {
            InitializeComponent();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Contained components are released only on explicit disposal, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout stays suspended while children are added at (column, row) cells, so the table
        /// arranges them once on resume.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new GroupBox();
            this.tableLayoutPanelHonbu = new TableLayoutPanel();
            this.txtShorui = new TextBox();
            this.txtBikou = new TextBox();
            this.label38 = new Label();
            this.label39 = new Label();
            this.label40 = new Label();
            this.label42 = new Label();
            this.label17 = new Label();
            this.cmbUketuke = new ComboBox();
            this.cmbNyukin = new ComboBox();
            this.cmbShibu = new ComboBox();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanelHonbu.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tableLayoutPanelHonbu);
            this.groupBox2.Location = new Point(17, 16);
            this.groupBox2.Margin = new Padding(3, 4, 3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new Padding(12, 6, 12, 12);
            this.groupBox2.Size = new Size(988, 121);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "※協会使用欄";
            // 
            // tableLayoutPanelHonbu
            // 
            this.tableLayoutPanelHonbu.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanelHonbu.ColumnCount = 5;
            this.tableLayoutPanelHonbu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanelHonbu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
            this.tableLayoutPanelHonbu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
            this.tableLayoutPanelHonbu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
            this.tableLayoutPanelHonbu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
            this.tableLayoutPanelHonbu.Controls.Add(this.txtShorui, 0, 1);
            this.tableLayoutPanelHonbu.Controls.Add(this.txtBikou, 3, 1);
            this.tableLayoutPanelHonbu.Controls.Add(this.label38, 0, 0);
            this.tableLayoutPanelHonbu.Controls.Add(this.label39, 1, 0);
            this.tableLayoutPanelHonbu.Controls.Add(this.label40, 2, 0);
            this.tableLayoutPanelHonbu.Controls.Add(this.label42, 4, 0);
            this.tableLayoutPanelHonbu.Controls.Add(this.label17, 3, 0);
            this.tableLayoutPanelHonbu.Controls.Add(this.cmbUketuke, 4, 1);
            this.tableLayoutPanelHonbu.Controls.Add(this.cmbNyukin, 1, 1);
            this.tableLayoutPanelHonbu.Controls.Add(this.cmbShibu, 2, 1);
            this.tableLayoutPanelHonbu.Dock = DockStyle.Fill;
            this.tableLayoutPanelHonbu.Location = new Point(12, 22);
            this.tableLayoutPanelHonbu.Margin = new Padding(3, 5, 3, 5);
            this.tableLayoutPanelHonbu.Name = "tableLayoutPanelHonbu";
            this.tableLayoutPanelHonbu.RowCount = 2;
            this.tableLayoutPanelHonbu.RowStyles.Add(new RowStyle(SizeType.Absolute, 31F));
            this.tableLayoutPanelHonbu.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanelHonbu.Size = new Size(964, 87);
            this.tableLayoutPanelHonbu.TabIndex = 41;
            // 
            // txtShorui
            // 
            this.txtShorui.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtShorui.Location = new Point(11, 43);
            this.txtShorui.Margin = new Padding(10);
            this.txtShorui.MaxLength = 20;
            this.txtShorui.Name = "txtShorui";
            this.txtShorui.ScrollBars = ScrollBars.Horizontal;
            this.txtShorui.Size = new Size(171, 23);
            this.txtShorui.TabIndex = 0;
            // 
            // txtBikou
            // 
            this.txtBikou.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtBikou.Location = new Point(491, 43);
            this.txtBikou.Margin = new Padding(10);
            this.txtBikou.MaxLength = 200;
            this.txtBikou.Name = "txtBikou";
            this.txtBikou.Size = new Size(315, 23);
            this.txtBikou.TabIndex = 3;
            // 
            // label38
            // 
            this.label38.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label38.AutoSize = true;
            this.label38.Location = new Point(4, 1);
            this.label38.Name = "label38";
            this.label38.Size = new Size(185, 31);
            this.label38.TabIndex = 5;
            this.label38.Text = "書類確認";
            this.label38.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label39
            // 
            this.label39.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label39.AutoSize = true;
            this.label39.Location = new Point(196, 1);
            this.label39.Name = "label39";
            this.label39.Size = new Size(137, 31);
            this.label39.TabIndex = 6;
            this.label39.Text = "入金確認";
            this.label39.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label40
            // 
            this.label40.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label40.AutoSize = true;
            this.label40.Location = new Point(340, 1);
            this.label40.Name = "label40";
            this.label40.Size = new Size(137, 31);
            this.label40.TabIndex = 7;
            this.label40.Text = "所属支部";
            this.label40.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label42
            // 
            this.label42.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label42.AutoSize = true;
            this.label42.Location = new Point(820, 1);
            this.label42.Name = "label42";
            this.label42.Size = new Size(140, 31);
            this.label42.TabIndex = 9;
            this.label42.Text = "申込書受領状況";
            this.label42.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label17.AutoSize = true;
            this.label17.Location = new Point(484, 1);
            this.label17.Name = "label17";
            this.label17.Size = new Size(329, 31);
            this.label17.TabIndex = 10;
            this.label17.Text = "備考";
            this.label17.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cmbUketuke
            // 
            this.cmbUketuke.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbUketuke.FormattingEnabled = true;
            this.cmbUketuke.Items.AddRange(new object[] {
            "受領待ち",
            "修正依頼",
            "受領済み",
            "受講終了",
            "修了済み",
            "不合格",
            "受講キャンセル"});
            this.cmbUketuke.Location = new Point(827, 43);
            this.cmbUketuke.Margin = new Padding(10);
            this.cmbUketuke.Name = "cmbUketuke";
            this.cmbUketuke.Size = new Size(117, 23);
            this.cmbUketuke.TabIndex = 4;
            // 
            // cmbNyukin
            // 
            this.cmbNyukin.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbNyukin.FormattingEnabled = true;
            this.cmbNyukin.Items.AddRange(new object[] {
            "未入金",
            "入金済み"});
            this.cmbNyukin.Location = new Point(203, 43);
            this.cmbNyukin.Margin = new Padding(10);
            this.cmbNyukin.Name = "cmbNyukin";
            this.cmbNyukin.Size = new Size(115, 23);
            this.cmbNyukin.TabIndex = 1;
            // 
            // cmbShibu
            // 
            this.cmbShibu.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbShibu.FormattingEnabled = true;
            this.cmbShibu.Items.AddRange(new object[] {
            "非会員",
            "北海道",
            "東北",
            "関東",
            "北陸",
            "中部",
            "関西",
            "中国",
            "四国",
            "九州",
            "沖縄"});
            this.cmbShibu.Location = new Point(347, 43);
            this.cmbShibu.Margin = new Padding(10);
            this.cmbShibu.Name = "cmbShibu";
            this.cmbShibu.Size = new Size(115, 23);
            this.cmbShibu.TabIndex = 2;
            // 
            // JukouFormStatusView
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "JukouFormStatusView";
            this.Size = new Size(1033, 156);
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanelHonbu.ResumeLayout(false);
            this.tableLayoutPanelHonbu.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
