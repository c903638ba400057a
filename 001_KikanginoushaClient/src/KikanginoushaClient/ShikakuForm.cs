// placeholder: replaced by the qualifications screen
using KikanginoushaCommon.Entities;
using System.Windows.Forms;
namespace KikanginoushaClient
{
    public class ShikakuForm : FormBase { public ShikakuForm(M_LOGIN loginOperator, int user_id, FormClosedEventHandler handler = null) : base(loginOperator, user_id) { } }
}
