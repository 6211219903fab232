using System;
using System.Windows.Forms;

namespace Serial_Port_Adapter_Toolbox
{
    /// <summary>
    /// The BT 2.1 pairing prompt: shows what the module's pairing event asks (a passkey to show,
    /// a passkey to enter, or a value to accept) and returns the user's answer.
    /// </summary>
    public partial class SimplePairing : Form
    {
        private Label labelPrompt;
        private TextBox textBoxPasskey;
        private Button buttonOk;
        private Button buttonCancel;

        public SimplePairing()
        {
            labelPrompt = new Label();
            textBoxPasskey = new TextBox();
            buttonOk = new Button();
            buttonCancel = new Button();

            labelPrompt.Location = new System.Drawing.Point(12, 12);
            labelPrompt.Size = new System.Drawing.Size(300, 48);
            textBoxPasskey.Location = new System.Drawing.Point(12, 64);
            textBoxPasskey.Size = new System.Drawing.Size(150, 20);
            buttonOk.Location = new System.Drawing.Point(156, 96);
            buttonOk.Text = "OK";
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.Location = new System.Drawing.Point(237, 96);
            buttonCancel.Text = "Cancel";
            buttonCancel.DialogResult = DialogResult.Cancel;

            Controls.AddRange(new Control[] { labelPrompt, textBoxPasskey, buttonOk, buttonCancel });
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            ClientSize = new System.Drawing.Size(324, 131);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Simple Pairing";
        }

        /// <summary>
        /// The passkey typed at the last prompt that asked for one.
        /// </summary>
        public string Passkey
        {
            get { return textBoxPasskey.Text.Trim(); }
        }

        /// <summary>
        /// Shows the prompt, with a passkey box when entry is true; OK or Cancel is returned.
        /// </summary>
        public DialogResult Ask(string prompt, bool entry)
        {
            labelPrompt.Text = prompt;
            textBoxPasskey.Text = "";
            textBoxPasskey.Visible = entry;
            return ShowDialog();
        }
    }
}
