using System;
using System.Drawing;
using System.Windows.Forms;
using KikanginoushaClient.Service;
using KikanginoushaCommon.Entities;

namespace KikanginoushaClient
{
    /// <summary>
    /// Base of the application's forms: the server connection of the login, the applicant the form
    /// works on, and the colours that mark a field in error.
    /// </summary>
    public class FormBase : Form
    {
        public static readonly Color BackColorNormal = SystemColors.Window;
        public static readonly Color BackColorWarning = Color.MistyRose;

        protected internal ServerService service;
        protected M_LOGIN loginOperator;
        protected M_USER currentUser;
        protected readonly int thisYear = DateTime.Today.Year;

        public FormBase()
        {
        }

        public FormBase(ServerService service)
        {
            this.service = service;
            this.loginOperator = service.GetCurrentLoginOperator();
        }

        public FormBase(M_LOGIN loginOperator, int user_id) : this(new ServerService(loginOperator))
        {
            currentUser = service.GetUser(user_id);
        }

        /// <summary>
        /// Marks the control with the warning colour, or gives it back the normal one.
        /// </summary>
        protected void setError(Control control, bool isError)
        {
            control.BackColor = isError ? BackColorWarning : BackColorNormal;
        }
    }
}
