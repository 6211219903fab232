/*
 * A dialog that edits the escape sequence, line termination, response formatting, command line
 * edit and result code settings held in a ToolboxInitFile. Showing the form copies the stored
 * strings into the text boxes. OK first validates every numeric field with Check and only then
 * stores the trimmed text. The result code checkbox is stored as "Enabled" or "Disabled".
 */
using System;
using System.Windows.Forms;

namespace Serial_Port_Adapter_Toolbox
{
    public partial class Settings : Form
    {
        /// <summary>
        /// The settings object shared with the caller; it is read on show and written only after
        /// validation passes.
        /// </summary>
        private ToolboxInitFile initFile;

        public Settings(ToolboxInitFile initFile)
        {
            InitializeComponent();
            this.initFile = initFile;
        }

        /// <summary>
        /// The dialog is created once and shown again from the menu, so the fields are loaded
        /// from initFile each time it becomes visible.
        /// </summary>
        private void Settings_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.Visible)
                return;
            this.textBoxEscapeChar.Text = initFile.escapeChar;
            this.textBoxEscapePreTime.Text = initFile.escapePreTime;
            this.textBoxEscapePostTime.Text = initFile.escapePostTime;
            this.textBoxLineTermination.Text = initFile.LineTermination;
            this.textBoxResponseFormatting.Text = initFile.ResponseFormatting;
            this.textBoxCmdLineEdit.Text = initFile.CmdLineEdit;
            this.checkBoxResultCode.Checked = initFile.ResultCodeEnabled;
        }

        /// <summary>
        /// Character codes must parse from 0 to 255 (Spa.setCR and setLF throw otherwise), times
        /// from 0 up. On bad input the dialog stays open and initFile is left unchanged.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Fields are checked in order and the first failure stops the rest, so only one error
            // is shown; escape character "300" gives "Invalid Escape Character (0-255)".
            try
            {
                Check(this.textBoxEscapeChar, this.labelEscapeChar, 255);
                // Times only need to be non-negative and fit in an int.
                Check(this.textBoxEscapePreTime, this.labelEscapePreTime, int.MaxValue);
                Check(this.textBoxEscapePostTime, this.labelEscapePostTime, int.MaxValue);
                Check(this.textBoxLineTermination, this.labelLineTermination, 255);
                Check(this.textBoxResponseFormatting, this.labelResponseFormatting, 255);
                Check(this.textBoxCmdLineEdit, this.labelCmdLineEdit, 255);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR");
                return;
            }
            // The trimmed text is stored as typed, not the parsed number, so "043" is kept as
            // "043".
            initFile.escapeChar = this.textBoxEscapeChar.Text.Trim();
            initFile.escapePreTime = this.textBoxEscapePreTime.Text.Trim();
            initFile.escapePostTime = this.textBoxEscapePostTime.Text.Trim();
            initFile.LineTermination = this.textBoxLineTermination.Text.Trim();
            initFile.ResponseFormatting = this.textBoxResponseFormatting.Text.Trim();
            initFile.CmdLineEdit = this.textBoxCmdLineEdit.Text.Trim();
            // The checkbox is saved as a string in resultCode, while the form loads it from
            // ResultCodeEnabled.
            initFile.resultCode = this.checkBoxResultCode.Checked ? "Enabled" : "Disabled";
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Throws an Exception whose message is "Invalid " plus the label's text. The caller turns
        /// it into a message box.
        /// </summary>
        private static void Check(TextBox textBox, Label label, int max)
        {
            int n;
            // Empty text, decimals and numbers beyond int range fail TryParse. "-1" parses but
            // fails the n < 0 test.
            if (!int.TryParse(textBox.Text.Trim(), out n) || (n < 0) || (n > max))
                throw new Exception("Invalid " + label.Text);
        }
    }
}
