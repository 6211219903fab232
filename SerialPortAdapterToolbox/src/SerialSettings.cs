/*
 * A dialog for choosing the module link, a COM port with its line parameters or a TCP address and
 * port, backed by the ToolboxInitFile given to the constructor. Showing the form loads the values
 * into the controls. The COM/TCP radio buttons decide which group box can be edited. OK stores
 * every control's trimmed text into the same object and closes with DialogResult.OK.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace Serial_Port_Adapter_Toolbox
{
    public partial class SerialSettings : Form
    {
        /// <summary>
        /// The settings object shared with the caller; it is read on show and written on OK.
        /// </summary>
        private ToolboxInitFile initFile;

        public SerialSettings(ToolboxInitFile initFile)
        {
            InitializeComponent();
            this.initFile = initFile;
        }

        /// <summary>
        /// The dialog is created once and shown on every Connect, so the fields are loaded from
        /// initFile each time it becomes visible.
        /// </summary>
        private void SerialSettings_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.Visible)
                return;
            this.comboBoxComPort.Items.Clear();
            this.comboBoxComPort.Items.AddRange(SerialPort.GetPortNames());
            // A saved port that is not attached now is added, so it stays selectable and OK does
            // not lose it; with ports COM1 and COM3 and saved COM5, the list is COM1, COM3, COM5.
            if (!this.comboBoxComPort.Items.Contains(initFile.comPort))
                this.comboBoxComPort.Items.Add(initFile.comPort);
            this.comboBoxComPort.Text = initFile.comPort;
            this.comboBoxBaudRate.Text = initFile.baudRate;
            this.comboBoxDataBits.Text = initFile.dataBits;
            this.comboBoxParity.Text = initFile.parity;
            this.comboBoxStopBits.Text = initFile.stopBits;
            this.comboBoxFlowControl.Text = initFile.flowControl;
            this.textBoxIpAddr.Text = initFile.ipAddr;
            this.textBoxIpPort.Text = initFile.ipPort;
            // Any stored value other than "TCP", including an empty one, selects COM.
            this.radioButtonTcp.Checked = (initFile.serial == "TCP");
            this.radioButtonCom.Checked = !this.radioButtonTcp.Checked;
        }

        private void radioButtonCom_CheckedChanged(object sender, EventArgs e)
        {
            // The disabled group keeps its values, and OK still saves them.
            this.groupBoxCom.Enabled = this.radioButtonCom.Checked;
            this.groupBoxTcp.Enabled = !this.radioButtonCom.Checked;
        }

        /// <summary>
        /// Only OK writes the fields back; Cancel leaves initFile as it was.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Both groups are saved whichever link is chosen, so switching back later brings the
            // earlier values back.
            initFile.serial = this.radioButtonTcp.Checked ? "TCP" : "COM";
            initFile.comPort = this.comboBoxComPort.Text.Trim();
            initFile.baudRate = this.comboBoxBaudRate.Text.Trim();
            initFile.dataBits = this.comboBoxDataBits.Text.Trim();
            initFile.parity = this.comboBoxParity.Text.Trim();
            initFile.stopBits = this.comboBoxStopBits.Text.Trim();
            initFile.flowControl = this.comboBoxFlowControl.Text.Trim();
            initFile.ipAddr = this.textBoxIpAddr.Text.Trim();
            initFile.ipPort = this.textBoxIpPort.Text.Trim();
            // Setting DialogResult closes the modal dialog and makes ShowDialog return OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
