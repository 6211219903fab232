/*
 * Links four pages of the main form to the adapter: WLAN link, WLAN network, WLAN service and IO.
 * It exchanges AT commands with the adapter through spa. Each page has a Clear method that empties
 * its controls and error marks, and a Read method that clears first, then sends one query per
 * setting and parses each reply into controls. Write methods turn the controls back into set
 * commands and mark with errorProvider any control whose command failed. Reads always use the
 * serial field, while writes take a stream, and the button handlers pass serial to them inside a
 * consoleDeactivate/consoleActivate bracket that shows any exception in a message box. Replies are
 * parsed by chained GetSubstring calls that append each field and its separator to the start
 * marker, so the next call begins after it.
 */
#region Namespace

using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

#endregion

namespace Serial_Port_Adapter_Toolbox {
    public partial class FormMain : System.Windows.Forms.Form {
        #region Wlan

        /// <summary>
        /// Queries each link setting in turn and shows the reply in the matching control. The
        /// queries are independent: a failed Write leaves its control as ClearWlanLink left it. An
        /// exception thrown while parsing aborts the remaining queries and reaches the calling
        /// button handler.
        /// </summary>
        private void ReadWlanLink() {
            // Nothing is sent while the link tab page is not in tabControlCmd.
            if (this.tabControlCmd.TabPages.Contains(this.tabPageWlanLink)) {
                string response = null;
                string command = null;
                bool succeeded = true;

                // Clearing first means a setting whose query fails shows empty rather than a value
                // from an earlier read, and it also drops old error marks.
                ClearWlanLink();

                // Authentication Method
                command = "AT*AGAM?\r";
                succeeded = spa.Write(serial, command, out response);

                if (succeeded) {
                    // The reply must contain the marker "\r\n*AGAM:"; the value ends at the next
                    // carriage return and is trimmed before the combo lookup.
                    string authenticationMethod = GetSubstring(
                        response,
                        "\r\n*AGAM:",
                        "\r").Trim();
                    int index = GetComboBoxIndex(
                        this.comboBoxWlanAuthentication,
                        authenticationMethod);

                    // A negative index means the value is not one of the combo's items, so it is
                    // shown as free text and the device value stays visible. The encryption,
                    // active key, channel and operational mode blocks below follow the same rule.
                    if (index < 0) {
                        this.comboBoxWlanAuthentication.Text =
                            authenticationMethod;
                    } else {
                        this.comboBoxWlanAuthentication.SelectedIndex = index;
                    }
                }

                // Encryption Method
                command = "AT*AGEM?\r";
                succeeded = spa.Write(serial, command, out response);

                if (succeeded) {
                    string encryptionMethod = GetSubstring(
                        response,
                        "\r\n*AGEM:",
                        "\r").Trim();
                    int index = GetComboBoxIndex(
                        this.comboBoxWlanEncryption,
                        encryptionMethod);

                    if (index < 0) {
                        this.comboBoxWlanEncryption.Text = encryptionMethod;
                    } else {
                        this.comboBoxWlanEncryption.SelectedIndex = index;
                    }
                }

                // Access Point (AP) User Name
                command = "AT*AGUN?\r";
                succeeded = spa.Write(serial, command, out response);

                if (succeeded) {
                    // Text values such as the user name are quoted in the reply. The start marker
                    // ends with the opening quote and the end marker begins with the closing quote
                    // before the OK line, so no quotes reach the text box.
                    string username = GetSubstring(
                        response,
                        "\r\n*AGUN:\"",
                        "\"\r\nOK\r\n");
                    this.textBoxWlanUserName.Text = username;
                }

                // Active Key
                command = "AT*AGAFP?\r";
                succeeded = spa.Write(serial, command, out response);

                if (succeeded) {
                    string activeKey = GetSubstring(
                        response,
                        "\r\n*AGAFP:",
                        "\r").Trim();
                    int index = GetComboBoxIndex(
                        this.comboBoxWlanActiveKey,
                        activeKey);

                    if (index < 0) {
                        this.comboBoxWlanActiveKey.Text = activeKey;
                    } else {
                        this.comboBoxWlanActiveKey.SelectedIndex = index;
                    }
                }

                // SSID
                command = "AT*AGSSID?\r";
                succeeded = spa.Write(serial, command, out response);

                if (succeeded) {
                    string ssid = GetSubstring(
                        response,
                        "\r\n*AGSSID:\"",
                        "\"\r\nOK\r\n");
                    this.textBoxWlanSsid.Text = ssid;
                }

                // Channel
                command = "AT*AGCH?\r";
                succeeded = spa.Write(serial, command, out response);

                if (succeeded) {
                    string channel = GetSubstring(
                        response,
                        "\r\n*AGCH:",
                        "\r").Trim();
                    int index = GetComboBoxIndex(
                        this.comboBoxWlanChannel,
                        channel);

                    if (index < 0) {
                        this.comboBoxWlanChannel.Text = channel;
                    } else {
                        this.comboBoxWlanChannel.SelectedIndex = index;
                    }
                }

                // Operational Mode
                command = "AT*AGOM?\r";
                succeeded = spa.Write(serial, command, out response);

                if (succeeded) {
                    string operationalMode = GetSubstring(
                        response,
                        "\r\n*AGOM:",
                        "\r").Trim();
                    int index = GetComboBoxIndex(
                        this.comboBoxWlanOperationalMode,
                        operationalMode);

                    if (index < 0) {
                        this.comboBoxWlanOperationalMode.Text =
                            operationalMode;
                    } else {
                        this.comboBoxWlanOperationalMode.SelectedIndex = index;
                    }
                }

                // Data Rate
                command = "AT*AGRTE?\r";
                succeeded = spa.Write(serial, command, out response);

                if (succeeded) {
                    // The reply carries two fields, rate then link adaptation. For
                    // "\r\n*AGRTE:5,1\r\nOK\r\n", dataRate is "5", the marker grows to
                    // "\r\n*AGRTE:5," and the second call returns "1".
                    string begin = "\r\n*AGRTE:";

                    string dataRate = GetSubstring(
                        response,
                        begin,
                        ",").Trim();
                    begin += dataRate + ",";

                    string linkAdaptation = GetSubstring(
                        response,
                        begin,
                        "\r\nOK\r\n").Trim();
                    int index = GetComboBoxIndex(
                        this.comboBoxWlanDataRate,
                        dataRate);

                    if (index < 0) {
                        this.comboBoxWlanDataRate.Text = dataRate;
                    } else {
                        this.comboBoxWlanDataRate.SelectedIndex = index;
                    }

                    // Only an exact "1" checks the box; any other value leaves link adaptation
                    // unchecked.
                    if (linkAdaptation == "1") {
                        this.checkBoxWlanLinkAdaptation.Checked = true;
                    } else {
                        this.checkBoxWlanLinkAdaptation.Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// Empties every link control, the wlanLinkKey slots and the link adaptation box, then
        /// removes error marks from the page.
        /// </summary>
        private void ClearWlanLink() {
            this.comboBoxWlanAuthentication.Text = null;
            this.comboBoxWlanEncryption.Text = null;
            this.comboBoxWlanKeyIndex.Text = null;
            this.comboBoxWlanActiveKey.Text = null;
            this.comboBoxWlanChannel.Text = null;
            this.comboBoxWlanOperationalMode.Text = null;
            this.textBoxWlanKey.Text = null;
            this.textBoxWlanSsid.Text = null;
            this.textBoxWlanUserName.Text = null;

            // wlanLinkKey is form state kept apart from textBoxWlanKey; each slot is reset here so
            // the array and the visible fields are emptied together.
            for (int i = 0; i < this.wlanLinkKey.Length; ++i) {
                this.wlanLinkKey[i] = null;
            }

            this.comboBoxWlanDataRate.Text = null;
            this.checkBoxWlanLinkAdaptation.Checked = false;

            // Only controls placed directly on the tab page are enumerated; each one is handed to
            // ClearErrors.
            foreach (Control control in this.tabPageWlanLink.Controls) {
                this.ClearErrors(control);
            }
        }

        /// <summary>
        /// Clearing touches only the form, so unlike the read and write buttons it does not
        /// deactivate the console.
        /// </summary>
        private void buttonWlanLinkClear_Click(object sender, System.EventArgs e) {
            try {
                this.ClearWlanLink();
            } catch (Exception exc) {
                MessageBox.Show(exc.Message.ToString(), "ERROR");
            }
        }

        /// <summary>
        /// Every exception is caught and shown, so consoleActivate is reached even when the read
        /// fails partway.
        /// </summary>
        private void buttonWlanLinkRead_Click(object sender, System.EventArgs e) {
            this.consoleDeactivate();

            try {
                this.ReadWlanLink();
            } catch (Exception exc) {
                MessageBox.Show(exc.Message.ToString(), "ERROR");
            }

            this.consoleActivate();
        }

        /// <summary>
        /// Same bracket as the read button, around WriteWlanLink on the serial stream.
        /// </summary>
        private void buttonWlanLinkWrite_Click(object sender, System.EventArgs e) {
            this.consoleDeactivate();

            try {
                WriteWlanLink(serial);
            } catch (Exception exc) {
                MessageBox.Show(exc.Message.ToString(), "ERROR");
            }

            this.consoleActivate();
        }

        private void comboBoxWlanKeyIndex_SelectedIndexChanged(object sender,
            EventArgs e) {
        }

        /// <summary>
        /// Runs spa.WlanScan and fills comboBoxWlanScan with one rebuilt line per result. The list
        /// and its edit text are emptied first, so a failed or empty scan leaves no stale entries.
        /// The wait cursor is restored in finally even when an exception is shown.
        /// </summary>
        private void buttonWlanScan_Click(object sender, EventArgs e) {
            string[] res = null;

            this.consoleDeactivate();

            try {
                this.comboBoxWlanScan.Text = "";
                this.comboBoxWlanScan.Items.Clear();
                this.Cursor = Cursors.WaitCursor;
                spa.WlanScan(serial, ref res);

                // A null result or an empty array adds no entries.
                if (res != null) {
                    if (res.Length > 0) {
                        for (int i = 0; i < res.Length; ++i) {
                            // entry collects the fields already consumed and serves as the start
                            // marker for the next field. After the last field it holds the rebuilt
                            // line, which becomes the list entry.
                            string entry = "";
                            // Example: for a result whose fields after the hardware address are
                            // 1,"Home",-60,0,2, the marker grows field by field until it ends with
                            // ,1,"Home",-60,0, and the final entry then adds security 2 with no
                            // trailing comma.
                            string hardwareAddress = GetSubstring(res[i], entry, ",").Trim();
                            entry += hardwareAddress + ",";
                            string mode = GetSubstring(res[i], entry, ",").
                                Trim();
                            // After the mode, the marker also takes the SSID's opening quote, and
                            // the SSID call stops at a closing quote plus comma, so the quotes
                            // stay out of ssid.
                            entry += mode + ",\"";
                            string ssid = null;

                            // If the quoted SSID cannot be found, it falls back to
                            // empty. The marker then continues with "\"\"," so the remaining
                            // fields can still be searched.
                            try {
                                ssid = GetSubstring(
                                    res[i],
                                    entry,
                                    "\",").Trim();
                            } catch {
                                ssid = "";
                            }

                            entry += ssid + "\",";

                            string rssi = GetSubstring(res[i], entry, ",").Trim();
                            entry += rssi + ",";

                            string flags = GetSubstring(res[i], entry, ",").Trim();
                            entry += flags + ",";

                            string security = GetSubstring(
                                res[i],
                                entry,
                                ",").Trim();
                            // Security is appended without a separator, and
                            // comboBoxWlanScan_SelectedIndexChanged relies on this when it takes
                            // the rest of the entry as the security field.
                            entry += security;

                            this.comboBoxWlanScan.Items.Add(entry);
                        }
                    }
                }
            } catch (Exception exc) {
                MessageBox.Show(exc.Message.ToString(), "ERROR");
            } finally {
                this.Cursor = Cursors.Default;
            }

            this.consoleActivate();
        }

        /// <summary>
        /// Copies a chosen scan result into the link page: the SSID into its text box, channel
        /// index 0, the operational mode from the mode field, and authentication and encryption
        /// from the security code.
        /// </summary>
        private void comboBoxWlanScan_SelectedIndexChanged(object sender,
            EventArgs e) {

            // The selected entry is split the same way the scan built it. Any parse failure,
            // including a non-numeric mode or an index outside a combo's range, is swallowed
            // and leaves the form partly filled.
            try {
                string entry = this.comboBoxWlanScan.Text.Trim();
                string begin = "";
                string hardwareAddress = GetSubstring(entry, begin, ",").Trim();
                begin += hardwareAddress + ",";
                string mode = GetSubstring(entry, begin, ",").Trim();
                begin += mode + ",\"";
                string ssid = null;

                try {
                    ssid = GetSubstring(entry, begin, "\",").Trim();
                } catch {
                    ssid = "";
                }

                begin += ssid + "\",";

                string rssi = GetSubstring(entry, begin, ",").Trim();
                begin += rssi + ",";

                string flags = GetSubstring(entry, begin, ",").Trim();
                begin += flags + ",";

                // Everything after the flags field's trailing comma is taken as the security type,
                // so it has no trailing separator.
                string security = entry.Substring(begin.Length);

                this.textBoxWlanSsid.Text = ssid;
                // Channel is always reset to the first item; no field of the scan line is used for
                // it.
                this.comboBoxWlanChannel.SelectedIndex = 0;

                // Mode numbers start at 1 while combo indexes start at 0, so mode "1" selects item
                // 0. Example: an entry with mode 2 and security 3 selects operational mode 1,
                // authentication 2 and encryption 4.
                int networkType = int.Parse(mode) - 1;

                this.comboBoxWlanOperationalMode.SelectedIndex = networkType;

                switch (security) {
                    // Open
                    case "0":
                        this.comboBoxWlanAuthentication.SelectedIndex = 0;
                        this.comboBoxWlanEncryption.SelectedIndex = 0;
                        break;
                    // Wep
                    case "1":
                        this.comboBoxWlanAuthentication.SelectedIndex = 0;
                        this.comboBoxWlanEncryption.SelectedIndex = 2;
                        break;
                    // Wpa/Pck
                    case "2":
                        this.comboBoxWlanAuthentication.SelectedIndex = 2;
                        this.comboBoxWlanEncryption.SelectedIndex = 3;
                        break;
                    // Wpa/Tkip
                    case "3":
                        this.comboBoxWlanAuthentication.SelectedIndex = 2;
                        this.comboBoxWlanEncryption.SelectedIndex = 4;
                        break;
                    // Unknown security types leave authentication and encryption as they were.
                    default:
                        break;
                }
            } catch {
            }
        }

        /// <summary>
        /// Typing a key while no key index is shown selects the first index, so a key entered on
        /// its own is paired with index 0.
        /// </summary>
        private void textBoxWlanKey_TextChanged(object sender, EventArgs e) {

            if (String.IsNullOrEmpty(this.comboBoxWlanKeyIndex.Text)) {
                this.comboBoxWlanKeyIndex.SelectedIndex = 0;
            }
        }

        #endregion

        #region Network

        /// <summary>
        /// Sends the network page settings as set commands, each ending in ",1". A failed command
        /// empties the controls it came from and sets an error mark, and the later commands are
        /// still sent.
        /// </summary>
        private void WriteWlanNetwork(Stream stream) {
            if (this.tabControlCmd.TabPages.Contains(this.tabPageWlanNetwork)) {
                string response = null;
                string command = null;
                bool succeeded = true;

                foreach (Control control in this.tabPageWlanNetwork.Controls) {
                    this.ClearErrors(control);
                }

                // IP Address
                if (this.textBoxWlanIpAddr.Text != null &&
                    this.textBoxWlanIpAddr.Text.Trim() != "" &&
                    this.textBoxWlanNetmask.Text != null &&
                    this.textBoxWlanNetmask.Text.Trim() != "" &&
                    this.textBoxWlanGateway.Text != null &&
                    this.textBoxWlanGateway.Text.Trim() != "") {
                    // Address, netmask and gateway go out in one command,
                    // AT*ANIP=<address>,<netmask>,<gateway>,1, and only when all three boxes hold
                    // non-blank text.
                    command = String.Format(
                        "AT*ANIP={0},{1},{2},1\r",
                        this.textBoxWlanIpAddr.Text.Trim(),
                        this.textBoxWlanNetmask.Text.Trim(),
                        this.textBoxWlanGateway.Text.Trim());
                    succeeded = spa.Write(stream, command, out response);
                } else if ((this.textBoxWlanIpAddr.Text != null &&
                    this.textBoxWlanIpAddr.Text.Trim() != "") ||
                    (this.textBoxWlanNetmask.Text != null &&
                    this.textBoxWlanNetmask.Text.Trim() != "") ||
                    (this.textBoxWlanGateway.Text != null &&
                    this.textBoxWlanGateway.Text.Trim() != "")) {
                    // Filling only one or two of the three is refused without contacting the
                    // device. With none filled, nothing is sent and succeeded keeps its initial
                    // true, so no error is set.
                    succeeded = false;
                }

                // On refusal or device failure, all three boxes are emptied, but the error mark
                // goes on the address box only.
                if (!succeeded) {
                    this.textBoxWlanIpAddr.Text = null;
                    this.textBoxWlanNetmask.Text = null;
                    this.textBoxWlanGateway.Text = null;
                    this.errorProvider.SetError(
                        this.textBoxWlanIpAddr,
                        "Could not set IP Address, Netmask or Gateway");
                }

                // DHCP
                if (this.radioButtonWlanDhcpClient.Checked) {
                    // At most one DHCP command is sent, for the first checked radio in the order
                    // client, disable, server; with none checked, DHCP is left untouched on the
                    // device.
                    command = "AT*ANDHCP=1,1\r";
                    succeeded = spa.Write(stream, command, out response);

                    if (!succeeded) {
                        // A failed DHCP command unchecks the radio that caused it.
                        this.radioButtonWlanDhcpClient.Checked = false;
                        errorProvider.SetError(
                            this.radioButtonWlanDhcpClient,
                            "Could not enable DHCP Client");
                    }
                } else if (this.radioButtonWlanDhcpDisable.Checked) {
                    command = "AT*ANDHCP=0,1\r";
                    succeeded = spa.Write(stream, command, out response);

                    if (!succeeded) {
                        this.radioButtonWlanDhcpDisable.Checked = false;
                        errorProvider.SetError(
                            this.radioButtonWlanDhcpDisable,
                            "Could not disable DHCP");
                    }
                } else if (this.radioButtonWlanDhcpServer.Checked) {
                    command = "AT*ANDHCP=2,1\r";
                    succeeded = spa.Write(stream, command, out response);

                    if (!succeeded) {
                        this.radioButtonWlanDhcpServer.Checked = false;
                        errorProvider.SetError(
                            this.radioButtonWlanDhcpServer,
                            "Could not enable DHCP Server");
                    }
                }

                // Host Name
                if (this.textBoxWlanHostName.Text != null &&
                    this.textBoxWlanHostName.Text.Trim() != "") {
                    // The host name is trimmed and sent in quotes; an empty or whitespace-only box
                    // sends nothing.
                    command = String.Format(
                        "AT*ANHN=\"{0}\",1\r",
                        this.textBoxWlanHostName.Text.Trim());
                    succeeded = spa.Write(stream, command, out response);

                    if (!succeeded) {
                        this.textBoxWlanHostName.Text = null;
                        errorProvider.SetError(
                            this.textBoxWlanHostName,
                            "Could not set Host Name");
                    }
                }

                // DNS
                if (this.textBoxWlanPrimaryDns.Text != null &&
                    this.textBoxWlanPrimaryDns.Text.Trim() != "" &&
                    this.textBoxWlanSecondaryDns.Text != null &&
                    this.textBoxWlanSecondaryDns.Text.Trim() != "") {
                    // Primary and secondary DNS go out as one command only when both are filled;
                    // filling just one sets succeeded to false without sending anything.
                    command = String.Format(
                        "AT*ANDNS={0},{1},1\r",
                        this.textBoxWlanPrimaryDns.Text.Trim(),
                        this.textBoxWlanSecondaryDns.Text.Trim());
                    succeeded = spa.Write(stream, command, out response);
                } else if ((this.textBoxWlanPrimaryDns.Text != null &&
                    this.textBoxWlanPrimaryDns.Text.Trim() != "") ||
                    (this.textBoxWlanSecondaryDns.Text != null &&
                    this.textBoxWlanSecondaryDns.Text.Trim() != "")) {
                    succeeded = false;
                }

                if (!succeeded) {
                    this.textBoxWlanPrimaryDns.Text = null;
                    this.textBoxWlanSecondaryDns.Text = null;
                    this.errorProvider.SetError(
                        this.textBoxWlanPrimaryDns,
                        "Could not set Primary or Secondary DNS Server");
                }
            }
        }

        /// <summary>
        /// Reads the network settings with four queries in the same shape as ReadWlanLink, after
        /// clearing the page.
        /// </summary>
        private void ReadWlanNetwork() {
            if (this.tabControlCmd.TabPages.Contains(this.tabPageWlanNetwork)) {
                string response = null;
                string command = null;
                bool succeeded = true;

                this.ClearWlanNetwork();

                // IP Address
                command = "AT*ANIP?\r";
                succeeded = spa.Write(serial, command, out response);

                if (succeeded) {
                    string ipAddress = null;
                    string netmask = null;
                    string gateway = null;
                    string begin = null;

                    // The IP reply holds address, netmask and gateway separated by commas, with
                    // the last field ending at the OK line. Unlike the link page, these fields are
                    // not trimmed.
                    begin = "\r\n*ANIP:";
                    ipAddress = GetSubstring(response, begin, ",");
                    begin += ipAddress + ",";
                    netmask = GetSubstring(response, begin, ",");
                    begin += netmask + ",";
                    gateway = GetSubstring(response, begin, "\r\nOK\r\n");

                    this.textBoxWlanIpAddr.Text = ipAddress;
                    this.textBoxWlanNetmask.Text = netmask;
                    this.textBoxWlanGateway.Text = gateway;
                }

                // DHCP
                command = "AT*ANDHCP?\r";
                succeeded = spa.Write(serial, command, out response);

                if (succeeded) {
                    // The whole DHCP reply is searched for the digits "1", "0" and "2" in that
                    // order. A reply containing "1" selects the client radio even if it also holds
                    // another of these digits, and a reply with none of them leaves all three
                    // radios unchecked.
                    if (response.Contains("1")) {
                        this.radioButtonWlanDhcpClient.Checked = true;
                    } else if (response.Contains("0")) {
                        this.radioButtonWlanDhcpDisable.Checked = true;
                    } else if (response.Contains("2")) {
                        this.radioButtonWlanDhcpServer.Checked = true;
                    }
                }

                // Host Name
                command = "AT*ANHN?\r";
                succeeded = spa.Write(serial, command, out response);

                if (succeeded) {
                    string hostName = GetSubstring(
                        response,
                        "\r\n*ANHN:\"",
                        "\"\r\nOK\r\n");
                    this.textBoxWlanHostName.Text = hostName;
                }

                // DNS
                command = "AT*ANDNS?\r";
                succeeded = spa.Write(serial, command, out response);

                if (succeeded) {
                    string primary = null;
                    string secondary = null;
                    string begin = null;

                    // Same chaining for DNS: primary ends at the first comma after the marker, and
                    // secondary ends at the OK line.
                    begin = "\r\n*ANDNS:";
                    primary = GetSubstring(response, begin, ",");
                    begin += primary + ",";
                    secondary = GetSubstring(response, begin, "\r\nOK\r\n");

                    this.textBoxWlanPrimaryDns.Text = primary;
                    this.textBoxWlanSecondaryDns.Text = secondary;
                }
            }
        }

        /// <summary>
        /// Empties the network page and unchecks all three DHCP radios, so that a later write sends
        /// no DHCP command until one is chosen again.
        /// </summary>
        private void ClearWlanNetwork() {
            this.textBoxWlanIpAddr.Text = null;
            this.textBoxWlanNetmask.Text = null;
            this.textBoxWlanGateway.Text = null;
            this.textBoxWlanHostName.Text = null;
            this.textBoxWlanPrimaryDns.Text = null;
            this.textBoxWlanSecondaryDns.Text = null;
            this.radioButtonWlanDhcpDisable.Checked = false;
            this.radioButtonWlanDhcpClient.Checked = false;
            this.radioButtonWlanDhcpServer.Checked = false;

            foreach (Control control in this.tabPageWlanNetwork.Controls) {
                this.ClearErrors(control);
            }
        }

        private void buttonWlanNetworkClear_Click(object sender, EventArgs e) {
            try {
                this.ClearWlanNetwork();
            } catch (Exception exc) {
                System.Windows.Forms.MessageBox.Show(
                    exc.Message.ToString(),
                    "ERROR");
            }
        }

        private void buttonWlanNetworkRead_Click(object sender, EventArgs e) {
            this.consoleDeactivate();

            try {
                this.ReadWlanNetwork();
            } catch (Exception exc) {
                MessageBox.Show(exc.Message.ToString(), "ERROR");
            }

            this.consoleActivate();
        }

        private void buttonWlanNetworkWrite_Click(object sender, EventArgs e) {
            this.consoleDeactivate();

            try {
                WriteWlanNetwork(serial);
            } catch (Exception exc) {
                MessageBox.Show(exc.Message.ToString(), "ERROR");
            }

            this.consoleActivate();
        }

        #endregion

        #region Service

        /// <summary>
        /// Sends the TCP listener and UDP receiver settings. The port text is sent as typed,
        /// without trimming; a null text becomes empty, so an enabled listener with no port sends
        /// "AT*AMTL=,1,1\r". A service whose two radios are both unchecked is not sent.
        /// </summary>
        private void WriteWlanService(Stream stream) {
            if (this.tabControlCmd.TabPages.Contains(this.tabPageWlanService)) {
                string response = null;
                string command = null;
                bool succeeded = true;

                foreach (Control control in this.tabPageWlanService.Controls) {
                    this.ClearErrors(control);
                }

                // TCP Listener
                if (this.textBoxWlanTcpListenerPort.Text == null) {
                    this.textBoxWlanTcpListenerPort.Text = "";
                }

                if (this.radioButtonWlanServiceTcpListenerEnable.Checked) {
                    command = String.Format(
                        "AT*AMTL={0},1,1\r",
                        this.textBoxWlanTcpListenerPort.Text);
                    succeeded = spa.Write(stream, command, out response);

                    // A failed command unchecks the radio that caused it, which leaves both radios
                    // of that pair unchecked.
                    if (!succeeded) {
                        this.radioButtonWlanServiceTcpListenerEnable.Checked =
                            false;
                        errorProvider.SetError(
                            this.radioButtonWlanServiceTcpListenerEnable,
                            "Could not enable TCP Listener");
                    }
                } else if (this.radioButtonWlanServiceTcpListenerDisable.Checked
                    ) {
                    command = String.Format(
                        "AT*AMTL={0},0,1\r",
                        this.textBoxWlanTcpListenerPort.Text);
                    succeeded = spa.Write(stream, command, out response);

                    if (!succeeded) {
                        this.radioButtonWlanServiceTcpListenerDisable.Checked =
                            false;
                        errorProvider.SetError(
                            this.radioButtonWlanServiceTcpListenerDisable,
                            "Could not disable TCP Listener");
                    }
                }

                // UDP Receiver
                if (this.textBoxWlanUdpReceiverPort.Text == null) {
                    this.textBoxWlanUdpReceiverPort.Text = "";
                }

                if (this.radioButtonWlanUdpReceiverEnable.Checked) {
                    command = String.Format(
                        "AT*AMUR={0},1,1\r",
                        this.textBoxWlanUdpReceiverPort.Text);
                    succeeded = spa.Write(stream, command, out response);

                    if (!succeeded) {
                        this.radioButtonWlanUdpReceiverEnable.Checked = false;
                        errorProvider.SetError(
                            this.radioButtonWlanUdpReceiverEnable,
                            "Could not enable UDP Receiver");
                    }
                } else if (this.radioButtonWlanUdpReceiverDisable.Checked) {
                    command = String.Format(
                        "AT*AMUR={0},0,1\r",
                        this.textBoxWlanUdpReceiverPort.Text);
                    succeeded = spa.Write(stream, command, out response);

                    if (!succeeded) {
                        this.radioButtonWlanUdpReceiverDisable.Checked = false;
                        errorProvider.SetError(
                            this.radioButtonWlanUdpReceiverDisable,
                            "Could not disable UDP Receiver");
                    }
                }
            }
        }

        /// <summary>
        /// Reads the TCP listener and UDP receiver settings; each reply holds the port, then the
        /// enable flag.
        /// </summary>
        private void ReadWlanService() {
            if (this.tabControlCmd.TabPages.Contains(this.tabPageWlanService)) {
                string response = null;
                string command = null;
                bool succeeded = true;

                this.ClearWlanService();

                // TCP Listener
                command = "AT*AMTL?\r";
                succeeded = spa.Write(serial, command, out response);

                if (succeeded) {
                    string begin = null;
                    begin = "\r\n*AMTL:";
                    // Example: "\r\n*AMTL:5000,1\r\nOK\r\n" gives port "5000" and enable "1",
                    // which checks the enable radio. Any flag other than "1" or "0" leaves both
                    // radios unchecked as ClearWlanService left them.
                    string port = GetSubstring(response, begin, ",");
                    begin += port + ",";
                    string enable = GetSubstring(response, begin, "\r\nOK\r\n");

                    if (enable != null && enable.Trim() == "1") {
                        this.radioButtonWlanServiceTcpListenerEnable.Checked =
                            true;
                    } else if (enable != null && enable.Trim() == "0") {
                        this.radioButtonWlanServiceTcpListenerDisable.Checked =
                            true;
                    }

                    this.textBoxWlanTcpListenerPort.Text = port;
                }

                // UDP Receiver
                command = "AT*AMUR?\r";
                succeeded = spa.Write(serial, command, out response);

                if (succeeded) {
                    string begin = null;
                    begin = "\r\n*AMUR:";
                    string port = GetSubstring(response, begin, ",");
                    begin += port + ",";
                    string enable = GetSubstring(response, begin, "\r\nOK\r\n");

                    if (enable != null && enable.Trim() == "1") {
                        this.radioButtonWlanUdpReceiverEnable.Checked = true;
                    } else if (enable != null && enable.Trim() == "0") {
                        this.radioButtonWlanUdpReceiverDisable.Checked = true;
                    }

                    this.textBoxWlanUdpReceiverPort.Text = port;
                }
            }
        }

        /// <summary>
        /// Unchecks both radios of each pair and empties both port boxes, so a later write sends
        /// nothing for a service until one of its radios is chosen again.
        /// </summary>
        private void ClearWlanService() {
            this.radioButtonWlanServiceTcpListenerDisable.Checked = false;
            this.radioButtonWlanServiceTcpListenerEnable.Checked = false;
            this.textBoxWlanTcpListenerPort.Text = null;
            this.radioButtonWlanUdpReceiverDisable.Checked = false;
            this.radioButtonWlanUdpReceiverEnable.Checked = false;
            this.textBoxWlanUdpReceiverPort.Text = null;

            foreach (Control control in this.tabPageWlanService.Controls) {
                this.ClearErrors(control);
            }
        }

        private void buttonWlanServiceClear_Click(object sender, EventArgs e) {
            try {
                this.ClearWlanService();
            } catch (Exception exc) {
                System.Windows.Forms.MessageBox.Show(
                    exc.Message.ToString(),
                    "ERROR");
            }
        }

        private void buttonWlanServiceRead_Click(object sender, EventArgs e) {
            this.consoleDeactivate();

            try {
                this.ReadWlanService();
            } catch (Exception exc) {
                MessageBox.Show(exc.Message.ToString(), "ERROR");
            }

            this.consoleActivate();
        }

        private void buttonWlanServiceWrite_Click(object sender, EventArgs e) {
            this.consoleDeactivate();

            try {
                WriteWlanService(serial);
            } catch (Exception exc) {
                MessageBox.Show(exc.Message.ToString(), "ERROR");
            }

            this.consoleActivate();
        }

        #endregion

        #region Io

        /// <summary>
        /// Builds one AT*AMIO command from the pin rows and the IO text fields, and a separate
        /// AT*AMADC command for the ADC. Each is sent only when its required fields are filled, and
        /// a failure sets an error mark without clearing any control.
        /// </summary>
        private void WriteIo(Stream stream) {
            if (this.tabControlCmd.TabPages.Contains(this.tabPageIo)) {
                string response = null;
                string command = null;
                bool succeeded = true;

                foreach (Control control in this.tabPageIo.Controls) {
                    this.ClearErrors(control);
                }

                // The IO command needs both filter and poll text; otherwise no pin configuration
                // is sent at all.
                if (this.textBoxIoFilter != null &&
                    this.textBoxIoFilter.Text != "" &&
                    this.textBoxIoPoll != null &&
                    this.textBoxIoPoll.Text != "") {

                    // Input Mask, Output Mask, Output Level
                    int inputMask = 0;
                    int outputMask = 0;
                    int outputLevel = 0;

                    // Pin i controls bit i. A used output pin sets the bit in outputMask, and also
                    // in outputLevel if it is high; a used pin that is not an output sets it in
                    // inputMask. The out and high boxes of unused pins are ignored. Example: pin 0
                    // as input and pin 2 as high output give inputMask 1, outputMask 4,
                    // outputLevel 4.
                    for (int i = 0; i < this.checkBoxIoPin.Length; ++i) {
                        if (checkBoxIoPin[i].Checked) {
                            if (checkBoxIoOut[i].Checked) {
                                outputMask |= (1 << i);

                                if (checkBoxIoHigh[i].Checked) {
                                    outputLevel |= (1 << i);
                                }
                            } else {
                                inputMask |= (1 << i);
                            }
                        }
                    }

                    // An empty node field is written back as "0", so the form shows the value that
                    // is sent.
                    if (this.textBoxIoNode.Text == null ||
                        this.textBoxIoNode.Text.Trim() == "") {
                        this.textBoxIoNode.Text = "0";
                    }

                    string peerMask = null;
                    // GetFirstInt's result replaces succeeded; when it fails, the peer mask is
                    // sent as -1, and the same rule applies to the wakeup source.
                    succeeded = GetFirstInt(this.comboBoxIoPeer.Text, out peerMask);

                    if (!succeeded) {
                        peerMask = "-1";
                    }

                    string wakeupSource = null;
                    succeeded = GetFirstInt(
                        this.comboBoxIoWakeup.Text,
                        out wakeupSource);

                    if (!succeeded) {
                        wakeupSource = "-1";
                    }

                    // Field order is input mask, output mask, output level, poll, filter, node,
                    // peer mask, wakeup source, then 1. With the masks above, poll 100, filter 10,
                    // an empty node and both lookups failing, the command is
                    // "AT*AMIO=1,4,4,100,10,0,-1,-1,1\r".
                    command = String.Format(
                        "AT*AMIO={0},{1},{2},{3},{4},{5},{6},{7},1\r",
                        inputMask,
                        outputMask,
                        outputLevel,
                        this.textBoxIoPoll.Text.Trim(),
                        this.textBoxIoFilter.Text.Trim(),
                        this.textBoxIoNode.Text.Trim(),
                        peerMask,
                        wakeupSource);
                    succeeded = spa.Write(stream, command, out response);

                    if (!succeeded) {
                        this.errorProvider.SetError(this.textBoxIoPoll,
                            "Could not configure IO");
                    }
                }

                // The ADC command needs both mask and poll time. A whitespace-only entry passes
                // this test and is trimmed to empty in the command.
                if (!String.IsNullOrEmpty(this.textBoxIoAdcInputMask.Text) &&
                    !String.IsNullOrEmpty(this.textBoxIoAdcPollTime.Text)) {

                    command = string.Format(
                        "AT*AMADC={0},{1},1\r",
                        this.textBoxIoAdcInputMask.Text.Trim(),
                        this.textBoxIoAdcPollTime.Text.Trim());
                    succeeded = spa.Write(stream, command, out response);

                    if (!succeeded) {
                        this.errorProvider.SetError(
                            this.textBoxIoAdcPollTime,
                            "Could not configure ADC");
                    }
                }
            }
        }

        /// <summary>
        /// Reads the IO and ADC settings after clearing the page. Parse failures in either reply
        /// are swallowed, so fields read before the failure are shown and the rest stay empty.
        /// </summary>
        private void ReadIo() {
            if (this.tabControlCmd.TabPages.Contains(this.tabPageIo)) {
                string response = null;
                string command = "";
                bool succeeded = true;

                this.ClearIo();

                command = "AT*AMIO?\r";
                succeeded = spa.Write(serial, command, out response);

                if (succeeded) {
                    int inputMask = 0;
                    int outputMask = 0;
                    int outputLevel = 0;

                    string inputMaskStr = null;
                    string outputMaskStr = null;
                    string outputLevelStr = null;
                    string pollStr = null;
                    string filterStr = null;
                    string nodeStr = null;
                    string peerMaskStr = null;
                    string wakeupSourceStr = null;

                    try {
                        string begin = null;
                        begin = "\r\n*AMIO:";
                        // If the marker with the leading line break yields null or empty, the
                        // marker without it is tried; the chained marker then grows from whichever
                        // one was used.
                        inputMaskStr = GetSubstring(response, begin, ",");

                        if (inputMaskStr == null || inputMaskStr == "") {
                            begin = "*AMIO:";
                            inputMaskStr = GetSubstring(response, begin, ",");
                        }

                        begin += inputMaskStr + ",";
                        outputMaskStr = GetSubstring(response, begin, ",");
                        begin += outputMaskStr + ",";
                        outputLevelStr = GetSubstring(response, begin, ",");
                        begin += outputLevelStr + ",";
                        pollStr = GetSubstring(response, begin, ",");
                        begin += pollStr + ",";
                        filterStr = GetSubstring(response, begin, ",");
                        begin += filterStr + ",";
                        nodeStr = GetSubstring(response, begin, ",");
                        begin += nodeStr + ",";
                        peerMaskStr = GetSubstring(response, begin, ",");
                        begin += peerMaskStr + ",";
                        // The last field, the wakeup source, ends at the next line break rather
                        // than at the OK line.
                        wakeupSourceStr = GetSubstring(
                            response,
                            begin,
                            "\r\n");

                        // Only the three masks are converted to numbers. If a conversion throws,
                        // the masks not yet converted stay 0, so their pins show as not used.
                        inputMask = int.Parse(inputMaskStr);
                        outputMask = int.Parse(outputMaskStr);
                        outputLevel = int.Parse(outputLevelStr);
                    } catch {
                    }

                    for (int i = 0; i < this.checkBoxIoPin.Length; ++i) {
                        // Input takes precedence: a bit set in both inputMask and outputMask shows
                        // the pin as input. Example: inputMask 1, outputMask 4, outputLevel 4 mark
                        // pin 0 "In" and pin 2 "Out [1]", and leave pin 1 "Not Used" from ClearIo.
                        if ((inputMask & (1 << i)) != 0) {
                            checkBoxIoPin[i].Checked = true;
                            labelIoPin[i].Text = "In";
                        } else if ((outputMask & (1 << i)) != 0) {
                            checkBoxIoPin[i].Checked = true;
                            checkBoxIoOut[i].Checked = true;

                            if ((outputLevel & (1 << i)) != 0) {
                                checkBoxIoHigh[i].Checked = true;
                                labelIoPin[i].Text = "Out [1]";
                            } else {
                                labelIoPin[i].Text = "Out [0]";
                            }
                        }
                    }

                    // A field that the parse never reached is still null here and shows as empty.
                    this.textBoxIoFilter.Text = filterStr;
                    this.textBoxIoPoll.Text = pollStr;
                    this.textBoxIoNode.Text = nodeStr;
                    this.comboBoxIoPeer.Text = peerMaskStr;
                    this.comboBoxIoWakeup.Text = wakeupSourceStr;
                }

                command = "AT*AMADC?\r";
                succeeded = spa.Write(serial, command, out response);

                if (succeeded) {
                    string inputMask = null;
                    string pollTime = null;

                    try {
                        string begin = null;
                        begin = "\r\n*AMADC:";
                        inputMask = GetSubstring(response, begin, ",");

                        // Same fallback as the IO reply; the poll time then runs to the next line
                        // break.
                        if (String.IsNullOrEmpty(inputMask)) {
                            begin = "*AMADC:";
                            inputMask = GetSubstring(response, begin, ",");
                        }

                        begin += inputMask + ",";
                        pollTime = GetSubstring(
                            response,
                            begin,
                            "\r\n");
                    } catch {
                    }

                    this.textBoxIoAdcInputMask.Text = inputMask;
                    this.textBoxIoAdcPollTime.Text = pollTime;
                }
            }
        }

        /// <summary>
        /// Resets every pin row to unchecked and "Not Used", empties the IO and ADC fields, and
        /// clears error marks. The pin, out, high and label arrays are indexed together by
        /// checkBoxIoPin's length, so all four must have the same length.
        /// </summary>
        private void ClearIo() {
            for (int i = 0; i < this.checkBoxIoPin.Length; ++i) {
                this.checkBoxIoPin[i].Checked = false;
                this.checkBoxIoOut[i].Checked = false;
                this.checkBoxIoHigh[i].Checked = false;
                this.labelIoPin[i].Text = "Not Used";
            }

            this.textBoxIoFilter.Text = null;
            this.textBoxIoPoll.Text = null;
            this.textBoxIoNode.Text = null;
            this.comboBoxIoPeer.Text = null;
            this.comboBoxIoWakeup.Text = null;
            this.textBoxIoAdcInputMask.Text = null;
            this.textBoxIoAdcPollTime.Text = null;

            foreach (Control control in this.tabPageIo.Controls) {
                this.ClearErrors(control);
            }
        }

        private void buttonIoClear_Click(object sender, System.EventArgs e) {
            try {
                ClearIo();
            } catch (Exception exc) {
                MessageBox.Show(exc.Message.ToString(), "ERROR");
            }
        }

        private void buttonIoRead_Click(object sender, System.EventArgs e) {
            this.consoleDeactivate();

            try {
                ReadIo();
            } catch (Exception exc) {
                MessageBox.Show(exc.Message.ToString(), "ERROR");
            }

            this.consoleActivate();
        }

        private void buttonIoWrite_Click(object sender, System.EventArgs e) {
            this.consoleDeactivate();

            try {
                WriteIo(serial);
            } catch (Exception exc) {
                MessageBox.Show(exc.Message.ToString(), "ERROR");
            }

            this.consoleActivate();
        }

        /// <summary>
        /// Finds which pin box raised the event by comparing references with checkBoxIoPin, then
        /// updates that row. The sender must be one of these boxes; otherwise controlIndex stays -1
        /// and the array access throws.
        /// </summary>
        private void checkBoxIoPin_CheckedChanged(object sender, System.EventArgs e) {
            int controlIndex = -1;

            for (int i = 0; i < this.checkBoxIoPin.Length &&
                controlIndex == -1; ++i) {
                if ((CheckBox)sender == this.checkBoxIoPin[i]) {
                    controlIndex = i;
                }
            }

            // A used pin enables its output box, and the high box is enabled only for an output.
            // An unused pin disables both but keeps their checked state, which WriteIo ignores for
            // unused pins.
            if (this.checkBoxIoPin[controlIndex].Checked) {
                this.checkBoxIoOut[controlIndex].Enabled = true;

                if (checkBoxIoOut[controlIndex].Checked) {
                    this.checkBoxIoHigh[controlIndex].Enabled = true;

                    if (checkBoxIoHigh[controlIndex].Checked) {
                        this.labelIoPin[controlIndex].Text = "Out [1]";
                    } else {
                        this.labelIoPin[controlIndex].Text = "Out [0]";
                    }
                } else {
                    this.checkBoxIoHigh[controlIndex].Enabled = false;
                    this.labelIoPin[controlIndex].Text = "In";
                }
            } else {
                this.checkBoxIoOut[controlIndex].Enabled = false;
                this.checkBoxIoHigh[controlIndex].Enabled = false;
                this.labelIoPin[controlIndex].Text = "Not Used";
            }
        }

        /// <summary>
        /// Same lookup as the pin handler, but over checkBoxIoOut. It does not check whether the
        /// pin itself is used, so it sets the label from the out and high boxes alone.
        /// </summary>
        private void checkBoxIoOut_CheckedChanged(object sender,
            System.EventArgs e) {
            int controlIndex = -1;

            for (int i = 0; i < this.checkBoxIoOut.Length && controlIndex == -1;
                ++i) {
                if ((CheckBox)sender == this.checkBoxIoOut[i]) {
                    controlIndex = i;
                }
            }

            if (this.checkBoxIoOut[controlIndex].Checked) {
                this.checkBoxIoHigh[controlIndex].Enabled = true;

                if (checkBoxIoHigh[controlIndex].Checked) {
                    this.labelIoPin[controlIndex].Text = "Out [1]";
                } else {
                    this.labelIoPin[controlIndex].Text = "Out [0]";
                }
            } else {
                this.checkBoxIoHigh[controlIndex].Enabled = false;
                this.labelIoPin[controlIndex].Text = "In";
            }
        }

        #endregion
    }
}
