/*
 * Shows four month counts in a table: work months and foreman months, for 標識 and 路面標示. The counts
 * come from a KeirekiSummary or from the values stored in a T_JUKOU. Both setKeirekiView overloads
 * pass through setMonths, which also shows or hides the warning about overlapping periods.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KikanginoushaCommon.Entities;
using KikanginoushaCommon.Model;

namespace KikanginoushaClient
{
    /// <summary>
    /// The months of experience and of foreman work for 標識 and 路面標示, computed from the work
    /// history or as stored in the application.
    /// </summary>
    public class JukouFormKeirekiView : UserControl
    {
        private Label lbHskMonth;
        private Label lbHskShokuchouMonth;
        private Label lbHyjMonth;
        private Label lbHyjShokuchouMonth;
        private Label lbDuplicate;

        public JukouFormKeirekiView()
        {
            InitializeComponent();
        }

        public void setKeirekiView(KeirekiSummary summary)
        {
            // Reads Value from each of the four summary counts.
            setMonths(summary.HskMonth.Value, summary.HskShokuchou.Value, summary.HyjMonth.Value, summary.HyjShokuchou.Value, summary.HasDuplicate);
        }

        public void setKeirekiView(T_JUKOU jukou, bool hasDuplicate)
        {
            // A stored month count that is null is shown as 0.
            setMonths(jukou.hsk_sagyou_month ?? 0, jukou.shokuchou_month_hsk ?? 0, jukou.hyj_sagyou_month ?? 0, jukou.shokuchou_month_hyj ?? 0, hasDuplicate);
        }

        private void setMonths(decimal hsk, decimal hskShokuchou, decimal hyj, decimal hyjShokuchou, bool hasDuplicate)
        {
            lbHskMonth.Text = toText(hsk);
            lbHskShokuchouMonth.Text = toText(hskShokuchou);
            lbHyjMonth.Text = toText(hyj);
            lbHyjShokuchouMonth.Text = toText(hyjShokuchou);
            // The warning label is only visible when hasDuplicate is true.
            lbDuplicate.Visible = hasDuplicate;
        }

        /// <summary>
        /// For example 49 gives "49か月（4年1か月）".
        /// </summary>
        private static string toText(decimal month)
        {
            // Fractions are dropped at each step. For example, 49.5 gives floor 49, then 49.5/12 =
            // 4.125 → 4, and 49.5 % 12 = 1.5 → 1, so the text is "49か月（4年1か月）".
            return String.Format("{0}か月（{1}年{2}か月）", Math.Floor(month), Math.Floor(month / 12), Math.Floor(month % 12));
        }

        private void InitializeComponent()
        {
            var table = new TableLayoutPanel();
            lbHskMonth = new Label();
            lbHskShokuchouMonth = new Label();
            lbHyjMonth = new Label();
            lbHyjShokuchouMonth = new Label();
            lbDuplicate = new Label();
            SuspendLayout();
            // 
            // table
            // 
            table.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            table.ColumnCount = 3;
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            table.RowCount = 3;
            table.Controls.Add(new Label { Text = "実務経験", AutoSize = true }, 1, 0);
            table.Controls.Add(new Label { Text = "うち職長経験", AutoSize = true }, 2, 0);
            table.Controls.Add(new Label { Text = "標識", AutoSize = true }, 0, 1);
            table.Controls.Add(lbHskMonth, 1, 1);
            table.Controls.Add(lbHskShokuchouMonth, 2, 1);
            table.Controls.Add(new Label { Text = "路面標示", AutoSize = true }, 0, 2);
            table.Controls.Add(lbHyjMonth, 1, 2);
            table.Controls.Add(lbHyjShokuchouMonth, 2, 2);
            foreach (Control label in new Control[] { lbHskMonth, lbHskShokuchouMonth, lbHyjMonth, lbHyjShokuchouMonth })
                label.AutoSize = true;
            table.Location = new Point(0, 0);
            table.Name = "table";
            table.Size = new Size(605, 70);
            // 
            // lbDuplicate
            // 
            lbDuplicate.ForeColor = Color.Red;
            lbDuplicate.Location = new Point(0, 72);
            lbDuplicate.Name = "lbDuplicate";
            lbDuplicate.Size = new Size(605, 20);
            lbDuplicate.Text = Messages.WarnKeirekiKikanDuplicate;
            lbDuplicate.Visible = false;
            // 
            // JukouFormKeirekiView
            // 
            Controls.Add(table);
            Controls.Add(lbDuplicate);
            Name = "JukouFormKeirekiView";
            Size = new Size(614, 93);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
