// placeholder: replaced by the login form
namespace KikanginoushaClient
{
    public class LoginForm : System.Windows.Forms.Form { }
}
