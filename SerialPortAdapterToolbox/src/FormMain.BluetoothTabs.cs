/*
 * Runs the Read, Write and Clear buttons of the basic settings, 802.15.4 link, security, server
 * and client tabs as AT command exchanges with the module through spa. Each Write works on a given
 * stream and sends only filled-in or checked controls, marking a refused value with errorProvider.
 * Each Read clears its tab, then fills it from query replies parsed by ReadValue. Both do nothing
 * when their tab page has been removed. Service names and remote peers keep several slots behind
 * one set of boxes: the arrays hold the slots, and serviceNameIndex and peerId say which slot the
 * boxes show, so the boxes are saved back before a switch or a write. The multidrop radios are
 * mirrored between the Server and Client tabs.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Serial_Port_Adapter_Toolbox
{
    public partial class FormMain
    {
        /// <summary>
        /// The service name profile and the peer id whose slots the text boxes show now, -1 for
        /// none, so a switch can save the boxes into the slot being left.
        /// </summary>
        private int serviceNameIndex = -1;
        /// <summary>
        /// Indexes remotePeer. It is set by comboBoxClientPeerId_SelectedIndexChanged and reset to
        /// -1 by ClearClient.
        /// </summary>
        private int peerId = -1;

        #region Tab helpers
        /// <summary>
        /// Runs an AT exchange of a Read or Write button with the console off, showing any error.
        /// </summary>
        private void RunAtCommands(Action work)
        {
            // The console stays off for the whole exchange of the work.
            consoleDeactivate();
            try
            {
                work();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            // Runs after the catch, so the console is switched back on after a failed exchange
            // too.
            consoleActivate();
        }

        /// <summary>
        /// Same error handling as RunAtCommands, but without switching the console, because the
        /// Clear methods here send nothing to the module.
        /// </summary>
        private void RunClear(Action clear)
        {
            try
            {
                clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
        }

        /// <summary>
        /// Sends the field's text through format when the field is filled; a refused value
        /// empties the field and marks it.
        /// </summary>
        private void WriteField(Stream stream, Control field, string format, string what)
        {
            string resp = null;
            // A null or blank field sends nothing, so the module keeps its value. Example: "
            // 0x1F00 " with "AT*AGLC={0},1\r" sends "AT*AGLC=0x1F00,1\r".
            if (field.Text != null && field.Text.Trim() != "")
            {
                if (!spa.Write(stream, string.Format(format, field.Text.Trim()), out resp))
                {
                    // Emptying the field means a later write will not send the refused value
                    // again. The mark stays until the tab's next Write or Clear calls ClearErrors.
                    field.Text = null;
                    errorProvider.SetError(field, "Could not set " + what);
                }
            }
        }

        /// <summary>
        /// Sends "AT*cmd=n,1" for the checked button, n counting from first in the order given.
        /// </summary>
        private void WriteRadios(Stream stream, string cmd, int first, string what, params RadioButton[] radios)
        {
            string resp = null;
            // Example: for AGDM with first 1, a checked radioButtonLimitedDiscoverability at
            // position 1 sends "AT*AGDM=2,1\r". With nothing checked, nothing is sent.
            for (int i = 0; i < radios.Length; ++i)
            {
                if (radios[i].Checked && !spa.Write(stream, string.Format("AT*{0}={1},1\r", cmd, first + i), out resp))
                {
                    radios[i].Checked = false;
                    errorProvider.SetError(radios[i], "Could not set " + what);
                }
            }
        }

        /// <summary>
        /// Sends the query and returns the reply between tag and the final OK, without the
        /// surrounding blanks and quotes, or null.
        /// </summary>
        private string ReadValue(string command, string tag)
        {
            string resp = null;
            // A refused query gives null, which the Read methods put into their boxes as empty
            // text.
            if (!spa.Write(serial, command, out resp))
                return null;
            string value = GetSubstring(resp, tag, "\r\nOK\r\n");
            // Example: for the reply "\r\n*AGLN: \"Name\"\r\nOK\r\n" with tag "\r\n*AGLN:", the
            // text " \"Name\"" is trimmed to "\"Name\"" and then to Name. Trim('"') removes every
            // leading and trailing quote.
            return value == null ? null : value.Trim().Trim('"');
        }

        private void ReadRadios(string cmd, int first, params RadioButton[] radios)
        {
            int n;
            // Example: for AGDM with first 1, a reply of 3 checks radios[2],
            // radioButtonGeneralDiscoverability. A reply that is null, not a number or out of
            // range checks nothing. ReadRadios never unchecks, which is why the Read methods clear
            // first.
            if (int.TryParse(ReadValue("AT*" + cmd + "?\r", "\r\n*" + cmd + ":"), out n) && n >= first && n - first < radios.Length)
                radios[n - first].Checked = true;
        }

        private void ShowInComboBox(ComboBox comboBox, string value)
        {
            // A value for which GetComboBoxIndex finds no entry is put in as text, so it still
            // shows.
            int index = GetComboBoxIndex(comboBox, value);
            if (index < 0)
                comboBox.Text = value;
            else
                comboBox.SelectedIndex = index;
        }
        #endregion

        #region Basic Settings
        private void WriteBasicSettings(Stream stream)
        {
            // A removed tab page sends nothing, which lets WriteAll call every tab's Write
            // unconditionally.
            if (tabControlCmd.TabPages.Contains(tabPageBasicSettings))
            {
                string resp = null;
                // Removes the marks of an earlier write, so after this write only the values it
                // refused are marked.
                foreach (Control ctrl in tabPageBasicSettings.Controls)
                    ClearErrors(ctrl);

                // The local name is sent in quotes, and the class of device is sent bare.
                WriteField(stream, textBoxBluetoothName, "AT*AGLN=\"{0}\",1\r", "Local Name");
                WriteField(stream, textBoxClassOfDevice, "AT*AGLC={0},1\r", "Class of Device");
                // With first 1, Not Connectable sends 1 and Connectable sends 2. Discoverable and
                // pairable mode number their buttons the same way, in the order listed.
                WriteRadios(stream, "AGCM", 1, "Connectable mode", radioButtonNotConnectable, radioButtonConnectable);
                WriteRadios(stream, "AGDM", 1, "Discoverable mode", radioButtonNotDiscoverable, radioButtonLimitedDiscoverability, radioButtonGeneralDiscoverability);
                WriteRadios(stream, "AGPM", 1, "Pairable mode", radioButtonNotPairable, radioButtonPairable);

                // Data mode is an action, not a setting: the module leaves AT mode, so it is sent
                // last and only when its command is enabled.
                if (checkBoxDataModeEnable.Checked && (radioButtonDataMode.Checked || radioButtonDataModeExtended.Checked))
                {
                    // Extended data mode sends AT*ADDM=1 and plain data mode sends AT*ADDM=0, with
                    // no store flag.
                    if (!spa.Write(stream, string.Format("AT*ADDM={0}\r", radioButtonDataModeExtended.Checked ? 1 : 0), out resp))
                        errorProvider.SetError(checkBoxDataModeEnable, "Could not enter Data Mode");
                }
            }
        }

        private void ReadBasicSettings()
        {
            if (tabControlCmd.TabPages.Contains(tabPageBasicSettings))
            {
                // Clearing first means a query that fails leaves its box empty instead of showing
                // the old value.
                ClearBasicSettings();
                textBoxBluetoothName.Text = ReadValue("AT*AGLN?\r", "\r\n*AGLN:");
                textBoxClassOfDevice.Text = ReadValue("AT*AGLC?\r", "\r\n*AGLC:");
                ReadRadios("AGCM", 1, radioButtonNotConnectable, radioButtonConnectable);
                ReadRadios("AGDM", 1, radioButtonNotDiscoverable, radioButtonLimitedDiscoverability, radioButtonGeneralDiscoverability);
                ReadRadios("AGPM", 1, radioButtonNotPairable, radioButtonPairable);
            }
        }

        private void ClearBasicSettings()
        {
            textBoxBluetoothName.Text = null;
            textBoxClassOfDevice.Text = null;
            radioButtonConnectable.Checked = false;
            radioButtonNotConnectable.Checked = false;
            radioButtonGeneralDiscoverability.Checked = false;
            radioButtonLimitedDiscoverability.Checked = false;
            radioButtonNotDiscoverable.Checked = false;
            radioButtonPairable.Checked = false;
            radioButtonNotPairable.Checked = false;
            // Unchecking the box, when it was checked, fires
            // checkBoxDataModeEnable_CheckedChanged, which disables the data mode radios.
            checkBoxDataModeEnable.Checked = false;
            radioButtonDataMode.Checked = false;
            radioButtonDataModeExtended.Checked = false;

            foreach (Control ctrl in tabPageBasicSettings.Controls)
                ClearErrors(ctrl);
        }

        private void buttonClearBasicSettings_Click(object sender, EventArgs e)
        {
            RunClear(ClearBasicSettings);
        }
        private void buttonReadBasicSettings_Click(object sender, EventArgs e)
        {
            RunAtCommands(ReadBasicSettings);
        }
        private void buttonWriteBasicSettings_Click(object sender, EventArgs e)
        {
            // The button writes to the serial link, while WriteAll may pass a file stream instead.
            RunAtCommands(() => WriteBasicSettings(serial));
        }
        private void checkBoxDataModeEnable_CheckedChanged(object sender, EventArgs e)
        {
            // The data mode radios can be chosen only while the box is checked, and
            // WriteBasicSettings also sends data mode only then.
            radioButtonDataMode.Enabled = checkBoxDataModeEnable.Checked;
            radioButtonDataModeExtended.Enabled = checkBoxDataModeEnable.Checked;
        }
        #endregion

        #region Link (802.15.4)
        private void WriteZLink(Stream stream)
        {
            if (tabControlCmd.TabPages.Contains(tabPageZLink))
            {
                foreach (Control ctrl in tabPageZLink.Controls)
                    ClearErrors(ctrl);

                // The channel comes from the combo box text, so a value typed in is sent as well
                // as a listed one.
                WriteField(stream, comboBoxZChannel, "AT*AGCH={0},1\r", "Channel");
                // An S register takes its value without the store flag.
                WriteField(stream, textBoxZPollTime, "ATS2000={0}\r", "Master Poll Time");
            }
        }

        private void ReadZLink()
        {
            if (tabControlCmd.TabPages.Contains(tabPageZLink))
            {
                ClearZLink();
                // A channel missing from the list still shows as typed text.
                ShowInComboBox(comboBoxZChannel, ReadValue("AT*AGCH?\r", "\r\n*AGCH:"));
                // An S register answers with the bare value on its own line.
                textBoxZPollTime.Text = ReadValue("ATS2000?\r", "\r\n");
            }
        }

        private void ClearZLink()
        {
            comboBoxZChannel.Text = null;
            textBoxZPollTime.Text = null;

            foreach (Control ctrl in tabPageZLink.Controls)
                ClearErrors(ctrl);
        }

        private void buttonZLinkClear_Click(object sender, EventArgs e)
        {
            RunClear(ClearZLink);
        }
        private void buttonZLinkRead_Click(object sender, EventArgs e)
        {
            RunAtCommands(ReadZLink);
        }
        private void buttonZLinkWrite_Click(object sender, EventArgs e)
        {
            RunAtCommands(() => WriteZLink(serial));
        }
        #endregion

        #region Security
        private RadioButton[] SecurityModes
        {
            get
            {
                // A new array is built on each get, and the order sets the AGSM number from 1.
                // Example: FixedPin at position 2 sends "AT*AGSM=3,1\r".
                return new RadioButton[] { radioButtonSecurityNone, radioButtonSecurityLink, radioButtonSecurityFixedPin, radioButtonSecurityJustWorks,
                    radioButtonSecurityDisplayOnly, radioButtonSecurityDisplayYesNo, radioButtonSecurityKeyboardOnly };
            }
        }

        private void WriteSecurity(Stream stream)
        {
            if (tabControlCmd.TabPages.Contains(tabPageSecurity))
            {
                foreach (Control ctrl in tabPageSecurity.Controls)
                    ClearErrors(ctrl);

                WriteRadios(stream, "AGSM", 1, "Security Mode", SecurityModes);
                // The pin code is sent in quotes, and the passkey is sent bare.
                WriteField(stream, textBoxPinCode, "AT*AGFP=\"{0}\",1\r", "Pin Code");
                WriteField(stream, textBoxPinCode2, "AT*AGFP2={0},1\r", "Passkey");
            }
        }

        private void ReadSecurity()
        {
            if (tabControlCmd.TabPages.Contains(tabPageSecurity))
            {
                ClearSecurity();
                ReadRadios("AGSM", 1, SecurityModes);
                textBoxPinCode.Text = ReadValue("AT*AGFP?\r", "\r\n*AGFP:");
                textBoxPinCode2.Text = ReadValue("AT*AGFP2?\r", "\r\n*AGFP2:");
            }
        }

        private void ClearSecurity()
        {
            foreach (RadioButton radio in SecurityModes)
                radio.Checked = false;
            textBoxPinCode.Text = null;
            textBoxPinCode2.Text = null;

            foreach (Control ctrl in tabPageSecurity.Controls)
                ClearErrors(ctrl);
        }

        private void buttonSecurityClear_Click(object sender, EventArgs e)
        {
            RunClear(ClearSecurity);
        }
        private void buttonSecurityRead_Click(object sender, EventArgs e)
        {
            RunAtCommands(ReadSecurity);
        }
        private void buttonSecurityWrite_Click(object sender, EventArgs e)
        {
            RunAtCommands(() => WriteSecurity(serial));
        }

        private void buttonBond_Click(object sender, EventArgs e)
        {
            RunAtCommands(() =>
            {
                string resp = null;
                // The trimmed address is stored in initFile before sending, so it is kept even
                // when the bond fails.
                initFile.bondAddress = textBoxBond.Text.Trim();
                if (!spa.Write(serial, string.Format("AT*AGB={0}\r", initFile.bondAddress), out resp))
                    throw new Exception("Could not bond");
                // The reply of the bond command may hold a pairing event that needs an answer.
                AnswerPairing(resp);
            });
        }

        /// <summary>
        /// Answers a BT 2.1 pairing event in the bond reply: *AGUPD:addr,passkey is shown for the
        /// remote side, *AGUPE:addr asks for the passkey (AT*AGUPE=addr,passkey) and
        /// *AGUCE:addr,value asks to accept (AT*AGUCE=addr,1) or reject (AT*AGUCE=addr,0).
        /// </summary>
        private void AnswerPairing(string resp)
        {
            string evt = null;
            string answer = null;
            // Events are checked in this order, and only the first one found is handled.
            if ((evt = GetSubstring(resp, "*AGUPD:", "\r\n")) != null)
            {
                // Example: an evt of "0012F3000001,123456" shows 123456, the text after the first
                // comma. No answer is sent to the module for this event.
                simplePairing.Ask("Enter this passkey on the remote device: " + evt.Substring(evt.IndexOf(',') + 1), false);
            }
            else if ((evt = GetSubstring(resp, "*AGUPE:", "\r\n")) != null)
            {
                // Here evt is the whole text after the tag. A cancelled dialog leaves answer null,
                // so nothing is sent.
                if (simplePairing.Ask("Enter the passkey shown by " + evt + ":", true) == DialogResult.OK)
                    answer = string.Format("AT*AGUPE={0},{1}\r", evt, simplePairing.Passkey);
            }
            else if ((evt = GetSubstring(resp, "*AGUCE:", "\r\n")) != null)
            {
                // Example: "0012F3000001,654321" gives addr "0012F3000001" and shows 654321. OK
                // sends "AT*AGUCE=0012F3000001,1\r", and any other result sends 0.
                string addr = evt.Split(',')[0];
                DialogResult accept = simplePairing.Ask("Does " + addr + " show " + evt.Substring(addr.Length).TrimStart(',') + "?\r\nOK accepts the pairing.", false);
                answer = string.Format("AT*AGUCE={0},{1}\r", addr, accept == DialogResult.OK ? 1 : 0);
            }
            // Only a built answer is sent, and a refusal turns into an exception for RunAtCommands
            // to show.
            if (answer != null && !spa.Write(serial, answer, out resp))
                throw new Exception("Could not answer the pairing");
        }
        #endregion

        #region Server
        private CheckBox[] ServerProfiles
        {
            get
            {
                // The order sets the bits: SPP 1, DUN 2, FTP 4, OPP 8, PANU 16 and NAP 32.
                return new CheckBox[] { checkBoxServerProfileSpp, checkBoxServerProfileDun, checkBoxServerProfileFtp,
                    checkBoxServerProfileOpp, checkBoxServerProfilePanu, checkBoxServerProfileNap };
            }
        }

        private void WriteServer(Stream stream)
        {
            if (tabControlCmd.TabPages.Contains(tabPageServer))
            {
                string resp = null;
                foreach (Control ctrl in tabPageServer.Controls)
                    ClearErrors(ctrl);

                // The profiles form a bit mask in their listed order, SPP = 1; None alone is 0.
                CheckBox[] profiles = ServerProfiles;
                int mask = 0;
                // Nothing is sent when neither None nor any profile is checked. Example: SPP and
                // FTP give 1|4 = 5, which sends "AT*ADDSP=5,1\r".
                bool chosen = checkBoxServerProfileNone.Checked;
                for (int i = 0; i < profiles.Length; ++i)
                {
                    if (profiles[i].Checked)
                    {
                        mask |= 1 << i;
                        chosen = true;
                    }
                }
                if (chosen && !spa.Write(stream, string.Format("AT*ADDSP={0},1\r", mask), out resp))
                {
                    // A refused mask unchecks every box, so the tab no longer shows a choice the
                    // module did not take.
                    checkBoxServerProfileNone.Checked = false;
                    foreach (CheckBox profile in profiles)
                        profile.Checked = false;
                    errorProvider.SetError(checkBoxServerProfileNone, "Could not set Server Profile");
                }

                // SERVICE NAMES, one per profile of the combo box
                if (serviceNameIndex >= 0)
                    ServiceName[serviceNameIndex] = textBoxServiceName.Text;
                // The slot index i is the position of the profile in comboBoxServiceNameProfile.
                // Empty slots are skipped, and a refused name is dropped from its slot and from
                // the box when that slot is shown.
                for (int i = 0; i < ServiceName.Length; ++i)
                {
                    if (!string.IsNullOrEmpty(ServiceName[i]) && !spa.Write(stream, string.Format("AT*ADWSN={0},\"{1}\",1\r", i, ServiceName[i]), out resp))
                    {
                        ServiceName[i] = null;
                        if (i == serviceNameIndex)
                            textBoxServiceName.Text = null;
                        errorProvider.SetError(comboBoxServiceNameProfile, "Could not set Service Name");
                    }
                }

                // With first 0, Disable sends 0 and Enable sends 1. WriteClient sends the same
                // setting again from its mirrored buttons.
                WriteRadios(stream, "ADWM", 0, "Wireless Multidrop", radioButtonServerMultidropDisable, radioButtonServerMultidropEnable);
                WriteRadios(stream, "AGMSP", 0, "Master/Slave Switch Policy", radioButtonMasterSlavePolicyNone, radioButtonMasterSlavePolicyMaster);
            }
        }

        private void ReadServer()
        {
            if (tabControlCmd.TabPages.Contains(tabPageServer))
            {
                ClearServer();

                int mask;
                // Example: 5 checks SPP and FTP, and 0 checks only None. An unreadable reply
                // leaves every box unchecked.
                if (int.TryParse(ReadValue("AT*ADDSP?\r", "\r\n*ADDSP:"), out mask))
                {
                    CheckBox[] profiles = ServerProfiles;
                    checkBoxServerProfileNone.Checked = mask == 0;
                    for (int i = 0; i < profiles.Length; ++i)
                        profiles[i].Checked = (mask & (1 << i)) != 0;
                }

                // One query per slot, and a refused query leaves that slot null.
                for (int i = 0; i < ServiceName.Length; ++i)
                    ServiceName[i] = ReadValue(string.Format("AT*ADRSN={0}\r", i), "\r\n*ADRSN:");
                // This fires comboBoxServiceNameProfile_SelectedIndexChanged, which shows slot 0.
                // ClearServer set serviceNameIndex to -1, so the handler saves nothing over the
                // names just read.
                comboBoxServiceNameProfile.SelectedIndex = 0;

                ReadRadios("ADWM", 0, radioButtonServerMultidropDisable, radioButtonServerMultidropEnable);
                ReadRadios("AGMSP", 0, radioButtonMasterSlavePolicyNone, radioButtonMasterSlavePolicyMaster);
            }
        }

        private void ClearServer()
        {
            checkBoxServerProfileNone.Checked = false;
            foreach (CheckBox profile in ServerProfiles)
                profile.Checked = false;
            // Reset before the combo box, so the handler fired by SelectedIndex = -1 saves no box
            // text into a slot.
            serviceNameIndex = -1;
            comboBoxServiceNameProfile.SelectedIndex = -1;
            for (int i = 0; i < ServiceName.Length; ++i)
                ServiceName[i] = null;
            textBoxServiceName.Text = null;
            radioButtonServerMultidropEnable.Checked = false;
            radioButtonServerMultidropDisable.Checked = false;
            radioButtonMasterSlavePolicyNone.Checked = false;
            radioButtonMasterSlavePolicyMaster.Checked = false;

            foreach (Control ctrl in tabPageServer.Controls)
                ClearErrors(ctrl);
        }

        private void buttonServerClear_Click(object sender, EventArgs e)
        {
            RunClear(ClearServer);
        }
        private void buttonServerRead_Click(object sender, EventArgs e)
        {
            RunAtCommands(ReadServer);
        }
        private void buttonServerWrite_Click(object sender, EventArgs e)
        {
            RunAtCommands(() => WriteServer(serial));
        }

        /// <summary>
        /// None excludes every profile.
        /// </summary>
        private void checkBoxServerProfileNone_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking each profile fires that profile's handler, which acts only when its box
            // is checked.
            if (checkBoxServerProfileNone.Checked)
            {
                foreach (CheckBox profile in ServerProfiles)
                    profile.Checked = false;
            }
        }
        /// <summary>
        /// A chosen profile (SPP, FTP, PAN-PANU) excludes None.
        /// </summary>
        private void checkBoxServerProfileSpp_CheckedChanged(object sender, EventArgs e)
        {
            // The box comes from sender, so one handler serves every profile box wired to it.
            if (((CheckBox)sender).Checked)
                checkBoxServerProfileNone.Checked = false;
        }
        /// <summary>
        /// DUN, OPP and PAN-NAP do the same as the SPP column.
        /// </summary>
        private void checkBoxServerProfileDun_CheckedChanged(object sender, EventArgs e)
        {
            // Passing sender on lets the cast see the DUN box, not the SPP box.
            checkBoxServerProfileSpp_CheckedChanged(sender, e);
        }

        /// <summary>
        /// Saves the name box into the profile being left and shows the chosen profile's name.
        /// </summary>
        private void comboBoxServiceNameProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Example: with slot 0 shown and profile 2 picked, the box text goes into
            // ServiceName[0] and the box then shows ServiceName[2].
            if (serviceNameIndex >= 0)
                ServiceName[serviceNameIndex] = textBoxServiceName.Text;
            serviceNameIndex = comboBoxServiceNameProfile.SelectedIndex;
            textBoxServiceName.Text = serviceNameIndex >= 0 ? ServiceName[serviceNameIndex] : null;
        }

        /// <summary>
        /// Wireless multidrop is one module setting (AT*ADWM), shown on the Server and the Client
        /// tab: each tab's buttons follow the other's.
        /// </summary>
        private void radioButtonServerMultidropEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Setting Checked to the value it already has fires no CheckedChanged, so the
            // mirroring ends after one round. A radio unchecked by its group sibling is mirrored
            // through its own handler.
            radioButtonClientMultidropEnable.Checked = radioButtonServerMultidropEnable.Checked;
        }
        private void radioButtonServerMultidropDisable_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonClientMultidropDisable.Checked = radioButtonServerMultidropDisable.Checked;
        }
        private void radioButtonClientMultidropEnable_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonServerMultidropEnable.Checked = radioButtonClientMultidropEnable.Checked;
        }
        private void radioButtonClientMultidropDisable_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonServerMultidropDisable.Checked = radioButtonClientMultidropDisable.Checked;
        }
        #endregion

        #region Client
        private RadioButton[] ClientProfiles
        {
            get
            {
                // With first 0 for ADDCP, None sends 0, SPP 1, DUN 2, FTP 3, OPP 4, PANU 5 and NAP
                // 6.
                return new RadioButton[] { radioButtonClientProfileNone, radioButtonClientProfileSpp, radioButtonClientProfileDun, radioButtonClientProfileFtp,
                    radioButtonClientProfileOpp, radioButtonClientProfilePanu, radioButtonClientProfileNap };
            }
        }

        /// <summary>
        /// The connect scheme bits of a remote peer, bit 0 first.
        /// </summary>
        private CheckBox[] ConnectScheme
        {
            get
            {
                // ConnectOnData is 1, AlwaysConnected 2, ExternalConnect 4, ConnectToName 8,
                // ConnectToServiceName 16, ConnectToNamePermanent 32, EasyConnect 64 and
                // SelectPeerOnName 128.
                return new CheckBox[] { checkBoxClientConnectOnData, checkBoxClientAlwaysConnected, checkBoxClientExternalConnect, checkBoxClientConnectToName,
                    checkBoxClientConnectToServiceName, checkBoxClientConnectToNamePermanent, checkBoxClientEasyConnect, checkBoxClientSelectPeerOnName };
            }
        }

        private void WriteClient(Stream stream)
        {
            if (tabControlCmd.TabPages.Contains(tabPageClient))
            {
                string resp = null;
                foreach (Control ctrl in tabPageClient.Controls)
                    ClearErrors(ctrl);

                WriteRadios(stream, "ADDCP", 0, "Client Profile", ClientProfiles);
                // The number of peers is taken from the combo box text, typed or listed.
                WriteField(stream, comboBoxClientNoRemotePeers, "AT*ADNRP={0},1\r", "Number of Remote Peers");

                // Saving first puts edits to the peer shown in the boxes into its slot before the
                // slots are sent.
                SaveRemotePeer();
                for (int i = 0; i < remotePeer.Length; ++i)
                {
                    RemotePeer peer = remotePeer[i];
                    // Slots without an address are skipped. Example: slot 0 holding
                    // "0012F3000001", scheme "3", update "1" and name Dev sends
                    // AT*ADWDRP=0,0012F3000001,3,1,"Dev",1 followed by "\r".
                    if (!string.IsNullOrEmpty(peer.bdAddress) && !spa.Write(stream, string.Format("AT*ADWDRP={0},{1},{2},{3},\"{4}\",1\r",
                        i, peer.bdAddress.Trim(), peer.connectScheme, peer.updateOnIncoming, peer.name), out resp))
                    {
                        // The address is cleared in the array slot itself, so the next write skips
                        // this peer.
                        remotePeer[i].bdAddress = null;
                        if (i == peerId)
                            textBoxClientBdAddr.Text = null;
                        errorProvider.SetError(textBoxClientBdAddr, "Could not set Remote Peer " + i);
                    }
                }

                WriteRadios(stream, "ADWM", 0, "Wireless Multidrop", radioButtonClientMultidropDisable, radioButtonClientMultidropEnable);
            }
        }

        private void ReadClient()
        {
            if (tabControlCmd.TabPages.Contains(tabPageClient))
            {
                ClearClient();
                ReadRadios("ADDCP", 0, ClientProfiles);

                string value = ReadValue("AT*ADNRP?\r", "\r\n*ADNRP:");
                ShowInComboBox(comboBoxClientNoRemotePeers, value);
                // A reply that fails to parse sets nRemotePeers to 0, so no peer is queried. The
                // loop below also stops at the array length.
                int.TryParse(value, out nRemotePeers);

                // Each peer answers addr,connectScheme,updateOnIncoming,"name".
                for (int i = 0; i < Math.Min(nRemotePeers, remotePeer.Length); ++i)
                {
                    value = ReadValue(string.Format("AT*ADRDRP={0}\r", i), "\r\n*ADRDRP:");
                    if (value != null)
                    {
                        // At most four parts, so commas inside the name stay in it. Example:
                        // 0012F3000001,3,1,"Dev, A" gives the name Dev, A.
                        string[] fields = value.Split(new char[] { ',' }, 4);
                        remotePeer[i].bdAddress = fields[0].Trim();
                        remotePeer[i].connectScheme = fields.Length > 1 ? fields[1].Trim() : null;
                        remotePeer[i].updateOnIncoming = fields.Length > 2 ? fields[2].Trim() : null;
                        remotePeer[i].name = fields.Length > 3 ? fields[3].Trim().Trim('"') : null;
                    }
                }
                // This fires comboBoxClientPeerId_SelectedIndexChanged, which shows peer 0.
                // ClearClient set peerId to -1, so nothing is saved over the peers just read.
                comboBoxClientPeerId.SelectedIndex = 0;

                ReadRadios("ADWM", 0, radioButtonClientMultidropDisable, radioButtonClientMultidropEnable);
            }
        }

        private void ClearClient()
        {
            foreach (RadioButton profile in ClientProfiles)
                profile.Checked = false;
            comboBoxClientNoRemotePeers.Text = null;
            nRemotePeers = 0;
            for (int i = 0; i < remotePeer.Length; ++i)
                remotePeer[i] = new RemotePeer();
            peerId = -1;
            comboBoxClientPeerId.SelectedIndex = -1;
            // Called directly because setting SelectedIndex to -1 when it already is -1 fires no
            // event. With peerId -1, the handler saves nothing and blanks the peer boxes.
            comboBoxClientPeerId_SelectedIndexChanged(null, null);
            radioButtonClientMultidropEnable.Checked = false;
            radioButtonClientMultidropDisable.Checked = false;

            foreach (Control ctrl in tabPageClient.Controls)
                ClearErrors(ctrl);
        }

        private void buttonClientClear_Click(object sender, EventArgs e)
        {
            RunClear(ClearClient);
        }
        private void buttonClientRead_Click(object sender, EventArgs e)
        {
            RunAtCommands(ReadClient);
        }
        private void buttonClientWrite_Click(object sender, EventArgs e)
        {
            RunAtCommands(() => WriteClient(serial));
        }

        /// <summary>
        /// Keeps the peer boxes in the slot of the peer id they show.
        /// </summary>
        private void SaveRemotePeer()
        {
            // With no peer shown (-1), the boxes belong to no slot and nothing is saved.
            if (peerId >= 0)
            {
                CheckBox[] scheme = ConnectScheme;
                int mask = 0;
                for (int i = 0; i < scheme.Length; ++i)
                {
                    if (scheme[i].Checked)
                        mask |= 1 << i;
                }
                remotePeer[peerId].bdAddress = textBoxClientBdAddr.Text;
                remotePeer[peerId].connectScheme = mask.ToString();
                remotePeer[peerId].updateOnIncoming = checkBoxUpdateIncoming.Checked ? "1" : "0";
                remotePeer[peerId].name = textBoxClientName.Text;
            }
        }

        private void comboBoxClientPeerId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The boxes go into the slot being left before peerId moves to the new one.
            SaveRemotePeer();
            peerId = comboBoxClientPeerId.SelectedIndex;
            RemotePeer peer = peerId >= 0 ? remotePeer[peerId] : new RemotePeer();
            CheckBox[] scheme = ConnectScheme;
            int mask;
            // A null or unparsable scheme leaves mask 0, so every scheme box is unchecked.
            int.TryParse(peer.connectScheme, out mask);
            for (int i = 0; i < scheme.Length; ++i)
                scheme[i].Checked = (mask & (1 << i)) != 0;
            textBoxClientBdAddr.Text = peer.bdAddress;
            checkBoxUpdateIncoming.Checked = peer.updateOnIncoming == "1";
            textBoxClientName.Text = peer.name;
        }

        /// <summary>
        /// Fills the search result list with one entry per device found, as the module gives it.
        /// </summary>
        private void SearchRemotePeers(bool discovery, bool extended)
        {
            // res is filled by spa through ref. If it stays null, the list stays empty.
            string[] res = null;
            RunAtCommands(() =>
            {
                try
                {
                    comboBoxClientInquiryResult.Text = "";
                    comboBoxClientInquiryResult.Items.Clear();
                    // The finally block restores the cursor even when the search throws, and
                    // RunAtCommands then shows the error.
                    Cursor = Cursors.WaitCursor;
                    if (discovery)
                        spa.DeviceDiscovery(serial, ref res);
                    else
                        spa.Inquiry(serial, extended, ref res);
                    if (res != null)
                        comboBoxClientInquiryResult.Items.AddRange(res);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            });
        }

        /// <summary>
        /// The three buttons choose between a plain inquiry, an extended inquiry and a device
        /// discovery.
        /// </summary>
        private void buttonClientInquiry_Click(object sender, EventArgs e)
        {
            SearchRemotePeers(false, false);
        }
        private void buttonClientInquiryExtended_Click(object sender, EventArgs e)
        {
            SearchRemotePeers(false, true);
        }
        private void buttonDeviceDiscovery_Click(object sender, EventArgs e)
        {
            SearchRemotePeers(true, false);
        }

        /// <summary>
        /// An entry starts with the address; a name, when the entry has one, is in quotes.
        /// </summary>
        private void comboBoxClientInquiryResult_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Convert.ToString turns a missing selection into "", so the boxes are left as they
            // are.
            string entry = Convert.ToString(comboBoxClientInquiryResult.SelectedItem);
            if (entry != "")
            {
                // Example: 0012F3000001,"Dev" puts 0012F3000001 in the address box and whatever
                // GetSubstring finds between the first two quotes, here Dev, in the name box.
                textBoxClientBdAddr.Text = entry.Split(',')[0].Trim();
                textBoxClientName.Text = GetSubstring(entry, "\"", "\"");
            }
        }
        #endregion
    }
}
