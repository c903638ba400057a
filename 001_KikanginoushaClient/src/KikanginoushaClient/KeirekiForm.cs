// placeholder: replaced by the work-history screen
using KikanginoushaCommon.Entities;
using System.Windows.Forms;
namespace KikanginoushaClient
{
    public class KeirekiForm : FormBase { public KeirekiForm(M_LOGIN loginOperator, int user_id, FormClosedEventHandler handler = null) : base(loginOperator, user_id) { } }
}
