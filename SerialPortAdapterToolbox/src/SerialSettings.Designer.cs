namespace Serial_Port_Adapter_Toolbox
{
    partial class SerialSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.radioButtonCom = new System.Windows.Forms.RadioButton();
            this.radioButtonTcp = new System.Windows.Forms.RadioButton();
            this.groupBoxCom = new System.Windows.Forms.GroupBox();
            this.labelComPort = new System.Windows.Forms.Label();
            this.comboBoxComPort = new System.Windows.Forms.ComboBox();
            this.labelBaudRate = new System.Windows.Forms.Label();
            this.comboBoxBaudRate = new System.Windows.Forms.ComboBox();
            this.labelDataBits = new System.Windows.Forms.Label();
            this.comboBoxDataBits = new System.Windows.Forms.ComboBox();
            this.labelParity = new System.Windows.Forms.Label();
            this.comboBoxParity = new System.Windows.Forms.ComboBox();
            this.labelStopBits = new System.Windows.Forms.Label();
            this.comboBoxStopBits = new System.Windows.Forms.ComboBox();
            this.labelFlowControl = new System.Windows.Forms.Label();
            this.comboBoxFlowControl = new System.Windows.Forms.ComboBox();
            this.groupBoxTcp = new System.Windows.Forms.GroupBox();
            this.labelIpAddr = new System.Windows.Forms.Label();
            this.textBoxIpAddr = new System.Windows.Forms.TextBox();
            this.labelIpPort = new System.Windows.Forms.Label();
            this.textBoxIpPort = new System.Windows.Forms.TextBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxCom.SuspendLayout();
            this.groupBoxTcp.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButtonCom
            // 
            this.radioButtonCom.AutoSize = true;
            this.radioButtonCom.CheckedChanged += new System.EventHandler(this.radioButtonCom_CheckedChanged);
            this.radioButtonCom.Location = new System.Drawing.Point(12, 12);
            this.radioButtonCom.Name = "radioButtonCom";
            this.radioButtonCom.TabIndex = 0;
            this.radioButtonCom.Text = "COM";
            // 
            // radioButtonTcp
            // 
            this.radioButtonTcp.AutoSize = true;
            this.radioButtonTcp.CheckedChanged += new System.EventHandler(this.radioButtonCom_CheckedChanged);
            this.radioButtonTcp.Location = new System.Drawing.Point(150, 12);
            this.radioButtonTcp.Name = "radioButtonTcp";
            this.radioButtonTcp.TabIndex = 1;
            this.radioButtonTcp.Text = "TCP";
            // 
            // groupBoxCom
            // 
            this.groupBoxCom.Controls.Add(this.labelComPort);
            this.groupBoxCom.Controls.Add(this.labelBaudRate);
            this.groupBoxCom.Controls.Add(this.labelDataBits);
            this.groupBoxCom.Controls.Add(this.labelParity);
            this.groupBoxCom.Controls.Add(this.labelStopBits);
            this.groupBoxCom.Controls.Add(this.labelFlowControl);
            this.groupBoxCom.Controls.Add(this.comboBoxComPort);
            this.groupBoxCom.Controls.Add(this.comboBoxBaudRate);
            this.groupBoxCom.Controls.Add(this.comboBoxDataBits);
            this.groupBoxCom.Controls.Add(this.comboBoxParity);
            this.groupBoxCom.Controls.Add(this.comboBoxStopBits);
            this.groupBoxCom.Controls.Add(this.comboBoxFlowControl);
            this.groupBoxCom.Location = new System.Drawing.Point(12, 40);
            this.groupBoxCom.Name = "groupBoxCom";
            this.groupBoxCom.Size = new System.Drawing.Size(276, 184);
            this.groupBoxCom.TabIndex = 2;
            this.groupBoxCom.Text = "COM";
            // 
            // labelComPort
            // 
            this.labelComPort.AutoSize = true;
            this.labelComPort.Location = new System.Drawing.Point(8, 22);
            this.labelComPort.Name = "labelComPort";
            this.labelComPort.Text = "COM Port";
            // 
            // comboBoxComPort
            // 
            this.comboBoxComPort.Location = new System.Drawing.Point(100, 19);
            this.comboBoxComPort.Name = "comboBoxComPort";
            this.comboBoxComPort.Size = new System.Drawing.Size(165, 21);
            this.comboBoxComPort.TabIndex = 0;
            // 
            // labelBaudRate
            // 
            this.labelBaudRate.AutoSize = true;
            this.labelBaudRate.Location = new System.Drawing.Point(8, 48);
            this.labelBaudRate.Name = "labelBaudRate";
            this.labelBaudRate.Text = "Baud Rate";
            // 
            // comboBoxBaudRate
            // 
            this.comboBoxBaudRate.Items.AddRange(new object[] {"9600", "19200", "38400", "57600", "115200", "230400", "460800", "921600"});
            this.comboBoxBaudRate.Location = new System.Drawing.Point(100, 45);
            this.comboBoxBaudRate.Name = "comboBoxBaudRate";
            this.comboBoxBaudRate.Size = new System.Drawing.Size(165, 21);
            this.comboBoxBaudRate.TabIndex = 1;
            // 
            // labelDataBits
            // 
            this.labelDataBits.AutoSize = true;
            this.labelDataBits.Location = new System.Drawing.Point(8, 74);
            this.labelDataBits.Name = "labelDataBits";
            this.labelDataBits.Text = "Data Bits";
            // 
            // comboBoxDataBits
            // 
            this.comboBoxDataBits.Items.AddRange(new object[] {"5", "6", "7", "8"});
            this.comboBoxDataBits.Location = new System.Drawing.Point(100, 71);
            this.comboBoxDataBits.Name = "comboBoxDataBits";
            this.comboBoxDataBits.Size = new System.Drawing.Size(165, 21);
            this.comboBoxDataBits.TabIndex = 2;
            // 
            // labelParity
            // 
            this.labelParity.AutoSize = true;
            this.labelParity.Location = new System.Drawing.Point(8, 100);
            this.labelParity.Name = "labelParity";
            this.labelParity.Text = "Parity";
            // 
            // comboBoxParity
            // 
            this.comboBoxParity.Items.AddRange(new object[] {"None", "Odd", "Even", "Mark", "Space"});
            this.comboBoxParity.Location = new System.Drawing.Point(100, 97);
            this.comboBoxParity.Name = "comboBoxParity";
            this.comboBoxParity.Size = new System.Drawing.Size(165, 21);
            this.comboBoxParity.TabIndex = 3;
            // 
            // labelStopBits
            // 
            this.labelStopBits.AutoSize = true;
            this.labelStopBits.Location = new System.Drawing.Point(8, 126);
            this.labelStopBits.Name = "labelStopBits";
            this.labelStopBits.Text = "Stop Bits";
            // 
            // comboBoxStopBits
            // 
            this.comboBoxStopBits.Items.AddRange(new object[] {"1", "2"});
            this.comboBoxStopBits.Location = new System.Drawing.Point(100, 123);
            this.comboBoxStopBits.Name = "comboBoxStopBits";
            this.comboBoxStopBits.Size = new System.Drawing.Size(165, 21);
            this.comboBoxStopBits.TabIndex = 4;
            // 
            // labelFlowControl
            // 
            this.labelFlowControl.AutoSize = true;
            this.labelFlowControl.Location = new System.Drawing.Point(8, 152);
            this.labelFlowControl.Name = "labelFlowControl";
            this.labelFlowControl.Text = "Flow Control";
            // 
            // comboBoxFlowControl
            // 
            this.comboBoxFlowControl.Items.AddRange(new object[] {"CTS/RTS", "None"});
            this.comboBoxFlowControl.Location = new System.Drawing.Point(100, 149);
            this.comboBoxFlowControl.Name = "comboBoxFlowControl";
            this.comboBoxFlowControl.Size = new System.Drawing.Size(165, 21);
            this.comboBoxFlowControl.TabIndex = 5;
            // 
            // groupBoxTcp
            // 
            this.groupBoxTcp.Controls.Add(this.labelIpAddr);
            this.groupBoxTcp.Controls.Add(this.labelIpPort);
            this.groupBoxTcp.Controls.Add(this.textBoxIpAddr);
            this.groupBoxTcp.Controls.Add(this.textBoxIpPort);
            this.groupBoxTcp.Location = new System.Drawing.Point(12, 232);
            this.groupBoxTcp.Name = "groupBoxTcp";
            this.groupBoxTcp.Size = new System.Drawing.Size(276, 76);
            this.groupBoxTcp.TabIndex = 3;
            this.groupBoxTcp.Text = "TCP";
            // 
            // labelIpAddr
            // 
            this.labelIpAddr.AutoSize = true;
            this.labelIpAddr.Location = new System.Drawing.Point(8, 22);
            this.labelIpAddr.Name = "labelIpAddr";
            this.labelIpAddr.Text = "Address";
            // 
            // textBoxIpAddr
            // 
            this.textBoxIpAddr.Location = new System.Drawing.Point(100, 19);
            this.textBoxIpAddr.Name = "textBoxIpAddr";
            this.textBoxIpAddr.Size = new System.Drawing.Size(165, 20);
            this.textBoxIpAddr.TabIndex = 0;
            // 
            // labelIpPort
            // 
            this.labelIpPort.AutoSize = true;
            this.labelIpPort.Location = new System.Drawing.Point(8, 48);
            this.labelIpPort.Name = "labelIpPort";
            this.labelIpPort.Text = "Port";
            // 
            // textBoxIpPort
            // 
            this.textBoxIpPort.Location = new System.Drawing.Point(100, 45);
            this.textBoxIpPort.Name = "textBoxIpPort";
            this.textBoxIpPort.Size = new System.Drawing.Size(165, 20);
            this.textBoxIpPort.TabIndex = 1;
            // 
            // buttonOk
            // 
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            this.buttonOk.Location = new System.Drawing.Point(132, 318);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 4;
            this.buttonOk.Text = "OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(213, 318);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            // 
            // SerialSettings
            // 
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(300, 353);
            this.Controls.Add(this.radioButtonCom);
            this.Controls.Add(this.radioButtonTcp);
            this.Controls.Add(this.groupBoxCom);
            this.Controls.Add(this.groupBoxTcp);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SerialSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Connection Settings";
            this.VisibleChanged += new System.EventHandler(this.SerialSettings_VisibleChanged);
            this.groupBoxCom.ResumeLayout(false);
            this.groupBoxCom.PerformLayout();
            this.groupBoxTcp.ResumeLayout(false);
            this.groupBoxTcp.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton radioButtonCom;
        private System.Windows.Forms.RadioButton radioButtonTcp;
        private System.Windows.Forms.GroupBox groupBoxCom;
        private System.Windows.Forms.Label labelComPort;
        private System.Windows.Forms.ComboBox comboBoxComPort;
        private System.Windows.Forms.Label labelBaudRate;
        private System.Windows.Forms.ComboBox comboBoxBaudRate;
        private System.Windows.Forms.Label labelDataBits;
        private System.Windows.Forms.ComboBox comboBoxDataBits;
        private System.Windows.Forms.Label labelParity;
        private System.Windows.Forms.ComboBox comboBoxParity;
        private System.Windows.Forms.Label labelStopBits;
        private System.Windows.Forms.ComboBox comboBoxStopBits;
        private System.Windows.Forms.Label labelFlowControl;
        private System.Windows.Forms.ComboBox comboBoxFlowControl;
        private System.Windows.Forms.GroupBox groupBoxTcp;
        private System.Windows.Forms.Label labelIpAddr;
        private System.Windows.Forms.TextBox textBoxIpAddr;
        private System.Windows.Forms.Label labelIpPort;
        private System.Windows.Forms.TextBox textBoxIpPort;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
    }
}
