using System;
using System.Windows.Forms;
using System.Threading;

namespace Serial_Port_Adapter_Toolbox
{
    public partial class FormMain
    {
        //'#####################################################################
        //'# [BEGIN] Console ***************************************************
        //'#####################################################################

        #region Console
        /// <summary>
        /// Starts a read only when bytes are waiting, so a read never stays pending: a pending
        /// BeginRead on a NetworkStream cannot be cancelled and would take the next reply.
        /// consoleReading is set under the same lock that consoleDeactivate takes, so once that
        /// returns no read is pending and none starts until consoleActivate.
        /// </summary>
        private void threadConsoleFcn()
        {
            while (!formClosing)
            {
                try
                {
                    bool read;
                    lock (buf)
                    {
                        read = consoleActive && !consoleReading && serial != null
                            && (serialType == SerialTypes.TCP ? serialNetworkStream.DataAvailable : serialPort.BytesToRead > 0);
                        consoleReading |= read;
                    }
                    if (read)
                        serial.BeginRead(buf, 0, buf.Length, asyncCallbRead, null);
                }
                catch (Exception ex)
                {
                    consoleActive = false;
                    consoleReading = false;
                    BeginInvoke(SerialErrorInvoke, ex.Message);
                }
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs on a pool thread. The bytes are copied, so buf is free for the next read before
        /// the UI thread shows them.
        /// </summary>
        private void OnReadComplete(IAsyncResult ar)
        {
            try
            {
                byte[] bytes = new byte[serial.EndRead(ar)];
                Array.Copy(buf, bytes, bytes.Length);
                consoleReading = false;
                BeginInvoke(ReadCompleteInvoke, bytes);
            }
            catch (Exception ex)
            {
                consoleReading = false;
                BeginInvoke(SerialErrorInvoke, ex.Message);
            }
        }

        /// <summary>
        /// Shows the bytes read. The first bytes of a character that a read cut off wait in
        /// bufUtf8 for the rest.
        /// </summary>
        private void ReadComplete(byte[] bytes)
        {
            byte[] all = new byte[nBytesBufUtf8 + bytes.Length];
            Array.Copy(bufUtf8, all, nBytesBufUtf8);
            bytes.CopyTo(all, nBytesBufUtf8);
            int end = all.Length;
            int lead = end;
            while (lead > 0 && end - lead < 3 && (all[lead - 1] & 0xC0) == 0x80)
                --lead;
            if (lead > 0 && all[lead - 1] >= 0xC0 && end - lead + 1 < (all[lead - 1] >= 0xF0 ? 4 : all[lead - 1] >= 0xE0 ? 3 : 2))
                end = lead - 1;
            nBytesBufUtf8 = all.Length - end;
            Array.Copy(all, end, bufUtf8, 0, nBytesBufUtf8);
            OnRead(this, utf8.GetString(all, 0, end));
        }

        private void SerialError(string message)
        {
            MessageBox.Show(message, "ERROR");
            try
            {
                Disconnect();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
        }

        /// <summary>
        /// Appends text from the module (Spa's exchanges, or what the console read). Line ends
        /// become the text box's "\r\n"; an echoed edit character erases the last character.
        /// </summary>
        private void OnRead(object o, string str)
        {
            str = str.Replace("\r", "").Replace("\n", "\r\n");
            for (int b = str.IndexOf(editChar[0]); b >= 0; b = str.IndexOf(editChar[0]))
            {
                textBoxConsole.AppendText(str.Substring(0, b));
                if (textBoxConsole.TextLength > 0)
                {
                    textBoxConsole.Select(textBoxConsole.TextLength - 1, 1);
                    textBoxConsole.SelectedText = "";
                }
                str = str.Substring(b + 1);
            }
            textBoxConsole.AppendText(str);
        }

        private void consoleActivate()
        {
            consoleActive = true;
        }

        /// <summary>
        /// Stops the console reader and waits for a read in progress, which ends at once because
        /// it only started on waiting bytes.
        /// </summary>
        private void consoleDeactivate()
        {
            lock (buf)
            {
                consoleActive = false;
            }
            while (consoleReading)
                Thread.Sleep(1);
        }

        private void textBoxConsole_Enter(object sender, EventArgs e)
        {
            consoleCmd = "";
        }

        /// <summary>
        /// A line typed but not sent would run into the next command of the tabs, so the module
        /// erases it.
        /// </summary>
        private void textBoxConsole_Leave(object sender, EventArgs e)
        {
            try
            {
                if (serial != null && consoleCmd.Length > 0)
                    spa.Write(serial, new string(editChar[0], consoleCmd.Length));
                consoleCmd = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
        }

        /// <summary>
        /// Typed characters go to the module and are not shown here: the text box shows only the
        /// module's echo and answers.
        /// </summary>
        private void textBoxConsole_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            try
            {
                if (serial != null)
                    ConsoleType(e.KeyChar);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
        }

        /// <summary>
        /// Sends one typed character: Enter ends the command line, backspace sends the edit
        /// character while the line has something to erase.
        /// </summary>
        private void ConsoleType(char c)
        {
            if (c == '\r')
            {
                spa.Write(serial, "\r");
                previousConsoleCmd = consoleCmd;
                consoleCmd = "";
            }
            else if (c == '\b')
            {
                if (consoleCmd.Length > 0)
                {
                    spa.Write(serial, editChar);
                    consoleCmd = consoleCmd.Remove(consoleCmd.Length - 1);
                }
            }
            else
            {
                spa.Write(serial, c.ToString());
                consoleCmd += c;
            }
        }

        private void menuItemConsoleCopy_Click(object sender, EventArgs e)
        {
            textBoxConsole.Copy();
        }

        /// <summary>
        /// The clipboard text is typed to the module.
        /// </summary>
        private void menuItemConsolePaste_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (char c in Clipboard.GetText())
                {
                    if (serial != null && c != '\n')
                        ConsoleType(c);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
        }

        private void menuItemConsoleClear_Click(object sender, EventArgs e)
        {
            textBoxConsole.Clear();
        }
        #endregion
        //'#####################################################################
        //'# [END] Console *****************************************************
        //'#####################################################################
    }
}
