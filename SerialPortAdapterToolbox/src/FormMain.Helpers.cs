using System;
using System.Windows.Forms;

namespace Serial_Port_Adapter_Toolbox
{
    public partial class FormMain
    {
        #region Helpers
        /// <summary>
        /// Returns the text between the first start tag in str and the next end tag after it, or
        /// null when either is missing.
        /// </summary>
        private string GetSubstring(string str, string start, string end)
        {
            if (str == null)
                return null;
            int begin = str.IndexOf(start);
            if (begin < 0)
                return null;
            begin += start.Length;
            int stop = str.IndexOf(end, begin);
            if (stop < 0)
                return null;
            return str.Substring(begin, stop - begin);
        }

        /// <summary>
        /// Finds the first run of digits in str, so "2 = FCC" gives "2".
        /// </summary>
        private bool GetFirstInt(string str, out string value)
        {
            value = null;
            if (str == null)
                return false;
            int begin = 0;
            while (begin < str.Length && !char.IsDigit(str[begin]))
                ++begin;
            int stop = begin;
            while (stop < str.Length && char.IsDigit(str[stop]))
                ++stop;
            if (stop == begin)
                return false;
            value = str.Substring(begin, stop - begin);
            return true;
        }

        /// <summary>
        /// Returns the index of the first item whose first integer equals value, or -1.
        /// </summary>
        private int GetComboBoxIndex(ComboBox comboBox, string value)
        {
            string item;
            for (int i = 0; i < comboBox.Items.Count; ++i)
            {
                if (GetFirstInt(comboBox.Items[i].ToString(), out item) && item == value)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Clears the error mark of a control and of every control inside it. Mono's ErrorProvider
        /// adds a mark control beside each control it is asked about; those are passed over, and
        /// the children are copied first, as the marks are added while the loop runs.
        /// </summary>
        private void ClearErrors(Control ctrl)
        {
            if (ctrl.GetType().DeclaringType == typeof(ErrorProvider))
                return;
            errorProvider.SetError(ctrl, "");
            Control[] children = new Control[ctrl.Controls.Count];
            ctrl.Controls.CopyTo(children, 0);
            foreach (Control child in children)
                ClearErrors(child);
        }
        #endregion
    }
}
