namespace Serial_Port_Adapter_Toolbox
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.groupBoxSerialInterfaceType.TabStop = false;
            this.groupBoxSerialInterfaceType.Text = "Serial Interface Type (Change on Restart) (AT*AMSIT)";
            this.comboBoxSerialType.Items.AddRange(new object[] { "RS232", "RS422", "RS485" });
            this.comboBoxSerialType.Location = new System.Drawing.Point(14, 50);
            this.comboBoxSerialType.Name = "comboBoxSerialType";
            this.comboBoxSerialType.Size = new System.Drawing.Size(135, 21);
            this.comboBoxSerialType.TabIndex = 0;
            //
            // buttonSerialWrite
            //
            this.buttonSerialWrite.Location = new System.Drawing.Point(656, 219);
            this.buttonSerialWrite.Name = "buttonSerialWrite";
            this.buttonSerialWrite.Size = new System.Drawing.Size(75, 23);
            this.buttonSerialWrite.TabIndex = 2;
            this.buttonSerialWrite.Text = "Write";
            this.buttonSerialWrite.Click += new System.EventHandler(this.buttonSerialWrite_Click);
            //
            // buttonSerialRead
            //
            this.buttonSerialRead.Location = new System.Drawing.Point(575, 219);
            this.buttonSerialRead.Name = "buttonSerialRead";
            this.buttonSerialRead.Size = new System.Drawing.Size(75, 23);
            this.buttonSerialRead.TabIndex = 1;
            this.buttonSerialRead.Text = "Read";
            this.buttonSerialRead.Click += new System.EventHandler(this.buttonSerialRead_Click);
            //
            // buttonSerialClear
            //
            this.buttonSerialClear.Location = new System.Drawing.Point(494, 219);
            this.buttonSerialClear.Name = "buttonSerialClear";
            this.buttonSerialClear.Size = new System.Drawing.Size(75, 23);
            this.buttonSerialClear.TabIndex = 0;
            this.buttonSerialClear.Text = "Clear";
            this.buttonSerialClear.Click += new System.EventHandler(this.buttonSerialClear_Click);
            this.groupBox13.Controls.Add(this.checkBoxSerialChangeNow);
            this.groupBox13.Controls.Add(this.comboBoxSerialFlowCtrl);
            this.groupBox13.Controls.Add(this.comboBoxSerialStopBits);
            this.groupBox13.Controls.Add(this.comboBoxSerialParity);
            this.groupBox13.Controls.Add(this.comboBoxSerialDataBits);
            this.groupBox13.Controls.Add(this.comboBoxSerialBaudRate);
            this.groupBox13.Controls.Add(this.label10);
            this.groupBox13.Controls.Add(this.label9);
            this.groupBox13.Controls.Add(this.label8);
            this.groupBox13.Controls.Add(this.label7);
            this.groupBox13.Controls.Add(this.label6);
            this.groupBox13.Location = new System.Drawing.Point(16, 16);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(212, 192);
            this.groupBox13.TabIndex = 3;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Serial Settings (AT*AMRS)";
            //
            // checkBoxSerialChangeNow
            //
            this.checkBoxSerialChangeNow.AutoSize = true;
            this.checkBoxSerialChangeNow.Location = new System.Drawing.Point(19, 167);
            this.checkBoxSerialChangeNow.Name = "checkBoxSerialChangeNow";
            this.checkBoxSerialChangeNow.Size = new System.Drawing.Size(126, 17);
            this.checkBoxSerialChangeNow.TabIndex = 5;
            this.checkBoxSerialChangeNow.Text = "Change After Confirm";
            this.checkBoxSerialChangeNow.UseVisualStyleBackColor = true;
            //
            // comboBoxSerialFlowCtrl
            //
            this.comboBoxSerialFlowCtrl.Items.AddRange(new object[] { "CTS/RTS", "None" });
            this.comboBoxSerialFlowCtrl.Location = new System.Drawing.Point(78, 140);
            this.comboBoxSerialFlowCtrl.Name = "comboBoxSerialFlowCtrl";
            this.comboBoxSerialFlowCtrl.Size = new System.Drawing.Size(121, 21);
            this.comboBoxSerialFlowCtrl.TabIndex = 4;
            //
            // comboBoxSerialStopBits
            //
            this.comboBoxSerialStopBits.Items.AddRange(new object[] { "1", "2" });
            this.comboBoxSerialStopBits.Location = new System.Drawing.Point(78, 113);
            this.comboBoxSerialStopBits.Name = "comboBoxSerialStopBits";
            this.comboBoxSerialStopBits.Size = new System.Drawing.Size(121, 21);
            this.comboBoxSerialStopBits.TabIndex = 3;
            //
            // comboBoxSerialParity
            //
            this.comboBoxSerialParity.Items.AddRange(new object[] { "None", "Odd", "Even" });
            this.comboBoxSerialParity.Location = new System.Drawing.Point(78, 86);
            this.comboBoxSerialParity.Name = "comboBoxSerialParity";
            this.comboBoxSerialParity.Size = new System.Drawing.Size(121, 21);
            this.comboBoxSerialParity.TabIndex = 2;
            //
            // comboBoxSerialDataBits
            //
            this.comboBoxSerialDataBits.Items.AddRange(new object[] { "8", "7", "6", "5" });
            this.comboBoxSerialDataBits.Location = new System.Drawing.Point(78, 59);
            this.comboBoxSerialDataBits.Name = "comboBoxSerialDataBits";
            this.comboBoxSerialDataBits.Size = new System.Drawing.Size(121, 21);
            this.comboBoxSerialDataBits.TabIndex = 1;
            //
            // comboBoxSerialBaudRate
            //
            this.comboBoxSerialBaudRate.Items.AddRange(new object[] { "300", "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200", "230400", "460800", "921600", "1382400", "2764800", "7200", "31250", "75000", "93750", "136000", "187500", "230000", "1250000", "1360000" });
            this.comboBoxSerialBaudRate.Location = new System.Drawing.Point(78, 32);
            this.comboBoxSerialBaudRate.Name = "comboBoxSerialBaudRate";
            this.comboBoxSerialBaudRate.Size = new System.Drawing.Size(121, 21);
            this.comboBoxSerialBaudRate.TabIndex = 0;
            //
            // label10
            //
            this.label10.Location = new System.Drawing.Point(16, 141);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(72, 16);
            this.label10.TabIndex = 5;
            this.label10.Text = "Flow Ctrl";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label9
            //
            this.label9.Location = new System.Drawing.Point(16, 111);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(72, 23);
            this.label9.TabIndex = 4;
            this.label9.Text = "Stop Bits";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label8
            //
            this.label8.Location = new System.Drawing.Point(16, 84);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 23);
            this.label8.TabIndex = 3;
            this.label8.Text = "Parity";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label7
            //
            this.label7.Location = new System.Drawing.Point(16, 57);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 23);
            this.label7.TabIndex = 2;
            this.label7.Text = "Data Bits";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label6
            //
            this.label6.Location = new System.Drawing.Point(16, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 23);
            this.label6.TabIndex = 1;
            this.label6.Text = "Baud Rate";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tabPageOptimization
            //
            this.tabPageOptimization.Controls.Add(this.groupBoxMtuSize);
            this.tabPageOptimization.Controls.Add(this.groupBox35);
            this.tabPageOptimization.Controls.Add(this.groupBoxFeatureMask);
            this.tabPageOptimization.Controls.Add(this.buttonOptWrite);
            this.tabPageOptimization.Controls.Add(this.buttonOptRead);
            this.tabPageOptimization.Controls.Add(this.buttonOptClear);
            this.tabPageOptimization.Controls.Add(this.groupBoxMaxOutputPower);
            this.tabPageOptimization.Controls.Add(this.groupBoxLinkPolicy);
            this.tabPageOptimization.Location = new System.Drawing.Point(4, 22);
            this.tabPageOptimization.Name = "tabPageOptimization";
            this.tabPageOptimization.Size = new System.Drawing.Size(741, 253);
            this.tabPageOptimization.TabIndex = 11;
            this.tabPageOptimization.Text = "Optimization";
            this.tabPageOptimization.UseVisualStyleBackColor = true;
            //
            //groupBoxMtuSize
            //
            this.groupBoxMtuSize.Controls.Add(this.textBoxWlanMtu);
            this.groupBoxMtuSize.Location = new System.Drawing.Point(595, 16);
            this.groupBoxMtuSize.Name = "groupBoxMtuSize";
            this.groupBoxMtuSize.Size = new System.Drawing.Size(136, 67);
            this.groupBoxMtuSize.TabIndex = 9;
            this.groupBoxMtuSize.TabStop = false;
            this.groupBoxMtuSize.Text = "MTU Size (AT*AMTU)";
            //
            // textBoxWlanMtu
            //
            this.textBoxWlanMtu.Location = new System.Drawing.Point(9, 25);
            this.textBoxWlanMtu.Name = "textBoxWlanMtu";
            this.textBoxWlanMtu.Size = new System.Drawing.Size(104, 20);
            this.textBoxWlanMtu.TabIndex = 0;
            //
            //groupBox35
            //
            this.groupBox35.Controls.Add(this.radioButtonPowerModeStop);
            this.groupBox35.Controls.Add(this.radioButtonPowerModeSleep);
            this.groupBox35.Controls.Add(this.radioButtonPowerModeOnline);
            this.groupBox35.Location = new System.Drawing.Point(163, 121);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new System.Drawing.Size(165, 86);
            this.groupBox35.TabIndex = 5;
            this.groupBox35.TabStop = false;
            this.groupBox35.Text = "Power Mode (AT*AMPM)";
            //
            // radioButtonPowerModeStop
            //
            this.radioButtonPowerModeStop.AutoSize = true;
            this.radioButtonPowerModeStop.Location = new System.Drawing.Point(11, 58);
            this.radioButtonPowerModeStop.Name = "radioButtonPowerModeStop";
            this.radioButtonPowerModeStop.Size = new System.Drawing.Size(47, 17);
            this.radioButtonPowerModeStop.TabIndex = 2;
            this.radioButtonPowerModeStop.TabStop = true;
            this.radioButtonPowerModeStop.Text = "Stop";
            this.toolTipToolbox.SetToolTip(this.radioButtonPowerModeStop, resources.GetString("radioButtonPowerModeStop.ToolTip"));
            this.radioButtonPowerModeStop.UseVisualStyleBackColor = true;
            //
            // radioButtonPowerModeSleep
            //
            this.radioButtonPowerModeSleep.AutoSize = true;
            this.radioButtonPowerModeSleep.Location = new System.Drawing.Point(11, 39);
            this.radioButtonPowerModeSleep.Name = "radioButtonPowerModeSleep";
            this.radioButtonPowerModeSleep.Size = new System.Drawing.Size(93, 17);
            this.radioButtonPowerModeSleep.TabIndex = 1;
            this.radioButtonPowerModeSleep.TabStop = true;
            this.radioButtonPowerModeSleep.Text = "Sleep (default)";
            this.radioButtonPowerModeSleep.UseVisualStyleBackColor = true;
            //
            // radioButtonPowerModeOnline
            //
            this.radioButtonPowerModeOnline.AutoSize = true;
            this.radioButtonPowerModeOnline.Location = new System.Drawing.Point(11, 19);
            this.radioButtonPowerModeOnline.Name = "radioButtonPowerModeOnline";
            this.radioButtonPowerModeOnline.Size = new System.Drawing.Size(55, 17);
            this.radioButtonPowerModeOnline.TabIndex = 0;
            this.radioButtonPowerModeOnline.TabStop = true;
            this.radioButtonPowerModeOnline.Text = "Online";
            this.radioButtonPowerModeOnline.UseVisualStyleBackColor = true;
            //
            // groupBoxFeatureMask
            //
            this.groupBoxFeatureMask.Controls.Add(this.label5);
            this.groupBoxFeatureMask.Controls.Add(this.comboBoxFeatureMaskId);
            this.groupBoxFeatureMask.Controls.Add(this.checkBoxFeatureMaskBuffer);
            this.groupBoxFeatureMask.Controls.Add(this.checkBoxFeatureMaskDiscovery);
            this.groupBoxFeatureMask.Controls.Add(this.checkBoxFeatureMaskConnection);
            this.groupBoxFeatureMask.Controls.Add(this.checkBoxFeatureMaskLed);
            this.groupBoxFeatureMask.Location = new System.Drawing.Point(334, 16);
            this.groupBoxFeatureMask.Name = "groupBoxFeatureMask";
            this.groupBoxFeatureMask.Size = new System.Drawing.Size(255, 161);
            this.groupBoxFeatureMask.TabIndex = 6;
            this.groupBoxFeatureMask.TabStop = false;
            this.groupBoxFeatureMask.Text = "Feature Mask (AT*AMRFM/AT*AMWFM)";
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Feature Mask";
            //
            // comboBoxFeatureMaskId
            //
            this.comboBoxFeatureMaskId.FormattingEnabled = true;
            this.comboBoxFeatureMaskId.Items.AddRange(new object[] { "1" });
            this.comboBoxFeatureMaskId.Location = new System.Drawing.Point(90, 24);
            this.comboBoxFeatureMaskId.Name = "comboBoxFeatureMaskId";
            this.comboBoxFeatureMaskId.Size = new System.Drawing.Size(57, 21);
            this.comboBoxFeatureMaskId.TabIndex = 0;
            //
            // checkBoxFeatureMaskBuffer
            //
            this.checkBoxFeatureMaskBuffer.AutoSize = true;
            this.checkBoxFeatureMaskBuffer.Location = new System.Drawing.Point(15, 131);
            this.checkBoxFeatureMaskBuffer.Name = "checkBoxFeatureMaskBuffer";
            this.checkBoxFeatureMaskBuffer.Size = new System.Drawing.Size(148, 17);
            this.checkBoxFeatureMaskBuffer.TabIndex = 3;
            this.checkBoxFeatureMaskBuffer.Text = "Optimized Buffer Handling";
            this.checkBoxFeatureMaskBuffer.UseVisualStyleBackColor = true;
            this.checkBoxFeatureMaskBuffer.CheckedChanged += new System.EventHandler(this.checkBoxFeatureMask_CheckedChanged);
            //
            // checkBoxFeatureMaskDiscovery
            //
            this.checkBoxFeatureMaskDiscovery.AutoSize = true;
            this.checkBoxFeatureMaskDiscovery.Location = new System.Drawing.Point(15, 108);
            this.checkBoxFeatureMaskDiscovery.Name = "checkBoxFeatureMaskDiscovery";
            this.checkBoxFeatureMaskDiscovery.Size = new System.Drawing.Size(196, 17);
            this.checkBoxFeatureMaskDiscovery.TabIndex = 3;
            this.checkBoxFeatureMaskDiscovery.Text = "Enable Fast Discovery (Server Only)";
            this.checkBoxFeatureMaskDiscovery.UseVisualStyleBackColor = true;
            this.checkBoxFeatureMaskDiscovery.CheckedChanged += new System.EventHandler(this.checkBoxFeatureMask_CheckedChanged);
            //
            // checkBoxFeatureMaskConnection
            //
            this.checkBoxFeatureMaskConnection.AutoSize = true;
            this.checkBoxFeatureMaskConnection.Location = new System.Drawing.Point(15, 85);
            this.checkBoxFeatureMaskConnection.Name = "checkBoxFeatureMaskConnection";
            this.checkBoxFeatureMaskConnection.Size = new System.Drawing.Size(203, 17);
            this.checkBoxFeatureMaskConnection.TabIndex = 2;
            this.checkBoxFeatureMaskConnection.Text = "Enable Fast Connection (Server Only)";
            this.checkBoxFeatureMaskConnection.UseVisualStyleBackColor = true;
            this.checkBoxFeatureMaskConnection.CheckedChanged += new System.EventHandler(this.checkBoxFeatureMask_CheckedChanged);
            //
            // checkBoxFeatureMaskLed
            //
            this.checkBoxFeatureMaskLed.AutoSize = true;
            this.checkBoxFeatureMaskLed.Location = new System.Drawing.Point(15, 62);
            this.checkBoxFeatureMaskLed.Name = "checkBoxFeatureMaskLed";
            this.checkBoxFeatureMaskLed.Size = new System.Drawing.Size(151, 17);
            this.checkBoxFeatureMaskLed.TabIndex = 1;
            this.checkBoxFeatureMaskLed.Text = "Disable LED in Stop Mode";
            this.checkBoxFeatureMaskLed.UseVisualStyleBackColor = true;
            this.checkBoxFeatureMaskLed.CheckedChanged += new System.EventHandler(this.checkBoxFeatureMask_CheckedChanged);
            //
            // buttonOptWrite
            //
            this.buttonOptWrite.Location = new System.Drawing.Point(656, 219);
            this.buttonOptWrite.Name = "buttonOptWrite";
            this.buttonOptWrite.Size = new System.Drawing.Size(75, 23);
            this.buttonOptWrite.TabIndex = 2;
            this.buttonOptWrite.Text = "Write";
            this.buttonOptWrite.UseVisualStyleBackColor = true;
            this.buttonOptWrite.Click += new System.EventHandler(this.buttonOptWrite_Click);
            //
            // buttonOptRead
            //
            this.buttonOptRead.Location = new System.Drawing.Point(575, 219);
            this.buttonOptRead.Name = "buttonOptRead";
            this.buttonOptRead.Size = new System.Drawing.Size(75, 23);
            this.buttonOptRead.TabIndex = 1;
            this.buttonOptRead.Text = "Read";
            this.buttonOptRead.UseVisualStyleBackColor = true;
            this.buttonOptRead.Click += new System.EventHandler(this.buttonOptRead_Click);
            //
            // buttonOptClear
            //
            this.buttonOptClear.Location = new System.Drawing.Point(494, 219);
            this.buttonOptClear.Name = "buttonOptClear";
            this.buttonOptClear.Size = new System.Drawing.Size(75, 23);
            this.buttonOptClear.TabIndex = 0;
            this.buttonOptClear.Text = "Clear";
            this.buttonOptClear.UseVisualStyleBackColor = true;
            this.buttonOptClear.Click += new System.EventHandler(this.buttonOptClear_Click);
            //
            // groupBoxMaxOutputPower
            //
            this.groupBoxMaxOutputPower.Controls.Add(this.textBoxMiscMaxPower);
            this.groupBoxMaxOutputPower.Location = new System.Drawing.Point(15, 121);
            this.groupBoxMaxOutputPower.Name = "groupBoxMaxOutputPower";
            this.groupBoxMaxOutputPower.Size = new System.Drawing.Size(132, 86);
            this.groupBoxMaxOutputPower.TabIndex = 4;
            this.groupBoxMaxOutputPower.TabStop = false;
            this.groupBoxMaxOutputPower.Text = "Max Output Power (AT*AMMP)";
            //
            // textBoxMiscMaxPower
            //
            this.textBoxMiscMaxPower.Location = new System.Drawing.Point(9, 39);
            this.textBoxMiscMaxPower.Name = "textBoxMiscMaxPower";
            this.textBoxMiscMaxPower.Size = new System.Drawing.Size(100, 20);
            this.textBoxMiscMaxPower.TabIndex = 0;
            this.toolTipToolbox.SetToolTip(this.textBoxMiscMaxPower, "255: Highest possible output power\r\n128+n: n dBm\r\n\r\nFor example, a value of 130 means +2" +
        " dBm.");
            //
            // groupBoxLinkPolicy
            //
            this.groupBoxLinkPolicy.Controls.Add(this.comboBoxMiscParameter);
            this.groupBoxLinkPolicy.Controls.Add(this.label35);
            this.groupBoxLinkPolicy.Controls.Add(this.label36);
            this.groupBoxLinkPolicy.Controls.Add(this.comboBoxMiscLinkPolicy);
            this.groupBoxLinkPolicy.Location = new System.Drawing.Point(15, 16);
            this.groupBoxLinkPolicy.Name = "groupBoxLinkPolicy";
            this.groupBoxLinkPolicy.Size = new System.Drawing.Size(313, 99);
            this.groupBoxLinkPolicy.TabIndex = 3;
            this.groupBoxLinkPolicy.TabStop = false;
            this.groupBoxLinkPolicy.Text = "Link Policy (AT*AMLP)";
            //
            // comboBoxMiscParameter
            //
            this.comboBoxMiscParameter.FormattingEnabled = true;
            this.comboBoxMiscParameter.Items.AddRange(new object[] { "0", "1" });
            this.comboBoxMiscParameter.Location = new System.Drawing.Point(67, 60);
            this.comboBoxMiscParameter.Name = "comboBoxMiscParameter";
            this.comboBoxMiscParameter.Size = new System.Drawing.Size(240, 21);
            this.comboBoxMiscParameter.TabIndex = 1;
            //
            // label35
            //
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(6, 63);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(55, 13);
            this.label35.TabIndex = 7;
            this.label35.Text = "Parameter";
            //
            // label36
            //
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 26);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(58, 13);
            this.label36.TabIndex = 6;
            this.label36.Text = "Link Policy";
            //
            // comboBoxMiscLinkPolicy
            //
            this.comboBoxMiscLinkPolicy.FormattingEnabled = true;
            this.comboBoxMiscLinkPolicy.Items.AddRange(new object[] { "0 - Default", "1 - Rx (1 Slot BR Packets)", "2 - Tx (5 Slot BR/EDR Packets)", "3 - Short Delays (QoS, BR Packets)", "4 - Short Delays (Sniff)", "5 - Sniff 50ms", "6 - Sniff 100ms", "7 - Sniff 200ms", "8 - Sniff 500ms", "9 - Range (DM1)", "10 - Range, Short Delays (DM1, QoS)", "11 - Range (DM)", "12 - Range, Short Delays (DM, QoS)", "13 - BR Packets" });
            this.comboBoxMiscLinkPolicy.Location = new System.Drawing.Point(67, 24);
            this.comboBoxMiscLinkPolicy.Name = "comboBoxMiscLinkPolicy";
            this.comboBoxMiscLinkPolicy.Size = new System.Drawing.Size(240, 21);
            this.comboBoxMiscLinkPolicy.TabIndex = 0;
            this.comboBoxMiscLinkPolicy.SelectedIndexChanged += new System.EventHandler(this.comboBoxMiscLinkPolicy_SelectedIndexChanged);
            //
            // tabPageMisc
            //
            this.tabPageMisc.Controls.Add(this.groupBoxWlanGeneralPurposeData);
            this.tabPageMisc.Controls.Add(this.groupBoxWlanRegDomain);
            this.tabPageMisc.Controls.Add(this.groupBoxWatchdog);
            this.tabPageMisc.Controls.Add(this.groupBox23);
            this.tabPageMisc.Controls.Add(this.buttonMiscWrite);
            this.tabPageMisc.Controls.Add(this.buttonMiscRead);
            this.tabPageMisc.Controls.Add(this.buttonMiscClear);
            this.tabPageMisc.Controls.Add(this.groupBoxCfgOverAir);
            this.tabPageMisc.Location = new System.Drawing.Point(4, 22);
            this.tabPageMisc.Name = "tabPageMisc";
            this.tabPageMisc.Size = new System.Drawing.Size(741, 253);
            this.tabPageMisc.TabIndex = 5;
            this.tabPageMisc.Text = "Misc";
            this.tabPageMisc.UseVisualStyleBackColor = true;
            //
            // groupBoxWlanGeneralPurposeData
            //
            this.groupBoxWlanGeneralPurposeData.Controls.Add(this.textBoxWlanGeneralPurposeData);
            this.groupBoxWlanGeneralPurposeData.Location = new System.Drawing.Point(474, 78);
            this.groupBoxWlanGeneralPurposeData.Name = "groupBoxWlanGeneralPurposeData";
            this.groupBoxWlanGeneralPurposeData.Size = new System.Drawing.Size(245, 54);
            this.groupBoxWlanGeneralPurposeData.TabIndex = 7;
            this.groupBoxWlanGeneralPurposeData.TabStop = false;
            this.groupBoxWlanGeneralPurposeData.Text = "General Purpose Data (AT*AMGD)";
            //
            // textBoxWlanGeneralPurposeData
            //
            this.textBoxWlanGeneralPurposeData.Location = new System.Drawing.Point(13, 19);
            this.textBoxWlanGeneralPurposeData.Name = "textBoxWlanGeneralPurposeData";
            this.textBoxWlanGeneralPurposeData.Size = new System.Drawing.Size(216, 20);
            this.textBoxWlanGeneralPurposeData.TabIndex = 0;
            //
            // groupBoxWlanRegDomain
            //
            this.groupBoxWlanRegDomain.Controls.Add(this.comboBoxWlanRegDomain);
            this.groupBoxWlanRegDomain.Location = new System.Drawing.Point(474, 14);
            this.groupBoxWlanRegDomain.Name = "groupBoxWlanRegDomain";
            this.groupBoxWlanRegDomain.Size = new System.Drawing.Size(245, 58);
            this.groupBoxWlanRegDomain.TabIndex = 6;
            this.groupBoxWlanRegDomain.TabStop = false;
            this.groupBoxWlanRegDomain.Text = "Regulatory Domain (AT*AMRD)";
            //
            // comboBoxWlanRegDomain
            //
            this.comboBoxWlanRegDomain.FormattingEnabled = true;
            this.comboBoxWlanRegDomain.Items.AddRange(new object[] { "1 = World (default)", "2 = FCC", "3 = ETSI", "4 = TELEC" });
            this.comboBoxWlanRegDomain.Location = new System.Drawing.Point(13, 21);
            this.comboBoxWlanRegDomain.Name = "comboBoxWlanRegDomain";
            this.comboBoxWlanRegDomain.Size = new System.Drawing.Size(216, 21);
            this.comboBoxWlanRegDomain.TabIndex = 0;
            //
            // groupBoxWatchdog
            //
            this.groupBoxWatchdog.Controls.Add(this.checkBoxWdDisconnectReset);
            this.groupBoxWatchdog.Controls.Add(this.textBoxWdConnectTimeout);
            this.groupBoxWatchdog.Controls.Add(this.textBoxWdInactivityTimeout);
            this.groupBoxWatchdog.Controls.Add(this.textBoxWdWriteTimeout);
            this.groupBoxWatchdog.Controls.Add(this.label38);
            this.groupBoxWatchdog.Controls.Add(this.label37);
            this.groupBoxWatchdog.Controls.Add(this.label11);
            this.groupBoxWatchdog.Location = new System.Drawing.Point(20, 122);
            this.groupBoxWatchdog.Name = "groupBoxWatchdog";
            this.groupBoxWatchdog.Size = new System.Drawing.Size(438, 85);
            this.groupBoxWatchdog.TabIndex = 5;
            this.groupBoxWatchdog.TabStop = false;
            this.groupBoxWatchdog.Text = "Watchdog (AT*AMWS)";
            //
            // checkBoxWdDisconnectReset
            //
            this.checkBoxWdDisconnectReset.AutoSize = true;
            this.checkBoxWdDisconnectReset.Location = new System.Drawing.Point(209, 61);
            this.checkBoxWdDisconnectReset.Name = "checkBoxWdDisconnectReset";
            this.checkBoxWdDisconnectReset.Size = new System.Drawing.Size(149, 17);
            this.checkBoxWdDisconnectReset.TabIndex = 3;
            this.checkBoxWdDisconnectReset.Text = "Disconnect Reset (server)";
            this.checkBoxWdDisconnectReset.UseVisualStyleBackColor = true;
            //
            // textBoxWdConnectTimeout
            //
            this.textBoxWdConnectTimeout.Location = new System.Drawing.Point(314, 29);
            this.textBoxWdConnectTimeout.Name = "textBoxWdConnectTimeout";
            this.textBoxWdConnectTimeout.Size = new System.Drawing.Size(66, 20);
            this.textBoxWdConnectTimeout.TabIndex = 2;
            //
            // textBoxWdInactivityTimeout
            //
            this.textBoxWdInactivityTimeout.Location = new System.Drawing.Point(115, 59);
            this.textBoxWdInactivityTimeout.Name = "textBoxWdInactivityTimeout";
            this.textBoxWdInactivityTimeout.Size = new System.Drawing.Size(66, 20);
            this.textBoxWdInactivityTimeout.TabIndex = 1;
            //
            // textBoxWdWriteTimeout
            //
            this.textBoxWdWriteTimeout.Location = new System.Drawing.Point(115, 29);
            this.textBoxWdWriteTimeout.Name = "textBoxWdWriteTimeout";
            this.textBoxWdWriteTimeout.Size = new System.Drawing.Size(66, 20);
            this.textBoxWdWriteTimeout.TabIndex = 0;
            //
            // label38
            //
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(206, 32);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(102, 13);
            this.label38.TabIndex = 2;
            this.label38.Text = "Connect Timeout [s]";
            //
            // label37
            //
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(5, 62);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(104, 13);
            this.label37.TabIndex = 1;
            this.label37.Text = "Inactivity Timeout [s]";
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 32);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(87, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Write Timeout [s]";
            //
            // groupBox23
            //
            this.groupBox23.Controls.Add(this.groupBoxDSR);
            this.groupBox23.Controls.Add(this.groupBox24);
            this.groupBox23.Location = new System.Drawing.Point(182, 14);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(276, 99);
            this.groupBox23.TabIndex = 4;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "DTR/DSR Mode (AT*AMDS)";
            //
            // groupBoxDSR
            //
            this.groupBoxDSR.Controls.Add(this.radioButtonMiscDsrConnect);
            this.groupBoxDSR.Controls.Add(this.radioButtonMiscDsrDefault);
            this.groupBoxDSR.Location = new System.Drawing.Point(139, 23);
            this.groupBoxDSR.Name = "groupBoxDSR";
            this.groupBoxDSR.Size = new System.Drawing.Size(127, 69);
            this.groupBoxDSR.TabIndex = 1;
            this.groupBoxDSR.TabStop = false;
            this.groupBoxDSR.Text = "DSR (input) Active";
            //
            // radioButtonMiscDsrConnect
            //
            this.radioButtonMiscDsrConnect.AutoSize = true;
            this.radioButtonMiscDsrConnect.Location = new System.Drawing.Point(10, 41);
            this.radioButtonMiscDsrConnect.Name = "radioButtonMiscDsrConnect";
            this.radioButtonMiscDsrConnect.Size = new System.Drawing.Size(65, 17);
            this.radioButtonMiscDsrConnect.TabIndex = 1;
            this.radioButtonMiscDsrConnect.TabStop = true;
            this.radioButtonMiscDsrConnect.Text = "Connect";
            this.radioButtonMiscDsrConnect.UseVisualStyleBackColor = true;
            //
            // radioButtonMiscDsrDefault
            //
            this.radioButtonMiscDsrDefault.AutoSize = true;
            this.radioButtonMiscDsrDefault.Location = new System.Drawing.Point(10, 18);
            this.radioButtonMiscDsrDefault.Name = "radioButtonMiscDsrDefault";
            this.radioButtonMiscDsrDefault.Size = new System.Drawing.Size(61, 17);
            this.radioButtonMiscDsrDefault.TabIndex = 0;
            this.radioButtonMiscDsrDefault.TabStop = true;
            this.radioButtonMiscDsrDefault.Text = "Ignored";
            this.radioButtonMiscDsrDefault.UseVisualStyleBackColor = true;
            //
            // groupBox24
            //
            this.groupBox24.Controls.Add(this.radioButtonMiscDtrConnection);
            this.groupBox24.Controls.Add(this.radioButtonMiscDtrDefault);
            this.groupBox24.Location = new System.Drawing.Point(6, 23);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(125, 69);
            this.groupBox24.TabIndex = 0;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "DTR (output) Active";
            //
            // radioButtonMiscDtrConnection
            //
            this.radioButtonMiscDtrConnection.AutoSize = true;
            this.radioButtonMiscDtrConnection.Location = new System.Drawing.Point(8, 41);
            this.radioButtonMiscDtrConnection.Name = "radioButtonMiscDtrConnection";
            this.radioButtonMiscDtrConnection.Size = new System.Drawing.Size(96, 17);
            this.radioButtonMiscDtrConnection.TabIndex = 1;
            this.radioButtonMiscDtrConnection.TabStop = true;
            this.radioButtonMiscDtrConnection.Text = "On Connection";
            this.radioButtonMiscDtrConnection.UseVisualStyleBackColor = true;
            //
            // radioButtonMiscDtrDefault
            //
            this.radioButtonMiscDtrDefault.AutoSize = true;
            this.radioButtonMiscDtrDefault.Location = new System.Drawing.Point(8, 18);
            this.radioButtonMiscDtrDefault.Name = "radioButtonMiscDtrDefault";
            this.radioButtonMiscDtrDefault.Size = new System.Drawing.Size(60, 17);
            this.radioButtonMiscDtrDefault.TabIndex = 0;
            this.radioButtonMiscDtrDefault.TabStop = true;
            this.radioButtonMiscDtrDefault.Text = "At Start";
            this.radioButtonMiscDtrDefault.UseVisualStyleBackColor = true;
            //
            // buttonMiscWrite
            //
            this.buttonMiscWrite.Location = new System.Drawing.Point(656, 219);
            this.buttonMiscWrite.Name = "buttonMiscWrite";
            this.buttonMiscWrite.Size = new System.Drawing.Size(75, 23);
            this.buttonMiscWrite.TabIndex = 2;
            this.buttonMiscWrite.Text = "Write";
            this.buttonMiscWrite.UseVisualStyleBackColor = true;
            this.buttonMiscWrite.Click += new System.EventHandler(this.buttonMiscWrite_Click);
            //
            // buttonMiscRead
            //
            this.buttonMiscRead.Location = new System.Drawing.Point(575, 219);
            this.buttonMiscRead.Name = "buttonMiscRead";
            this.buttonMiscRead.Size = new System.Drawing.Size(75, 23);
            this.buttonMiscRead.TabIndex = 1;
            this.buttonMiscRead.Text = "Read";
            this.buttonMiscRead.UseVisualStyleBackColor = true;
            this.buttonMiscRead.Click += new System.EventHandler(this.buttonMiscRead_Click);
            //
            // buttonMiscClear
            //
            this.buttonMiscClear.Location = new System.Drawing.Point(494, 219);
            this.buttonMiscClear.Name = "buttonMiscClear";
            this.buttonMiscClear.Size = new System.Drawing.Size(75, 23);
            this.buttonMiscClear.TabIndex = 0;
            this.buttonMiscClear.Text = "Clear";
            this.buttonMiscClear.UseVisualStyleBackColor = true;
            this.buttonMiscClear.Click += new System.EventHandler(this.buttonMiscClear_Click);
            //
            // groupBoxCfgOverAir
            //
            this.groupBoxCfgOverAir.Controls.Add(this.radioButtonMiscAllowCfgOverBtDisable);
            this.groupBoxCfgOverAir.Controls.Add(this.radioButtonMiscAllowCfgOverBtEnable);
            this.groupBoxCfgOverAir.Location = new System.Drawing.Point(20, 14);
            this.groupBoxCfgOverAir.Name = "groupBoxCfgOverAir";
            this.groupBoxCfgOverAir.Size = new System.Drawing.Size(147, 99);
            this.groupBoxCfgOverAir.TabIndex = 3;
            this.groupBoxCfgOverAir.TabStop = false;
            this.groupBoxCfgOverAir.Text = "Allow Configuration over Air (AT*ACCB)";
            //
            // radioButtonMiscAllowCfgOverBtDisable
            //
            this.radioButtonMiscAllowCfgOverBtDisable.AutoSize = true;
            this.radioButtonMiscAllowCfgOverBtDisable.Location = new System.Drawing.Point(8, 64);
            this.radioButtonMiscAllowCfgOverBtDisable.Name = "radioButtonMiscAllowCfgOverBtDisable";
            this.radioButtonMiscAllowCfgOverBtDisable.Size = new System.Drawing.Size(60, 17);
            this.radioButtonMiscAllowCfgOverBtDisable.TabIndex = 1;
            this.radioButtonMiscAllowCfgOverBtDisable.TabStop = true;
            this.radioButtonMiscAllowCfgOverBtDisable.Text = "Disable";
            this.radioButtonMiscAllowCfgOverBtDisable.UseVisualStyleBackColor = true;
            //
            // radioButtonMiscAllowCfgOverBtEnable
            //
            this.radioButtonMiscAllowCfgOverBtEnable.AutoSize = true;
            this.radioButtonMiscAllowCfgOverBtEnable.Location = new System.Drawing.Point(8, 41);
            this.radioButtonMiscAllowCfgOverBtEnable.Name = "radioButtonMiscAllowCfgOverBtEnable";
            this.radioButtonMiscAllowCfgOverBtEnable.Size = new System.Drawing.Size(58, 17);
            this.radioButtonMiscAllowCfgOverBtEnable.TabIndex = 0;
            this.radioButtonMiscAllowCfgOverBtEnable.TabStop = true;
            this.radioButtonMiscAllowCfgOverBtEnable.Text = "Enable";
            this.radioButtonMiscAllowCfgOverBtEnable.UseVisualStyleBackColor = true;
            //
            // tabPagePhone
            //
            this.tabPagePhone.Controls.Add(this.groupBox38);
            this.tabPagePhone.Controls.Add(this.groupBoxAndroid);
            this.tabPagePhone.Controls.Add(this.groupBoxIPhone);
            this.tabPagePhone.Controls.Add(this.buttonPhoneWrite);
            this.tabPagePhone.Controls.Add(this.buttonPhoneRead);
            this.tabPagePhone.Controls.Add(this.buttonPhoneClear);
            this.tabPagePhone.Location = new System.Drawing.Point(4, 22);
            this.tabPagePhone.Name = "tabPagePhone";
            this.tabPagePhone.Size = new System.Drawing.Size(741, 253);
            this.tabPagePhone.TabIndex = 15;
            this.tabPagePhone.Text = "Smartphone";
            this.tabPagePhone.UseVisualStyleBackColor = true;
            //
            // groupBox38
            //
            this.groupBox38.Controls.Add(this.textBoxCoProcDeviceId);
            this.groupBox38.Controls.Add(this.label64);
            this.groupBox38.Controls.Add(this.textBoxCoProcProtMinorVersion);
            this.groupBox38.Controls.Add(this.textBoxCoProcFwVersion);
            this.groupBox38.Controls.Add(this.textBoxCoProcProtMajorVersion);
            this.groupBox38.Controls.Add(this.textBoxCoProcDevVersion);
            this.groupBox38.Controls.Add(this.label67);
            this.groupBox38.Controls.Add(this.label62);
            this.groupBox38.Controls.Add(this.label68);
            this.groupBox38.Location = new System.Drawing.Point(447, 77);
            this.groupBox38.Name = "groupBox38";
            this.groupBox38.Size = new System.Drawing.Size(281, 130);
            this.groupBox38.TabIndex = 11;
            this.groupBox38.TabStop = false;
            this.groupBox38.Text = "iPhone Co-processor (AT*AMICP?)";
            //
            // textBoxCoProcDeviceId
            //
            this.textBoxCoProcDeviceId.Location = new System.Drawing.Point(97, 91);
            this.textBoxCoProcDeviceId.MaxLength = 15;
            this.textBoxCoProcDeviceId.Name = "textBoxCoProcDeviceId";
            this.textBoxCoProcDeviceId.ReadOnly = true;
            this.textBoxCoProcDeviceId.Size = new System.Drawing.Size(70, 20);
            this.textBoxCoProcDeviceId.TabIndex = 2;
            //
            // label64
            //
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(7, 95);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(53, 13);
            this.label64.TabIndex = 0;
            this.label64.Text = "Device Id";
            //
            // textBoxCoProcProtMinorVersion
            //
            this.textBoxCoProcProtMinorVersion.Location = new System.Drawing.Point(135, 59);
            this.textBoxCoProcProtMinorVersion.MaxLength = 15;
            this.textBoxCoProcProtMinorVersion.Name = "textBoxCoProcProtMinorVersion";
            this.textBoxCoProcProtMinorVersion.ReadOnly = true;
            this.textBoxCoProcProtMinorVersion.Size = new System.Drawing.Size(32, 20);
            this.textBoxCoProcProtMinorVersion.TabIndex = 0;
            //
            // textBoxCoProcFwVersion
            //
            this.textBoxCoProcFwVersion.Location = new System.Drawing.Point(230, 26);
            this.textBoxCoProcFwVersion.MaxLength = 15;
            this.textBoxCoProcFwVersion.Name = "textBoxCoProcFwVersion";
            this.textBoxCoProcFwVersion.ReadOnly = true;
            this.textBoxCoProcFwVersion.Size = new System.Drawing.Size(35, 20);
            this.textBoxCoProcFwVersion.TabIndex = 0;
            //
            // textBoxCoProcProtMajorVersion
            //
            this.textBoxCoProcProtMajorVersion.Location = new System.Drawing.Point(97, 59);
            this.textBoxCoProcProtMajorVersion.MaxLength = 15;
            this.textBoxCoProcProtMajorVersion.Name = "textBoxCoProcProtMajorVersion";
            this.textBoxCoProcProtMajorVersion.ReadOnly = true;
            this.textBoxCoProcProtMajorVersion.Size = new System.Drawing.Size(32, 20);
            this.textBoxCoProcProtMajorVersion.TabIndex = 0;
            //
            // textBoxCoProcDevVersion
            //
            this.textBoxCoProcDevVersion.Location = new System.Drawing.Point(96, 26);
            this.textBoxCoProcDevVersion.MaxLength = 15;
            this.textBoxCoProcDevVersion.Name = "textBoxCoProcDevVersion";
            this.textBoxCoProcDevVersion.ReadOnly = true;
            this.textBoxCoProcDevVersion.Size = new System.Drawing.Size(35, 20);
            this.textBoxCoProcDevVersion.TabIndex = 0;
            //
            // label67
            //
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(137, 29);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(87, 13);
            this.label67.TabIndex = 0;
            this.label67.Text = "Firmware Version";
            //
            // label62
            //
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(7, 62);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(84, 13);
            this.label62.TabIndex = 0;
            this.label62.Text = "Protocol Version";
            //
            // label68
            //
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(6, 29);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(79, 13);
            this.label68.TabIndex = 0;
            this.label68.Text = "Device Version";
            //
            // groupBoxAndroid
            //
            this.groupBoxAndroid.Controls.Add(this.textBoxAndroidUuid);
            this.groupBoxAndroid.Location = new System.Drawing.Point(447, 14);
            this.groupBoxAndroid.Name = "groupBoxAndroid";
            this.groupBoxAndroid.Size = new System.Drawing.Size(281, 57);
            this.groupBoxAndroid.TabIndex = 10;
            this.groupBoxAndroid.TabStop = false;
            this.groupBoxAndroid.Text = "Android UUID (AT*ADUUID)";
            //
            // textBoxAndroidUuid
            //
            this.textBoxAndroidUuid.Location = new System.Drawing.Point(7, 23);
            this.textBoxAndroidUuid.Name = "textBoxAndroidUuid";
            this.textBoxAndroidUuid.Size = new System.Drawing.Size(244, 20);
            this.textBoxAndroidUuid.TabIndex = 14;
            this.toolTipToolbox.SetToolTip(this.textBoxAndroidUuid, "A 128-bit UUID to identify a unique Android application.");
            //
            // groupBoxIPhone
            //
            this.groupBoxIPhone.Controls.Add(this.checkBoxIphoneClass3);
            this.groupBoxIPhone.Controls.Add(this.checkBoxIphoneClass2);
            this.groupBoxIPhone.Controls.Add(this.checkBoxIphoneClass1);
            this.groupBoxIPhone.Controls.Add(this.textBoxIphoneBundleSeedId);
            this.groupBoxIPhone.Controls.Add(this.textBoxIphoneFw3);
            this.groupBoxIPhone.Controls.Add(this.textBoxIphoneHw3);
            this.groupBoxIPhone.Controls.Add(this.textBoxIphoneFw2);
            this.groupBoxIPhone.Controls.Add(this.textBoxIphoneFw1);
            this.groupBoxIPhone.Controls.Add(this.textBoxIphoneHw2);
            this.groupBoxIPhone.Controls.Add(this.textBoxIphoneHw1);
            this.groupBoxIPhone.Controls.Add(this.textBoxIphoneProtocol);
            this.groupBoxIPhone.Controls.Add(this.label61);
            this.groupBoxIPhone.Controls.Add(this.textBoxIphoneModel);
            this.groupBoxIPhone.Controls.Add(this.label60);
            this.groupBoxIPhone.Controls.Add(this.label59);
            this.groupBoxIPhone.Controls.Add(this.textBoxIphoneManufacturer);
            this.groupBoxIPhone.Controls.Add(this.label58);
            this.groupBoxIPhone.Controls.Add(this.textBoxIphoneName);
            this.groupBoxIPhone.Controls.Add(this.label55);
            this.groupBoxIPhone.Controls.Add(this.label56);
            this.groupBoxIPhone.Controls.Add(this.label57);
            this.groupBoxIPhone.Location = new System.Drawing.Point(12, 14);
            this.groupBoxIPhone.Name = "groupBoxIPhone";
            this.groupBoxIPhone.Size = new System.Drawing.Size(429, 215);
            this.groupBoxIPhone.TabIndex = 6;
            this.groupBoxIPhone.TabStop = false;
            this.groupBoxIPhone.Text = "iPhone (AT*ADIPS)";
            //
            // checkBoxIphoneClass3
            //
            this.checkBoxIphoneClass3.AutoSize = true;
            this.checkBoxIphoneClass3.Location = new System.Drawing.Point(226, 77);
            this.checkBoxIphoneClass3.Name = "checkBoxIphoneClass3";
            this.checkBoxIphoneClass3.Size = new System.Drawing.Size(47, 17);
            this.checkBoxIphoneClass3.TabIndex = 13;
            this.checkBoxIphoneClass3.Text = "iPad";
            this.checkBoxIphoneClass3.UseVisualStyleBackColor = true;
            //
            // checkBoxIphoneClass2
            //
            this.checkBoxIphoneClass2.AutoSize = true;
            this.checkBoxIphoneClass2.Location = new System.Drawing.Point(226, 51);
            this.checkBoxIphoneClass2.Name = "checkBoxIphoneClass2";
            this.checkBoxIphoneClass2.Size = new System.Drawing.Size(65, 17);
            this.checkBoxIphoneClass2.TabIndex = 12;
            this.checkBoxIphoneClass2.Text = "iPhone4";
            this.checkBoxIphoneClass2.UseVisualStyleBackColor = true;
            //
            // checkBoxIphoneClass1
            //
            this.checkBoxIphoneClass1.AutoSize = true;
            this.checkBoxIphoneClass1.Location = new System.Drawing.Point(226, 25);
            this.checkBoxIphoneClass1.Name = "checkBoxIphoneClass1";
            this.checkBoxIphoneClass1.Size = new System.Drawing.Size(178, 17);
            this.checkBoxIphoneClass1.TabIndex = 11;
            this.checkBoxIphoneClass1.Text = "iPhone, iPhone 3G, iPhone 3GS";
            this.checkBoxIphoneClass1.UseVisualStyleBackColor = true;
            //
            // textBoxIphoneBundleSeedId
            //
            this.textBoxIphoneBundleSeedId.Location = new System.Drawing.Point(102, 125);
            this.textBoxIphoneBundleSeedId.Name = "textBoxIphoneBundleSeedId";
            this.textBoxIphoneBundleSeedId.Size = new System.Drawing.Size(114, 20);
            this.textBoxIphoneBundleSeedId.TabIndex = 4;
            this.toolTipToolbox.SetToolTip(this.textBoxIphoneBundleSeedId, "String (10 bytes) to identify a vendor of a preferred application.\r\nIt is derived " +
        "from the vendors App ID assigned by Apple.");
            //
            // textBoxIphoneFw3
            //
            this.textBoxIphoneFw3.Location = new System.Drawing.Point(182, 151);
            this.textBoxIphoneFw3.MaxLength = 15;
            this.textBoxIphoneFw3.Name = "textBoxIphoneFw3";
            this.textBoxIphoneFw3.Size = new System.Drawing.Size(34, 20);
            this.textBoxIphoneFw3.TabIndex = 7;
            //
            // textBoxIphoneHw3
            //
            this.textBoxIphoneHw3.Location = new System.Drawing.Point(182, 177);
            this.textBoxIphoneHw3.MaxLength = 15;
            this.textBoxIphoneHw3.Name = "textBoxIphoneHw3";
            this.textBoxIphoneHw3.Size = new System.Drawing.Size(34, 20);
            this.textBoxIphoneHw3.TabIndex = 10;
            //
            // textBoxIphoneFw2
            //
            this.textBoxIphoneFw2.Location = new System.Drawing.Point(142, 151);
            this.textBoxIphoneFw2.MaxLength = 15;
            this.textBoxIphoneFw2.Name = "textBoxIphoneFw2";
            this.textBoxIphoneFw2.Size = new System.Drawing.Size(34, 20);
            this.textBoxIphoneFw2.TabIndex = 6;
            //
            // textBoxIphoneFw1
            //
            this.textBoxIphoneFw1.Location = new System.Drawing.Point(102, 151);
            this.textBoxIphoneFw1.MaxLength = 15;
            this.textBoxIphoneFw1.Name = "textBoxIphoneFw1";
            this.textBoxIphoneFw1.Size = new System.Drawing.Size(34, 20);
            this.textBoxIphoneFw1.TabIndex = 5;
            //
            // textBoxIphoneHw2
            //
            this.textBoxIphoneHw2.Location = new System.Drawing.Point(142, 177);
            this.textBoxIphoneHw2.MaxLength = 15;
            this.textBoxIphoneHw2.Name = "textBoxIphoneHw2";
            this.textBoxIphoneHw2.Size = new System.Drawing.Size(34, 20);
            this.textBoxIphoneHw2.TabIndex = 9;
            //
            // textBoxIphoneHw1
            //
            this.textBoxIphoneHw1.Location = new System.Drawing.Point(102, 177);
            this.textBoxIphoneHw1.MaxLength = 15;
            this.textBoxIphoneHw1.Name = "textBoxIphoneHw1";
            this.textBoxIphoneHw1.Size = new System.Drawing.Size(34, 20);
            this.textBoxIphoneHw1.TabIndex = 8;
            //
            // textBoxIphoneProtocol
            //
            this.textBoxIphoneProtocol.Location = new System.Drawing.Point(102, 100);
            this.textBoxIphoneProtocol.Name = "textBoxIphoneProtocol";
            this.textBoxIphoneProtocol.Size = new System.Drawing.Size(114, 20);
            this.textBoxIphoneProtocol.TabIndex = 3;
            this.toolTipToolbox.SetToolTip(this.textBoxIphoneProtocol, "String in reverse DNS format.\r\nMust be associated with the registered domain.\r\nE." +
        "g. \"com.eltato.spa\"");
            //
            // label61
            //
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(6, 180);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(91, 13);
            this.label61.TabIndex = 0;
            this.label61.Text = "Hardware Version";
            //
            // textBoxIphoneModel
            //
            this.textBoxIphoneModel.Location = new System.Drawing.Point(102, 74);
            this.textBoxIphoneModel.Name = "textBoxIphoneModel";
            this.textBoxIphoneModel.Size = new System.Drawing.Size(114, 20);
            this.textBoxIphoneModel.TabIndex = 2;
            //
            // label60
            //
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(6, 154);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(87, 13);
            this.label60.TabIndex = 0;
            this.label60.Text = "Firmware Version";
            //
            // label59
            //
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(6, 129);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(71, 13);
            this.label59.TabIndex = 0;
            this.label59.Text = "Bundle Seed Id";
            //
            // textBoxIphoneManufacturer
            //
            this.textBoxIphoneManufacturer.Location = new System.Drawing.Point(102, 48);
            this.textBoxIphoneManufacturer.Name = "textBoxIphoneManufacturer";
            this.textBoxIphoneManufacturer.Size = new System.Drawing.Size(114, 20);
            this.textBoxIphoneManufacturer.TabIndex = 1;
            //
            // label58
            //
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(6, 103);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(46, 13);
            this.label58.TabIndex = 0;
            this.label58.Text = "Protocol";
            //
            // textBoxIphoneName
            //
            this.textBoxIphoneName.Location = new System.Drawing.Point(102, 23);
            this.textBoxIphoneName.Name = "textBoxIphoneName";
            this.textBoxIphoneName.Size = new System.Drawing.Size(114, 20);
            this.textBoxIphoneName.TabIndex = 0;
            //
            // label55
            //
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(6, 77);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(36, 13);
            this.label55.TabIndex = 0;
            this.label55.Text = "Model";
            //
            // label56
            //
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(6, 51);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(70, 13);
            this.label56.TabIndex = 0;
            this.label56.Text = "Manufacturer";
            //
            // label57
            //
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(6, 26);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(35, 13);
            this.label57.TabIndex = 0;
            this.label57.Text = "Name";
            //
            // buttonPhoneWrite
            //
            this.buttonPhoneWrite.Location = new System.Drawing.Point(656, 219);
            this.buttonPhoneWrite.Name = "buttonPhoneWrite";
            this.buttonPhoneWrite.Size = new System.Drawing.Size(75, 23);
            this.buttonPhoneWrite.TabIndex = 17;
            this.buttonPhoneWrite.Text = "Write";
            this.buttonPhoneWrite.UseVisualStyleBackColor = true;
            this.buttonPhoneWrite.Click += new System.EventHandler(this.buttonPhoneWrite_Click);
            //
            // buttonPhoneRead
            //
            this.buttonPhoneRead.Location = new System.Drawing.Point(575, 219);
            this.buttonPhoneRead.Name = "buttonPhoneRead";
            this.buttonPhoneRead.Size = new System.Drawing.Size(75, 23);
            this.buttonPhoneRead.TabIndex = 16;
            this.buttonPhoneRead.Text = "Read";
            this.buttonPhoneRead.UseVisualStyleBackColor = true;
            this.buttonPhoneRead.Click += new System.EventHandler(this.buttonPhoneRead_Click);
            //
            // buttonPhoneClear
            //
            this.buttonPhoneClear.Location = new System.Drawing.Point(494, 219);
            this.buttonPhoneClear.Name = "buttonPhoneClear";
            this.buttonPhoneClear.Size = new System.Drawing.Size(75, 23);
            this.buttonPhoneClear.TabIndex = 15;
            this.buttonPhoneClear.Text = "Clear";
            this.buttonPhoneClear.UseVisualStyleBackColor = true;
            this.buttonPhoneClear.Click += new System.EventHandler(this.buttonPhoneClear_Click);
            //
            // tabPageUser
            //
            this.tabPageUser.Controls.Add(this.groupBox25);
            this.tabPageUser.Controls.Add(this.groupBoxUserDefined);
            this.tabPageUser.Location = new System.Drawing.Point(4, 22);
            this.tabPageUser.Name = "tabPageUser";
            this.tabPageUser.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageUser.Size = new System.Drawing.Size(741, 253);
            this.tabPageUser.TabIndex = 14;
            this.tabPageUser.Text = "User Defines";
            this.tabPageUser.UseVisualStyleBackColor = true;
            //
            // groupBox25
            //
            this.groupBox25.Controls.Add(this.buttonAtCmd10);
            this.groupBox25.Controls.Add(this.buttonAtCmd9);
            this.groupBox25.Controls.Add(this.buttonAtCmd8);
            this.groupBox25.Controls.Add(this.buttonAtCmd7);
            this.groupBox25.Controls.Add(this.buttonAtCmd6);
            this.groupBox25.Controls.Add(this.textBoxAtCmd10);
            this.groupBox25.Controls.Add(this.textBoxAtCmd9);
            this.groupBox25.Controls.Add(this.textBoxAtCmd8);
            this.groupBox25.Controls.Add(this.textBoxAtCmd7);
            this.groupBox25.Controls.Add(this.textBoxAtCmd6);
            this.groupBox25.Location = new System.Drawing.Point(376, 14);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(337, 221);
            this.groupBox25.TabIndex = 0;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "User Defined AT Commands";
            //
            // buttonAtCmd10
            //
            this.buttonAtCmd10.Location = new System.Drawing.Point(11, 179);
            this.buttonAtCmd10.Name = "buttonAtCmd10";
            this.buttonAtCmd10.Size = new System.Drawing.Size(60, 23);
            this.buttonAtCmd10.TabIndex = 5;
            this.buttonAtCmd10.Text = "Execute";
            this.buttonAtCmd10.UseVisualStyleBackColor = true;
            this.buttonAtCmd10.Click += new System.EventHandler(this.buttonAtCmd10_Click);
            //
            // buttonAtCmd9
            //
            this.buttonAtCmd9.Location = new System.Drawing.Point(11, 141);
            this.buttonAtCmd9.Name = "buttonAtCmd9";
            this.buttonAtCmd9.Size = new System.Drawing.Size(60, 23);
            this.buttonAtCmd9.TabIndex = 4;
            this.buttonAtCmd9.Text = "Execute";
            this.buttonAtCmd9.UseVisualStyleBackColor = true;
            this.buttonAtCmd9.Click += new System.EventHandler(this.buttonAtCmd9_Click);
            //
            // buttonAtCmd8
            //
            this.buttonAtCmd8.Location = new System.Drawing.Point(11, 103);
            this.buttonAtCmd8.Name = "buttonAtCmd8";
            this.buttonAtCmd8.Size = new System.Drawing.Size(60, 23);
            this.buttonAtCmd8.TabIndex = 3;
            this.buttonAtCmd8.Text = "Execute";
            this.buttonAtCmd8.UseVisualStyleBackColor = true;
            this.buttonAtCmd8.Click += new System.EventHandler(this.buttonAtCmd8_Click);
            //
            // buttonAtCmd7
            //
            this.buttonAtCmd7.Location = new System.Drawing.Point(11, 65);
            this.buttonAtCmd7.Name = "buttonAtCmd7";
            this.buttonAtCmd7.Size = new System.Drawing.Size(60, 23);
            this.buttonAtCmd7.TabIndex = 2;
            this.buttonAtCmd7.Text = "Execute";
            this.buttonAtCmd7.UseVisualStyleBackColor = true;
            this.buttonAtCmd7.Click += new System.EventHandler(this.buttonAtCmd7_Click);
            //
            // buttonAtCmd6
            //
            this.buttonAtCmd6.Location = new System.Drawing.Point(11, 27);
            this.buttonAtCmd6.Name = "buttonAtCmd6";
            this.buttonAtCmd6.Size = new System.Drawing.Size(60, 23);
            this.buttonAtCmd6.TabIndex = 1;
            this.buttonAtCmd6.Text = "Execute";
            this.buttonAtCmd6.UseVisualStyleBackColor = true;
            this.buttonAtCmd6.Click += new System.EventHandler(this.buttonAtCmd6_Click);
            //
            // textBoxAtCmd10
            //
            this.textBoxAtCmd10.Location = new System.Drawing.Point(77, 182);
            this.textBoxAtCmd10.Name = "textBoxAtCmd10";
            this.textBoxAtCmd10.Size = new System.Drawing.Size(250, 20);
            this.textBoxAtCmd10.TabIndex = 10;
            this.toolTipToolbox.SetToolTip(this.textBoxAtCmd10, "Use <LF> to separate AT commands.\r\nFor example: AT<LF>AT*AILBA?");
            //
            // textBoxAtCmd9
            //
            this.textBoxAtCmd9.Location = new System.Drawing.Point(77, 144);
            this.textBoxAtCmd9.Name = "textBoxAtCmd9";
            this.textBoxAtCmd9.Size = new System.Drawing.Size(250, 20);
            this.textBoxAtCmd9.TabIndex = 9;
            this.toolTipToolbox.SetToolTip(this.textBoxAtCmd9, "Use <LF> to separate AT commands.\r\nFor example: AT<LF>AT*AILBA?");
            //
            // textBoxAtCmd8
            //
            this.textBoxAtCmd8.Location = new System.Drawing.Point(77, 106);
            this.textBoxAtCmd8.Name = "textBoxAtCmd8";
            this.textBoxAtCmd8.Size = new System.Drawing.Size(250, 20);
            this.textBoxAtCmd8.TabIndex = 8;
            this.toolTipToolbox.SetToolTip(this.textBoxAtCmd8, "Use <LF> to separate AT commands.\r\nFor example: AT<LF>AT*AILBA?");
            //
            // textBoxAtCmd7
            //
            this.textBoxAtCmd7.Location = new System.Drawing.Point(77, 68);
            this.textBoxAtCmd7.Name = "textBoxAtCmd7";
            this.textBoxAtCmd7.Size = new System.Drawing.Size(250, 20);
            this.textBoxAtCmd7.TabIndex = 7;
            this.toolTipToolbox.SetToolTip(this.textBoxAtCmd7, "Use <LF> to separate AT commands.\r\nFor example: AT<LF>AT*AILBA?");
            //
            // textBoxAtCmd6
            //
            this.textBoxAtCmd6.Location = new System.Drawing.Point(77, 30);
            this.textBoxAtCmd6.Name = "textBoxAtCmd6";
            this.textBoxAtCmd6.Size = new System.Drawing.Size(250, 20);
            this.textBoxAtCmd6.TabIndex = 6;
            this.toolTipToolbox.SetToolTip(this.textBoxAtCmd6, "Use <LF> to separate AT commands.\r\nFor example: AT<LF>AT*AILBA?");
            //
            // groupBoxUserDefined
            //
            this.groupBoxUserDefined.Controls.Add(this.buttonAtCmd5);
            this.groupBoxUserDefined.Controls.Add(this.buttonAtCmd4);
            this.groupBoxUserDefined.Controls.Add(this.buttonAtCmd3);
            this.groupBoxUserDefined.Controls.Add(this.buttonAtCmd2);
            this.groupBoxUserDefined.Controls.Add(this.buttonAtCmd1);
            this.groupBoxUserDefined.Controls.Add(this.textBoxAtCmd5);
            this.groupBoxUserDefined.Controls.Add(this.textBoxAtCmd4);
            this.groupBoxUserDefined.Controls.Add(this.textBoxAtCmd3);
            this.groupBoxUserDefined.Controls.Add(this.textBoxAtCmd2);
            this.groupBoxUserDefined.Controls.Add(this.textBoxAtCmd1);
            this.groupBoxUserDefined.Location = new System.Drawing.Point(21, 14);
            this.groupBoxUserDefined.Name = "groupBoxUserDefined";
            this.groupBoxUserDefined.Size = new System.Drawing.Size(337, 221);
            this.groupBoxUserDefined.TabIndex = 0;
            this.groupBoxUserDefined.TabStop = false;
            this.groupBoxUserDefined.Text = "User Defined AT Commands";
            //
            // buttonAtCmd5
            //
            this.buttonAtCmd5.Location = new System.Drawing.Point(11, 179);
            this.buttonAtCmd5.Name = "buttonAtCmd5";
            this.buttonAtCmd5.Size = new System.Drawing.Size(60, 23);
            this.buttonAtCmd5.TabIndex = 5;
            this.buttonAtCmd5.Text = "Execute";
            this.buttonAtCmd5.UseVisualStyleBackColor = true;
            this.buttonAtCmd5.Click += new System.EventHandler(this.buttonAtCmd5_Click);
            //
            // buttonAtCmd4
            //
            this.buttonAtCmd4.Location = new System.Drawing.Point(11, 141);
            this.buttonAtCmd4.Name = "buttonAtCmd4";
            this.buttonAtCmd4.Size = new System.Drawing.Size(60, 23);
            this.buttonAtCmd4.TabIndex = 4;
            this.buttonAtCmd4.Text = "Execute";
            this.buttonAtCmd4.UseVisualStyleBackColor = true;
            this.buttonAtCmd4.Click += new System.EventHandler(this.buttonAtCmd4_Click);
            //
            // buttonAtCmd3
            //
            this.buttonAtCmd3.Location = new System.Drawing.Point(11, 103);
            this.buttonAtCmd3.Name = "buttonAtCmd3";
            this.buttonAtCmd3.Size = new System.Drawing.Size(60, 23);
            this.buttonAtCmd3.TabIndex = 3;
            this.buttonAtCmd3.Text = "Execute";
            this.buttonAtCmd3.UseVisualStyleBackColor = true;
            this.buttonAtCmd3.Click += new System.EventHandler(this.buttonAtCmd3_Click);
            //
            // buttonAtCmd2
            //
            this.buttonAtCmd2.Location = new System.Drawing.Point(11, 65);
            this.buttonAtCmd2.Name = "buttonAtCmd2";
            this.buttonAtCmd2.Size = new System.Drawing.Size(60, 23);
            this.buttonAtCmd2.TabIndex = 2;
            this.buttonAtCmd2.Text = "Execute";
            this.buttonAtCmd2.UseVisualStyleBackColor = true;
            this.buttonAtCmd2.Click += new System.EventHandler(this.buttonAtCmd2_Click);
            //
            // buttonAtCmd1
            //
            this.buttonAtCmd1.Location = new System.Drawing.Point(11, 27);
            this.buttonAtCmd1.Name = "buttonAtCmd1";
            this.buttonAtCmd1.Size = new System.Drawing.Size(60, 23);
            this.buttonAtCmd1.TabIndex = 1;
            this.buttonAtCmd1.Text = "Execute";
            this.buttonAtCmd1.UseVisualStyleBackColor = true;
            this.buttonAtCmd1.Click += new System.EventHandler(this.buttonAtCmd1_Click);
            //
            // textBoxAtCmd5
            //
            this.textBoxAtCmd5.Location = new System.Drawing.Point(77, 182);
            this.textBoxAtCmd5.Name = "textBoxAtCmd5";
            this.textBoxAtCmd5.Size = new System.Drawing.Size(250, 20);
            this.textBoxAtCmd5.TabIndex = 10;
            this.toolTipToolbox.SetToolTip(this.textBoxAtCmd5, "Use <LF> to separate AT commands.\r\nFor example: AT<LF>AT*AILBA?");
            //
            // textBoxAtCmd4
            //
            this.textBoxAtCmd4.Location = new System.Drawing.Point(77, 144);
            this.textBoxAtCmd4.Name = "textBoxAtCmd4";
            this.textBoxAtCmd4.Size = new System.Drawing.Size(250, 20);
            this.textBoxAtCmd4.TabIndex = 9;
            this.toolTipToolbox.SetToolTip(this.textBoxAtCmd4, "Use <LF> to separate AT commands.\r\nFor example: AT<LF>AT*AILBA?");
            //
            // textBoxAtCmd3
            //
            this.textBoxAtCmd3.Location = new System.Drawing.Point(77, 106);
            this.textBoxAtCmd3.Name = "textBoxAtCmd3";
            this.textBoxAtCmd3.Size = new System.Drawing.Size(250, 20);
            this.textBoxAtCmd3.TabIndex = 8;
            this.toolTipToolbox.SetToolTip(this.textBoxAtCmd3, "Use <LF> to separate AT commands.\r\nFor example: AT<LF>AT*AILBA?");
            //
            // textBoxAtCmd2
            //
            this.textBoxAtCmd2.Location = new System.Drawing.Point(77, 68);
            this.textBoxAtCmd2.Name = "textBoxAtCmd2";
            this.textBoxAtCmd2.Size = new System.Drawing.Size(250, 20);
            this.textBoxAtCmd2.TabIndex = 7;
            this.toolTipToolbox.SetToolTip(this.textBoxAtCmd2, "Use <LF> to separate AT commands.\r\nFor example: AT<LF>AT*AILBA?");
            //
            // textBoxAtCmd1
            //
            this.textBoxAtCmd1.Location = new System.Drawing.Point(77, 30);
            this.textBoxAtCmd1.Name = "textBoxAtCmd1";
            this.textBoxAtCmd1.Size = new System.Drawing.Size(250, 20);
            this.textBoxAtCmd1.TabIndex = 6;
            this.toolTipToolbox.SetToolTip(this.textBoxAtCmd1, "Use <LF> to separate AT commands.\r\nFor example: AT<LF>AT*AILBA?");
            //
            // tabPageProduction
            //
            this.tabPageProduction.Controls.Add(this.groupBoxFactorySettingsFile);
            this.tabPageProduction.Controls.Add(this.buttonProductionWrite);
            this.tabPageProduction.Controls.Add(this.buttonProductionRead);
            this.tabPageProduction.Controls.Add(this.buttonProductionClear);
            this.tabPageProduction.Controls.Add(this.groupBox21);
            this.tabPageProduction.Controls.Add(this.buttonBackupNvds);
            this.tabPageProduction.Controls.Add(this.buttonStoreFactorySettings);
            this.tabPageProduction.Controls.Add(this.buttonStableClock);
            this.tabPageProduction.Controls.Add(this.groupBoxModgain);
            this.tabPageProduction.Controls.Add(this.groupBoxRxtun);
            this.tabPageProduction.Location = new System.Drawing.Point(4, 22);
            this.tabPageProduction.Name = "tabPageProduction";
            this.tabPageProduction.Size = new System.Drawing.Size(741, 253);
            this.tabPageProduction.TabIndex = 6;
            this.tabPageProduction.Text = "Production";
            this.tabPageProduction.UseVisualStyleBackColor = true;
            //
            // groupBoxFactorySettingsFile
            //
            this.groupBoxFactorySettingsFile.Controls.Add(this.labelProductionFsFile);
            this.groupBoxFactorySettingsFile.Location = new System.Drawing.Point(383, 16);
            this.groupBoxFactorySettingsFile.Name = "groupBoxFactorySettingsFile";
            this.groupBoxFactorySettingsFile.Size = new System.Drawing.Size(142, 59);
            this.groupBoxFactorySettingsFile.TabIndex = 8;
        }
    }
}
