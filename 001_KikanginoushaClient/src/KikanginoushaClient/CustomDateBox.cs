/*
 * Builds a date from three drop-down lists of year, month and day, and raises ValueChanged
 * whenever any of the selections changes. The year list spans a range that the StartYear and
 * EndYear setters, SetYearRange and the DateValue setter keep in step. The month and day lists are
 * fixed at 1–12 and 1–31. When withDay is false the day list is ignored and DateValue is the first
 * of the month.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace KikanginoushaClient
{
    /// <summary>
    /// Date picker made of year, month and day lists. DateValue is null until all three are chosen.
    /// </summary>
    public class CustomDateBox : UserControl
    {
        public delegate void ValueChangedHandler(object sender, EventArgs e);
        public event ValueChangedHandler ValueChanged;

        protected ComboBox cmbYear;
        protected ComboBox cmbMonth;
        protected ComboBox cmbDay;
        protected bool withDay = true;
        private Label lbYear;
        private Label lbMonth;
        private Label lbDay;
        /// <summary>
        /// If the current year is Y, the list starts as Y−20 through Y+1, which is 22 years.
        /// </summary>
        private int startYear = DateTime.Today.Year - 20;
        private int endYear = DateTime.Today.Year + 1;

        public CustomDateBox()
        {
            InitializeComponent();
            cmbMonth.Items.AddRange(Enumerable.Range(1, 12).Cast<object>().ToArray());
            cmbDay.Items.AddRange(Enumerable.Range(1, 31).Cast<object>().ToArray());
            SetYearRange(startYear, endYear);
        }

        public int StartYear
        {
            get { return startYear; }
            // The end is raised to the new start when needed, so the range never runs backwards;
            // setting 2030 while the end is 2025 gives just 2030.
            set { SetYearRange(value, Math.Max(value, endYear)); }
        }

        public int EndYear
        {
            get { return endYear; }
            set { SetYearRange(Math.Min(startYear, value), value); }
        }

        public Color InnerBackColor
        {
            get { return cmbYear.BackColor; }
            set { cmbYear.BackColor = cmbMonth.BackColor = cmbDay.BackColor = value; }
        }

        public bool HasValue => DateValue.HasValue;

        public DateTime? DateValue
        {
            get
            {
                if (cmbYear.SelectedIndex < 0 || cmbMonth.SelectedIndex < 0 || (withDay && cmbDay.SelectedIndex < 0))
                    return null;
                int year = (int)cmbYear.SelectedItem;
                int month = (int)cmbMonth.SelectedItem;
                // Day 31 can be chosen for any month and is clamped: 31 in a 30-day month gives
                // the 30th.
                int day = withDay ? Math.Min((int)cmbDay.SelectedItem, DateTime.DaysInMonth(year, month)) : 1;
                return new DateTime(year, month, day);
            }
            set
            {
                // A year outside the list widens the range just enough to include it, so that year
                // can be selected.
                if (value.HasValue && (value.Value.Year < startYear || value.Value.Year > endYear))
                    SetYearRange(Math.Min(startYear, value.Value.Year), Math.Max(endYear, value.Value.Year));
                cmbYear.SelectedItem = value?.Year;
                cmbMonth.SelectedItem = value?.Month;
                cmbDay.SelectedItem = value?.Day;
                // A null value leaves all three lists unselected, so the getter then returns null.
                if (!value.HasValue)
                    cmbYear.SelectedIndex = cmbMonth.SelectedIndex = cmbDay.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Lists the years from start to end; a chosen year that is still in the range stays chosen.
        /// </summary>
        public void SetYearRange(int start, int end)
        {
            var selected = cmbYear.SelectedItem;
            startYear = start;
            endYear = end;
            cmbYear.Items.Clear();
            // Adds end − start + 1 entries; the property setters keep end at or above start.
            cmbYear.Items.AddRange(Enumerable.Range(start, end - start + 1).Cast<object>().ToArray());
            // Clear drops the selection, and a year that is not in the new list stays unselected.
            cmbYear.SelectedItem = selected;
        }

        private void inputValueChanged(object sender, EventArgs e)
        {
            ValueChanged?.Invoke(this, e);
        }

        private void InitializeComponent()
        {
            cmbYear = new ComboBox();
            cmbMonth = new ComboBox();
            cmbDay = new ComboBox();
            lbYear = new Label();
            lbMonth = new Label();
            lbDay = new Label();
            SuspendLayout();
            // 
            // cmbYear
            // 
            cmbYear.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbYear.Location = new Point(0, 0);
            cmbYear.Name = "cmbYear";
            cmbYear.Size = new Size(70, 23);
            cmbYear.TabIndex = 0;
            cmbYear.SelectedIndexChanged += new EventHandler(inputValueChanged);
            // 
            // lbYear
            // 
            lbYear.AutoSize = true;
            lbYear.Location = new Point(72, 4);
            lbYear.Name = "lbYear";
            lbYear.Text = "年";
            // 
            // cmbMonth
            // 
            cmbMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbMonth.Location = new Point(96, 0);
            cmbMonth.Name = "cmbMonth";
            cmbMonth.Size = new Size(50, 23);
            cmbMonth.TabIndex = 1;
            cmbMonth.SelectedIndexChanged += new EventHandler(inputValueChanged);
            // 
            // lbMonth
            // 
            lbMonth.AutoSize = true;
            lbMonth.Location = new Point(148, 4);
            lbMonth.Name = "lbMonth";
            lbMonth.Text = "月";
            // 
            // cmbDay
            // 
            cmbDay.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbDay.Location = new Point(172, 0);
            cmbDay.Name = "cmbDay";
            cmbDay.Size = new Size(50, 23);
            cmbDay.TabIndex = 2;
            cmbDay.SelectedIndexChanged += new EventHandler(inputValueChanged);
            // 
            // lbDay
            // 
            lbDay.AutoSize = true;
            lbDay.Location = new Point(224, 4);
            lbDay.Name = "lbDay";
            lbDay.Text = "日";
            // 
            // CustomDateBox
            // 
            Controls.Add(cmbYear);
            Controls.Add(lbYear);
            Controls.Add(cmbMonth);
            Controls.Add(lbMonth);
            Controls.Add(cmbDay);
            Controls.Add(lbDay);
            Name = "CustomDateBox";
            Size = new Size(260, 23);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
