using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace Serial_Port_Adapter_Toolbox
{
    partial class FormMain
    {
		/// <summary>
		/// Resumes layout and ends initialization for the whole form, so it must run last.
		/// </summary>
		private void InitializeComponentPart5()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			groupBoxFactorySettingsFile.TabStop = false;
			groupBoxFactorySettingsFile.Text = "Factory Settings File";
			labelProductionFsFile.AutoSize = true;
			labelProductionFsFile.Location = new System.Drawing.Point(6, 26);
			labelProductionFsFile.Name = "labelProductionFsFile";
			labelProductionFsFile.Size = new System.Drawing.Size(0, 13);
			labelProductionFsFile.TabIndex = 0;
			this.buttonProductionWrite.Location = new System.Drawing.Point(656, 219);
			this.buttonProductionWrite.Name = "buttonProductionWrite";
			this.buttonProductionWrite.Size = new System.Drawing.Size(75, 23);
			this.buttonProductionWrite.TabIndex = 2;
			this.buttonProductionWrite.Text = "Write";
			this.buttonProductionWrite.UseVisualStyleBackColor = true;
			this.buttonProductionWrite.Click += new System.EventHandler(this.buttonProductionWrite_Click);
			this.buttonProductionRead.Location = new System.Drawing.Point(575, 219);
			this.buttonProductionRead.Name = "buttonProductionRead";
			this.buttonProductionRead.Size = new System.Drawing.Size(75, 23);
			this.buttonProductionRead.TabIndex = 1;
			this.buttonProductionRead.Text = "Read";
			this.buttonProductionRead.UseVisualStyleBackColor = true;
			this.buttonProductionRead.Click += new System.EventHandler(this.buttonProductionRead_Click);
			this.buttonProductionClear.Location = new System.Drawing.Point(494, 219);
			this.buttonProductionClear.Name = "buttonProductionClear";
			this.buttonProductionClear.Size = new System.Drawing.Size(75, 23);
			this.buttonProductionClear.TabIndex = 0;
			this.buttonProductionClear.Text = "Clear";
			this.buttonProductionClear.UseVisualStyleBackColor = true;
			this.buttonProductionClear.Click += new System.EventHandler(this.buttonProductionClear_Click);
			this.groupBox21.Controls.Add(this.textBoxProductionBdAddress);
			this.groupBox21.Location = new System.Drawing.Point(179, 16);
			this.groupBox21.Name = "groupBox21";
			this.groupBox21.Size = new System.Drawing.Size(181, 60);
			this.groupBox21.TabIndex = 5;
			this.groupBox21.TabStop = false;
			this.groupBox21.Text = "Address (AT*AILBA)";
			this.textBoxProductionBdAddress.Location = new System.Drawing.Point(11, 26);
			this.textBoxProductionBdAddress.Name = "textBoxProductionBdAddress";
			this.textBoxProductionBdAddress.Size = new System.Drawing.Size(142, 20);
			this.textBoxProductionBdAddress.TabIndex = 0;
			this.buttonBackupNvds.Location = new System.Drawing.Point(261, 219);
			this.buttonBackupNvds.Name = "buttonBackupNvds";
			this.buttonBackupNvds.Size = new System.Drawing.Size(128, 23);
			this.buttonBackupNvds.TabIndex = 8;
			this.buttonBackupNvds.Text = "Backup NVDS";
			this.buttonBackupNvds.UseVisualStyleBackColor = true;
			this.buttonBackupNvds.Click += new System.EventHandler(this.buttonBackupNvds_Click);
			this.buttonStoreFactorySettings.Location = new System.Drawing.Point(120, 219);
			this.buttonStoreFactorySettings.Name = "buttonStoreFactorySettings";
			this.buttonStoreFactorySettings.Size = new System.Drawing.Size(128, 23);
			this.buttonStoreFactorySettings.TabIndex = 7;
			this.buttonStoreFactorySettings.Text = "Store Factory Settings";
			this.buttonStoreFactorySettings.UseVisualStyleBackColor = true;
			this.buttonStoreFactorySettings.Click += new System.EventHandler(this.buttonStoreFactorySettings_Click);
			this.buttonStableClock.Location = new System.Drawing.Point(14, 219);
			this.buttonStableClock.Name = "buttonStableClock";
			this.buttonStableClock.Size = new System.Drawing.Size(90, 23);
			this.buttonStableClock.TabIndex = 6;
			this.buttonStableClock.Text = "Stable Clock";
			this.buttonStableClock.UseVisualStyleBackColor = true;
			this.buttonStableClock.Click += new System.EventHandler(this.buttonStableClock_Click);
			this.groupBoxModgain.Controls.Add(this.textBoxProductionModgain);
			this.groupBoxModgain.Location = new System.Drawing.Point(20, 95);
			this.groupBoxModgain.Name = "groupBoxModgain";
			this.groupBoxModgain.Size = new System.Drawing.Size(132, 59);
			this.groupBoxModgain.TabIndex = 4;
			this.groupBoxModgain.TabStop = false;
			this.groupBoxModgain.Text = "MODGAIN";
			this.textBoxProductionModgain.Location = new System.Drawing.Point(8, 25);
			this.textBoxProductionModgain.Name = "textBoxProductionModgain";
			this.textBoxProductionModgain.Size = new System.Drawing.Size(66, 20);
			this.textBoxProductionModgain.TabIndex = 0;
			this.groupBoxRxtun.Controls.Add(this.textBoxProductionRxtun);
			this.groupBoxRxtun.Location = new System.Drawing.Point(18, 16);
			this.groupBoxRxtun.Name = "groupBoxRxtun";
			this.groupBoxRxtun.Size = new System.Drawing.Size(134, 61);
			this.groupBoxRxtun.TabIndex = 3;
			this.groupBoxRxtun.TabStop = false;
			this.groupBoxRxtun.Text = "RXTUN (AT*APRXT)";
			this.textBoxProductionRxtun.Location = new System.Drawing.Point(10, 26);
			this.textBoxProductionRxtun.Name = "textBoxProductionRxtun";
			this.textBoxProductionRxtun.Size = new System.Drawing.Size(63, 20);
			this.textBoxProductionRxtun.TabIndex = 0;
			this.groupBoxConsole.Controls.Add(this.textBoxConsole);
			this.groupBoxConsole.Location = new System.Drawing.Point(8, 320);
			this.groupBoxConsole.Name = "groupBoxConsole";
			this.groupBoxConsole.Size = new System.Drawing.Size(774, 171);
			this.groupBoxConsole.TabIndex = 7;
			this.groupBoxConsole.TabStop = false;
			this.groupBoxConsole.Text = "Console";
			this.textBoxConsole.AcceptsReturn = true;
			this.textBoxConsole.ContextMenu = this.contextMenuConsole;
			this.textBoxConsole.Location = new System.Drawing.Point(12, 19);
			this.textBoxConsole.Multiline = true;
			this.textBoxConsole.Name = "textBoxConsole";
			this.textBoxConsole.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxConsole.Size = new System.Drawing.Size(750, 136);
			this.textBoxConsole.TabIndex = 6;
			this.textBoxConsole.Leave += new System.EventHandler(this.textBoxConsole_Leave);
			this.textBoxConsole.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxConsole_KeyPress);
			this.textBoxConsole.Enter += new System.EventHandler(this.textBoxConsole_Enter);
			this.contextMenuConsole.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuItemConsoleCopy,
				this.menuItemConsolePaste,
				this.menuItemConsoleClear});
			this.menuItemConsoleCopy.Index = 0;
			this.menuItemConsoleCopy.Text = "Copy";
			this.menuItemConsoleCopy.Click += new System.EventHandler(this.menuItemConsoleCopy_Click);
			this.menuItemConsolePaste.Index = 1;
			this.menuItemConsolePaste.Text = "Paste";
			this.menuItemConsolePaste.Click += new System.EventHandler(this.menuItemConsolePaste_Click);
			this.menuItemConsoleClear.Index = 2;
			this.menuItemConsoleClear.Text = "Clear";
			this.menuItemConsoleClear.Click += new System.EventHandler(this.menuItemConsoleClear_Click);
			this.buttonConnect.Location = new System.Drawing.Point(8, 501);
			this.buttonConnect.Name = "buttonConnect";
			this.buttonConnect.Size = new System.Drawing.Size(75, 23);
			this.buttonConnect.TabIndex = 0;
			this.buttonConnect.Text = "Connect";
			this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
			this.buttonWriteAll.Enabled = false;
			this.buttonWriteAll.Location = new System.Drawing.Point(707, 501);
			this.buttonWriteAll.Name = "buttonWriteAll";
			this.buttonWriteAll.Size = new System.Drawing.Size(75, 23);
			this.buttonWriteAll.TabIndex = 5;
			this.buttonWriteAll.Text = "Write All";
			this.buttonWriteAll.Click += new System.EventHandler(this.buttonWriteAll_Click);
			this.buttonReadAll.Enabled = false;
			this.buttonReadAll.Location = new System.Drawing.Point(626, 501);
			this.buttonReadAll.Name = "buttonReadAll";
			this.buttonReadAll.Size = new System.Drawing.Size(75, 23);
			this.buttonReadAll.TabIndex = 4;
			this.buttonReadAll.Text = "Read All";
			this.buttonReadAll.Click += new System.EventHandler(this.buttonReadAll_Click);
			this.buttonClearAll.Enabled = false;
			this.buttonClearAll.Location = new System.Drawing.Point(545, 501);
			this.buttonClearAll.Name = "buttonClearAll";
			this.buttonClearAll.Size = new System.Drawing.Size(75, 23);
			this.buttonClearAll.TabIndex = 3;
			this.buttonClearAll.Text = "Clear All";
			this.buttonClearAll.Click += new System.EventHandler(this.buttonClearAll_Click);
			this.statusBarMain.Location = new System.Drawing.Point(0, 533);
			this.statusBarMain.Name = "statusBarMain";
			this.statusBarMain.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
				this.statusBarPanelStatus,
				this.statusBarPanelBdAddr,
				this.statusBarPanelVersion});
			this.statusBarMain.ShowPanels = true;
			this.statusBarMain.Size = new System.Drawing.Size(794, 22);
			this.statusBarMain.SizingGrip = false;
			this.statusBarMain.TabIndex = 6;
			this.statusBarPanelStatus.Name = "statusBarPanelStatus";
			this.statusBarPanelStatus.Text = "Not Connected";
			this.statusBarPanelStatus.Width = 160;
			this.statusBarPanelBdAddr.Name = "statusBarPanelBdAddr";
			this.statusBarPanelBdAddr.Text = "Address";
			this.statusBarPanelBdAddr.Width = 120;
			this.statusBarPanelVersion.Name = "statusBarPanelVersion";
			this.statusBarPanelVersion.Text = "Version";
			this.statusBarPanelVersion.Width = 700;
			this.errorProvider.ContainerControl = this;
			this.mainMenuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuItem1});
			this.menuItem1.Index = 0;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuItemLoadCfg,
				this.menuItemSaveCfg,
				this.menuItemFileSettings});
			this.menuItem1.Text = "File";
			this.menuItemLoadCfg.Enabled = false;
			this.menuItemLoadCfg.Index = 0;
			this.menuItemLoadCfg.Text = "Download Configuration";
			this.menuItemLoadCfg.Click += new System.EventHandler(this.menuItemLoadCfg_Click);
			this.menuItemSaveCfg.Enabled = false;
			this.menuItemSaveCfg.Index = 1;
			this.menuItemSaveCfg.Text = "Save Configuration";
			this.menuItemSaveCfg.Click += new System.EventHandler(this.menuItemSaveCfg_Click);
			this.menuItemFileSettings.Index = 2;
			this.menuItemFileSettings.Text = "Settings";
			this.menuItemFileSettings.Click += new System.EventHandler(this.menuItemFileSettings_Click);
			this.buttonAtMode.Enabled = false;
			this.buttonAtMode.Location = new System.Drawing.Point(89, 501);
			this.buttonAtMode.Name = "buttonAtMode";
			this.buttonAtMode.Size = new System.Drawing.Size(75, 23);
			this.buttonAtMode.TabIndex = 1;
			this.buttonAtMode.Text = "AT Mode";
			this.buttonAtMode.Click += new System.EventHandler(this.buttonAtMode_Click);
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Items.AddRange(new object[] {
				"0",
				"1"});
			this.comboBox1.Location = new System.Drawing.Point(72, 61);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(149, 21);
			this.comboBox1.TabIndex = 4;
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(8, 64);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(55, 13);
			this.label32.TabIndex = 3;
			this.label32.Text = "Parameter";
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(8, 28);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(58, 13);
			this.label33.TabIndex = 2;
			this.label33.Text = "Link Policy";
			this.comboBox2.FormattingEnabled = true;
			this.comboBox2.Items.AddRange(new object[] {
				"0 - Default",
				"1 - Rx",
				"2 - Tx",
				"3 - QoS",
				"4 - Sniff 10ms",
				"5 - Sniff 50ms",
				"6 - Sniff 100ms",
				"7 - Sniff 200ms",
				"8 - Sniff 500ms",
				"9 - Range DM1",
				"10 - Range DM1 QoS",
				"11 - Range DM",
				"12 - Range DM QoS"});
			this.comboBox2.Location = new System.Drawing.Point(72, 25);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(149, 21);
			this.comboBox2.TabIndex = 0;
			this.checkBoxDataModeReset.AutoSize = true;
			this.checkBoxDataModeReset.Enabled = false;
			this.checkBoxDataModeReset.Location = new System.Drawing.Point(172, 505);
			this.checkBoxDataModeReset.Name = "checkBoxDataModeReset";
			this.checkBoxDataModeReset.Size = new System.Drawing.Size(195, 17);
			this.checkBoxDataModeReset.TabIndex = 2;
			this.checkBoxDataModeReset.Text = "Reset Module Going To Data Mode";
			this.checkBoxDataModeReset.UseVisualStyleBackColor = true;
			this.comboBox3.FormattingEnabled = true;
			this.comboBox3.Items.AddRange(new object[] {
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
			this.comboBox3.Location = new System.Drawing.Point(8, 22);
			this.comboBox3.Name = "comboBox3";
			this.comboBox3.Size = new System.Drawing.Size(164, 21);
			this.comboBox3.TabIndex = 0;
			this.toolTipToolbox.AutoPopDelay = 10000;
			this.toolTipToolbox.InitialDelay = 500;
			this.toolTipToolbox.ReshowDelay = 100;
			base.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			base.ClientSize = new System.Drawing.Size(794, 555);
			base.Controls.Add(this.checkBoxDataModeReset);
			base.Controls.Add(this.statusBarMain);
			base.Controls.Add(this.buttonClearAll);
			base.Controls.Add(this.buttonReadAll);
			base.Controls.Add(this.buttonWriteAll);
			base.Controls.Add(this.buttonAtMode);
			base.Controls.Add(this.buttonConnect);
			base.Controls.Add(this.groupBoxConsole);
			base.Controls.Add(this.groupBoxCommands);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.Menu = this.mainMenuFile;
			base.Name = "FormMain";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Serial Port Adapter Toolbox";
			base.Load += new System.EventHandler(this.FormMain_Load);
			base.FormClosing += new FormClosingEventHandler(this.FormMain_FormClosing);
			base.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyDown);
			this.groupBoxCommands.ResumeLayout(false);
			this.groupBoxCommands.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
			this.tabControlCmd.ResumeLayout(false);
			this.tabPageBasicSettings.ResumeLayout(false);
			this.groupBoxBasicSettingsDataMode.ResumeLayout(false);
			this.groupBoxBasicSettingsDataMode.PerformLayout();
			this.groupBoxBasicSettingsCod.ResumeLayout(false);
			this.groupBoxBasicSettingsCod.PerformLayout();
			this.groupBoxBasicSettingsLocalName.ResumeLayout(false);
			this.groupBoxBasicSettingsLocalName.PerformLayout();
			this.groupBoxBasicSettingsConnectable.ResumeLayout(false);
			this.groupBoxBasicSettingsDiscoverable.ResumeLayout(false);
			this.groupBoxBasicSettingsPairable.ResumeLayout(false);
			this.tabPageZLink.ResumeLayout(false);
			this.groupBox31.ResumeLayout(false);
			this.groupBox31.PerformLayout();
			this.groupBoxZChannel.ResumeLayout(false);
			this.tabPageSecurity.ResumeLayout(false);
			this.groupBoxBond.ResumeLayout(false);
			this.groupBoxBond.PerformLayout();
			this.groupBoxPin2.ResumeLayout(false);
			this.groupBoxPin2.PerformLayout();
			this.groupBoxPin.ResumeLayout(false);
			this.groupBoxPin.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.tabPageServer.ResumeLayout(false);
			this.groupBoxServerServiceName.ResumeLayout(false);
			this.groupBoxServerServiceName.PerformLayout();
			this.groupBox17.ResumeLayout(false);
			this.groupBox17.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.tabPageWlanLink.ResumeLayout(false);
			this.groupBox26.ResumeLayout(false);
			this.groupBox14.ResumeLayout(false);
			this.groupBox14.PerformLayout();
			this.groupBoxWlanDataRate.ResumeLayout(false);
			this.groupBoxWlanDataRate.PerformLayout();
			this.groupBox36.ResumeLayout(false);
			this.groupBox34.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.tabPageWlanNetwork.ResumeLayout(false);
			this.groupBox22.ResumeLayout(false);
			this.groupBox22.PerformLayout();
			this.groupBox18.ResumeLayout(false);
			this.groupBox18.PerformLayout();
			this.groupBox12.ResumeLayout(false);
			this.groupBox12.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.tabPageWlanService.ResumeLayout(false);
			this.groupBox16.ResumeLayout(false);
			this.groupBox16.PerformLayout();
			this.groupBox27.ResumeLayout(false);
			this.groupBox27.PerformLayout();
			this.tabPageClient.ResumeLayout(false);
			this.groupBoxClientWirelessMultidrop.ResumeLayout(false);
			this.groupBoxClientWirelessMultidrop.PerformLayout();
			this.groupBoxClientSearch.ResumeLayout(false);
			this.groupBox11.ResumeLayout(false);
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			this.groupBoxClientProfile.ResumeLayout(false);
			this.groupBoxClientProfile.PerformLayout();
			this.tabPageIo.ResumeLayout(false);
			this.groupBox32.ResumeLayout(false);
			this.groupBox32.PerformLayout();
			this.groupBox30.ResumeLayout(false);
			this.groupBox30.PerformLayout();
			this.tabPageI2c.ResumeLayout(false);
			this.groupBox20.ResumeLayout(false);
			this.groupBox20.PerformLayout();
			this.groupBox15.ResumeLayout(false);
			this.groupBox15.PerformLayout();
			this.groupBox19.ResumeLayout(false);
			this.groupBox19.PerformLayout();
			this.tabPageSerial.ResumeLayout(false);
			this.groupBox29.ResumeLayout(false);
			this.groupBox29.PerformLayout();
			this.groupBoxBS.ResumeLayout(false);
			this.groupBoxBS.PerformLayout();
			this.groupBoxLF.ResumeLayout(false);
			this.groupBoxLF.PerformLayout();
			this.groupBoxCR.ResumeLayout(false);
			this.groupBoxCR.PerformLayout();
			this.groupBox28.ResumeLayout(false);
			this.groupBox28.PerformLayout();
			this.groupBoxSerialInterfaceType.ResumeLayout(false);
			this.groupBox13.ResumeLayout(false);
			this.groupBox13.PerformLayout();
			this.tabPageOptimization.ResumeLayout(false);
			this.groupBoxMtuSize.ResumeLayout(false);
			this.groupBoxMtuSize.PerformLayout();
			this.groupBox35.ResumeLayout(false);
			this.groupBox35.PerformLayout();
			this.groupBoxFeatureMask.ResumeLayout(false);
			this.groupBoxFeatureMask.PerformLayout();
			this.groupBoxMaxOutputPower.ResumeLayout(false);
			this.groupBoxMaxOutputPower.PerformLayout();
			this.groupBoxLinkPolicy.ResumeLayout(false);
			this.groupBoxLinkPolicy.PerformLayout();
			this.tabPageMisc.ResumeLayout(false);
			this.groupBoxWlanGeneralPurposeData.ResumeLayout(false);
			this.groupBoxWlanGeneralPurposeData.PerformLayout();
			this.groupBoxWlanRegDomain.ResumeLayout(false);
			this.groupBoxWatchdog.ResumeLayout(false);
			this.groupBoxWatchdog.PerformLayout();
			this.groupBox23.ResumeLayout(false);
			this.groupBoxDSR.ResumeLayout(false);
			this.groupBoxDSR.PerformLayout();
			this.groupBox24.ResumeLayout(false);
			this.groupBox24.PerformLayout();
			this.groupBoxCfgOverAir.ResumeLayout(false);
			this.groupBoxCfgOverAir.PerformLayout();
			this.tabPagePhone.ResumeLayout(false);
			this.groupBox38.ResumeLayout(false);
			this.groupBox38.PerformLayout();
			this.groupBoxAndroid.ResumeLayout(false);
			this.groupBoxAndroid.PerformLayout();
			this.groupBoxIPhone.ResumeLayout(false);
			this.groupBoxIPhone.PerformLayout();
			this.tabPageUser.ResumeLayout(false);
			this.groupBox25.ResumeLayout(false);
			this.groupBox25.PerformLayout();
			this.groupBoxUserDefined.ResumeLayout(false);
			this.groupBoxUserDefined.PerformLayout();
			this.tabPageProduction.ResumeLayout(false);
			this.groupBoxFactorySettingsFile.ResumeLayout(false);
			this.groupBoxFactorySettingsFile.PerformLayout();
			this.groupBox21.ResumeLayout(false);
			this.groupBox21.PerformLayout();
			this.groupBoxModgain.ResumeLayout(false);
			this.groupBoxModgain.PerformLayout();
			this.groupBoxRxtun.ResumeLayout(false);
			this.groupBoxRxtun.PerformLayout();
			this.groupBoxConsole.ResumeLayout(false);
			this.groupBoxConsole.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.statusBarPanelStatus).EndInit();
			((System.ComponentModel.ISupportInitialize)this.statusBarPanelBdAddr).EndInit();
			((System.ComponentModel.ISupportInitialize)this.statusBarPanelVersion).EndInit();
			((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
