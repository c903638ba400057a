/*
 * Declares a public class whose only member is an empty, parameterless constructor.
 */
using System.Windows.Forms;
using KikanginoushaCommon;

namespace KikanginoushaClient
{
    public class ControlCenter
    {
        public ControlCenter()
        {
        }
    }
}
