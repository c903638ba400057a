using System;
using System.Drawing;
using System.ServiceModel;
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
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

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
        /// Makes a call to the server: one that cannot reach it shows ErrorDialog, any other failure
        /// is logged and shown with the message. Gives whether the call went through.
        /// </summary>
        protected bool callServer(Action call, string errorMessage)
        {
            try
            {
                call();
                return true;
            }
            catch (CommunicationException exception)
            {
                new ErrorDialog(exception).ShowDialog();
            }
            catch (Exception exception)
            {
                logger.Error(exception);
                Messages.ShowErrorMessageBox(errorMessage);
            }
            return false;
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
