using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace KikanginoushaClient
{
    public static class ControlExtensions
    {
        public static bool IsEmpty(this TextBox textBox)
        {
            return string.IsNullOrEmpty(textBox.Text);
        }

        /// <summary>
        /// Shows the dictionary's texts as the items; SelectedValue is then the key of the chosen
        /// item.
        /// </summary>
        public static void Initialize<TKey>(this ComboBox comboBox, Dictionary<TKey, string> items)
        {
            comboBox.DataSource = null;
            comboBox.DisplayMember = "Value";
            comboBox.ValueMember = "Key";
            comboBox.DataSource = items.ToList();
        }
    }
}
