namespace Serial_Port_Adapter_Toolbox {
    using System;
    using System.Windows.Forms;

    public partial class FormMain : System.Windows.Forms.Form {
        private void InitializeComponentPart2() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.radioButtonSecurityDisplayYesNo.Name = "radioButtonSecurityDisplayYesNo";
            this.radioButtonSecurityDisplayYesNo.Size = new System.Drawing.Size(349, 24);
            this.radioButtonSecurityDisplayYesNo.TabIndex = 2;
            this.radioButtonSecurityDisplayYesNo.TabStop = true;
            this.radioButtonSecurityDisplayYesNo.Text = "Display Yes/No (BT 2.0 - Enabled, BT 2.1 - Accept/Reject)**";
            this.toolTipToolbox.SetToolTip(this.radioButtonSecurityDisplayYesNo, resources.GetString("radioButtonSecurityDisplayYesNo.ToolTip"));
            // 
            // radioButtonSecurityJustWorks
            // 
            this.radioButtonSecurityJustWorks.Location = new System.Drawing.Point(8, 91);
            this.radioButtonSecurityJustWorks.Name = "radioButtonSecurityJustWorks";
            this.radioButtonSecurityJustWorks.Size = new System.Drawing.Size(301, 24);
            this.radioButtonSecurityJustWorks.TabIndex = 3;
            this.radioButtonSecurityJustWorks.TabStop = true;
            this.radioButtonSecurityJustWorks.Text = "Just Works (BT 2.0 - Enabled, BT 2.1 - Auto Accept)";
            this.toolTipToolbox.SetToolTip(this.radioButtonSecurityJustWorks, resources.GetString("radioButtonSecurityJustWorks.ToolTip"));
            // 
            // radioButtonSecurityDisplayOnly
            // 
            this.radioButtonSecurityDisplayOnly.Location = new System.Drawing.Point(319, 19);
            this.radioButtonSecurityDisplayOnly.Name = "radioButtonSecurityDisplayOnly";
            this.radioButtonSecurityDisplayOnly.Size = new System.Drawing.Size(349, 24);
            this.radioButtonSecurityDisplayOnly.TabIndex = 1;
            this.radioButtonSecurityDisplayOnly.TabStop = true;
            this.radioButtonSecurityDisplayOnly.Text = "Display Only (BT 2.0 - Enabled, BT 2.1 - Display Passkey)**";
            this.toolTipToolbox.SetToolTip(this.radioButtonSecurityDisplayOnly, "It is intended for devices with output capabilites only.\r\nThe host will receive the *AGUPD event with a numeric value.\r\nThe numeric value should be displayed for the remote side to enter.");
            // 
            // radioButtonSecurityFixedPin
            // 
            this.radioButtonSecurityFixedPin.Location = new System.Drawing.Point(8, 67);
            this.radioButtonSecurityFixedPin.Name = "radioButtonSecurityFixedPin";
            this.radioButtonSecurityFixedPin.Size = new System.Drawing.Size(301, 24);
            this.radioButtonSecurityFixedPin.TabIndex = 2;
            this.radioButtonSecurityFixedPin.TabStop = true;
            this.radioButtonSecurityFixedPin.Text = "Fixed Pin (BT 2.0 - Enabled, BT 2.1 - Enabled)";
            this.toolTipToolbox.SetToolTip(this.radioButtonSecurityFixedPin, "Pairing is automatic using the passkey set by AT*AGFP2.\r\nThe security mode is intended for use between two\r\neltaTo modules, both configured with the\r\nFixed Pin security mode.");
            // 
            // radioButtonSecurityLink
            // 
            this.radioButtonSecurityLink.Location = new System.Drawing.Point(8, 43);
            this.radioButtonSecurityLink.Name = "radioButtonSecurityLink";
            this.radioButtonSecurityLink.Size = new System.Drawing.Size(301, 24);
            this.radioButtonSecurityLink.TabIndex = 1;
            this.radioButtonSecurityLink.TabStop = true;
            this.radioButtonSecurityLink.Text = "Enabled (BT 2.0 Enabled, BT 2.1 - Not Used)";
            this.toolTipToolbox.SetToolTip(this.radioButtonSecurityLink, "Enforces BT 2.0 Security.\r\nNot BT 2.1 qualified.\r\nIncluded for backward compatibility.");
            // 
            // radioButtonSecurityNone
            // 
            this.radioButtonSecurityNone.Location = new System.Drawing.Point(8, 19);
            this.radioButtonSecurityNone.Name = "radioButtonSecurityNone";
            this.radioButtonSecurityNone.Size = new System.Drawing.Size(301, 24);
            this.radioButtonSecurityNone.TabIndex = 0;
            this.radioButtonSecurityNone.TabStop = true;
            this.radioButtonSecurityNone.Text = "Disabled (BT 2.0 - Disabled, BT 2.1 - Auto Accept)";
            // 
            // tabPageServer
            // 
            this.tabPageServer.Controls.Add(this.groupBoxServerServiceName);
            this.tabPageServer.Controls.Add(this.groupBox17);
            this.tabPageServer.Controls.Add(this.buttonServerWrite);
            this.tabPageServer.Controls.Add(this.buttonServerRead);
            this.tabPageServer.Controls.Add(this.buttonServerClear);
            this.tabPageServer.Controls.Add(this.groupBox7);
            this.tabPageServer.Controls.Add(this.groupBox2);
            this.tabPageServer.Location = new System.Drawing.Point(4, 22);
            this.tabPageServer.Name = "tabPageServer";
            this.tabPageServer.Size = new System.Drawing.Size(741, 253);
            this.tabPageServer.TabIndex = 2;
            this.tabPageServer.Text = "Server";
            this.tabPageServer.UseVisualStyleBackColor = true;
            // 
            // groupBoxServerServiceName
            // 
            this.groupBoxServerServiceName.Controls.Add(this.label51);
            this.groupBoxServerServiceName.Controls.Add(this.label50);
            this.groupBoxServerServiceName.Controls.Add(this.textBoxServiceName);
            this.groupBoxServerServiceName.Controls.Add(this.comboBoxServiceNameProfile);
            this.groupBoxServerServiceName.Location = new System.Drawing.Point(284, 88);
            this.groupBoxServerServiceName.Name = "groupBoxServerServiceName";
            this.groupBoxServerServiceName.Size = new System.Drawing.Size(243, 92);
            this.groupBoxServerServiceName.TabIndex = 6;
            this.groupBoxServerServiceName.TabStop = false;
            this.groupBoxServerServiceName.Text = "Service Name (AT*ADRSN/AT*ADWSN)";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(8, 31);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(36, 13);
            this.label51.TabIndex = 2;
            this.label51.Text = "Profile";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(8, 61);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(35, 13);
            this.label50.TabIndex = 2;
            this.label50.Text = "Name";
            // 
            // textBoxServiceName
            // 
            this.textBoxServiceName.Location = new System.Drawing.Point(46, 58);
            this.textBoxServiceName.Name = "textBoxServiceName";
            this.textBoxServiceName.Size = new System.Drawing.Size(156, 20);
            this.textBoxServiceName.TabIndex = 1;
            // 
            // comboBoxServiceNameProfile
            // 
            this.comboBoxServiceNameProfile.Items.AddRange(new object[] {
            "SPP",
            "DUN",
            "FTP",
            "OPP",
            "PAN-PANU",
            "PAN-NAP"});
            this.comboBoxServiceNameProfile.Location = new System.Drawing.Point(46, 28);
            this.comboBoxServiceNameProfile.Name = "comboBoxServiceNameProfile";
            this.comboBoxServiceNameProfile.Size = new System.Drawing.Size(156, 21);
            this.comboBoxServiceNameProfile.TabIndex = 0;
            this.comboBoxServiceNameProfile.SelectedIndexChanged += new System.EventHandler(this.comboBoxServiceNameProfile_SelectedIndexChanged);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.radioButtonServerMultidropDisable);
            this.groupBox17.Controls.Add(this.radioButtonServerMultidropEnable);
            this.groupBox17.Location = new System.Drawing.Point(533, 16);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(198, 66);
            this.groupBox17.TabIndex = 5;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Wireless Multidrop (AT*ADWM)";
            // 
            // radioButtonServerMultidropDisable
            // 
            this.radioButtonServerMultidropDisable.AutoSize = true;
            this.radioButtonServerMultidropDisable.Location = new System.Drawing.Point(6, 44);
            this.radioButtonServerMultidropDisable.Name = "radioButtonServerMultidropDisable";
            this.radioButtonServerMultidropDisable.Size = new System.Drawing.Size(60, 17);
            this.radioButtonServerMultidropDisable.TabIndex = 1;
            this.radioButtonServerMultidropDisable.TabStop = true;
            this.radioButtonServerMultidropDisable.Text = "Disable";
            this.radioButtonServerMultidropDisable.UseVisualStyleBackColor = true;
            this.radioButtonServerMultidropDisable.CheckedChanged += new System.EventHandler(this.radioButtonServerMultidropDisable_CheckedChanged);
            // 
            // radioButtonServerMultidropEnable
            // 
            this.radioButtonServerMultidropEnable.AutoSize = true;
            this.radioButtonServerMultidropEnable.Location = new System.Drawing.Point(6, 20);
            this.radioButtonServerMultidropEnable.Name = "radioButtonServerMultidropEnable";
            this.radioButtonServerMultidropEnable.Size = new System.Drawing.Size(58, 17);
            this.radioButtonServerMultidropEnable.TabIndex = 0;
            this.radioButtonServerMultidropEnable.TabStop = true;
            this.radioButtonServerMultidropEnable.Text = "Enable";
            this.radioButtonServerMultidropEnable.UseVisualStyleBackColor = true;
            this.radioButtonServerMultidropEnable.CheckedChanged += new System.EventHandler(this.radioButtonServerMultidropEnable_CheckedChanged);
            // 
            // buttonServerWrite
            // 
            this.buttonServerWrite.Location = new System.Drawing.Point(656, 219);
            this.buttonServerWrite.Name = "buttonServerWrite";
            this.buttonServerWrite.Size = new System.Drawing.Size(75, 23);
            this.buttonServerWrite.TabIndex = 2;
            this.buttonServerWrite.Text = "Write";
            this.buttonServerWrite.Click += new System.EventHandler(this.buttonServerWrite_Click);
            // 
            // buttonServerRead
            // 
            this.buttonServerRead.Location = new System.Drawing.Point(575, 219);
            this.buttonServerRead.Name = "buttonServerRead";
            this.buttonServerRead.Size = new System.Drawing.Size(75, 23);
            this.buttonServerRead.TabIndex = 1;
            this.buttonServerRead.Text = "Read";
            this.buttonServerRead.Click += new System.EventHandler(this.buttonServerRead_Click);
            // 
            // buttonServerClear
            // 
            this.buttonServerClear.Location = new System.Drawing.Point(494, 219);
            this.buttonServerClear.Name = "buttonServerClear";
            this.buttonServerClear.Size = new System.Drawing.Size(75, 23);
            this.buttonServerClear.TabIndex = 0;
            this.buttonServerClear.Text = "Clear";
            this.buttonServerClear.Click += new System.EventHandler(this.buttonServerClear_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.radioButtonMasterSlavePolicyMaster);
            this.groupBox7.Controls.Add(this.radioButtonMasterSlavePolicyNone);
            this.groupBox7.Location = new System.Drawing.Point(284, 16);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(243, 66);
            this.groupBox7.TabIndex = 4;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Master/Slave Switch Policy (AT*AGMSP)";
            // 
            // radioButtonMasterSlavePolicyMaster
            // 
            this.radioButtonMasterSlavePolicyMaster.Location = new System.Drawing.Point(6, 40);
            this.radioButtonMasterSlavePolicyMaster.Name = "radioButtonMasterSlavePolicyMaster";
            this.radioButtonMasterSlavePolicyMaster.Size = new System.Drawing.Size(96, 24);
            this.radioButtonMasterSlavePolicyMaster.TabIndex = 1;
            this.radioButtonMasterSlavePolicyMaster.TabStop = true;
            this.radioButtonMasterSlavePolicyMaster.Text = "Always Master";
            // 
            // radioButtonMasterSlavePolicyNone
            // 
            this.radioButtonMasterSlavePolicyNone.Location = new System.Drawing.Point(6, 16);
            this.radioButtonMasterSlavePolicyNone.Name = "radioButtonMasterSlavePolicyNone";
            this.radioButtonMasterSlavePolicyNone.Size = new System.Drawing.Size(96, 24);
            this.radioButtonMasterSlavePolicyNone.TabIndex = 0;
            this.radioButtonMasterSlavePolicyNone.TabStop = true;
            this.radioButtonMasterSlavePolicyNone.Text = "Don\'t Care";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.checkBoxServerProfileNap);
            this.groupBox2.Controls.Add(this.checkBoxServerProfilePanu);
            this.groupBox2.Controls.Add(this.checkBoxServerProfileOpp);
            this.groupBox2.Controls.Add(this.checkBoxServerProfileFtp);
            this.groupBox2.Controls.Add(this.checkBoxServerProfileDun);
            this.groupBox2.Controls.Add(this.checkBoxServerProfileSpp);
            this.groupBox2.Controls.Add(this.checkBoxServerProfileNone);
            this.groupBox2.Location = new System.Drawing.Point(16, 16);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(262, 226);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Server Profile (AT*ADDSP)";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 191);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 32);
            this.label1.TabIndex = 3;
            this.label1.Text = "Some settings need restart to change";
            // 
            // checkBoxServerProfileNap
            // 
            this.checkBoxServerProfileNap.Location = new System.Drawing.Point(11, 167);
            this.checkBoxServerProfileNap.Name = "checkBoxServerProfileNap";
            this.checkBoxServerProfileNap.Size = new System.Drawing.Size(245, 24);
            this.checkBoxServerProfileNap.TabIndex = 2;
            this.checkBoxServerProfileNap.Text = "PAN-NAP (For Extended Data Mode only)";
            this.checkBoxServerProfileNap.CheckedChanged += new System.EventHandler(this.checkBoxServerProfileDun_CheckedChanged);
            // 
            // checkBoxServerProfilePanu
            // 
            this.checkBoxServerProfilePanu.Location = new System.Drawing.Point(11, 142);
            this.checkBoxServerProfilePanu.Name = "checkBoxServerProfilePanu";
            this.checkBoxServerProfilePanu.Size = new System.Drawing.Size(245, 24);
            this.checkBoxServerProfilePanu.TabIndex = 1;
            this.checkBoxServerProfilePanu.Text = "PAN-PANU (For Extended Data Mode only)";
            this.checkBoxServerProfilePanu.CheckedChanged += new System.EventHandler(this.checkBoxServerProfileSpp_CheckedChanged);
            // 
            // checkBoxServerProfileOpp
            // 
            this.checkBoxServerProfileOpp.Location = new System.Drawing.Point(11, 117);
            this.checkBoxServerProfileOpp.Name = "checkBoxServerProfileOpp";
            this.checkBoxServerProfileOpp.Size = new System.Drawing.Size(64, 24);
            this.checkBoxServerProfileOpp.TabIndex = 2;
            this.checkBoxServerProfileOpp.Text = "OPP";
            this.checkBoxServerProfileOpp.CheckedChanged += new System.EventHandler(this.checkBoxServerProfileDun_CheckedChanged);
            // 
            // checkBoxServerProfileFtp
            // 
            this.checkBoxServerProfileFtp.Location = new System.Drawing.Point(11, 92);
            this.checkBoxServerProfileFtp.Name = "checkBoxServerProfileFtp";
            this.checkBoxServerProfileFtp.Size = new System.Drawing.Size(64, 24);
            this.checkBoxServerProfileFtp.TabIndex = 1;
            this.checkBoxServerProfileFtp.Text = "FTP";
            this.checkBoxServerProfileFtp.CheckedChanged += new System.EventHandler(this.checkBoxServerProfileSpp_CheckedChanged);
            // 
            // checkBoxServerProfileDun
            // 
            this.checkBoxServerProfileDun.Location = new System.Drawing.Point(11, 67);
            this.checkBoxServerProfileDun.Name = "checkBoxServerProfileDun";
            this.checkBoxServerProfileDun.Size = new System.Drawing.Size(64, 24);
            this.checkBoxServerProfileDun.TabIndex = 2;
            this.checkBoxServerProfileDun.Text = "DUN";
            this.checkBoxServerProfileDun.CheckedChanged += new System.EventHandler(this.checkBoxServerProfileDun_CheckedChanged);
            // 
            // checkBoxServerProfileSpp
            // 
            this.checkBoxServerProfileSpp.Location = new System.Drawing.Point(11, 42);
            this.checkBoxServerProfileSpp.Name = "checkBoxServerProfileSpp";
            this.checkBoxServerProfileSpp.Size = new System.Drawing.Size(64, 24);
            this.checkBoxServerProfileSpp.TabIndex = 1;
            this.checkBoxServerProfileSpp.Text = "SPP";
            this.checkBoxServerProfileSpp.CheckedChanged += new System.EventHandler(this.checkBoxServerProfileSpp_CheckedChanged);
            // 
            // checkBoxServerProfileNone
            // 
            this.checkBoxServerProfileNone.Location = new System.Drawing.Point(11, 17);
            this.checkBoxServerProfileNone.Name = "checkBoxServerProfileNone";
            this.checkBoxServerProfileNone.Size = new System.Drawing.Size(64, 24);
            this.checkBoxServerProfileNone.TabIndex = 0;
            this.checkBoxServerProfileNone.Text = "None";
            this.checkBoxServerProfileNone.CheckedChanged += new System.EventHandler(this.checkBoxServerProfileNone_CheckedChanged);
            // 
            // tabPageWlanLink
            // 
            this.tabPageWlanLink.Controls.Add(this.groupBox26);
            this.tabPageWlanLink.Controls.Add(this.groupBox14);
            this.tabPageWlanLink.Controls.Add(this.groupBoxWlanDataRate);
            this.tabPageWlanLink.Controls.Add(this.groupBox36);
            this.tabPageWlanLink.Controls.Add(this.groupBox34);
            this.tabPageWlanLink.Controls.Add(this.groupBox6);
            this.tabPageWlanLink.Controls.Add(this.groupBox5);
            this.tabPageWlanLink.Controls.Add(this.groupBox4);
            this.tabPageWlanLink.Controls.Add(this.groupBox3);
            this.tabPageWlanLink.Controls.Add(this.groupBox1);
            this.tabPageWlanLink.Controls.Add(this.buttonWlanLinkWrite);
            this.tabPageWlanLink.Controls.Add(this.buttonWlanLinkRead);
            this.tabPageWlanLink.Controls.Add(this.buttonWlanLinkClear);
            this.tabPageWlanLink.Location = new System.Drawing.Point(4, 22);
            this.tabPageWlanLink.Name = "tabPageWlanLink";
            this.tabPageWlanLink.Size = new System.Drawing.Size(741, 253);
            this.tabPageWlanLink.TabIndex = 7;
            this.tabPageWlanLink.Text = "Link";
            this.tabPageWlanLink.UseVisualStyleBackColor = true;
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.comboBoxWlanScan);
            this.groupBox26.Controls.Add(this.buttonWlanScan);
            this.groupBox26.Location = new System.Drawing.Point(8, 206);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(451, 44);
            this.groupBox26.TabIndex = 12;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "Scan (AT*AGSCAN?)";
            // 
            // comboBoxWlanScan
            // 
            this.comboBoxWlanScan.FormattingEnabled = true;
            this.comboBoxWlanScan.Location = new System.Drawing.Point(8, 15);
            this.comboBoxWlanScan.Name = "comboBoxWlanScan";
            this.comboBoxWlanScan.Size = new System.Drawing.Size(344, 21);
            this.comboBoxWlanScan.TabIndex = 0;
            this.comboBoxWlanScan.SelectedIndexChanged += new System.EventHandler(this.comboBoxWlanScan_SelectedIndexChanged);
            // 
            // buttonWlanScan
            // 
            this.buttonWlanScan.Location = new System.Drawing.Point(358, 13);
            this.buttonWlanScan.Name = "buttonWlanScan";
            this.buttonWlanScan.Size = new System.Drawing.Size(75, 23);
            this.buttonWlanScan.TabIndex = 0;
            this.buttonWlanScan.Text = "Scan";
            this.buttonWlanScan.UseVisualStyleBackColor = true;
            this.buttonWlanScan.Click += new System.EventHandler(this.buttonWlanScan_Click);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.textBoxWlanUserName);
            this.groupBox14.Location = new System.Drawing.Point(465, 8);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(266, 57);
            this.groupBox14.TabIndex = 9;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "User Name (AT*AGUN)";
            // 
            // textBoxWlanUserName
            // 
            this.textBoxWlanUserName.Location = new System.Drawing.Point(7, 24);
            this.textBoxWlanUserName.Name = "textBoxWlanUserName";
            this.textBoxWlanUserName.Size = new System.Drawing.Size(228, 20);
            this.textBoxWlanUserName.TabIndex = 1;
            // 
            // groupBoxWlanDataRate
            // 
            this.groupBoxWlanDataRate.Controls.Add(this.checkBoxWlanLinkAdaptation);
            this.groupBoxWlanDataRate.Controls.Add(this.comboBoxWlanDataRate);
            this.groupBoxWlanDataRate.Location = new System.Drawing.Point(209, 123);
            this.groupBoxWlanDataRate.Name = "groupBoxWlanDataRate";
            this.groupBoxWlanDataRate.Size = new System.Drawing.Size(250, 79);
            this.groupBoxWlanDataRate.TabIndex = 8;
            this.groupBoxWlanDataRate.TabStop = false;
            this.groupBoxWlanDataRate.Text = "Data Rate and Link Adaptation (AT*AGRTE)";
            // 
            // checkBoxWlanLinkAdaptation
            // 
            this.checkBoxWlanLinkAdaptation.AutoSize = true;
            this.checkBoxWlanLinkAdaptation.Location = new System.Drawing.Point(8, 51);
            this.checkBoxWlanLinkAdaptation.Name = "checkBoxWlanLinkAdaptation";
            this.checkBoxWlanLinkAdaptation.Size = new System.Drawing.Size(100, 17);
            this.checkBoxWlanLinkAdaptation.TabIndex = 1;
            this.checkBoxWlanLinkAdaptation.Text = "Link Adaptation";
            this.checkBoxWlanLinkAdaptation.UseVisualStyleBackColor = true;
            // 
            // comboBoxWlanDataRate
            // 
            this.comboBoxWlanDataRate.FormattingEnabled = true;
            this.comboBoxWlanDataRate.Items.AddRange(new object[] {
            "1 = 1Mbit",
            "2 = 2Mbit",
            "3 = 5.5Mbit",
            "4 = 6Mbit",
            "5 = 9Mbit",
            "6 = 11Mbit",
            "7 = 12Mbit",
            "8 = 18Mbit",
            "9 = 24Mbit",
            "10 = 36Mbit",
            "11 = 48Mbit",
            "12 = 54Mbit"});
            this.comboBoxWlanDataRate.Location = new System.Drawing.Point(8, 24);
            this.comboBoxWlanDataRate.Name = "comboBoxWlanDataRate";
            this.comboBoxWlanDataRate.Size = new System.Drawing.Size(160, 21);
            this.comboBoxWlanDataRate.TabIndex = 0;
            // 
            // groupBox36
            // 
            this.groupBox36.Controls.Add(this.comboBoxWlanOperationalMode);
            this.groupBox36.Location = new System.Drawing.Point(8, 123);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Size = new System.Drawing.Size(195, 79);
            this.groupBox36.TabIndex = 5;
            this.groupBox36.TabStop = false;
            this.groupBox36.Text = "Operational Mode (AT*AGOM)";
            // 
            // comboBoxWlanOperationalMode
            // 
            this.comboBoxWlanOperationalMode.FormattingEnabled = true;
            this.comboBoxWlanOperationalMode.Items.AddRange(new object[] {
            "1 = Managed (Default)",
            "2 = Ad-Hoc"});
            this.comboBoxWlanOperationalMode.Location = new System.Drawing.Point(7, 24);
            this.comboBoxWlanOperationalMode.Name = "comboBoxWlanOperationalMode";
            this.comboBoxWlanOperationalMode.Size = new System.Drawing.Size(164, 21);
            this.comboBoxWlanOperationalMode.TabIndex = 0;
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.comboBoxWlanChannel);
            this.groupBox34.Location = new System.Drawing.Point(8, 69);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(195, 50);
            this.groupBox34.TabIndex = 4;
            this.groupBox34.TabStop = false;
            this.groupBox34.Text = "Channel (AT*AGCH)";
            // 
            // comboBoxWlanChannel
            // 
            this.comboBoxWlanChannel.FormattingEnabled = true;
            this.comboBoxWlanChannel.Items.AddRange(new object[] {
            "0 = Auto (Default)",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14"});
            this.comboBoxWlanChannel.Location = new System.Drawing.Point(8, 22);
            this.comboBoxWlanChannel.Name = "comboBoxWlanChannel";
            this.comboBoxWlanChannel.Size = new System.Drawing.Size(164, 21);
            this.comboBoxWlanChannel.TabIndex = 0;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.textBoxWlanSsid);
            this.groupBox6.Location = new System.Drawing.Point(8, 8);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(195, 57);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "SSID (AT*AGSSID)";
            // 
            // textBoxWlanSsid
            // 
            this.textBoxWlanSsid.Location = new System.Drawing.Point(8, 24);
            this.textBoxWlanSsid.MaxLength = 32;
            this.textBoxWlanSsid.Name = "textBoxWlanSsid";
            this.textBoxWlanSsid.Size = new System.Drawing.Size(164, 20);
            this.textBoxWlanSsid.TabIndex = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.textBoxWlanKey);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.comboBoxWlanKeyIndex);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Location = new System.Drawing.Point(465, 123);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(266, 79);
            this.groupBox5.TabIndex = 11;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Key (AT*AGFPWI)";
            // 
            // textBoxWlanKey
            // 
            this.textBoxWlanKey.Location = new System.Drawing.Point(43, 50);
            this.textBoxWlanKey.Name = "textBoxWlanKey";
            this.textBoxWlanKey.Size = new System.Drawing.Size(216, 20);
            this.textBoxWlanKey.TabIndex = 1;
            this.textBoxWlanKey.TextChanged += new System.EventHandler(this.textBoxWlanKey_TextChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(4, 53);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(25, 13);
            this.label15.TabIndex = 2;
            this.label15.Text = "Key";
            // 
            // comboBoxWlanKeyIndex
            // 
            this.comboBoxWlanKeyIndex.FormattingEnabled = true;
            this.comboBoxWlanKeyIndex.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.comboBoxWlanKeyIndex.Location = new System.Drawing.Point(43, 22);
            this.comboBoxWlanKeyIndex.Name = "comboBoxWlanKeyIndex";
            this.comboBoxWlanKeyIndex.Size = new System.Drawing.Size(54, 21);
            this.comboBoxWlanKeyIndex.TabIndex = 0;
            this.comboBoxWlanKeyIndex.SelectedIndexChanged += new System.EventHandler(this.comboBoxWlanKeyIndex_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(4, 25);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(33, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Index";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.comboBoxWlanEncryption);
            this.groupBox4.Location = new System.Drawing.Point(209, 69);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(250, 50);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Encryption Mode (AT*AGEM)";
            // 
            // comboBoxWlanEncryption
            // 
            this.comboBoxWlanEncryption.FormattingEnabled = true;
            this.comboBoxWlanEncryption.Items.AddRange(new object[] {
            "0 = Open",
            "1 = WEP64",
            "2 = WEP128",
            "3 = TKIP",
            "4 = AES/CCMP"});
            this.comboBoxWlanEncryption.Location = new System.Drawing.Point(9, 20);
            this.comboBoxWlanEncryption.Name = "comboBoxWlanEncryption";
            this.comboBoxWlanEncryption.Size = new System.Drawing.Size(160, 21);
            this.comboBoxWlanEncryption.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.comboBoxWlanActiveKey);
            this.groupBox3.Location = new System.Drawing.Point(465, 69);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(266, 50);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Active Key (AT*AGAFP)";
            // 
            // comboBoxWlanActiveKey
            // 
            this.comboBoxWlanActiveKey.FormattingEnabled = true;
            this.comboBoxWlanActiveKey.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.comboBoxWlanActiveKey.Location = new System.Drawing.Point(7, 20);
            this.comboBoxWlanActiveKey.Name = "comboBoxWlanActiveKey";
            this.comboBoxWlanActiveKey.Size = new System.Drawing.Size(90, 21);
            this.comboBoxWlanActiveKey.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBoxWlanAuthentication);
            this.groupBox1.Location = new System.Drawing.Point(209, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(250, 57);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Authentication Mode (AT*AGAM)";
            // 
            // comboBoxWlanAuthentication
            // 
            this.comboBoxWlanAuthentication.FormattingEnabled = true;
            this.comboBoxWlanAuthentication.Items.AddRange(new object[] {
            "0 = None",
            "1 = Shared Secret",
            "2 = WPA/WPA2 PSK",
            "3 = LEAP"});
            this.comboBoxWlanAuthentication.Location = new System.Drawing.Point(9, 24);
            this.comboBoxWlanAuthentication.Name = "comboBoxWlanAuthentication";
            this.comboBoxWlanAuthentication.Size = new System.Drawing.Size(160, 21);
            this.comboBoxWlanAuthentication.TabIndex = 0;
            // 
            // buttonWlanLinkWrite
            // 
            this.buttonWlanLinkWrite.Location = new System.Drawing.Point(656, 219);
            this.buttonWlanLinkWrite.Name = "buttonWlanLinkWrite";
            this.buttonWlanLinkWrite.Size = new System.Drawing.Size(75, 23);
            this.buttonWlanLinkWrite.TabIndex = 2;
            this.buttonWlanLinkWrite.Text = "Write";
            this.buttonWlanLinkWrite.UseVisualStyleBackColor = true;
            this.buttonWlanLinkWrite.Click += new System.EventHandler(this.buttonWlanLinkWrite_Click);
            // 
            // buttonWlanLinkRead
            // 
            this.buttonWlanLinkRead.Location = new System.Drawing.Point(575, 219);
            this.buttonWlanLinkRead.Name = "buttonWlanLinkRead";
            this.buttonWlanLinkRead.Size = new System.Drawing.Size(75, 23);
            this.buttonWlanLinkRead.TabIndex = 1;
            this.buttonWlanLinkRead.Text = "Read";
            this.buttonWlanLinkRead.UseVisualStyleBackColor = true;
            this.buttonWlanLinkRead.Click += new System.EventHandler(this.buttonWlanLinkRead_Click);
            // 
            // buttonWlanLinkClear
            // 
            this.buttonWlanLinkClear.Location = new System.Drawing.Point(494, 219);
            this.buttonWlanLinkClear.Name = "buttonWlanLinkClear";
            this.buttonWlanLinkClear.Size = new System.Drawing.Size(75, 23);
            this.buttonWlanLinkClear.TabIndex = 0;
            this.buttonWlanLinkClear.Text = "Clear";
            this.buttonWlanLinkClear.UseVisualStyleBackColor = true;
            this.buttonWlanLinkClear.Click += new System.EventHandler(this.buttonWlanLinkClear_Click);
            // 
            // tabPageWlanNetwork
            // 
            this.tabPageWlanNetwork.Controls.Add(this.groupBox22);
            this.tabPageWlanNetwork.Controls.Add(this.groupBox18);
            this.tabPageWlanNetwork.Controls.Add(this.groupBox12);
            this.tabPageWlanNetwork.Controls.Add(this.groupBox9);
            this.tabPageWlanNetwork.Controls.Add(this.buttonWlanNetworkWrite);
            this.tabPageWlanNetwork.Controls.Add(this.buttonWlanNetworkRead);
            this.tabPageWlanNetwork.Controls.Add(this.buttonWlanNetworkClear);
            this.tabPageWlanNetwork.Location = new System.Drawing.Point(4, 22);
            this.tabPageWlanNetwork.Name = "tabPageWlanNetwork";
            this.tabPageWlanNetwork.Size = new System.Drawing.Size(741, 253);
            this.tabPageWlanNetwork.TabIndex = 8;
            this.tabPageWlanNetwork.Text = "Network";
            this.tabPageWlanNetwork.UseVisualStyleBackColor = true;
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.label46);
            this.groupBox22.Controls.Add(this.label47);
            this.groupBox22.Controls.Add(this.textBoxWlanSecondaryDns);
            this.groupBox22.Controls.Add(this.textBoxWlanPrimaryDns);
            this.groupBox22.Location = new System.Drawing.Point(222, 86);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(263, 91);
            this.groupBox22.TabIndex = 6;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "DNS (AT*ANDNS)";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(11, 32);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(101, 13);
            this.label46.TabIndex = 0;
            this.label46.Text = "Primary DNS Server";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(11, 58);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(118, 13);
            this.label47.TabIndex = 0;
            this.label47.Text = "Secondary DNS Server";
            // 
            // textBoxWlanSecondaryDns
            // 
            this.textBoxWlanSecondaryDns.Location = new System.Drawing.Point(134, 55);
            this.textBoxWlanSecondaryDns.MaxLength = 15;
            this.textBoxWlanSecondaryDns.Name = "textBoxWlanSecondaryDns";
            this.textBoxWlanSecondaryDns.Size = new System.Drawing.Size(111, 20);
            this.textBoxWlanSecondaryDns.TabIndex = 1;
            // 
            // textBoxWlanPrimaryDns
            // 
            this.textBoxWlanPrimaryDns.Location = new System.Drawing.Point(134, 29);
            this.textBoxWlanPrimaryDns.MaxLength = 15;
            this.textBoxWlanPrimaryDns.Name = "textBoxWlanPrimaryDns";
            this.textBoxWlanPrimaryDns.Size = new System.Drawing.Size(111, 20);
            this.textBoxWlanPrimaryDns.TabIndex = 0;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.textBoxWlanHostName);
            this.groupBox18.Location = new System.Drawing.Point(222, 19);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(263, 59);
            this.groupBox18.TabIndex = 5;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Host Name (AT*ANHN)";
            // 
            // textBoxWlanHostName
            // 
            this.textBoxWlanHostName.Location = new System.Drawing.Point(14, 23);
            this.textBoxWlanHostName.Name = "textBoxWlanHostName";
            this.textBoxWlanHostName.Size = new System.Drawing.Size(231, 20);
            this.textBoxWlanHostName.TabIndex = 0;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.radioButtonWlanDhcpServer);
            this.groupBox12.Controls.Add(this.radioButtonWlanDhcpDisable);
            this.groupBox12.Controls.Add(this.radioButtonWlanDhcpClient);
            this.groupBox12.Location = new System.Drawing.Point(19, 137);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(197, 105);
            this.groupBox12.TabIndex = 4;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "DHCP (AT*ANDHCP)";
            // 
            // radioButtonWlanDhcpServer
            // 
            this.radioButtonWlanDhcpServer.AutoSize = true;
            this.radioButtonWlanDhcpServer.Location = new System.Drawing.Point(9, 69);
            this.radioButtonWlanDhcpServer.Name = "radioButtonWlanDhcpServer";
            this.radioButtonWlanDhcpServer.Size = new System.Drawing.Size(56, 17);
            this.radioButtonWlanDhcpServer.TabIndex = 1;
            this.radioButtonWlanDhcpServer.TabStop = true;
            this.radioButtonWlanDhcpServer.Text = "Server";
            this.radioButtonWlanDhcpServer.UseVisualStyleBackColor = true;
            // 
            // radioButtonWlanDhcpDisable
            // 
            this.radioButtonWlanDhcpDisable.AutoSize = true;
            this.radioButtonWlanDhcpDisable.Location = new System.Drawing.Point(9, 23);
            this.radioButtonWlanDhcpDisable.Name = "radioButtonWlanDhcpDisable";
            this.radioButtonWlanDhcpDisable.Size = new System.Drawing.Size(60, 17);
            this.radioButtonWlanDhcpDisable.TabIndex = 1;
            this.radioButtonWlanDhcpDisable.TabStop = true;
            this.radioButtonWlanDhcpDisable.Text = "Disable";
            this.radioButtonWlanDhcpDisable.UseVisualStyleBackColor = true;
            // 
            // radioButtonWlanDhcpClient
            // 
            this.radioButtonWlanDhcpClient.AutoSize = true;
            this.radioButtonWlanDhcpClient.Location = new System.Drawing.Point(9, 46);
            this.radioButtonWlanDhcpClient.Name = "radioButtonWlanDhcpClient";
            this.radioButtonWlanDhcpClient.Size = new System.Drawing.Size(51, 17);
            this.radioButtonWlanDhcpClient.TabIndex = 0;
            this.radioButtonWlanDhcpClient.TabStop = true;
            this.radioButtonWlanDhcpClient.Text = "Client";
            this.radioButtonWlanDhcpClient.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.textBoxWlanGateway);
            this.groupBox9.Controls.Add(this.textBoxWlanNetmask);
            this.groupBox9.Controls.Add(this.textBoxWlanIpAddr);
            this.groupBox9.Controls.Add(this.label16);
            this.groupBox9.Controls.Add(this.label13);
            this.groupBox9.Controls.Add(this.label12);
            this.groupBox9.Location = new System.Drawing.Point(19, 19);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(197, 112);
            this.groupBox9.TabIndex = 3;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Network (AT*ANIP)";
            // 
            // textBoxWlanGateway
            // 
            this.textBoxWlanGateway.Location = new System.Drawing.Point(68, 74);
            this.textBoxWlanGateway.MaxLength = 15;
            this.textBoxWlanGateway.Name = "textBoxWlanGateway";
            this.textBoxWlanGateway.Size = new System.Drawing.Size(111, 20);
            this.textBoxWlanGateway.TabIndex = 2;
            // 
            // textBoxWlanNetmask
            // 
            this.textBoxWlanNetmask.Location = new System.Drawing.Point(68, 48);
            this.textBoxWlanNetmask.MaxLength = 15;
            this.textBoxWlanNetmask.Name = "textBoxWlanNetmask";
            this.textBoxWlanNetmask.Size = new System.Drawing.Size(111, 20);
            this.textBoxWlanNetmask.TabIndex = 1;
            // 
            // textBoxWlanIpAddr
            // 
            this.textBoxWlanIpAddr.Location = new System.Drawing.Point(68, 23);
            this.textBoxWlanIpAddr.MaxLength = 15;
            this.textBoxWlanIpAddr.Name = "textBoxWlanIpAddr";
            this.textBoxWlanIpAddr.Size = new System.Drawing.Size(111, 20);
            this.textBoxWlanIpAddr.TabIndex = 0;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 77);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(49, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "Gateway";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 51);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(49, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Netmask";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 26);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(58, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "IP Address";
            // 
            // buttonWlanNetworkWrite
            // 
            this.buttonWlanNetworkWrite.Location = new System.Drawing.Point(656, 219);
            this.buttonWlanNetworkWrite.Name = "buttonWlanNetworkWrite";
            this.buttonWlanNetworkWrite.Size = new System.Drawing.Size(75, 23);
            this.buttonWlanNetworkWrite.TabIndex = 2;
            this.buttonWlanNetworkWrite.Text = "Write";
            this.buttonWlanNetworkWrite.UseVisualStyleBackColor = true;
            this.buttonWlanNetworkWrite.Click += new System.EventHandler(this.buttonWlanNetworkWrite_Click);
            // 
            // buttonWlanNetworkRead
            // 
            this.buttonWlanNetworkRead.Location = new System.Drawing.Point(575, 219);
            this.buttonWlanNetworkRead.Name = "buttonWlanNetworkRead";
            this.buttonWlanNetworkRead.Size = new System.Drawing.Size(75, 23);
            this.buttonWlanNetworkRead.TabIndex = 1;
            this.buttonWlanNetworkRead.Text = "Read";
            this.buttonWlanNetworkRead.UseVisualStyleBackColor = true;
            this.buttonWlanNetworkRead.Click += new System.EventHandler(this.buttonWlanNetworkRead_Click);
            // 
            // buttonWlanNetworkClear
            // 
            this.buttonWlanNetworkClear.Location = new System.Drawing.Point(494, 219);
            this.buttonWlanNetworkClear.Name = "buttonWlanNetworkClear";
            this.buttonWlanNetworkClear.Size = new System.Drawing.Size(75, 23);
            this.buttonWlanNetworkClear.TabIndex = 0;
            this.buttonWlanNetworkClear.Text = "Clear";
            this.buttonWlanNetworkClear.UseVisualStyleBackColor = true;
            this.buttonWlanNetworkClear.Click += new System.EventHandler(this.buttonWlanNetworkClear_Click);
            // 
            // tabPageWlanService
            // 
            this.tabPageWlanService.Controls.Add(this.groupBox16);
            this.tabPageWlanService.Controls.Add(this.groupBox27);
            this.tabPageWlanService.Controls.Add(this.buttonWlanServiceWrite);
            this.tabPageWlanService.Controls.Add(this.buttonWlanServiceRead);
            this.tabPageWlanService.Controls.Add(this.buttonWlanServiceClear);
            this.tabPageWlanService.Location = new System.Drawing.Point(4, 22);
            this.tabPageWlanService.Name = "tabPageWlanService";
            this.tabPageWlanService.Size = new System.Drawing.Size(741, 253);
            this.tabPageWlanService.TabIndex = 9;
            this.tabPageWlanService.Text = "Service";
            this.tabPageWlanService.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.label40);
            this.groupBox16.Controls.Add(this.radioButtonWlanUdpReceiverDisable);
            this.groupBox16.Controls.Add(this.textBoxWlanUdpReceiverPort);
            this.groupBox16.Controls.Add(this.radioButtonWlanUdpReceiverEnable);
            this.groupBox16.Location = new System.Drawing.Point(202, 17);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(171, 116);
            this.groupBox16.TabIndex = 5;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "UDP Receiver (AT*AMUR)";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(12, 84);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(26, 13);
            this.label40.TabIndex = 3;
            this.label40.Text = "Port";
            // 
            // radioButtonWlanUdpReceiverDisable
            // 
            this.radioButtonWlanUdpReceiverDisable.AutoSize = true;
            this.radioButtonWlanUdpReceiverDisable.Location = new System.Drawing.Point(15, 53);
            this.radioButtonWlanUdpReceiverDisable.Name = "radioButtonWlanUdpReceiverDisable";
            this.radioButtonWlanUdpReceiverDisable.Size = new System.Drawing.Size(60, 17);
            this.radioButtonWlanUdpReceiverDisable.TabIndex = 1;
            this.radioButtonWlanUdpReceiverDisable.TabStop = true;
            this.radioButtonWlanUdpReceiverDisable.Text = "Disable";
            this.radioButtonWlanUdpReceiverDisable.UseVisualStyleBackColor = true;
            // 
            // textBoxWlanUdpReceiverPort
            // 
            this.textBoxWlanUdpReceiverPort.Location = new System.Drawing.Point(44, 81);
            this.textBoxWlanUdpReceiverPort.MaxLength = 5;
            this.textBoxWlanUdpReceiverPort.Name = "textBoxWlanUdpReceiverPort";
            this.textBoxWlanUdpReceiverPort.Size = new System.Drawing.Size(100, 20);
            this.textBoxWlanUdpReceiverPort.TabIndex = 2;
            // 
            // radioButtonWlanUdpReceiverEnable
            // 
            this.radioButtonWlanUdpReceiverEnable.AutoSize = true;
            this.radioButtonWlanUdpReceiverEnable.Location = new System.Drawing.Point(15, 30);
            this.radioButtonWlanUdpReceiverEnable.Name = "radioButtonWlanUdpReceiverEnable";
            this.radioButtonWlanUdpReceiverEnable.Size = new System.Drawing.Size(58, 17);
            this.radioButtonWlanUdpReceiverEnable.TabIndex = 0;
            this.radioButtonWlanUdpReceiverEnable.TabStop = true;
            this.radioButtonWlanUdpReceiverEnable.Text = "Enable";
            this.radioButtonWlanUdpReceiverEnable.UseVisualStyleBackColor = true;
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.label17);
            this.groupBox27.Controls.Add(this.textBoxWlanTcpListenerPort);
            this.groupBox27.Controls.Add(this.radioButtonWlanServiceTcpListenerDisable);
            this.groupBox27.Controls.Add(this.radioButtonWlanServiceTcpListenerEnable);
            this.groupBox27.Location = new System.Drawing.Point(14, 17);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(165, 116);
            this.groupBox27.TabIndex = 4;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "TCP Listener (AT*AMTL)";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(7, 84);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(26, 13);
            this.label17.TabIndex = 3;
            this.label17.Text = "Port";
            // 
            // textBoxWlanTcpListenerPort
            // 
            this.textBoxWlanTcpListenerPort.Location = new System.Drawing.Point(39, 81);
            this.textBoxWlanTcpListenerPort.MaxLength = 5;
            this.textBoxWlanTcpListenerPort.Name = "textBoxWlanTcpListenerPort";
            this.textBoxWlanTcpListenerPort.Size = new System.Drawing.Size(100, 20);
            this.textBoxWlanTcpListenerPort.TabIndex = 2;
            // 
            // radioButtonWlanServiceTcpListenerDisable
            // 
            this.radioButtonWlanServiceTcpListenerDisable.AutoSize = true;
            this.radioButtonWlanServiceTcpListenerDisable.Location = new System.Drawing.Point(10, 53);
            this.radioButtonWlanServiceTcpListenerDisable.Name = "radioButtonWlanServiceTcpListenerDisable";
            this.radioButtonWlanServiceTcpListenerDisable.Size = new System.Drawing.Size(60, 17);
            this.radioButtonWlanServiceTcpListenerDisable.TabIndex = 1;
            this.radioButtonWlanServiceTcpListenerDisable.TabStop = true;
            this.radioButtonWlanServiceTcpListenerDisable.Text = "Disable";
            this.radioButtonWlanServiceTcpListenerDisable.UseVisualStyleBackColor = true;
            // 
            // radioButtonWlanServiceTcpListenerEnable
            // 
            this.radioButtonWlanServiceTcpListenerEnable.AutoSize = true;
            this.radioButtonWlanServiceTcpListenerEnable.Location = new System.Drawing.Point(10, 30);
            this.radioButtonWlanServiceTcpListenerEnable.Name = "radioButtonWlanServiceTcpListenerEnable";
            this.radioButtonWlanServiceTcpListenerEnable.Size = new System.Drawing.Size(58, 17);
            this.radioButtonWlanServiceTcpListenerEnable.TabIndex = 0;
            this.radioButtonWlanServiceTcpListenerEnable.TabStop = true;
            this.radioButtonWlanServiceTcpListenerEnable.Text = "Enable";
            this.radioButtonWlanServiceTcpListenerEnable.UseVisualStyleBackColor = true;
            // 
            // buttonWlanServiceWrite
            // 
            this.buttonWlanServiceWrite.Location = new System.Drawing.Point(656, 219);
            this.buttonWlanServiceWrite.Name = "buttonWlanServiceWrite";
            this.buttonWlanServiceWrite.Size = new System.Drawing.Size(75, 23);
            this.buttonWlanServiceWrite.TabIndex = 2;
            this.buttonWlanServiceWrite.Text = "Write";
            this.buttonWlanServiceWrite.UseVisualStyleBackColor = true;
            this.buttonWlanServiceWrite.Click += new System.EventHandler(this.buttonWlanServiceWrite_Click);
            // 
            // buttonWlanServiceRead
            // 
            this.buttonWlanServiceRead.Location = new System.Drawing.Point(575, 219);
            this.buttonWlanServiceRead.Name = "buttonWlanServiceRead";
            this.buttonWlanServiceRead.Size = new System.Drawing.Size(75, 23);
            this.buttonWlanServiceRead.TabIndex = 1;
            this.buttonWlanServiceRead.Text = "Read";
            this.buttonWlanServiceRead.UseVisualStyleBackColor = true;
            this.buttonWlanServiceRead.Click += new System.EventHandler(this.buttonWlanServiceRead_Click);
            // 
            // buttonWlanServiceClear
            // 
            this.buttonWlanServiceClear.Location = new System.Drawing.Point(494, 219);
            this.buttonWlanServiceClear.Name = "buttonWlanServiceClear";
            this.buttonWlanServiceClear.Size = new System.Drawing.Size(75, 23);
            this.buttonWlanServiceClear.TabIndex = 0;
            this.buttonWlanServiceClear.Text = "Clear";
            this.buttonWlanServiceClear.UseVisualStyleBackColor = true;
            this.buttonWlanServiceClear.Click += new System.EventHandler(this.buttonWlanServiceClear_Click);
            // 
            // tabPageClient
            // 
            this.tabPageClient.Controls.Add(this.groupBoxClientWirelessMultidrop);
            this.tabPageClient.Controls.Add(this.groupBoxClientSearch);
            this.tabPageClient.Controls.Add(this.buttonClientWrite);
            this.tabPageClient.Controls.Add(this.buttonClientRead);
            this.tabPageClient.Controls.Add(this.buttonClientClear);
            this.tabPageClient.Controls.Add(this.groupBox11);
            this.tabPageClient.Controls.Add(this.groupBox10);
            this.tabPageClient.Controls.Add(this.groupBoxClientProfile);
            this.tabPageClient.Location = new System.Drawing.Point(4, 22);
            this.tabPageClient.Name = "tabPageClient";
            this.tabPageClient.Size = new System.Drawing.Size(741, 253);
            this.tabPageClient.TabIndex = 3;
            this.tabPageClient.Text = "Client";
            this.tabPageClient.UseVisualStyleBackColor = true;
            // 
            // groupBoxClientWirelessMultidrop
            // 
            this.groupBoxClientWirelessMultidrop.Controls.Add(this.radioButtonClientMultidropDisable);
            this.groupBoxClientWirelessMultidrop.Controls.Add(this.radioButtonClientMultidropEnable);
            this.groupBoxClientWirelessMultidrop.Location = new System.Drawing.Point(468, 147);
            this.groupBoxClientWirelessMultidrop.Name = "groupBoxClientWirelessMultidrop";
            this.groupBoxClientWirelessMultidrop.Size = new System.Drawing.Size(186, 66);
            this.groupBoxClientWirelessMultidrop.TabIndex = 7;
            this.groupBoxClientWirelessMultidrop.TabStop = false;
            this.groupBoxClientWirelessMultidrop.Text = "Wireless Multidrop (AT*ADWM)";
            // 
            // radioButtonClientMultidropDisable
            // 
            this.radioButtonClientMultidropDisable.AutoSize = true;
            this.radioButtonClientMultidropDisable.Location = new System.Drawing.Point(6, 42);
            this.radioButtonClientMultidropDisable.Name = "radioButtonClientMultidropDisable";
            this.radioButtonClientMultidropDisable.Size = new System.Drawing.Size(60, 17);
            this.radioButtonClientMultidropDisable.TabIndex = 1;
            this.radioButtonClientMultidropDisable.TabStop = true;
            this.radioButtonClientMultidropDisable.Text = "Disable";
            this.radioButtonClientMultidropDisable.UseVisualStyleBackColor = true;
            this.radioButtonClientMultidropDisable.CheckedChanged += new System.EventHandler(this.radioButtonClientMultidropDisable_CheckedChanged);
            // 
            // radioButtonClientMultidropEnable
            // 
            this.radioButtonClientMultidropEnable.AutoSize = true;
            this.radioButtonClientMultidropEnable.Location = new System.Drawing.Point(6, 19);
            this.radioButtonClientMultidropEnable.Name = "radioButtonClientMultidropEnable";
            this.radioButtonClientMultidropEnable.Size = new System.Drawing.Size(58, 17);
            this.radioButtonClientMultidropEnable.TabIndex = 0;
            this.radioButtonClientMultidropEnable.TabStop = true;
            this.radioButtonClientMultidropEnable.Text = "Enable";
            this.radioButtonClientMultidropEnable.UseVisualStyleBackColor = true;
            this.radioButtonClientMultidropEnable.CheckedChanged += new System.EventHandler(this.radioButtonClientMultidropEnable_CheckedChanged);
            // 
            // groupBoxClientSearch
            // 
            this.groupBoxClientSearch.Controls.Add(this.buttonClientInquiryExtended);
            this.groupBoxClientSearch.Controls.Add(this.buttonDeviceDiscovery);
            this.groupBoxClientSearch.Controls.Add(this.buttonClientInquiry);
            this.groupBoxClientSearch.Controls.Add(this.comboBoxClientInquiryResult);
            this.groupBoxClientSearch.Location = new System.Drawing.Point(468, 65);
            this.groupBoxClientSearch.Name = "groupBoxClientSearch";
            this.groupBoxClientSearch.Size = new System.Drawing.Size(263, 74);
            this.groupBoxClientSearch.TabIndex = 6;
            this.groupBoxClientSearch.TabStop = false;
            this.groupBoxClientSearch.Text = "Search For and Select Remote Peer";
            // 
            // buttonClientInquiryExtended
            // 
            this.buttonClientInquiryExtended.Location = new System.Drawing.Point(186, 45);
            this.buttonClientInquiryExtended.Name = "buttonClientInquiryExtended";
            this.buttonClientInquiryExtended.Size = new System.Drawing.Size(66, 23);
            this.buttonClientInquiryExtended.TabIndex = 3;
            this.buttonClientInquiryExtended.Text = "Ext. Inq.";
            this.buttonClientInquiryExtended.UseVisualStyleBackColor = true;
            this.buttonClientInquiryExtended.Click += new System.EventHandler(this.buttonClientInquiryExtended_Click);
            // 
            // buttonDeviceDiscovery
            // 
            this.buttonDeviceDiscovery.Location = new System.Drawing.Point(6, 45);
            this.buttonDeviceDiscovery.Name = "buttonDeviceDiscovery";
            this.buttonDeviceDiscovery.Size = new System.Drawing.Size(109, 23);
            this.buttonDeviceDiscovery.TabIndex = 1;
            this.buttonDeviceDiscovery.Text = "Device Discovery";
            this.buttonDeviceDiscovery.UseVisualStyleBackColor = true;
            this.buttonDeviceDiscovery.Click += new System.EventHandler(this.buttonDeviceDiscovery_Click);
            // 
            // buttonClientInquiry
            // 
            this.buttonClientInquiry.Location = new System.Drawing.Point(121, 45);
            this.buttonClientInquiry.Name = "buttonClientInquiry";
            this.buttonClientInquiry.Size = new System.Drawing.Size(59, 23);
            this.buttonClientInquiry.TabIndex = 2;
            this.buttonClientInquiry.Text = "Inquiry";
            this.buttonClientInquiry.Click += new System.EventHandler(this.buttonClientInquiry_Click);
            // 
            // comboBoxClientInquiryResult
            // 
            this.comboBoxClientInquiryResult.Location = new System.Drawing.Point(6, 18);
            this.comboBoxClientInquiryResult.Name = "comboBoxClientInquiryResult";
            this.comboBoxClientInquiryResult.Size = new System.Drawing.Size(251, 21);
            this.comboBoxClientInquiryResult.TabIndex = 0;
            this.comboBoxClientInquiryResult.SelectedIndexChanged += new System.EventHandler(this.comboBoxClientInquiryResult_SelectedIndexChanged);
            // 
            // buttonClientWrite
            // 
            this.buttonClientWrite.Location = new System.Drawing.Point(656, 219);
            this.buttonClientWrite.Name = "buttonClientWrite";
            this.buttonClientWrite.Size = new System.Drawing.Size(75, 23);
            this.buttonClientWrite.TabIndex = 2;
            this.buttonClientWrite.Text = "Write";
            this.buttonClientWrite.Click += new System.EventHandler(this.buttonClientWrite_Click);
            // 
            // buttonClientRead
            // 
            this.buttonClientRead.Location = new System.Drawing.Point(575, 219);
            this.buttonClientRead.Name = "buttonClientRead";
            this.buttonClientRead.Size = new System.Drawing.Size(75, 23);
            this.buttonClientRead.TabIndex = 1;
            this.buttonClientRead.Text = "Read";
            this.buttonClientRead.Click += new System.EventHandler(this.buttonClientRead_Click);
            // 
            // buttonClientClear
            // 
            this.buttonClientClear.Location = new System.Drawing.Point(494, 219);
            this.buttonClientClear.Name = "buttonClientClear";
            this.buttonClientClear.Size = new System.Drawing.Size(75, 23);
            this.buttonClientClear.TabIndex = 0;
            this.buttonClientClear.Text = "Clear";
            this.buttonClientClear.Click += new System.EventHandler(this.buttonClientClear_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.comboBoxClientNoRemotePeers);
            this.groupBox11.Location = new System.Drawing.Point(468, 3);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(263, 53);
            this.groupBox11.TabIndex = 4;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Number of Remote Peers (AT*ADNRP)";
            // 
            // comboBoxClientNoRemotePeers
            // 
            this.comboBoxClientNoRemotePeers.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.comboBoxClientNoRemotePeers.Location = new System.Drawing.Point(6, 23);
            this.comboBoxClientNoRemotePeers.Name = "comboBoxClientNoRemotePeers";
            this.comboBoxClientNoRemotePeers.Size = new System.Drawing.Size(82, 21);
            this.comboBoxClientNoRemotePeers.TabIndex = 0;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.checkBoxUpdateIncoming);
            this.groupBox10.Controls.Add(this.textBoxClientName);
            this.groupBox10.Controls.Add(this.label4);
            this.groupBox10.Controls.Add(this.checkBoxClientSelectPeerOnName);
            this.groupBox10.Controls.Add(this.checkBoxClientEasyConnect);
            this.groupBox10.Controls.Add(this.checkBoxClientConnectToNamePermanent);
            this.groupBox10.Controls.Add(this.checkBoxClientConnectToServiceName);
            this.groupBox10.Controls.Add(this.checkBoxClientConnectToName);
            this.groupBox10.Controls.Add(this.checkBoxClientExternalConnect);
            this.groupBox10.Controls.Add(this.checkBoxClientAlwaysConnected);
            this.groupBox10.Controls.Add(this.checkBoxClientConnectOnData);
            this.groupBox10.Controls.Add(this.label3);
            this.groupBox10.Controls.Add(this.textBoxClientBdAddr);
            this.groupBox10.Controls.Add(this.label2);
            this.groupBox10.Controls.Add(this.comboBoxClientPeerId);
            this.groupBox10.Location = new System.Drawing.Point(129, 3);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(333, 232);
            this.groupBox10.TabIndex = 5;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Remote Peer (AT*ADRDRP / AT*ADWDRP)";
            // 
            // checkBoxUpdateIncoming
            // 
            this.checkBoxUpdateIncoming.Location = new System.Drawing.Point(167, 23);
            this.checkBoxUpdateIncoming.Name = "checkBoxUpdateIncoming";
            this.checkBoxUpdateIncoming.Size = new System.Drawing.Size(128, 24);
            this.checkBoxUpdateIncoming.TabIndex = 10;
            this.checkBoxUpdateIncoming.Text = "Update on Incoming";
            // 
            // textBoxClientName
            // 
            this.textBoxClientName.Location = new System.Drawing.Point(58, 87);
            this.textBoxClientName.Name = "textBoxClientName";
            this.textBoxClientName.Size = new System.Drawing.Size(237, 20);
            this.textBoxClientName.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(4, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 23);
            this.label4.TabIndex = 8;
            this.label4.Text = "Name";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxClientSelectPeerOnName
            // 
            this.checkBoxClientSelectPeerOnName.Location = new System.Drawing.Point(156, 186);
            this.checkBoxClientSelectPeerOnName.Name = "checkBoxClientSelectPeerOnName";
            this.checkBoxClientSelectPeerOnName.Size = new System.Drawing.Size(154, 24);
            this.checkBoxClientSelectPeerOnName.TabIndex = 9;
            this.checkBoxClientSelectPeerOnName.Text = "Select Peer On Name";
            // 
            // checkBoxClientEasyConnect
            // 
            this.checkBoxClientEasyConnect.Location = new System.Drawing.Point(156, 162);
            this.checkBoxClientEasyConnect.Name = "checkBoxClientEasyConnect";
            this.checkBoxClientEasyConnect.Size = new System.Drawing.Size(112, 24);
            this.checkBoxClientEasyConnect.TabIndex = 8;
            this.checkBoxClientEasyConnect.Text = "Easy Connect";
            // 
            // checkBoxClientConnectToNamePermanent
            // 
            this.checkBoxClientConnectToNamePermanent.Location = new System.Drawing.Point(156, 137);
            this.checkBoxClientConnectToNamePermanent.Name = "checkBoxClientConnectToNamePermanent";
            this.checkBoxClientConnectToNamePermanent.Size = new System.Drawing.Size(172, 24);
            this.checkBoxClientConnectToNamePermanent.TabIndex = 7;
            this.checkBoxClientConnectToNamePermanent.Text = "Connect to Name Permanent";
            // 
            // checkBoxClientConnectToServiceName
            // 
            this.checkBoxClientConnectToServiceName.Location = new System.Drawing.Point(7, 186);
            this.checkBoxClientConnectToServiceName.Name = "checkBoxClientConnectToServiceName";
            this.checkBoxClientConnectToServiceName.Size = new System.Drawing.Size(164, 24);
            this.checkBoxClientConnectToServiceName.TabIndex = 6;
            this.checkBoxClientConnectToServiceName.Text = "Connect to Service Name";
            // 
            // checkBoxClientConnectToName
            // 
            this.checkBoxClientConnectToName.Location = new System.Drawing.Point(156, 114);
            this.checkBoxClientConnectToName.Name = "checkBoxClientConnectToName";
            this.checkBoxClientConnectToName.Size = new System.Drawing.Size(112, 24);
            this.checkBoxClientConnectToName.TabIndex = 6;
            this.checkBoxClientConnectToName.Text = "Connect to Name";
            // 
            // checkBoxClientExternalConnect
            // 
            this.checkBoxClientExternalConnect.Location = new System.Drawing.Point(7, 162);
            this.checkBoxClientExternalConnect.Name = "checkBoxClientExternalConnect";
            this.checkBoxClientExternalConnect.Size = new System.Drawing.Size(128, 24);
            this.checkBoxClientExternalConnect.TabIndex = 5;
            this.checkBoxClientExternalConnect.Text = "External Connect";
            // 
            // checkBoxClientAlwaysConnected
            // 
            this.checkBoxClientAlwaysConnected.Location = new System.Drawing.Point(7, 138);
            this.checkBoxClientAlwaysConnected.Name = "checkBoxClientAlwaysConnected";
            this.checkBoxClientAlwaysConnected.Size = new System.Drawing.Size(128, 24);
            this.checkBoxClientAlwaysConnected.TabIndex = 4;
            this.checkBoxClientAlwaysConnected.Text = "Always Connected";
            // 
            // checkBoxClientConnectOnData
            // 
            this.checkBoxClientConnectOnData.Location = new System.Drawing.Point(7, 114);
            this.checkBoxClientConnectOnData.Name = "checkBoxClientConnectOnData";
            this.checkBoxClientConnectOnData.Size = new System.Drawing.Size(112, 24);
            this.checkBoxClientConnectOnData.TabIndex = 3;
            this.checkBoxClientConnectOnData.Text = "Connect on Data";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(4, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 23);
            this.label3.TabIndex = 3;
            this.label3.Text = "Address";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxClientBdAddr
            // 
            this.textBoxClientBdAddr.Location = new System.Drawing.Point(58, 55);
            this.textBoxClientBdAddr.Name = "textBoxClientBdAddr";
            this.textBoxClientBdAddr.Size = new System.Drawing.Size(237, 20);
            this.textBoxClientBdAddr.TabIndex = 1;
            this.toolTipToolbox.SetToolTip(this.textBoxClientBdAddr, "Bluetooth\r\ne.g. 0012F3112233\r\n\r\n802.15.4\r\ne.g. 0012F3FFFF112233\r\n\r\nWLAN\r\ne.g. t" +
        "cp://203.0.113.1:5130");
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(4, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 23);
            this.label2.TabIndex = 1;
            this.label2.Text = "Peer Id";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxClientPeerId
            // 
            this.comboBoxClientPeerId.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
        }
    }
}
