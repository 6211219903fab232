/*
 * Combines the main form's per-tab Read, Write and Clear routines into whole-module actions, a
 * configuration file and ten free-form AT command buttons. WriteAll is the single write path:
 * Write All points it at the serial link and Save points it at a file, so a saved file holds the
 * same commands Write All would send. Load replays that file's lines over the serial link one by
 * one. Each serial exchange in this file runs between consoleDeactivate and consoleActivate, and
 * errors end in a message box instead of leaving the handler.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Serial_Port_Adapter_Toolbox
{
    public partial class FormMain
    {
        #region All tabs
        /// <summary>
        /// Every tab's Write, each acting only when its tab is present. Serial goes last, since a
        /// new rate can cut the link.
        /// </summary>
        private void WriteAll(Stream stream)
        {
            // The tab writes run in this fixed order on the one stream. An exception from any of
            // them skips every later one, WriteSerial included, and goes to the caller, since
            // nothing here catches it.
            WriteBasicSettings(stream);
            WriteZLink(stream);
            WriteSecurity(stream);
            WriteServer(stream);
            WriteClient(stream);
            WriteWlanLink(stream);
            WriteWlanNetwork(stream);
            WriteWlanService(stream);
            WriteIo(stream);
            WriteI2c(stream);
            WriteOptimization(stream);
            WriteMisc(stream);
            WritePhone(stream);
            WriteProduction(stream);
            WriteSerial(stream);
        }

        private void buttonWriteAll_Click(object sender, EventArgs e)
        {
            consoleDeactivate();
            try
            {
                // Passes the open serial stream, so the values of each present tab go to the
                // module.
                WriteAll(serial);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            // This runs after the catch, so the console comes back whether the write finished or
            // failed.
            consoleActivate();
        }

        private void buttonReadAll_Click(object sender, EventArgs e)
        {
            consoleDeactivate();
            try
            {
                // Reads follow this order, with Serial between I2c and Optimization. The first
                // read that throws skips all later tabs, while tabs already read keep their new
                // values.
                ReadBasicSettings();
                ReadZLink();
                ReadSecurity();
                ReadServer();
                ReadClient();
                ReadWlanLink();
                ReadWlanNetwork();
                ReadWlanService();
                ReadIo();
                ReadI2c();
                ReadSerial();
                ReadOptimization();
                ReadMisc();
                ReadPhone();
                ReadProduction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }

        private void buttonClearAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike Read All and Write All, nothing switches the console here. As with reads,
                // one exception stops the remaining clears.
                ClearBasicSettings();
                ClearZLink();
                ClearSecurity();
                ClearServer();
                ClearClient();
                ClearWlanLink();
                ClearWlanNetwork();
                ClearWlanService();
                ClearIo();
                ClearI2c();
                ClearSerial();
                ClearOptimization();
                ClearMisc();
                ClearPhone();
                ClearProduction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
        }
        #endregion

        #region Configuration file
        /// <summary>
        /// Spa.Write puts each command, one per line, into the file instead of sending it.
        /// </summary>
        private void menuItemSaveCfg_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // FileMode.Create replaces an existing file of the same name, and the using
                    // block closes the file even when WriteAll throws.
                    using (FileStream file = new FileStream(dialog.FileName, FileMode.Create))
                    {
                        WriteAll(file);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString(), "ERROR");
                }
            }
        }

        /// <summary>
        /// Sends a saved file's commands one by one and stops at the first the module refuses.
        /// </summary>
        private void menuItemLoadCfg_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string resp = null;
                consoleDeactivate();
                try
                {
                    // ReadAllLines loads the whole file before the first command is sent. Each
                    // non-blank line is trimmed and given the "\r" ending that the Write methods
                    // put on their commands.
                    foreach (string line in File.ReadAllLines(dialog.FileName))
                    {
                        if (line.Trim() != "" && !spa.Write(serial, line.Trim() + "\r", out resp))
                        {
                            // Commands sent before the refused line stay applied on the module,
                            // and the lines after it are not sent.
                            throw new Exception("Could not execute " + line.Trim());
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString(), "ERROR");
                }
                consoleActivate();
            }
        }
        #endregion

        #region User defined AT commands
        /// <summary>
        /// Sends each command of the text, "&lt;LF&gt;" separating them; the replies show in the
        /// console.
        /// </summary>
        private void SendAtCommands(string text)
        {
            string resp = null;
            consoleDeactivate();
            try
            {
                // Example: "AT*AGLN?<LF><LF>AT*AGLC?" gives two commands, because
                // RemoveEmptyEntries drops the empty piece between the two separators.
                foreach (string command in text.Split(new string[] { "<LF>" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // The result of Write is not checked, so a refused command does not stop the
                    // ones after it.
                    spa.Write(serial, command.Trim() + "\r", out resp);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }

        /// <summary>
        /// Each of the ten buttons sends the commands typed into its own text box.
        /// </summary>
        private void buttonAtCmd1_Click(object sender, EventArgs e) { SendAtCommands(textBoxAtCmd1.Text); }
        private void buttonAtCmd2_Click(object sender, EventArgs e) { SendAtCommands(textBoxAtCmd2.Text); }
        private void buttonAtCmd3_Click(object sender, EventArgs e) { SendAtCommands(textBoxAtCmd3.Text); }
        private void buttonAtCmd4_Click(object sender, EventArgs e) { SendAtCommands(textBoxAtCmd4.Text); }
        private void buttonAtCmd5_Click(object sender, EventArgs e) { SendAtCommands(textBoxAtCmd5.Text); }
        private void buttonAtCmd6_Click(object sender, EventArgs e) { SendAtCommands(textBoxAtCmd6.Text); }
        private void buttonAtCmd7_Click(object sender, EventArgs e) { SendAtCommands(textBoxAtCmd7.Text); }
        private void buttonAtCmd8_Click(object sender, EventArgs e) { SendAtCommands(textBoxAtCmd8.Text); }
        private void buttonAtCmd9_Click(object sender, EventArgs e) { SendAtCommands(textBoxAtCmd9.Text); }
        private void buttonAtCmd10_Click(object sender, EventArgs e) { SendAtCommands(textBoxAtCmd10.Text); }
        #endregion
    }
}
