namespace KikanginoushaClient
{
    /// <summary>
    /// Year and month picker: a CustomDateBox without its day list; DateValue is the first of the
    /// month.
    /// </summary>
    public class CustomMonthBox : CustomDateBox
    {
        public CustomMonthBox()
        {
            withDay = false;
            foreach (System.Windows.Forms.Control control in Controls)
                control.Visible = control.Left < cmbDay.Left;
            Size = new System.Drawing.Size(196, 23);
        }
    }
}
