/*
 * Runs the main form's life cycle around one link to a module, over TCP or a COM port, and
 * switches the module between AT and data mode. Load picks the product, trims the tab control,
 * enables the product's groups, fills texts from the init file, applies settings and starts the
 * console thread. Closing disconnects and saves those texts back. Connecting opens either a
 * TcpClient or a SerialPort and stores its stream in serial, whose being non-null the handlers
 * take as the sign of a link. The connect and AT Mode handlers call consoleDeactivate before
 * talking to the module, so the console reader cannot take a reply, and consoleActivate
 * afterwards.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.IO.Ports;
using System.Threading;

namespace Serial_Port_Adapter_Toolbox
{
    public partial class FormMain
    {
        //'#####################################################################
        //'# [BEGIN] Form ******************************************************
        //'#####################################################################

        #region Form
        /// <summary>
        /// Asks for the product, keeps only its tabs and the groups its Read/Write code tests,
        /// applies the settings and the texts of Toolbox.ini, and starts the console thread.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // A failure anywhere in the setup shows a message and skips the remaining steps, but
            // the console thread below is still started.
            try
            {
                // The dialog is modal, so Selected is read only after the user closes it.
                productSelection.ShowDialog();
                selectedProduct = productSelection.Selected;

                TabPage[] otherTabs;
                // Each case lists the tabs to remove, not the ones to keep; for example Z_SPA
                // loses the WLAN tabs but keeps ZLink. The default branch takes BT_SPA and any
                // other value.
                switch (selectedProduct)
                {
                    case ProductSelection.Product.WLAN_SPA:
                        otherTabs = new TabPage[] { tabPageBasicSettings, tabPageZLink, tabPageSecurity, tabPageServer, tabPageClient, tabPageIo, tabPageI2c, tabPagePhone };
                        break;
                    case ProductSelection.Product.Z_SPA:
                        otherTabs = new TabPage[] { tabPageSecurity, tabPageServer, tabPageWlanLink, tabPageWlanNetwork, tabPageWlanService, tabPageIo, tabPageI2c, tabPageOptimization, tabPagePhone };
                        break;
                    case ProductSelection.Product.BT_IO:
                        otherTabs = new TabPage[] { tabPageZLink, tabPageWlanLink, tabPageWlanNetwork, tabPageWlanService, tabPageI2c, tabPagePhone };
                        break;
                    case ProductSelection.Product.BT_I2C:
                        otherTabs = new TabPage[] { tabPageZLink, tabPageWlanLink, tabPageWlanNetwork, tabPageWlanService, tabPageIo, tabPagePhone };
                        break;
                    default: // BT SPA
                        otherTabs = new TabPage[] { tabPageZLink, tabPageWlanLink, tabPageWlanNetwork, tabPageWlanService, tabPageIo, tabPageI2c };
                        break;
                }
                // Serial, which every product has, stays selected while the others go: Mono
                // leaves a page blank that a removal selects.
                tabControlCmd.SelectedTab = tabPageSerial;
                foreach (TabPage page in otherTabs)
                    tabControlCmd.TabPages.Remove(page);
                // The User and Production tabs depend only on these flags, whatever the product.
                if (!userDefinedEnabled)
                    tabControlCmd.TabPages.Remove(tabPageUser);
                if (!productionEnabled)
                    tabControlCmd.TabPages.Remove(tabPageProduction);
                // Index 0 is the first tab left after the removals.
                tabControlCmd.SelectedIndex = 0;

                // Groups that only some products have: the Read/Write code skips disabled ones.
                bool bt = selectedProduct == ProductSelection.Product.BT_SPA || selectedProduct == ProductSelection.Product.BT_IO || selectedProduct == ProductSelection.Product.BT_I2C;
                // Z_SPA is neither bt nor wlan, so of these controls only the DSR group and the
                // two timeout boxes stay enabled for it.
                bool wlan = selectedProduct == ProductSelection.Product.WLAN_SPA;
                groupBoxCfgOverAir.Enabled = bt;
                groupBoxDSR.Enabled = !wlan;
                textBoxWdWriteTimeout.Enabled = !wlan;
                textBoxWdConnectTimeout.Enabled = !wlan;
                groupBoxWlanRegDomain.Enabled = wlan;
                groupBoxWlanGeneralPurposeData.Enabled = wlan;
                groupBoxLinkPolicy.Enabled = bt;
                groupBoxFeatureMask.Enabled = bt;
                groupBoxMtuSize.Enabled = wlan;
                groupBoxRxtun.Enabled = bt;
                groupBoxModgain.Enabled = bt;
                groupBoxFactorySettingsFile.Enabled = bt;
                buttonStableClock.Enabled = bt;

                // These texts round-trip: the closing handler writes the same ten boxes and the
                // bond address back to initFile.
                textBoxAtCmd1.Text = initFile.userDefinedAtCmd1;
                textBoxAtCmd2.Text = initFile.userDefinedAtCmd2;
                textBoxAtCmd3.Text = initFile.userDefinedAtCmd3;
                textBoxAtCmd4.Text = initFile.userDefinedAtCmd4;
                textBoxAtCmd5.Text = initFile.userDefinedAtCmd5;
                textBoxAtCmd6.Text = initFile.userDefinedAtCmd6;
                textBoxAtCmd7.Text = initFile.userDefinedAtCmd7;
                textBoxAtCmd8.Text = initFile.userDefinedAtCmd8;
                textBoxAtCmd9.Text = initFile.userDefinedAtCmd9;
                textBoxAtCmd10.Text = initFile.userDefinedAtCmd10;
                textBoxBond.Text = initFile.bondAddress;

                // ApplySettings parses CmdLineEdit and throws on a non-numeric value; that is
                // caught below like any other setup error.
                ApplySettings();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            // The thread loops until formClosing is set, so it is started once, here, outside the
            // try.
            threadConsole.Start();
        }

        /// <summary>
        /// Closes the link and keeps the User tab texts and the bond address in Toolbox.ini.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Set first, so the console thread's loop ends.
            formClosing = true;
            try
            {
                // A failed disconnect is only reported; closing goes on and the texts are still
                // saved.
                Disconnect();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            initFile.userDefinedAtCmd1 = textBoxAtCmd1.Text;
            initFile.userDefinedAtCmd2 = textBoxAtCmd2.Text;
            initFile.userDefinedAtCmd3 = textBoxAtCmd3.Text;
            initFile.userDefinedAtCmd4 = textBoxAtCmd4.Text;
            initFile.userDefinedAtCmd5 = textBoxAtCmd5.Text;
            initFile.userDefinedAtCmd6 = textBoxAtCmd6.Text;
            initFile.userDefinedAtCmd7 = textBoxAtCmd7.Text;
            initFile.userDefinedAtCmd8 = textBoxAtCmd8.Text;
            initFile.userDefinedAtCmd9 = textBoxAtCmd9.Text;
            initFile.userDefinedAtCmd10 = textBoxAtCmd10.Text;
            initFile.bondAddress = textBoxBond.Text;
            // Without this call the copied values would stay in memory and be lost.
            initFile.Write();
        }

        /// <summary>
        /// Ctrl+Shift+P shows or hides the Production tab. Up in an empty console line types the
        /// previous console command again.
        /// </summary>
        private void FormMain_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Turning the Production tab back on adds it at the end of the tab control, not at
                // its earlier place.
                if (e.Control && e.Shift && e.KeyCode == Keys.P)
                {
                    productionEnabled = !productionEnabled;
                    if (productionEnabled)
                        tabControlCmd.TabPages.Add(tabPageProduction);
                    else
                        tabControlCmd.TabPages.Remove(tabPageProduction);
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Up && textBoxConsole.Focused && serial != null && consoleCmd == "" && previousConsoleCmd != null)
                {
                    // The old line becomes the current one, so a later Enter, backspace or focus
                    // loss treats it as typed. The text box shows only the module's echo of it.
                    consoleCmd = previousConsoleCmd;
                    spa.Write(serial, consoleCmd);
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
        }

        /// <summary>
        /// Hands the File > Settings values to spa and to the console.
        /// </summary>
        private void ApplySettings()
        {
            // The module's framing settings go to spa, which builds and parses every exchange.
            spa.setCR(initFile.LineTermination);
            spa.setLF(initFile.ResponseFormatting);
            spa.enableResultCode(initFile.ResultCodeEnabled);
            // CmdLineEdit holds a decimal character code: "8" gives a one-character string holding
            // backspace, which OnRead uses as editChar[0] to erase text.
            editChar = ((char)int.Parse(initFile.CmdLineEdit)).ToString();
        }

        private void menuItemFileSettings_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancel leaves the current settings in force.
                if (settings.ShowDialog() == DialogResult.OK)
                    ApplySettings();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
        }
        #endregion
        //'#####################################################################
        //'# [END] Form ********************************************************
        //'#####################################################################
        //'#####################################################################
        //'# [BEGIN] Connection ************************************************
        //'#####################################################################

        #region Connection
        private void buttonConnect_Click(object sender, EventArgs e)
        {
            // Stops the console reader before the stream is replaced or closed.
            consoleDeactivate();
            try
            {
                // The same button both connects and disconnects; the choice is made from serial,
                // not from the button's label.
                if (serial != null)
                {
                    Disconnect();
                }
                else if (serialSettings.ShowDialog() == DialogResult.OK)
                {
                    if (initFile.serial == "TCP")
                    {
                        // The constructor connects at once; a bad port text makes int.Parse throw,
                        // which the catch turns into Disconnect.
                        serialTcp = new TcpClient(initFile.ipAddr, int.Parse(initFile.ipPort));
                        serialNetworkStream = serialTcp.GetStream();
                        serialType = SerialTypes.TCP;
                        // serial is the stream both link types share; serialType tells the console
                        // thread whether to poll DataAvailable or BytesToRead.
                        serial = serialNetworkStream;
                        statusBarPanelStatus.Text = "Connected " + initFile.ipAddr + ":" + initFile.ipPort;
                    }
                    else
                    {
                        // Parity is parsed by enum name, while stopBits is a number cast to
                        // StopBits, so "1" gives One and "2" gives Two.
                        serialPort = new SerialPort(initFile.comPort, initFile.BaudRate, (Parity)Enum.Parse(typeof(Parity), initFile.parity), initFile.DataBits, (StopBits)int.Parse(initFile.stopBits));
                        // Handshake is set before Open; DTR is raised after the port is open.
                        serialPort.Handshake = (initFile.flowControl == "CTS/RTS") ? Handshake.RequestToSend : Handshake.None;
                        serialPort.Open();
                        serialPort.DtrEnable = true;
                        serialType = SerialTypes.COM;
                        serial = serialPort.BaseStream;
                        statusBarPanelStatus.Text = "Connected " + initFile.comPort;
                    }
                    // These timeouts make a silent module end a blocking exchange with an
                    // exception; ReadStatusBar takes that exception as data mode.
                    serial.ReadTimeout = SERIAL_READ_TIMEOUT;
                    serial.WriteTimeout = SERIAL_WRITE_TIMEOUT;
                    // Called before ReadStatusBar, which then sets the AT Mode button's label.
                    EnableCommands(true);
                    ReadStatusBar();
                }
            }
            catch (Exception ex)
            {
                // Closes whatever was opened before the failure and resets the controls.
                Disconnect();
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            // Runs on every path; with serial null the console thread does not read.
            consoleActivate();
        }

        /// <summary>
        /// Closes whichever link is open and disables everything that needs one.
        /// </summary>
        private void Disconnect()
        {
            // Needed when called from the closing handler or a serial error, which have not
            // stopped the console yet.
            consoleDeactivate();
            // Cleared first, so every handler that checks serial treats the link as gone.
            serial = null;
            // Normally only one of the two is open; both are checked so either kind is closed.
            if (serialPort != null)
                serialPort.Close();
            if (serialTcp != null)
                serialTcp.Close();
            serialPort = null;
            serialTcp = null;
            // Closing the TcpClient also closes the NetworkStream taken from it, so the reference
            // is only dropped here.
            serialNetworkStream = null;
            EnableCommands(false);
            statusBarPanelStatus.Text = "Not Connected";
            statusBarPanelBdAddr.Text = "Address";
            statusBarPanelVersion.Text = "Version";
        }

        private void EnableCommands(bool enable)
        {
            groupBoxCommands.Enabled = enable;
            buttonAtMode.Enabled = enable;
            checkBoxDataModeReset.Enabled = enable;
            buttonReadAll.Enabled = enable;
            buttonWriteAll.Enabled = enable;
            buttonClearAll.Enabled = enable;
            menuItemLoadCfg.Enabled = enable;
            menuItemSaveCfg.Enabled = enable;
            // The label follows the state, but buttonConnect_Click decides by serial, not by this
            // text.
            buttonConnect.Text = enable ? "Disconnect" : "Connect";
        }

        /// <summary>
        /// Shows the module's address and version. A module in data mode does not answer: the
        /// link stays and the AT Mode button offers the escape sequence.
        /// </summary>
        private void ReadStatusBar()
        {
            string resp = null;
            try
            {
                // GetSubstring gives null when a tag is missing: "\r\n*AILBA:abc\r\nOK\r\n" yields
                // "abc".
                if (spa.Write(serial, "AT*AILBA?\r", out resp))
                    statusBarPanelBdAddr.Text = GetSubstring(resp, "\r\n*AILBA:", "\r\nOK\r\n");
                if (spa.Write(serial, "AT*AILVI?\r", out resp))
                    statusBarPanelVersion.Text = GetSubstring(resp, "\r\n*AILVI:", "\r\nOK\r\n");
                // Reaching here means both exchanges ended without an exception, so the module is
                // in AT mode and the button offers data mode.
                buttonAtMode.Text = "Data Mode";
            }
            catch
            {
                // Any exception counts as data mode, including a read timeout; the address and
                // version labels keep their earlier text.
                buttonAtMode.Text = "AT Mode";
            }
        }

        /// <summary>
        /// "AT Mode" sends the escape sequence between its guard times of silence; "Data Mode"
        /// sends the module to data mode, by a reset when checkBoxDataModeReset is checked.
        /// </summary>
        private void buttonAtMode_Click(object sender, EventArgs e)
        {
            string resp = null;
            consoleDeactivate();
            try
            {
                // The button's label is the only record of which mode the module is in.
                if (buttonAtMode.Text == "AT Mode")
                {
                    // Both waits block the UI thread for the configured guard times.
                    Thread.Sleep(initFile.EscapePreTime);
                    spa.Write(serial, initFile.EscapeSequence);
                    Thread.Sleep(initFile.EscapePostTime);
                    // Nothing more is sent: this only waits for the module's OK.
                    if (!spa.Write(serial, "", out resp))
                        throw new Exception("Could not enter AT mode");
                    // On success the status bar is refreshed and the button switches to "Data
                    // Mode".
                    ReadStatusBar();
                }
                else
                {
                    // With checkBoxDataModeReset checked, the reset command is sent; otherwise the
                    // direct command is sent.
                    if (!spa.Write(serial, checkBoxDataModeReset.Checked ? "AT*AMWS=0,0,0,0,1,0\r" : "AT*ADDM\r", out resp))
                        throw new Exception("Could not enter data mode");
                    // The status bar labels are left as they were.
                    buttonAtMode.Text = "AT Mode";
                }
            }
            catch (Exception ex)
            {
                // After a failure the button keeps its label, so the same action can be tried
                // again.
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }

        /// <summary>
        /// Puts the module in production mode before the Production tab's commands.
        /// </summary>
        private void SetProductionMode()
        {
            string resp = null;
            // This method does not stop the console reader itself, so its callers must do that
            // before it is called, or the reply may be taken from the console.
            if (!spa.Write(serial, "AT*APPM=1\r", out resp))
                throw new Exception("Could not enter production mode");
        }
        #endregion
        //'#####################################################################
        //'# [END] Connection **************************************************
        //'#####################################################################
    }
}
