/*
 * Reads and writes the I2C, serial, optimization and phone settings of the adapter through AT
 * commands, and reflects the IO pin checkboxes in their labels. Each settings tab follows the same
 * pattern. A Write method clears the tab's error marks, sends one command per filled-in group over
 * the given stream through spa.Write, and on a failed reply blanks that group and marks it on
 * errorProvider. A Read method first blanks the tab through its Clear method, then sends "?"
 * queries on the serial field and parses the text between each reply tag and "\r\nOK\r\n". The
 * button handlers wrap these in try/catch with a message box, and the Read and Write buttons also
 * wrap them in consoleDeactivate/consoleActivate. The I2C tab keeps its event texts in the
 * i2cEvent buffers, with i2cEventIndex naming the one the text box currently shows.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Serial_Port_Adapter_Toolbox
{
    public partial class FormMain
    {
        #region Io
        /// <summary>
        /// Finds the sender's position in checkBoxIoHigh by reference and writes the pin's output
        /// level into the label at the same position, so checkBoxIoHigh and labelIoPin are used as
        /// parallel arrays. For example, checking the third box sets labelIoPin[2] to "Out [1]".
        /// </summary>
        private void checkBoxIoHigh_CheckedChanged(object sender, EventArgs e)
        {
            int controlIndex = -1;

            // The controlIndex == -1 condition stops the search at the first match.
            for (int i = 0; i < checkBoxIoHigh.Length && controlIndex == -1; ++i)
            {
                if ((CheckBox)sender == checkBoxIoHigh[i])
                {
                    controlIndex = i;
                }
            }

            if (checkBoxIoHigh[controlIndex].Checked)
            {
                labelIoPin[controlIndex].Text = "Out [1]";
            }
            else
            {
                labelIoPin[controlIndex].Text = "Out [0]";
            }
        }
        #endregion

        #region I2C
        /// <summary>
        /// The event whose text the text box shows now, -1 for none, so a switch can keep the
        /// text in the event being left.
        /// </summary>
        private int i2cEventIndex = -1;

        /// <summary>
        /// An event is written in the shape AT*AMRIE reads it back: AT*AMWIE=&lt;event&gt;,
        /// &lt;byte count&gt;,&lt;event text&gt;,1.
        /// </summary>
        private void WriteI2c(Stream stream)
        {
            // When the I2C tab has been removed from tabControlCmd, the whole write is skipped and
            // nothing is sent.
            if (tabControlCmd.TabPages.Contains(tabPageI2c))
            {
                string resp = null;
                string command = null;
                bool success = true;

                // CLEAR ALL ERRORS
                foreach (Control ctrl in tabPageI2c.Controls)
                    ClearErrors(ctrl);

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // EVENTS: the shown event takes the edited text, then every known event is sent
                int index = comboBoxI2cEvent.SelectedIndex;
                if (index >= 0)
                {
                    // The selection-change handler stores the text box only when the user switches
                    // events, so the shown event's edits are copied into its buffer here before
                    // sending. evtLen becomes the UTF-8 byte count, not the character count: "é"
                    // gives 2. Encoding.GetBytes throws if evt is too small, and the button
                    // handler then reports the exception.
                    i2cEvent[index].evtLen = utf8.GetBytes(textBoxI2cEvent.Text, 0, textBoxI2cEvent.Text.Length, i2cEvent[index].evt, 0);
                }
                for (int i = 0; i < I2C_MAX_EVENTS; ++i)
                {
                    // A length of -1 marks an event that is unread or failed, and 0 marks an empty
                    // text. Neither is sent.
                    if (i2cEvent[i].evtLen > 0)
                    {
                        // Event 2 holding "ab" gives "AT*AMWIE=2,2,ab,1\r". The count field is the
                        // byte length stored in evtLen.
                        command = string.Format("AT*AMWIE={0},{1},{2},1\r", i, i2cEvent[i].evtLen, utf8.GetString(i2cEvent[i].evt, 0, i2cEvent[i].evtLen));
                        success = spa.Write(stream, command, out resp);
                        if (!success)
                        {
                            // The failed event is marked unread, so the combo box shows nothing
                            // for it. The text box is blanked only when the failed event is the
                            // one shown. Every failure sets the error on the same text box, so the
                            // last failing event's message wins: if events 1 and 3 fail, it reads
                            // "Could not set event 3".
                            i2cEvent[i].evtLen = -1;
                            if (i == index) { textBoxI2cEvent.Text = null; }
                            errorProvider.SetError(textBoxI2cEvent, "Could not set event " + i);
                        }
                    }
                }

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // CLOCK, OPTIONS AND TIMER EVENT PERIOD (one command; an empty period keeps the
                // last one read)
                if (radioButtonI2cClock100.Checked || radioButtonI2cClock400.Checked)
                {
                    // i2cTimeEventPeriod keeps its value from the last read or write because
                    // ClearI2c does not reset it. int.Parse throws on non-numeric text, which ends
                    // the write and reaches the button handler's message box.
                    if (textBoxI2cTimerEventPeriod.Text.Trim() != "")
                    {
                        i2cTimeEventPeriod = int.Parse(textBoxI2cTimerEventPeriod.Text.Trim());
                    }
                    // 400 kHz, time enabled, disable-on-disconnect off and period 1000 give
                    // "AT*AMIIC=400,1,0,1000,1\r".
                    command = string.Format("AT*AMIIC={0},{1},{2},{3},1\r", radioButtonI2cClock400.Checked ? 400 : 100,
                        checkBoxI2cEnableTime.Checked ? 1 : 0, checkBoxI2cDisableOnDisconnect.Checked ? 1 : 0, i2cTimeEventPeriod);
                    success = spa.Write(stream, command, out resp);
                    if (!success)
                    {
                        // Unchecking both clock buttons makes the next write skip this command
                        // until a clock is chosen again or read back.
                        radioButtonI2cClock100.Checked = false;
                        radioButtonI2cClock400.Checked = false;
                        errorProvider.SetError(radioButtonI2cClock400, "Could not set I2C clock, options and timer event period");
                    }
                }
            }
        }

        private void ReadI2c()
        {
            if (tabControlCmd.TabPages.Contains(tabPageI2c))
            {
                string resp = null;
                string pre = null;
                string post = null;
                int nBytes = 0;
                bool success = true;

                // Clearing first leaves every item whose query fails blank instead of showing
                // stale values.
                ClearI2c();

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // EVENTS
                for (int i = 0; i < I2C_MAX_EVENTS; ++i)
                {
                    // Each event is read straight into its own evt buffer. An event whose read
                    // fails keeps the -1 length set by ClearI2c.
                    success = spa.I2cEventRead(serial, i, out pre, out post, out nBytes, ref i2cEvent[i].evt);
                    if (success)
                    {
                        i2cEvent[i].evtLen = nBytes;
                    }
                }
                // ClearI2c left the selection at -1 and i2cEventIndex at -1, so this change fires
                // the handler without storing anything and shows event 0's text.
                comboBoxI2cEvent.SelectedIndex = 0;

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // CLOCK, OPTIONS AND TIMER EVENT PERIOD
                success = spa.Write(serial, "AT*AMIIC?\r", out resp);
                if (success)
                {
                    // The reply "\r\n*AMIIC:100,1,0,500\r\nOK\r\n" yields the fields "100", "1",
                    // "0" and "500". A clock value other than 100 or 400 leaves both radio buttons
                    // unchecked.
                    string[] cfg = GetSubstring(resp, "\r\n*AMIIC:", "\r\nOK\r\n").Split(',');
                    radioButtonI2cClock100.Checked = cfg[0].Trim() == "100";
                    radioButtonI2cClock400.Checked = cfg[0].Trim() == "400";
                    checkBoxI2cEnableTime.Checked = cfg[1].Trim() == "1";
                    checkBoxI2cDisableOnDisconnect.Checked = cfg[2].Trim() == "1";
                    // int.Parse accepts surrounding white space, so this field needs no Trim.
                    i2cTimeEventPeriod = int.Parse(cfg[3]);
                    textBoxI2cTimerEventPeriod.Text = i2cTimeEventPeriod.ToString();
                }
            }
        }

        /// <summary>
        /// Resets the I2C tab to "nothing read" on the form only; no command goes to the device.
        /// Setting i2cEventIndex to -1 before clearing the combo selection makes the handler fired
        /// by that change skip storing the text box into an event.
        /// </summary>
        private void ClearI2c()
        {
            for (int i = 0; i < I2C_MAX_EVENTS; ++i)
            {
                i2cEvent[i].evtLen = -1;
            }
            i2cEventIndex = -1;
            comboBoxI2cEvent.SelectedIndex = -1;
            textBoxI2cEvent.Text = null;
            textBoxI2cTimerEventPeriod.Text = null;
            radioButtonI2cClock100.Checked = false;
            radioButtonI2cClock400.Checked = false;
            checkBoxI2cEnableTime.Checked = false;
            checkBoxI2cDisableOnDisconnect.Checked = false;

            foreach (Control ctrl in tabPageI2c.Controls)
                ClearErrors(ctrl);
        }

        /// <summary>
        /// Keeps the text box in the event being left and shows the chosen event's text; an
        /// unread event shows nothing.
        /// </summary>
        private void comboBoxI2cEvent_SelectedIndexChanged(object sender, EventArgs e)
        {
            // i2cEventIndex is used rather than SelectedIndex because SelectedIndex already names
            // the new event when this fires. The text being left is stored as bytes in the old
            // event's buffer.
            if (i2cEventIndex >= 0)
                i2cEvent[i2cEventIndex].evtLen = utf8.GetBytes(textBoxI2cEvent.Text, 0, textBoxI2cEvent.Text.Length, i2cEvent[i2cEventIndex].evt, 0);
            // Remembers the new index so the next switch knows which buffer to store into. A
            // selection of -1 then shows nothing.
            int i = i2cEventIndex = comboBoxI2cEvent.SelectedIndex;
            // An unread event (-1) and an empty one (0) both end with an empty box.
            if (i >= 0 && i2cEvent[i].evtLen >= 0)
            {
                textBoxI2cEvent.Text = utf8.GetString(i2cEvent[i].evt, 0, i2cEvent[i].evtLen);
            }
            else
            {
                textBoxI2cEvent.Text = null;
            }
        }

        private void buttonI2cClear_Click(object sender, EventArgs e)
        {
            try
            {
                ClearI2c();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
        }
        private void buttonI2cRead_Click(object sender, EventArgs e)
        {
            // consoleActivate sits outside the try, so it runs again even after an exception has
            // been caught and shown.
            consoleDeactivate();
            try
            {
                ReadI2c();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }
        private void buttonI2cWrite_Click(object sender, EventArgs e)
        {
            consoleDeactivate();
            try
            {
                // Writes go to the serial field, the same port the reads use.
                WriteI2c(serial);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }
        #endregion

        #region Serial
        /// <summary>
        /// The S registers of the Serial tab, in the order of SerialRegisterBoxes: escape char,
        /// escape pre and post guard times [ms], line termination, response formatting and
        /// command-line edit character.
        /// </summary>
        private static readonly int[] serialRegisters = { 2, 12, 13, 3, 4, 5 };

        /// <summary>
        /// Builds a new array on each call. Position i pairs with serialRegisters[i], so both must
        /// keep the same length and order: position 1 is textBoxSerialEscapePreTime and S12.
        /// </summary>
        private TextBox[] SerialRegisterBoxes()
        {
            return new TextBox[] { textBoxSerialEscapeChar, textBoxSerialEscapePreTime, textBoxSerialEscapePostTime, textBoxLineTermChar, textBoxRspFormChar, textBoxCmdEditChar };
        }

        /// <summary>
        /// Parity, flow control and interface type go out as their list position + 1 (flow
        /// control None = 2, the value the Stable Clock button sends to disable it). AT*AMRS:
        /// baud, data bits, stop bits, parity, flow control, change after confirm, store; it goes
        /// last, since a new rate can cut the link.
        /// </summary>
        private void WriteSerial(Stream stream)
        {
            if (tabControlCmd.TabPages.Contains(tabPageSerial))
            {
                string resp = null;
                string command = null;
                bool success = true;
                TextBox[] regBoxes = SerialRegisterBoxes();

                // CLEAR ALL ERRORS
                foreach (Control ctrl in tabPageSerial.Controls)
                    ClearErrors(ctrl);

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // INTERFACE TYPE
                int type = comboBoxSerialType.Items.IndexOf(comboBoxSerialType.Text);
                // IndexOf needs text that equals an item exactly; anything else gives -1 and the
                // interface type is not sent. The second item gives "AT*AMSIT=2,1\r".
                if (type >= 0)
                {
                    command = string.Format("AT*AMSIT={0},1\r", type + 1);
                    success = spa.Write(stream, command, out resp);
                    if (!success)
                    {
                        comboBoxSerialType.Text = null;
                        errorProvider.SetError(comboBoxSerialType, "Could not set Serial Interface Type");
                    }
                }

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // S REGISTERS
                for (int i = 0; i < regBoxes.Length; ++i)
                {
                    // Only non-empty boxes are sent, trimmed but otherwise as typed. A value of 43
                    // in the S2 box gives "ATS2=43\r", with no trailing store field.
                    if (regBoxes[i].Text.Trim() != "")
                    {
                        command = string.Format("ATS{0}={1}\r", serialRegisters[i], regBoxes[i].Text.Trim());
                        success = spa.Write(stream, command, out resp);
                        if (!success)
                        {
                            regBoxes[i].Text = null;
                            errorProvider.SetError(regBoxes[i], "Could not set S" + serialRegisters[i]);
                        }
                    }
                }

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // SERIAL SETTINGS
                int parity = comboBoxSerialParity.Items.IndexOf(comboBoxSerialParity.Text);
                int flowCtrl = comboBoxSerialFlowCtrl.Items.IndexOf(comboBoxSerialFlowCtrl.Text);
                // All five fields must be set, or the serial settings are not sent. Baud 115200, 8
                // data bits, 1 stop bit, the first parity item, the second flow item and
                // change-now unchecked give "AT*AMRS=115200,8,1,1,2,0,1\r".
                if (comboBoxSerialBaudRate.Text.Trim() != "" && comboBoxSerialDataBits.Text.Trim() != "" && comboBoxSerialStopBits.Text.Trim() != "" && parity >= 0 && flowCtrl >= 0)
                {
                    command = string.Format("AT*AMRS={0},{1},{2},{3},{4},{5},1\r", comboBoxSerialBaudRate.Text.Trim(), comboBoxSerialDataBits.Text.Trim(),
                        comboBoxSerialStopBits.Text.Trim(), parity + 1, flowCtrl + 1, checkBoxSerialChangeNow.Checked ? 1 : 0);
                    success = spa.Write(stream, command, out resp);
                    if (!success)
                    {
                        // All five fields are blanked, but the error mark goes on the baud rate
                        // box alone.
                        comboBoxSerialBaudRate.Text = null;
                        comboBoxSerialDataBits.Text = null;
                        comboBoxSerialStopBits.Text = null;
                        comboBoxSerialParity.Text = null;
                        comboBoxSerialFlowCtrl.Text = null;
                        errorProvider.SetError(comboBoxSerialBaudRate, "Could not set Serial Settings");
                    }
                }
            }
        }

        private void ReadSerial()
        {
            if (tabControlCmd.TabPages.Contains(tabPageSerial))
            {
                string resp = null;
                bool success = true;
                TextBox[] regBoxes = SerialRegisterBoxes();

                ClearSerial();

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // SERIAL SETTINGS
                success = spa.Write(serial, "AT*AMRS?\r", out resp);
                if (success)
                {
                    string[] cfg = GetSubstring(resp, "\r\n*AMRS:", "\r\nOK\r\n").Split(',');
                    comboBoxSerialBaudRate.Text = cfg[0].Trim();
                    comboBoxSerialDataBits.Text = cfg[1].Trim();
                    comboBoxSerialStopBits.Text = cfg[2].Trim();
                    // The device counts from 1 and the combo boxes from 0, so parity 1 selects
                    // item 0. An out-of-range value makes the SelectedIndex setter throw, which
                    // the button handler reports. The change-now box is not filled by reading and
                    // stays unchecked from ClearSerial.
                    comboBoxSerialParity.SelectedIndex = int.Parse(cfg[3]) - 1;
                    comboBoxSerialFlowCtrl.SelectedIndex = int.Parse(cfg[4]) - 1;
                }

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // INTERFACE TYPE
                success = spa.Write(serial, "AT*AMSIT?\r", out resp);
                if (success)
                {
                    comboBoxSerialType.SelectedIndex = int.Parse(GetSubstring(resp, "\r\n*AMSIT:", "\r\nOK\r\n")) - 1;
                }

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // S REGISTERS: the reply is the bare value, "\r\n47\r\nOK\r\n"
                for (int i = 0; i < regBoxes.Length; ++i)
                {
                    success = spa.Write(serial, string.Format("ATS{0}?\r", serialRegisters[i]), out resp);
                    if (success)
                    {
                        // The bare reply has no tag, so the text is taken after the first line
                        // break: "\r\n47\r\nOK\r\n" gives "47".
                        regBoxes[i].Text = GetSubstring(resp, "\r\n", "\r\nOK\r\n").Trim();
                    }
                }
            }
        }

        /// <summary>
        /// Blanks the serial tab on the form only; nothing is sent.
        /// </summary>
        private void ClearSerial()
        {
            comboBoxSerialBaudRate.Text = null;
            comboBoxSerialDataBits.Text = null;
            comboBoxSerialStopBits.Text = null;
            comboBoxSerialParity.Text = null;
            comboBoxSerialFlowCtrl.Text = null;
            checkBoxSerialChangeNow.Checked = false;
            comboBoxSerialType.Text = null;
            foreach (TextBox textBox in SerialRegisterBoxes())
                textBox.Text = null;

            foreach (Control ctrl in tabPageSerial.Controls)
                ClearErrors(ctrl);
        }

        private void buttonSerialClear_Click(object sender, EventArgs e)
        {
            try
            {
                ClearSerial();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
        }
        private void buttonSerialRead_Click(object sender, EventArgs e)
        {
            consoleDeactivate();
            try
            {
                ReadSerial();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }
        private void buttonSerialWrite_Click(object sender, EventArgs e)
        {
            consoleDeactivate();
            try
            {
                WriteSerial(serial);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }
        #endregion

        #region Optimization
        /// <summary>
        /// The feature mask boxes are the bits LED 1, Connection 2, Discovery 4, Buffer 8; the
        /// power modes go out as Online 1, Sleep 2, Stop 3.
        /// </summary>
        private void WriteOptimization(Stream stream)
        {
            if (tabControlCmd.TabPages.Contains(tabPageOptimization))
            {
                string resp = null;
                string command = null;
                bool success = true;

                // CLEAR ALL ERRORS
                foreach (Control ctrl in tabPageOptimization.Controls)
                    ClearErrors(ctrl);

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // LINK POLICY
                string policy = null;
                string parameter = null;
                // Both texts must yield a value through GetFirstInt. The && stops at the policy if
                // that fails, and no command is sent.
                if (comboBoxMiscLinkPolicy.Text != null && comboBoxMiscLinkPolicy.Text.Trim() != "")
                {
                    success = GetFirstInt(comboBoxMiscLinkPolicy.Text, out policy) && GetFirstInt(comboBoxMiscParameter.Text, out parameter);
                    if (success)
                    {
                        command = string.Format("AT*AMLP={0},{1},1\r", policy, parameter);
                        success = spa.Write(stream, command, out resp);
                    }
                    // This branch covers both a failed GetFirstInt and a failed write, and clears
                    // both combo boxes in either case.
                    if (!success)
                    {
                        comboBoxMiscLinkPolicy.Text = null;
                        comboBoxMiscParameter.Text = null;
                        errorProvider.SetError(comboBoxMiscLinkPolicy, "Could not set Link Policy");
                    }
                }

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // MAX OUTPUT POWER
                if (textBoxMiscMaxPower.Text.Trim() != "")
                {
                    command = string.Format("AT*AMMP={0},1\r", textBoxMiscMaxPower.Text.Trim());
                    success = spa.Write(stream, command, out resp);
                    if (!success)
                    {
                        textBoxMiscMaxPower.Text = null;
                        errorProvider.SetError(textBoxMiscMaxPower, "Could not set Max Output Power");
                    }
                }

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // FEATURE MASK
                if (comboBoxFeatureMaskId.Text != null && comboBoxFeatureMaskId.Text.Trim() != "")
                {
                    // With LED and Discovery checked, the mask is 1 | 4 = 5, giving
                    // "AT*AMWFM=<id>,5,1\r", where the id is the combo text as typed.
                    int mask = (checkBoxFeatureMaskLed.Checked ? 1 : 0) | (checkBoxFeatureMaskConnection.Checked ? 2 : 0)
                        | (checkBoxFeatureMaskDiscovery.Checked ? 4 : 0) | (checkBoxFeatureMaskBuffer.Checked ? 8 : 0);
                    command = string.Format("AT*AMWFM={0},{1},1\r", comboBoxFeatureMaskId.Text.Trim(), mask);
                    success = spa.Write(stream, command, out resp);
                    if (!success)
                    {
                        checkBoxFeatureMaskLed.Checked = false;
                        checkBoxFeatureMaskConnection.Checked = false;
                        checkBoxFeatureMaskDiscovery.Checked = false;
                        checkBoxFeatureMaskBuffer.Checked = false;
                        comboBoxFeatureMaskId.Text = null;
                        errorProvider.SetError(comboBoxFeatureMaskId, "Could not set Feature Mask");
                    }
                }

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // POWER MODE
                int powerMode = radioButtonPowerModeOnline.Checked ? 1 : radioButtonPowerModeSleep.Checked ? 2 : radioButtonPowerModeStop.Checked ? 3 : 0;
                // The first checked mode wins. With none checked, the value is 0 and no command is
                // sent. Sleep gives "AT*AMPM=2,1\r".
                if (powerMode > 0)
                {
                    command = string.Format("AT*AMPM={0},1\r", powerMode);
                    success = spa.Write(stream, command, out resp);
                    if (!success)
                    {
                        radioButtonPowerModeOnline.Checked = false;
                        radioButtonPowerModeSleep.Checked = false;
                        radioButtonPowerModeStop.Checked = false;
                        // The error mark is anchored on the Stop button for any power mode
                        // failure.
                        errorProvider.SetError(radioButtonPowerModeStop, "Could not set Power Mode");
                    }
                }

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // MTU
                if (textBoxWlanMtu.Text.Trim() != "")
                {
                    command = string.Format("AT*AMTU={0},1\r", textBoxWlanMtu.Text.Trim());
                    success = spa.Write(stream, command, out resp);
                    if (!success)
                    {
                        textBoxWlanMtu.Text = null;
                        errorProvider.SetError(textBoxWlanMtu, "Could not set MTU Size");
                    }
                }
            }
        }

        /// <summary>
        /// Each group is queried only while its group box is enabled. A disabled group stays as
        /// ClearOptimization leaves it.
        /// </summary>
        private void ReadOptimization()
        {
            if (tabControlCmd.TabPages.Contains(tabPageOptimization))
            {
                string resp = null;
                bool success = true;

                ClearOptimization();

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // LINK POLICY
                if (groupBoxLinkPolicy.Enabled)
                {
                    success = spa.Write(serial, "AT*AMLP?\r", out resp);
                    if (success)
                    {
                        string tag = "\r\n*AMLP:";
                        // For "\r\n*AMLP:3,2\r\nOK\r\n", the policy is the text up to the first
                        // comma, "3".
                        string policy = GetSubstring(resp, tag, ",");
                        // The policy is appended untrimmed so the longer tag, "\r\n*AMLP:3,",
                        // matches the reply text literally. The parameter is then "2".
                        tag += policy + ",";
                        string parameter = GetSubstring(resp, tag, "\r\nOK\r\n").Trim();
                        // Choosing the policy reloads the parameter list before the parameter is
                        // picked from it.
                        comboBoxMiscLinkPolicy.SelectedIndex = GetComboBoxIndex(comboBoxMiscLinkPolicy, policy.Trim());
                        comboBoxMiscParameter.SelectedIndex = GetComboBoxIndex(comboBoxMiscParameter, parameter);
                    }
                }

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // MAX OUTPUT POWER
                if (groupBoxMaxOutputPower.Enabled)
                {
                    success = spa.Write(serial, "AT*AMMP?\r", out resp);
                    if (success)
                    {
                        textBoxMiscMaxPower.Text = GetSubstring(resp, "\r\n*AMMP:", "\r\nOK\r\n");
                    }
                }

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // FEATURE MASK
                if (groupBoxFeatureMask.Enabled)
                {
                    // Only the first id in the list is queried. Its id is put into the combo text
                    // after a successful read, so the next write targets the same id.
                    string id = comboBoxFeatureMaskId.Items[0].ToString();
                    success = spa.Write(serial, string.Format("AT*AMRFM={0}\r", id), out resp);
                    if (success)
                    {
                        // A mask of 5 checks LED and Discovery and leaves Connection and Buffer
                        // unchecked.
                        int mask = int.Parse(GetSubstring(resp, "\r\n*AMRFM:", "\r\nOK\r\n"));
                        comboBoxFeatureMaskId.Text = id;
                        checkBoxFeatureMaskLed.Checked = (mask & 1) != 0;
                        checkBoxFeatureMaskConnection.Checked = (mask & 2) != 0;
                        checkBoxFeatureMaskDiscovery.Checked = (mask & 4) != 0;
                        checkBoxFeatureMaskBuffer.Checked = (mask & 8) != 0;
                    }
                }

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // POWER MODE
                if (groupBox35.Enabled)
                {
                    success = spa.Write(serial, "AT*AMPM?\r", out resp);
                    if (success)
                    {
                        // A value outside 1 to 3 leaves all three buttons unchecked, so the next
                        // write skips the power mode.
                        string powerMode = GetSubstring(resp, "\r\n*AMPM:", "\r\nOK\r\n").Trim();
                        radioButtonPowerModeOnline.Checked = powerMode == "1";
                        radioButtonPowerModeSleep.Checked = powerMode == "2";
                        radioButtonPowerModeStop.Checked = powerMode == "3";
                    }
                }

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // MTU
                if (groupBoxMtuSize.Enabled)
                {
                    success = spa.Write(serial, "AT*AMTU?\r", out resp);
                    if (success)
                    {
                        textBoxWlanMtu.Text = GetSubstring(resp, "\r\n*AMTU:", "\r\nOK\r\n");
                    }
                }
            }
        }
        #endregion

        #region Phone
        /// <summary>
        /// AT*ADIPS carries the whole iPhone group: "name","manufacturer","model","protocol",
        /// "bundle seed id",fw1,fw2,fw3,hw1,hw2,hw3,class mask (iPhone 1, iPhone4 2, iPad 4).
        /// </summary>
        private TextBox[] IphoneBoxes()
        {
            // The order matters to both WritePhone and ReadPhone: positions 0 to 4 are the quoted
            // strings and positions 5 to 10 are the six bare version numbers.
            return new TextBox[] { textBoxIphoneName, textBoxIphoneManufacturer, textBoxIphoneModel, textBoxIphoneProtocol, textBoxIphoneBundleSeedId,
                textBoxIphoneFw1, textBoxIphoneFw2, textBoxIphoneFw3, textBoxIphoneHw1, textBoxIphoneHw2, textBoxIphoneHw3 };
        }

        private void WritePhone(Stream stream)
        {
            if (tabControlCmd.TabPages.Contains(tabPagePhone))
            {
                string resp = null;
                string command = null;
                bool success = true;
                TextBox[] iphone = IphoneBoxes();

                // CLEAR ALL ERRORS
                foreach (Control ctrl in tabPagePhone.Controls)
                    ClearErrors(ctrl);

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // IPHONE
                if (textBoxIphoneName.Text.Trim() != "")
                {
                    // Class1, Class2 and Class3 are bits 1, 2 and 4, so Class1 and Class2 together
                    // give 3.
                    int classes = (checkBoxIphoneClass1.Checked ? 1 : 0) | (checkBoxIphoneClass2.Checked ? 2 : 0) | (checkBoxIphoneClass3.Checked ? 4 : 0);
                    string[] values = Array.ConvertAll(iphone, textBox => textBox.Text.Trim());
                    // Name N, manufacturer M, model X, protocol P, seed S, firmware 1 2 3,
                    // hardware 4 5 6 and classes 3 give
                    // AT*ADIPS="N","M","X","P","S",1,2,3,4,5,6,3,1 followed by "\r".
                    command = "AT*ADIPS=\"" + string.Join("\",\"", values, 0, 5) + "\"," + string.Join(",", values, 5, 6) + "," + classes + ",1\r";
                    success = spa.Write(stream, command, out resp);
                    if (!success)
                    {
                        foreach (TextBox textBox in iphone)
                            textBox.Text = null;
                        checkBoxIphoneClass1.Checked = false;
                        checkBoxIphoneClass2.Checked = false;
                        checkBoxIphoneClass3.Checked = false;
                        errorProvider.SetError(textBoxIphoneName, "Could not set iPhone settings");
                    }
                }

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // ANDROID UUID
                if (textBoxAndroidUuid.Text.Trim() != "")
                {
                    // A UUID of 1234 gives "AT*ADUUID=1234,1\r".
                    command = string.Format("AT*ADUUID={0},1\r", textBoxAndroidUuid.Text.Trim());
                    success = spa.Write(stream, command, out resp);
                    if (!success)
                    {
                        textBoxAndroidUuid.Text = null;
                        errorProvider.SetError(textBoxAndroidUuid, "Could not set Android UUID");
                    }
                }
            }
        }

        private void ReadPhone()
        {
            if (tabControlCmd.TabPages.Contains(tabPagePhone))
            {
                string resp = null;
                bool success = true;

                ClearPhone();

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // IPHONE: split on the commas outside quotes
                success = spa.Write(serial, "AT*ADIPS?\r", out resp);
                if (success)
                {
                    // The pattern splits only on commas followed by an even number of quotes up to
                    // the end, so a quoted name such as "a,b" stays one field.
                    string[] values = Regex.Split(GetSubstring(resp, "\r\n*ADIPS:", "\r\nOK\r\n"), ",(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)");
                    TextBox[] iphone = IphoneBoxes();
                    for (int i = 0; i < iphone.Length; ++i)
                    {
                        // Spaces are trimmed before quotes, so a field like ' "M"' ends up as M.
                        iphone[i].Text = values[i].Trim().Trim('"');
                    }
                    // The field after the eleven boxes, values[11], is the class mask. A mask of 5
                    // checks Class1 and Class3.
                    int classes = int.Parse(values[iphone.Length]);
                    checkBoxIphoneClass1.Checked = (classes & 1) != 0;
                    checkBoxIphoneClass2.Checked = (classes & 2) != 0;
                    checkBoxIphoneClass3.Checked = (classes & 4) != 0;
                }

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // ANDROID UUID
                success = spa.Write(serial, "AT*ADUUID?\r", out resp);
                if (success)
                {
                    textBoxAndroidUuid.Text = GetSubstring(resp, "\r\n*ADUUID:", "\r\nOK\r\n");
                }

                //@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@
                // CO-PROCESSOR (read only)
                success = spa.Write(serial, "AT*AMICP?\r", out resp);
                if (success)
                {
                    string[] values = GetSubstring(resp, "\r\n*AMICP:", "\r\nOK\r\n").Split(',');
                    textBoxCoProcDevVersion.Text = values[0].Trim();
                    textBoxCoProcFwVersion.Text = values[1].Trim();
                    textBoxCoProcProtMajorVersion.Text = values[2].Trim();
                    textBoxCoProcProtMinorVersion.Text = values[3].Trim();
                    textBoxCoProcDeviceId.Text = values[4].Trim();
                }
            }
        }

        /// <summary>
        /// Blanks the phone tab on the form only, including the read-only co-processor boxes, and
        /// removes its error marks.
        /// </summary>
        private void ClearPhone()
        {
            foreach (TextBox textBox in IphoneBoxes())
                textBox.Text = null;
            checkBoxIphoneClass1.Checked = false;
            checkBoxIphoneClass2.Checked = false;
            checkBoxIphoneClass3.Checked = false;
            textBoxAndroidUuid.Text = null;
            textBoxCoProcDevVersion.Text = null;
            textBoxCoProcFwVersion.Text = null;
            textBoxCoProcProtMajorVersion.Text = null;
            textBoxCoProcProtMinorVersion.Text = null;
            textBoxCoProcDeviceId.Text = null;

            foreach (Control ctrl in tabPagePhone.Controls)
                ClearErrors(ctrl);
        }

        private void buttonPhoneClear_Click(object sender, EventArgs e)
        {
            try
            {
                ClearPhone();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
        }
        /// <summary>
        /// Same wrapping as the other Read buttons: the console is deactivated for the duration of
        /// the query, and any exception is shown in a message box.
        /// </summary>
        private void buttonPhoneRead_Click(object sender, EventArgs e)
        {
            consoleDeactivate();
            try
            {
                ReadPhone();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }
        private void buttonPhoneWrite_Click(object sender, EventArgs e)
        {
            consoleDeactivate();
            try
            {
                // Writes only the iPhone and Android groups, over the serial field.
                WritePhone(serial);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }
        #endregion
    }
}
