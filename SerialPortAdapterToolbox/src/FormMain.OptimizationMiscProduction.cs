/*
 * Backs the Optimization, Misc, Production and WLAN Link tabs of the main form. The Write methods
 * read a tab's controls, turn filled-in fields into AT command strings and send them one at a time
 * through spa.Write, while ReadMisc and ReadProduction clear their tab, send query commands and
 * cut the values out of the replies. In most sections a failed command only blanks its own field
 * and marks it through errorProvider, so the later sections are still sent. The button handlers
 * wrap this work between consoleDeactivate and consoleActivate and show any exception in a message
 * box. The Production actions call SetProductionMode first, and the stable-clock action reopens a
 * COM port without handshake, which replaces the shared serial stream.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using Microsoft.Win32;

using System.IO;
using System.IO.Ports;
using System.Threading;

namespace Serial_Port_Adapter_Toolbox
{
    public partial class FormMain
    {
        //'#####################################################################
        //'# [BEGIN] Optimization *********************************************
        //'#####################################################################

        #region Optimization
        /// <summary>
        /// This method clears the Optimization section
        /// </summary>
        private void ClearOptimization()
        {
            // Setting Text to null empties the edit part of each combo box. All three power-mode
            // radios are unchecked, so afterwards no power mode is chosen.
            comboBoxMiscLinkPolicy.Text = null;
            comboBoxMiscParameter.Text = null;
            textBoxMiscMaxPower.Text = null;
            checkBoxFeatureMaskLed.Checked = false;
            checkBoxFeatureMaskConnection.Checked = false;
            checkBoxFeatureMaskDiscovery.Checked = false;
            checkBoxFeatureMaskBuffer.Checked = false;
            comboBoxFeatureMaskId.Text = null;
            radioButtonPowerModeOnline.Checked = false;
            radioButtonPowerModeSleep.Checked = false;
            radioButtonPowerModeStop.Checked = false;
            textBoxWlanMtu.Text = null;

            // Each direct child of the tab page goes through ClearErrors, so error marks on those
            // controls are removed along with their values.
            foreach (Control ctrl in tabPageOptimization.Controls)
                ClearErrors(ctrl);
        }

        /// <summary>
        /// Clearing only touches controls and sends nothing, so unlike Read and Write this handler
        /// does not switch the console off and on.
        /// </summary>
        private void buttonOptClear_Click(object sender, EventArgs e)
        {
            try
            {
                ClearOptimization();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
        }
        /// <summary>
        /// consoleDeactivate runs before the device exchange and consoleActivate runs after it. The
        /// catch swallows the exception once it is shown, so consoleActivate is reached whether
        /// ReadOptimization succeeds or throws.
        /// </summary>
        private void buttonOptRead_Click(object sender, EventArgs e)
        {
            consoleDeactivate();
            try
            {
                ReadOptimization();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }
        /// <summary>
        /// The write always goes to the shared serial stream. The console is kept off for the whole
        /// write and is turned back on even after an error.
        /// </summary>
        private void buttonOptWrite_Click(object sender, EventArgs e)
        {
            consoleDeactivate();
            try
            {
                WriteOptimization(serial);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }
        /// <summary>
        /// This method is for the combo box for Link Policy.
        /// It reloads the parameter combo box with applicable values.
        /// </summary>
        private void comboBoxMiscLinkPolicy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selected indexes 4 through 8 offer two parameter choices, default and exit sniff on
            // data. Every other index, including -1 when nothing is selected, leaves only the
            // ignore choice. Both paths clear the old items first so choices never pile up, then
            // select index 0 so the box always shows its first choice.
            switch (comboBoxMiscLinkPolicy.SelectedIndex)
            {
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                    comboBoxMiscParameter.Items.Clear();
                    comboBoxMiscParameter.Text = "0 - Default";
                    comboBoxMiscParameter.Items.Add("0 - Default");
                    comboBoxMiscParameter.Items.Add("1 - Exit Sniff on Data");
                    comboBoxMiscParameter.SelectedIndex = 0;
                    break;
                default:
                    comboBoxMiscParameter.Items.Clear();
                    comboBoxMiscParameter.Text = "0 - Ignore";
                    comboBoxMiscParameter.Items.Add("0 - Ignore");
                    comboBoxMiscParameter.SelectedIndex = 0;
                    break;
            }
        }
        /// <summary>
        /// This method is for all the Feature Mask checkboxes.
        /// It automatically switches the ID combobox to '0'.
        /// </summary>
        private void checkBoxFeatureMask_CheckedChanged(object sender, EventArgs e)
        {
            // This acts only when the ID box is empty or whitespace, so an ID that was already
            // picked is left alone. It puts the text of the first list item into the box, which
            // needs at least one item in the list or Items[0] throws.
            if (comboBoxFeatureMaskId.Text == null || comboBoxFeatureMaskId.Text.Trim()=="")
            {
                comboBoxFeatureMaskId.SelectedItem = 0;
                comboBoxFeatureMaskId.SelectedText = comboBoxFeatureMaskId.Items[0].ToString();
            }
        }
        #endregion
        //'#####################################################################
        //'# [END] Optimization ***********************************************
        //'#####################################################################
        //'#####################################################################
        //'# [BEGIN] Misc. ***************************************************
        //'#####################################################################

        #region Misc

        private void WriteMisc(Stream stream)
        {

            // Does nothing when the Misc page is not in tabControlCmd. Sections are written in a
            // fixed order: Bluetooth config, DTR/DSR, watchdog, regulatory domain, then general
            // purpose data. A failure in one section resets only its own controls, and success is
            // reassigned by the next write.
            if (tabControlCmd.TabPages.Contains(tabPageMisc))
            {
                string resp = null;
                string command = null;
                bool success = true;

                int dsrMode = 0;
                int dtrMode = 0;

                // CLEAR ALL ERRORS
                foreach (Control ctrl in tabPageMisc.Controls)
                    ClearErrors(ctrl);

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // ALLOW BT CFG
                if (radioButtonMiscAllowCfgOverBtEnable.Checked)
                {
                    // With neither radio checked, no ACCB command is sent. On failure the checked
                    // radio is unchecked, so the form stops showing a setting whose write failed.
                    command = "AT*ACCB=1,1\r";
                    success = spa.Write(stream, command, out resp);
                    if (!success) { radioButtonMiscAllowCfgOverBtEnable.Checked = false; errorProvider.SetError(radioButtonMiscAllowCfgOverBtEnable, "Could not enable configuration over Bluetooth"); }
                }
                else if (radioButtonMiscAllowCfgOverBtDisable.Checked)
                {
                    command = "AT*ACCB=0,1\r";
                    success = spa.Write(stream, command, out resp);
                    if (!success) { radioButtonMiscAllowCfgOverBtDisable.Checked = false; errorProvider.SetError(radioButtonMiscAllowCfgOverBtDisable, "Could not disable configuration over Bluetooth"); }
                }

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // HARDWARE FLOW CONTROL MODE

                if (groupBoxDSR.Enabled)
                {
                    // When the DSR group is enabled, the mode comes from its radios: 2 for
                    // connect, 1 for default, 0 if neither is checked. When the group is disabled
                    // the mode is forced to 1, so the command can still go out with only a DTR
                    // choice.
                    if (radioButtonMiscDsrConnect.Checked)
                    {
                        dsrMode = 2;
                    }
                    else if (radioButtonMiscDsrDefault.Checked)
                    {
                        dsrMode = 1;
                    }
                }
                else
                {
                    dsrMode = 1;
                }

                if (radioButtonMiscDtrConnection.Checked)
                {
                    dtrMode = 2;
                }
                else if (radioButtonMiscDtrDefault.Checked)
                {
                    dtrMode = 1;
                }

                // The AMDS command needs both modes. Example: with the DSR group disabled and DTR
                // Connection checked, dtrMode is 2 and dsrMode is 1, giving AT*AMDS=2,1,1 followed
                // by a carriage return. On failure all four radios are cleared and both default
                // radios carry the error.
                if (dtrMode > 0 && dsrMode > 0)
                {
                    command = string.Format("AT*AMDS={0},{1},1\r", dtrMode, dsrMode);
                    success = spa.Write(stream, command, out resp);
                    if (!success)
                    {
                        radioButtonMiscDsrConnect.Checked = false;
                        radioButtonMiscDsrDefault.Checked = false;
                        radioButtonMiscDtrConnection.Checked = false;
                        radioButtonMiscDtrDefault.Checked = false;
                        errorProvider.SetError(radioButtonMiscDsrDefault, "Could not set DSR mode");
                        errorProvider.SetError(radioButtonMiscDtrDefault, "Could not set DTR mode");
                    }
                }
                else if (dtrMode > 0)
                {
                    radioButtonMiscDtrConnection.Checked = false;
                    radioButtonMiscDtrDefault.Checked = false;
                    errorProvider.SetError(radioButtonMiscDtrDefault, "Could not set DTR mode");
                }
                else if (groupBoxDSR.Enabled && dsrMode > 0)
                {
                    radioButtonMiscDsrConnect.Checked = false;
                    radioButtonMiscDsrDefault.Checked = false;
                    errorProvider.SetError(radioButtonMiscDsrDefault, "Could not set DSR mode");
                }


                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // WATCHDOG
                if (!textBoxWdWriteTimeout.Enabled || (textBoxWdWriteTimeout.Text != null && textBoxWdWriteTimeout.Text != ""))
                {
                    // The watchdog is sent only if the write and connect timeouts are each either
                    // disabled or filled in, and the inactivity timeout is filled in. Otherwise
                    // the section is skipped without an error.
                    if (textBoxWdInactivityTimeout.Text != null && textBoxWdInactivityTimeout.Text != "")
                    {
                        if (!textBoxWdConnectTimeout.Enabled || (textBoxWdConnectTimeout.Text != null && textBoxWdConnectTimeout.Text != ""))
                        {
                            // Disabled timeout boxes are sent as 0 instead of their text. Example:
                            // with the write box disabled, inactivity 30, connect 5 and reset
                            // checked, the command is AT*AMWS=0,30,5,1,0,1. The fifth field is
                            // always the literal 0.
                            string wdDisconnect = "0";
                            if (checkBoxWdDisconnectReset.Checked)
                            {
                                wdDisconnect = "1";
                            }

                            string wdWrite = "0";
                            if (textBoxWdWriteTimeout.Enabled) { wdWrite = textBoxWdWriteTimeout.Text; }

                            string wdConnect = "0";
                            if (textBoxWdConnectTimeout.Enabled) { wdConnect = textBoxWdConnectTimeout.Text; }

                            command = string.Format("AT*AMWS={0},{1},{2},{3},0,1\r", wdWrite.Trim(), textBoxWdInactivityTimeout.Text.Trim(), wdConnect.Trim(), wdDisconnect);
                            success = spa.Write(stream, command, out resp);
                            // A failed write clears all three timeouts and the reset box, but the
                            // error mark goes only on the connect timeout box.
                            if (!success)
                            {
                                textBoxWdWriteTimeout.Text = null;
                                textBoxWdInactivityTimeout.Text = null;
                                textBoxWdConnectTimeout.Text = null;
                                checkBoxWdDisconnectReset.Checked = false;
                                errorProvider.SetError(textBoxWdConnectTimeout, "Could not configure watchdog");
                            }
                        }
                    }
                }

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // WLAN REGULATORY DOMAIN
                string regDomainIndex = null;
                // A blank box skips the domain. SelectedIndex below 0 means the text was typed
                // rather than picked, and it is sent as is. A picked item goes through GetFirstInt
                // and is sent only if that returns true. A GetFirstInt failure and a failed write
                // both blank the box and mark it.
                if (comboBoxWlanRegDomain.Text != null && comboBoxWlanRegDomain.Text.Trim() != "")
                {
                    // EXPLICIT USER INPUT
                    if (comboBoxWlanRegDomain.SelectedIndex < 0)
                    {
                        regDomainIndex = comboBoxWlanRegDomain.Text.Trim();
                        success = true;
                    }
                    // COMBO BOX CHOICE
                    else
                    {
                        success = GetFirstInt(comboBoxWlanRegDomain.Text.Trim(), out regDomainIndex);
                    }

                    if (success)
                    {
                        command = string.Format("AT*AMRD={0},1\r", regDomainIndex);
                        success = spa.Write(stream, command, out resp);
                    }

                    if (!success)
                    {
                        comboBoxWlanRegDomain.Text = null;
                        errorProvider.SetError(comboBoxWlanRegDomain, "Could not set Regulatory Domain");
                    }
                }

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // WLAN GENERAL PURPOSE
                if (textBoxWlanGeneralPurposeData.Text.Length > 0)
                {
                    // The text is sent untrimmed inside double quotes. Any non-empty text counts,
                    // even spaces only, unlike the trimmed checks used for the other fields.
                    command = string.Format("AT*AMGD=\"{0}\",1\r", textBoxWlanGeneralPurposeData.Text);
                    success = spa.Write(stream, command, out resp);
                    if (!success)
                    {
                        textBoxWlanGeneralPurposeData.Text = null;
                        errorProvider.SetError(textBoxWlanGeneralPurposeData, "Could not set General Purpose Data");
                    }
                }
            }
        }

        private void ReadMisc()
        {
            // ReadMisc always queries the shared serial stream. ClearMisc runs first, so any
            // section whose query fails, or is skipped because its group is disabled, stays blank
            // instead of keeping old values.
            if (tabControlCmd.TabPages.Contains(tabPageMisc))
            {
                string resp = null;
                string command = null;
                bool success = true;

                ClearMisc();

                // The Bluetooth config query is sent only while the over-the-air config group is
                // enabled.
                if (groupBoxCfgOverAir.Enabled)
                {
                    //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                    // ALLOW BT CFG
                    command = "AT*ACCB?\r";
                    success = spa.Write(serial, command, out resp);
                    if (success)
                    {
                        // The value is cut between the ACCB tag and the final OK, then trimmed.
                        // Only 0 or 1 checks a radio; any other value leaves both radios
                        // unchecked.
                        string allow = GetSubstring(resp, "\r\n*ACCB:", "\r\nOK\r\n").Trim();
                        if (allow.Equals("0"))
                        {
                            radioButtonMiscAllowCfgOverBtDisable.Checked = true;
                        }
                        else if (allow.Equals("1"))
                        {
                            radioButtonMiscAllowCfgOverBtEnable.Checked = true;
                        }
                    }
                }

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // HARDWARE FLOW CONTROL MODE
                command = "AT*AMDS?\r";
                success = spa.Write(serial, command, out resp);
                if (success)
                {
                    // The DTR field runs from the AMDS tag to the first comma. The tag is then
                    // extended with that value and a comma, so the DSR field is found right after
                    // it. Example: a DTR value of 2 turns the tag into the AMDS tag followed by 2
                    // and a comma.
                    string tag = "\r\n*AMDS:";
                    string dtrMode = GetSubstring(resp, tag, ",").Trim();
                    tag += (dtrMode + ",");
                    string dsrMode = GetSubstring(resp, tag, "\r\nOK\r\n").Trim();

                    // The DSR value is always parsed but applied only when its group is enabled.
                    // Values other than 1 or 2 leave the matching radios unchecked.
                    if (groupBoxDSR.Enabled)
                    {
                        if (dsrMode == "2")
                        {
                            radioButtonMiscDsrConnect.Checked = true;
                        }
                        else if (dsrMode == "1")
                        {
                            radioButtonMiscDsrDefault.Checked = true;
                        }
                    }

                    if (dtrMode == "2")
                    {
                        radioButtonMiscDtrConnection.Checked = true;
                    }
                    else if (dtrMode == "1")
                    {
                        radioButtonMiscDtrDefault.Checked = true;
                    }
                }

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // WATCHDOG
                if (groupBoxWatchdog.Enabled)
                {
                    command = "AT*AMWS?\r";
                    success = spa.Write(serial, command, out resp);
                    if (success)
                    {
                        // Each field is found after a tag that grows by the previous field plus a
                        // comma, so the four values come in order: write, inactivity, connect,
                        // then disconnect-reset. Example: if the write field is 10, the tag
                        // becomes the AMWS tag followed by 10 and a comma before the inactivity
                        // lookup.
                        string tag = "\r\n*AMWS:";
                        string wdWrite = GetSubstring(resp, tag, ",");
                        tag += wdWrite + ",";
                        string wdInact = GetSubstring(resp, tag, ",");
                        tag += wdInact + ",";
                        string wdConn = GetSubstring(resp, tag, ",");
                        tag += wdConn + ",";
                        string wdDisc = GetSubstring(resp, tag, ",");
                        // The timeout values are shown untrimmed. Disabled write and connect boxes
                        // stay empty, which matches WriteMisc sending 0 for them. Only a trimmed 1
                        // checks the reset box; null or any other value unchecks it.
                        if (textBoxWdConnectTimeout.Enabled) { textBoxWdConnectTimeout.Text = wdConn; }
                        textBoxWdInactivityTimeout.Text = wdInact;
                        if (textBoxWdWriteTimeout.Enabled) { textBoxWdWriteTimeout.Text = wdWrite; }
                        if (wdDisc != null && wdDisc.Trim() == "1")
                        {
                            checkBoxWdDisconnectReset.Checked = true;
                        }
                        else
                        {
                            checkBoxWdDisconnectReset.Checked = false;
                        }
                    }
                }

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // WLAN REGULATORY DOMAIN
                if (groupBoxWlanRegDomain.Enabled)
                {
                    command = "AT*AMRD?\r";
                    success = spa.Write(serial, command, out resp);
                    if (success)
                    {
                        // The domain value runs from the AMRD tag to the next carriage return and
                        // is trimmed. GetComboBoxIndex maps it to a list position. A negative
                        // result means no match, so the raw value is shown as text instead of
                        // selecting an item.
                        string regDom = GetSubstring(resp, "\r\n*AMRD:", "\r").Trim();
                        int regDomIndex = GetComboBoxIndex(comboBoxWlanRegDomain, regDom);
                        if (regDomIndex < 0)
                        {
                            comboBoxWlanRegDomain.Text = regDom;
                        }
                        else
                        {
                            comboBoxWlanRegDomain.SelectedIndex = regDomIndex;
                        }
                    }
                }

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // WLAN GENERAL PURPOSE
                if (groupBoxWlanGeneralPurposeData.Enabled)
                {
                    command = "AT*AMGD?\r";
                    success = spa.Write(serial, command, out resp);
                    if (success)
                    {
                        // The data is taken between the opening quote after the AMGD tag and the
                        // closing quote before OK, so the quotes themselves are not shown.
                        textBoxWlanGeneralPurposeData.Text = GetSubstring(resp, "\r\n*AMGD:\"", "\"\r\nOK\r\n");
                    }
                }
            }
        }
        /// <summary>
        /// This leaves no radio checked in the Bluetooth-config pair or the DTR/DSR pairs.
        /// WriteMisc treats an empty Bluetooth pair as nothing to send, and gives empty DTR/DSR
        /// radios the mode 0 handled in its flow control branches.
        /// </summary>
        private void ClearMisc()
        {
            //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
            // ALLOW BT CFG
            radioButtonMiscAllowCfgOverBtEnable.Checked = false;
            radioButtonMiscAllowCfgOverBtDisable.Checked = false;

            //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
            // HARDWARE FLOW CONTROL MODE
            radioButtonMiscDsrConnect.Checked = false;
            radioButtonMiscDsrDefault.Checked = false;
            radioButtonMiscDtrConnection.Checked = false;
            radioButtonMiscDtrDefault.Checked = false;

            //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
            // WATCHDOG
            textBoxWdWriteTimeout.Text = null;
            textBoxWdInactivityTimeout.Text = null;
            textBoxWdConnectTimeout.Text = null;
            checkBoxWdDisconnectReset.Checked = false;

            //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
            // WLAN GENERAL PURPOSE
            textBoxWlanGeneralPurposeData.Text = null;

            //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
            // WLAN REGULATORY DOMAIN
            comboBoxWlanRegDomain.Text = null;

            foreach (Control ctrl in tabPageMisc.Controls)
                ClearErrors(ctrl);
        }
        /// <summary>
        /// Like the Optimization clear, this sends nothing and leaves the console state alone.
        /// </summary>
        private void buttonMiscClear_Click(object sender, EventArgs e)
        {
            try
            {
                ClearMisc();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
        }
        /// <summary>
        /// The Misc read and write handlers follow the Optimization pattern: console off, work
        /// inside try, any error shown in a message box, console back on.
        /// </summary>
        private void buttonMiscRead_Click(object sender, EventArgs e)
        {
            consoleDeactivate();
            try
            {
                ReadMisc();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }
        private void buttonMiscWrite_Click(object sender, EventArgs e)
        {
            consoleDeactivate();
            try
            {
                // WriteMisc takes a stream argument; this handler always passes the shared serial
                // stream.
                WriteMisc(serial);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }

        #endregion
        //'#####################################################################
        //'# [END] Misc. *****************************************************
        //'#####################################################################
        //'#####################################################################
        //'# [BEGIN] Production ***********************************************
        //'#####################################################################

        #region Production

        private void WriteProduction(Stream stream)
        {
            // Does nothing if the Production page is not in tabControlCmd. Error marks from an
            // earlier write are cleared before any command is sent.
            if (tabControlCmd.TabPages.Contains(tabPageProduction))
            {
                string resp = null;
                string command = null;
                bool success = true;

                // CLEAR ALL ERRORS
                foreach (Control ctrl in tabPageProduction.Controls)
                    ClearErrors(ctrl);

                // SetProductionMode runs once, and only when at least one of the three boxes has
                // text, so an all-empty tab sends nothing. RXTUN or MODGAIN text triggers it even
                // when their groups are disabled and their own commands are then skipped.
                if (textBoxProductionBdAddress.Text.Length > 0 || textBoxProductionRxtun.Text.Length > 0 || textBoxProductionModgain.Text.Length > 0)
                {
                    SetProductionMode();
                }

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // BD ADDRESS
                if (textBoxProductionBdAddress.Text.Length > 0)
                {
                    // For the WLAN_SPA product the address command gets an extra trailing 1. Every
                    // other product selection sends the address alone. In both cases the address
                    // text is sent untrimmed.
                    if (productSelection.Selected != ProductSelection.Product.WLAN_SPA)
                    {
                        command = string.Format("AT*AILBA={0}\r", textBoxProductionBdAddress.Text);
                    }
                    else
                    {
                        command = string.Format("AT*AILBA={0},1\r", textBoxProductionBdAddress.Text);
                    }
                    success = spa.Write(stream, command, out resp);
                    if (!success)
                    {
                        textBoxProductionBdAddress.Text = null;
                        errorProvider.SetError(textBoxProductionBdAddress, "Could not set Bluetooth address");
                    }
                }

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // RXTUN
                if (groupBoxRxtun.Enabled && textBoxProductionRxtun.Text.Length > 0)
                {
                    // RXTUN is sent only when its group is enabled and its box has text. A failure
                    // blanks and marks only this box.
                    command = string.Format("AT*APRXT={0}\r", textBoxProductionRxtun.Text);
                    success = spa.Write(stream, command, out resp);
                    if (!success)
                    {
                        textBoxProductionRxtun.Text = null;
                        errorProvider.SetError(textBoxProductionRxtun, "Could not set RXTUN");
                    }
                }

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // MODGAIN
                if (groupBoxModgain.Enabled && textBoxProductionModgain.Text.Length > 0)
                {
                    // MODGAIN is written as parameter 103 of APWFP, with the value in the middle
                    // and a trailing 1. ReadProduction reads the same parameter number back
                    // through APRFP.
                    command = string.Format("AT*APWFP=103,{0},1\r", textBoxProductionModgain.Text);
                    success = spa.Write(stream, command, out resp);
                    if (!success)
                    {
                        textBoxProductionModgain.Text = null;
                        errorProvider.SetError(textBoxProductionModgain, "Could not set MODGAIN");
                    }
                }
            }
        }

        private void ReadProduction()
        {
            if (tabControlCmd.TabPages.Contains(tabPageProduction))
            {
                string resp = null;
                string command = null;
                bool success = true;

                // After clearing the tab, the read enters production mode every time, unlike
                // WriteProduction, which does so only when something is to be written. The address
                // is always queried. RXTUN, MODGAIN and the factory settings file are each queried
                // only when their group is enabled.
                ClearProduction();

                SetProductionMode();

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // BD ADDRESS
                command = "AT*AILBA?\r";
                success = spa.Write(serial, command, out resp);
                if (success)
                {
                    // The address is the untrimmed text between the AILBA tag and the final OK.
                    textBoxProductionBdAddress.Text = GetSubstring(resp, "\r\n*AILBA:", "\r\nOK\r\n");
                }
                
                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // RXTUN
                if (groupBoxRxtun.Enabled)
                {
                    command = "AT*APRXT?\r";
                    success = spa.Write(serial, command, out resp);
                    if (success)
                    {
                        textBoxProductionRxtun.Text = GetSubstring(resp, "\r\n*APRXT:", "\r\nOK\r\n");
                    }
                }
              
                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // MODGAIN
                if (groupBoxModgain.Enabled)
                {
                    command = "AT*APRFP=103\r";
                    success = spa.Write(serial, command, out resp);
                    if (success)
                    {
                        // Only the text up to the first comma after the APRFP tag is taken as the
                        // MODGAIN value; the rest of the reply is dropped.
                        textBoxProductionModgain.Text = GetSubstring(resp, "\r\n*APRFP:", ",");
                    }
                }

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // FACTORY SETTINGS FILE
                if (groupBoxFactorySettingsFile.Enabled)
                {
                    command = "AT*APFS?\r";
                    success = spa.Write(serial, command, out resp);
                    if (success)
                    {
                        // The file name is cut from between the quotes and shown in a label, not
                        // an editable box, so WriteProduction never sends it.
                        labelProductionFsFile.Text = GetSubstring(resp, "\r\n*APFS:\"", "\"\r\nOK\r\n");
                    }
                }
            }
        }

        private void ClearProduction()
        {
            // The three text boxes are set to null while the label gets an empty string. Error
            // marks are removed after all four are emptied.
            textBoxProductionBdAddress.Text = null;
            textBoxProductionModgain.Text = null;
            textBoxProductionRxtun.Text = null;
            labelProductionFsFile.Text = "";

            foreach (Control ctrl in tabPageProduction.Controls)
                ClearErrors(ctrl);
        }
        private void buttonProductionClear_Click(object sender, EventArgs e)
        {
            try
            {
                ClearProduction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
        }
        private void buttonProductionRead_Click(object sender, EventArgs e)
        {
            consoleDeactivate();
            try
            {
                ReadProduction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }
        private void buttonProductionWrite_Click(object sender, EventArgs e)
        {
            consoleDeactivate();
            try
            {
                WriteProduction(serial);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }

        /// <summary>
        /// Runs only while the button is enabled. The steps must stay in this order: enter
        /// production mode, read the serial settings, write them back with the trailing fields set
        /// to 2,1,0, reopen a COM port without handshake, send the stable clock command, then
        /// reopen the port again. Any failed step throws, which skips the remaining steps and shows
        /// the message.
        /// </summary>
        private void buttonStableClock_Click(object sender, EventArgs e)
        {
            if (buttonStableClock.Enabled)
            {
                string resp = null;
                string cmd = null;
                bool success = true;
                string[] cfgs = null;
                string[] seps = { ":", "," };

                consoleDeactivate();
                try
                {
                    SetProductionMode();

                    success = spa.Write(serial, "AT*AMRS?\r", out resp);
                    if (success)
                    {
                        // The reply is split on colons and commas with empty parts dropped. Part 0
                        // is whatever comes before the first colon, and parts 1 to 4 are written
                        // back unchanged. Example: parts X, a, b, c, d, e give
                        // AT*AMRS=a,b,c,d,2,1,0. A reply with fewer than five parts makes the
                        // indexing throw, and the catch shows that error.
                        cfgs = resp.Split(seps, StringSplitOptions.RemoveEmptyEntries);
                        cmd = string.Format("AT*AMRS={0},{1},{2},{3},2,1,0\r", cfgs[1], cfgs[2], cfgs[3], cfgs[4]);
                    }
                    else
                    {
                        throw new Exception("Could not read current serial settings");
                    }

                    success=spa.Write(serial, cmd, out resp);
                    if (!success)
                    {
                        throw new Exception("Could not disable flow control");
                    }

                    // For a COM port, the port is closed, given time to settle, switched to no
                    // handshake and reopened with DTR raised. serial is then taken again from
                    // BaseStream, because the old stream belonged to the closed port, and the
                    // timeouts are set again on the new stream. Other serial types keep their
                    // stream and skip this step.
                    if (serialType==SerialTypes.COM)
                    {
                        serialPort.Close();
                        Thread.Sleep(SERIAL_READ_TIMEOUT);

                        // Switch to no handshake
                        serialPort.Handshake = Handshake.None;
                        serialPort.Open();
                        serialPort.DtrEnable = true;
                        serial = serialPort.BaseStream;
                        serial.ReadTimeout = SERIAL_READ_TIMEOUT;
                        serial.WriteTimeout = SERIAL_WRITE_TIMEOUT;
                        Thread.Sleep(SERIAL_READ_TIMEOUT);
                    }

                    // For COM ports, the stable clock command goes out over the new stream opened
                    // without handshake.
                    success = spa.Write(serial, "AT*APSCT\r", out resp);
                    if (!success)
                    {
                        throw new Exception("Could not set stable clock");
                    }

                    // This reopen keeps the no-handshake setting made above. Network links
                    // skip it, as they skip the first.
                    if (serialType==SerialTypes.COM)
                    {
                        serialPort.Close();
                        Thread.Sleep(SERIAL_READ_TIMEOUT);
                        serialPort.Open();                 
                        serialPort.DtrEnable = true;
                        serial = serialPort.BaseStream;
                        serial.ReadTimeout = SERIAL_READ_TIMEOUT;
                        serial.WriteTimeout = SERIAL_WRITE_TIMEOUT;
                        Thread.Sleep(SERIAL_READ_TIMEOUT);
                    }
                }
                catch (Exception ex)
                {
                    // Catching here lets consoleActivate below run in every case. A failure after
                    // the first reopen leaves the COM port without handshake.
                    MessageBox.Show(ex.Message.ToString(), "ERROR");
                }
                consoleActivate();
            }
        }

        private void buttonStoreFactorySettings_Click(object sender, EventArgs e)
        {
            string resp = null;
            bool success = true;

            consoleDeactivate();
            try
            {
                // Enters production mode, then sends AMSF once. A failed write is turned into an
                // exception so the user sees it in a message box.
                SetProductionMode();

                success = spa.Write(serial, "AT*AMSF\r", out resp);
                if (!success)
                {
                    throw new Exception("Could not store factory settings");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }
        private void buttonBackupNvds_Click(object sender, EventArgs e)
        {
            string resp = null;
            bool success = true;

            consoleDeactivate();
            try
            {
                // Same shape as storing factory settings: production mode, a single AMSB command,
                // and a message box on failure.
                SetProductionMode();

                success = spa.Write(serial, "AT*AMSB\r", out resp);
                if (!success)
                {
                    throw new Exception("Could not backup NVDS");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }
        #endregion
        //'#####################################################################
        //'# [END] Production ************************************************
        //'#####################################################################
        //'#####################################################################
        //'# [BEGIN] WLAN Link ************************************************
        //'#####################################################################

        #region WLAN Link

        /// <summary>
        /// WRITE WLAN PARAMETERS.
        /// </summary>
        private void WriteWlanLink(Stream stream)
        {
            // Does nothing without the WLAN Link page. Sections are written in order:
            // authentication, encryption, user name, active key, keys, SSID, channel, operational
            // mode, data rate. Most follow one pattern: a blank control is skipped, typed text is
            // sent as is, a picked item is sent only if GetFirstInt returns true, and a failure
            // blanks and marks the control.
            if (tabControlCmd.TabPages.Contains(tabPageWlanLink))
            {
                string resp = null;
                string command = null;
                bool success = true;

                // CLEAR ALL ERRORS
                foreach (Control ctrl in tabPageWlanLink.Controls)
                    ClearErrors(ctrl);

                //@@@@@@@@@@@@@@@@@@@@@
                // AUTHENTICATION TYPE
                string authIndex = null;
                // This is the first section, so when the typed-text path skips GetFirstInt,
                // success still holds the true it was given at the start.
                if (comboBoxWlanAuthentication.Text != null && comboBoxWlanAuthentication.Text.Trim() != "")
                {
                    // EXPLICIT USER INPUT
                    if (comboBoxWlanAuthentication.SelectedIndex < 0)
                    {
                        authIndex = comboBoxWlanAuthentication.Text.Trim();
                    }
                    // COMBO BOX CHOICE
                    else
                    {
                        success = GetFirstInt(comboBoxWlanAuthentication.Text.Trim(), out authIndex);
                    }

                    if (success)
                    {
                        command = string.Format("AT*AGAM={0},1\r", authIndex);
                        success = spa.Write(stream, command, out resp);
                    }

                    if (!success)
                    {
                        comboBoxWlanAuthentication.Text = null;
                        errorProvider.SetError(comboBoxWlanAuthentication, "Could not set Authentication Mode");
                    }
                }

                //@@@@@@@@@@@@@@@@@@@@@@@
                // ENCRYPTION TYPE
                string encIndex = null;
                // Same pattern as authentication, sent as AGEM. Here the typed-text path sets
                // success to true, because earlier sections may have left it false.
                if (comboBoxWlanEncryption.Text != null && comboBoxWlanEncryption.Text.Trim() != "")
                {
                    // EXPLICIT USER INPUT
                    if (comboBoxWlanEncryption.SelectedIndex < 0)
                    {
                        encIndex = comboBoxWlanEncryption.Text.Trim();
                        success = true;
                    }
                    // COMBO BOX CHOICE
                    else
                    {
                        success = GetFirstInt(comboBoxWlanEncryption.Text.Trim(), out encIndex);
                    }

                    if (success)
                    {
                        command = string.Format("AT*AGEM={0},1\r", encIndex);
                        success = spa.Write(stream, command, out resp);
                    }

                    if (!success)
                    {
                        comboBoxWlanEncryption.Text = null;
                        errorProvider.SetError(comboBoxWlanEncryption, "Could not set Encryption Mode");
                    }
                }

                //@@@@@@@@@@@@@@@@@@@@@@@
                // USER NAME
                if (textBoxWlanUserName.Text != null && textBoxWlanUserName.Text.Trim() != "")
                {
                    // The user name is trimmed and quoted. A blank or whitespace-only box sends
                    // nothing.
                    command = string.Format("AT*AGUN=\"{0}\",1\r", textBoxWlanUserName.Text.Trim());
                    success = spa.Write(stream, command, out resp);
                    if (!success)
                    {
                        textBoxWlanUserName.Text = null;
                        errorProvider.SetError(textBoxWlanUserName, "Could not set User Name");
                    }
                }

                //@@@@@@@@@@@@@@@@@@@@@
                // ACTIVE KEY
                string activeKeyIndex = null;
                // Same combo-box pattern, sent as AGAFP with a trailing 1.
                if (comboBoxWlanActiveKey.Text != null && comboBoxWlanActiveKey.Text.Trim() != "")
                {
                    // EXPLICIT USER INPUT
                    if (comboBoxWlanActiveKey.SelectedIndex < 0)
                    {
                        activeKeyIndex = comboBoxWlanActiveKey.Text.Trim();
                        success = true;
                    }
                    // COMBO BOX CHOICE
                    else
                    {
                        success = GetFirstInt(comboBoxWlanActiveKey.Text.Trim(), out activeKeyIndex);
                    }

                    if (success)
                    {
                        command = string.Format("AT*AGAFP={0},1\r", activeKeyIndex);
                        success = spa.Write(stream, command, out resp);
                    }

                    if (!success)
                    {
                        comboBoxWlanActiveKey.Text = null;
                        errorProvider.SetError(comboBoxWlanActiveKey, "Could not set Active Key");
                    }
                }

                //@@@@@@@@@@@@@@@@@@@@@@@
                // KEYS
                string keyIndex = null;
                // keySlot stays at -1 unless the index parses; int.Parse throws on a null or
                // non-numeric index, the empty catch swallows that, and success stays false so no
                // key is sent and the key index is marked.
                int keySlot = -1;

                // PUT TEXTED KEYS INTO KEY ARRAY
                if ((comboBoxWlanKeyIndex.Text != null && comboBoxWlanKeyIndex.Text.Trim() != "")
                    || (textBoxWlanKey.Text != null && textBoxWlanKey.Text.Trim() != ""))
                {
                    // EXPLICIT USER INPUT
                    if (comboBoxWlanKeyIndex.SelectedIndex < 0)
                    {
                        // The key section runs when either the index or the key text is filled in.
                        // Typed index text is used directly. A picked item goes through
                        // GetFirstInt, and if that fails the index is null.
                        keyIndex = comboBoxWlanKeyIndex.Text.Trim();
                    }
                    // COMBO BOX CHOICE
                    else
                    {
                        success = GetFirstInt(comboBoxWlanKeyIndex.Text.Trim(), out keyIndex);
                        if (!success)
                        {
                            keyIndex = null;
                        }
                    }
                    
                    // PLACE KEY INTO ARRAY BY INDEX
                    success = false;
                    // Example: index 2 becomes slot 1, so wlanLinkKey[1] receives the key text. An
                    // index outside 1 to wlanLinkKey.Length, such as 0, leaves success false and
                    // only marks the index box.
                    try
                    {
                        keySlot = int.Parse(keyIndex);
                        keySlot -= 1; // Adjust for index starting with 0
                        if (keySlot >= 0 && keySlot < wlanLinkKey.Length)
                        {
                            // wlanLinkKey is a field, so keys stored by earlier writes stay in the
                            // array and are sent again below. An empty key box stores an empty
                            // string, which is not null and so is sent as well.
                            wlanLinkKey[keySlot] = textBoxWlanKey.Text;
                            success = true;
                        }
                    }
                    catch { }
                    if (!success)
                    {
                        errorProvider.SetError(comboBoxWlanKeyIndex, "Could not set Key");
                    }
                    
                    // SEND KEY(S)
                    if (success)
                    {
                        // Every non-null slot is sent in array order under its 1-based number; for
                        // example, slot 1 goes out as AGFPWI=2 with its key quoted. The loop stops
                        // at the first failed write, which clears both key controls, so the
                        // remaining slots are not sent in that pass.
                        for (int i = 0; i < wlanLinkKey.Length && success; i++)
                        {
                            if (wlanLinkKey[i] != null)
                            {
                                command = string.Format("AT*AGFPWI={0},\"{1}\",1\r", i+1, wlanLinkKey[i]);
                                success = spa.Write(stream, command, out resp);
                                if (!success)
                                {
                                    comboBoxWlanKeyIndex.Text = null;
                                    textBoxWlanKey.Text = null;
                                    errorProvider.SetError(comboBoxWlanKeyIndex, "Could not set Key");
                                }
                            }
                        }
                    }
                }

                //@@@@@@@@@@@@@@@@@@@@@@
                // SSID
                if (textBoxWlanSsid.Text != null && textBoxWlanSsid.Text.Trim() != "")
                {
                    // The SSID is trimmed and quoted like the user name, and a blank box sends
                    // nothing.
                    command = string.Format("AT*AGSSID=\"{0}\",1\r", textBoxWlanSsid.Text.Trim());
                    success = spa.Write(stream, command, out resp);
                    if (!success)
                    {
                        textBoxWlanSsid.Text = null;
                        errorProvider.SetError(textBoxWlanSsid, "Could not set SSID");
                    }
                }

                //@@@@@@@@@@@@@@@@@@@
                // CHANNEL
                string chIndex = null;
                // Same combo-box pattern, sent as AGCH with a trailing 1.
                if (comboBoxWlanChannel.Text != null && comboBoxWlanChannel.Text.Trim() != "")
                {
                    // EXPLICIT USER INPUT
                    if (comboBoxWlanChannel.SelectedIndex < 0)
                    {
                        chIndex = comboBoxWlanChannel.Text.Trim();
                        success = true;
                    }
                    // COMBO BOX CHOICE
                    else
                    {
                        success = GetFirstInt(comboBoxWlanChannel.Text.Trim(), out chIndex);
                    }
                    if (success)
                    {
                        command = string.Format("AT*AGCH={0},1\r", chIndex);
                        success = spa.Write(stream, command, out resp);
                    }

                    if (!success)
                    {
                        comboBoxWlanChannel.Text = null;
                        errorProvider.SetError(comboBoxWlanChannel, "Could not set Channel");
                    }
                }

                //@@@@@@@@@@@@@@@@@@@@@
                // OPERATIONAL MODE
                string opModeIndex = null;
                // Same combo-box pattern, sent as AGOM with a trailing 1.
                if (comboBoxWlanOperationalMode.Text != null && comboBoxWlanOperationalMode.Text.Trim() != "")
                {
                    // EXPLICIT USER INPUT
                    if (comboBoxWlanOperationalMode.SelectedIndex < 0)
                    {
                        opModeIndex = comboBoxWlanOperationalMode.Text.Trim();
                        success = true;
                    }
                    // COMBO BOX CHOICE
                    else
                    {
                        success = GetFirstInt(comboBoxWlanOperationalMode.Text.Trim(), out opModeIndex);
                    }

                    if (success)
                    {
                        command = string.Format("AT*AGOM={0},1\r", opModeIndex);
                        success = spa.Write(stream, command, out resp);
                    }

                    if (!success)
                    {
                        comboBoxWlanOperationalMode.Text = null;
                        errorProvider.SetError(comboBoxWlanOperationalMode, "Could not set Operational Mode");
                    }
                }

                //@@@@@@@@@@@@@@@@@@@
                // DATA RATE
                string dRateIndex = null;
                int linkAdap = 0; // 0=Static Data Rate; 1=Dynamic Link Adaptation
                // The rate and the link adaptation flag go out together in one AGRTE command, so
                // the checkbox has an effect only when a rate is given. Example: a typed rate of 5
                // with the box checked gives AT*AGRTE=5,1,1.
                if (comboBoxWlanDataRate.Text != null && comboBoxWlanDataRate.Text.Trim() != "")
                {
                    // EXPLICIT USER INPUT
                    if (comboBoxWlanDataRate.SelectedIndex < 0)
                    {
                        dRateIndex = comboBoxWlanDataRate.Text.Trim();
                        success = true;
                    }
                    // COMBO BOX CHOICE
                    else
                    {
                        success = GetFirstInt(comboBoxWlanDataRate.Text.Trim(), out dRateIndex);
                    }
                    if (checkBoxWlanLinkAdaptation.Checked)
                    {
                        linkAdap = 1;
                    }
                    
                    if (success)
                    {
                        command = string.Format("AT*AGRTE={0},{1},1\r", dRateIndex, linkAdap);
                        success = spa.Write(stream, command, out resp);
                    }

                    // A failure clears both the rate and the checkbox, and the error mark goes on
                    // the checkbox rather than the rate box.
                    if (!success)
                    {
                        comboBoxWlanDataRate.Text = null;
                        checkBoxWlanLinkAdaptation.Checked = false;
                        errorProvider.SetError(checkBoxWlanLinkAdaptation, "Could Data Rate and Link Adaptation");
                    }
                }
            }
        }
        #endregion
        //'#####################################################################
        //'# [END] WLAN Link **************************************************
        //'#####################################################################
    }
}
