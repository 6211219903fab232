/*
 * Holds the toolbox settings as strings with built-in defaults and copies them to and from a plain
 * text file, Toolbox.ini, in the application's startup folder. Read overwrites only the fields
 * whose keys it finds, so anything absent keeps its default. Write recreates the file with
 * bracketed section headers and "Key = value" lines. Numbers stay as text and are converted by the
 * properties, most of which fall back to a fixed default when parsing fails, and ProductSelection
 * changes product between a Read and a Write.
 */
using System;

namespace Serial_Port_Adapter_Toolbox
{
    public class ToolboxInitFile
    {
        #region constants...
        /// <summary>
        /// Both Read and Write join this name to Application.StartupPath, so the file sits beside
        /// the executable and not in the current directory.
        /// </summary>
        public const string fileName = "Toolbox.ini";
        #endregion constants...

        #region fields...
        /// <summary>
        /// These defaults stay in force when Read finds no matching key or cannot open the file.
        /// Every setting, numbers included, is kept as text.
        /// </summary>
        public string product = "BT SPA";
        public string serial = "COM";

        public string comPort = "COM1";
        public string baudRate = "57600";
        public string dataBits = "8";
        public string parity = "None";
        public string stopBits = "1";
        public string flowControl = "CTS/RTS";

        public string ipAddr = "192.168.0.99";
        public string ipPort = "8080";

        /// <summary>
        /// A character code as decimal text, which EscapeSequence turns into a character. The pre
        /// and post times are milliseconds.
        /// </summary>
        public string escapeChar = "47";
        public string escapePreTime = "1100";
        public string escapePostTime = "1100";

        public string LineTermination = "13"; // default '<CR>'
        public string ResponseFormatting = "10"; // default '<LF>'
        public string CmdLineEdit = "8"; // default '<BACKSPACE>'

        /// <summary>
        /// Only the exact text "Disabled" turns result codes off, as ResultCodeEnabled shows.
        /// </summary>
        public string resultCode = "Enabled";

        /// <summary>
        /// Stays null until Read finds a Bond Address line. Write skips it while it is null or
        /// empty, as it does the ten AT command slots.
        /// </summary>
        public string bondAddress;

        /// <summary>
        /// Ten slots filled from the keys "AT Cmd 1" to "AT Cmd 10". A command may itself contain
        /// '=', because Read splits each line only at its first one.
        /// </summary>
        public string userDefinedAtCmd1;
        public string userDefinedAtCmd2;
        public string userDefinedAtCmd3;
        public string userDefinedAtCmd4;
        public string userDefinedAtCmd5;
        public string userDefinedAtCmd6;
        public string userDefinedAtCmd7;
        public string userDefinedAtCmd8;
        public string userDefinedAtCmd9;
        public string userDefinedAtCmd10;
        #endregion fields...

        #region properties...
        /// <summary>
        /// Returns whether Result Code transmission is enabled or not.
        /// </summary>
        public bool ResultCodeEnabled
        {
            get
            {
                bool rc = true;
                // The comparison is exact and case-sensitive, so "disabled", an empty string and
                // null all count as enabled.
                if (this.resultCode == "Disabled")
                    rc = false;
                return rc;
            }
        }

        /// <summary>
        /// Returns escape sequence as: escapeChar + escapeChar + escapeChar.
        /// </summary>
        public string EscapeSequence
        {
            get
            {
                // Read stores an Escape Char value only if Int32.Parse accepts it, so values
                // loaded from the file parse here. The default "47" gives three characters of code
                // 47.
                char c = (char)System.Int32.Parse(this.escapeChar);
                return c.ToString() + c.ToString() + c.ToString();
            }
        }

        /// <summary>
        /// Returns escape pre-time in milliseconds as an integer.
        /// </summary>
        public int EscapePreTime
        {
            get
            {
                int n = 0;
                try
                {
                    // Parse throws on null, empty or non-numeric text and on values outside the
                    // Int32 range, and each of these cases returns the 1100 default instead.
                    n = System.Int32.Parse(this.escapePreTime);
                }
                catch
                {
                    n = 1100; // default value
                }
                return n;
            }
        }

        /// <summary>
        /// Returns escape post-time in milliseconds as an integer.
        /// </summary>
        public int EscapePostTime
        {
            get
            {
                int n = 0;
                try
                {
                    // Follows the same rule as EscapePreTime: any parse failure returns 1100.
                    n = System.Int32.Parse(this.escapePostTime);
                }
                catch
                {
                    n = 1100; // default value
                }
                return n;
            }
        }

        /// <summary>
        /// Parses baudRate and returns 57600 if the text is not a valid Int32, so "115200" gives
        /// 115200 and "fast" gives 57600.
        /// </summary>
        public int BaudRate
        {
            get
            {
                int n = 0;
                try
                {
                    n = System.Int32.Parse(this.baudRate);
                }
                catch
                {
                    n = 57600; // default value
                }
                return n;
            }
        }

        /// <summary>
        /// Parses dataBits with the same fallback pattern, defaulting to 8.
        /// </summary>
        public int DataBits
        {
            get
            {
                int n = 0;
                try
                {
                    n = System.Int32.Parse(this.dataBits);
                }
                catch
                {
                    n = 8; // default value
                }
                return n;
            }
        }
        #endregion properties...

        #region read/write...
        /// <summary>
        /// Loads settings line by line, splits each line at its first '=', and matches the trimmed
        /// key against a fixed, case-sensitive list. Lines without '=', such as section headers and
        /// blank lines, are skipped, and so are unknown keys. When a key repeats, the last value
        /// wins. If the file cannot be opened, the exception is caught and every field keeps its
        /// previous value.
        /// </summary>
        public void Read()
        {
            string path = System.Windows.Forms.Application.StartupPath;
            string line = null;
            System.IO.FileStream fs = null;
            System.IO.StreamReader sr = null;
            string value = null;
            // This Split overload takes its separators as a char array, here with '=' as the only
            // entry.
            char[] equal = new char[1];
            equal[0] = '=';
            string[] items = null;
            try
            {
                // FileMode.Open throws when the file does not exist, which jumps straight to the
                // catch with all fields unchanged.
                fs = new System.IO.FileStream(path + "\\" + ToolboxInitFile.fileName, System.IO.FileMode.Open);
                sr = new System.IO.StreamReader(fs);

                while (true)
                {
                    line = sr.ReadLine(); // null at the end of stream, so the Split below throws and ends the loop
                    // The limit of 2 keeps any later '=' in the value: "AT Cmd 1 = AT+X=1" splits
                    // into "AT Cmd 1 " and " AT+X=1", which trim to the key and "AT+X=1".
                    items = line.Split(equal, 2);
                    if (items.Length == 2)
                    {
                        switch (items[0].Trim())
                        {
                            // Product is stored as written. ProductSelection compares it with its
                            // own names and treats any unknown name as BT SPA.
                            case "Product":
                                this.product = items[1].Trim();
                                break;

                            case "Serial":
                                this.serial = items[1].Trim();
                                break;

                            case "Com Port":
                                this.comPort = items[1].Trim();
                                break;

                            case "Baud Rate":
                                value = items[1].Trim();
                                // A numeric entry is stored only if Int32.Parse accepts it, and
                                // otherwise the previous value stays. The parsed n is discarded
                                // and the text itself is kept, so "+9600" is stored as written and
                                // BaudRate later yields 9600.
                                try { int n = System.Int32.Parse(value); this.baudRate = value; }
                                catch { }
                                break;

                            case "Data Bits":
                                value = items[1].Trim();
                                try { int n = System.Int32.Parse(value); this.dataBits = value; }
                                catch { }
                                break;

                            case "Parity":
                                this.parity = items[1].Trim();
                                break;

                            case "Stop Bits":
                                value = items[1].Trim();
                                try { int n = System.Int32.Parse(value); this.stopBits = value; }
                                catch { }
                                break;

                            case "Flow Control":
                                this.flowControl = items[1].Trim();
                                break;

                            case "Address":
                                this.ipAddr = items[1].Trim();
                                break;

                            case "Port":
                                this.ipPort = items[1].Trim();
                                break;

                            // The escape and control-character entries are checked the same way,
                            // and their text is a decimal code or a millisecond count.
                            case "Escape Char":
                                value = items[1].Trim();
                                try { int n = System.Int32.Parse(value); this.escapeChar = value; }
                                catch { }
                                break;

                            case "Escape Pre Time":
                                value = items[1].Trim();
                                try { int n = System.Int32.Parse(value); this.escapePreTime = value; }
                                catch { }
                                break;

                            case "Escape Post Time":
                                value = items[1].Trim();
                                try { int n = System.Int32.Parse(value); this.escapePostTime = value; }
                                catch { }
                                break;

                            case "Line Termination":
                                value = items[1].Trim();
                                try { int n = System.Int32.Parse(value); this.LineTermination = value; }
                                catch { }
                                break;

                            case "Response Formatting":
                                value = items[1].Trim();
                                try { int n = System.Int32.Parse(value); this.ResponseFormatting = value; }
                                catch { }
                                break;

                            case "Cmd Line Edit":
                                value = items[1].Trim();
                                try { int n = System.Int32.Parse(value); this.CmdLineEdit = value; }
                                catch { }
                                break;

                            case "Result Code":
                                this.resultCode = items[1].Trim();
                                break;

                            case "Bond Address":
                                this.bondAddress = items[1].Trim();
                                break;

                            case "AT Cmd 1":
                                this.userDefinedAtCmd1 = items[1].Trim();
                                break;

                            case "AT Cmd 2":
                                this.userDefinedAtCmd2 = items[1].Trim();
                                break;

                            case "AT Cmd 3":
                                this.userDefinedAtCmd3 = items[1].Trim();
                                break;

                            case "AT Cmd 4":
                                this.userDefinedAtCmd4 = items[1].Trim();
                                break;

                            case "AT Cmd 5":
                                this.userDefinedAtCmd5 = items[1].Trim();
                                break;

                            case "AT Cmd 6":
                                this.userDefinedAtCmd6 = items[1].Trim();
                                break;

                            case "AT Cmd 7":
                                this.userDefinedAtCmd7 = items[1].Trim();
                                break;

                            case "AT Cmd 8":
                                this.userDefinedAtCmd8 = items[1].Trim();
                                break;

                            case "AT Cmd 9":
                                this.userDefinedAtCmd9 = items[1].Trim();
                                break;

                            case "AT Cmd 10":
                                this.userDefinedAtCmd10 = items[1].Trim();
                                break;

                            default:
                                break;
                        }
                    }
                }
            }
            catch
            {
                // Both the end of the file and a failed open arrive here. The null checks cover
                // the failed open, when neither the stream nor the reader was created.
                if (sr != null)
                    sr.Close();
                if (fs != null)
                    fs.Close();
            }
        }

        /// <summary>
        /// Recreates the file from the current fields in a fixed layout of eight bracketed
        /// sections, separated by blank lines. Headers and separators are always written, but a
        /// field is written only when it is neither null nor empty, so the next Read leaves that
        /// setting at its default. Each value is written as "Key = value", and Read's split and
        /// trim turn it back into the same key and value unless the value had leading or trailing
        /// spaces.
        /// </summary>
        public void Write()
        {
            System.IO.FileStream fs = null;
            System.IO.StreamWriter sw = null;
            string path = System.Windows.Forms.Application.StartupPath;
            try
            {
                // FileMode.Create makes a new file or truncates an existing one before anything is
                // written.
                fs = new System.IO.FileStream(path + "\\" + ToolboxInitFile.fileName, System.IO.FileMode.Create);
                sw = new System.IO.StreamWriter(fs);

                // Section headers only help a person reading the file. Read ignores them and
                // matches keys alone, so each key must be unique across all sections.
                sw.WriteLine("[PRODUCT]");
                if (this.product != null && this.product != "")
                    sw.WriteLine("Product = " + this.product);
                sw.WriteLine("");
                sw.WriteLine("[SERIAL]");
                if (this.serial != null && this.serial != "")
                    sw.WriteLine("Serial = " + this.serial);
                sw.WriteLine("");
                sw.WriteLine("[COM]");
                if (this.comPort != null && this.comPort != "")
                    sw.WriteLine("Com Port = " + this.comPort);
                if (this.baudRate != null && this.baudRate != "")
                    sw.WriteLine("Baud Rate = " + this.baudRate);
                if (this.dataBits != null && this.dataBits != "")
                    sw.WriteLine("Data Bits = " + this.dataBits);
                if (this.parity != null && this.parity != "")
                    sw.WriteLine("Parity = " + this.parity);
                if (this.stopBits != null && this.stopBits != "")
                    sw.WriteLine("Stop Bits = " + this.stopBits);
                if (this.flowControl != null && this.flowControl != "")
                    sw.WriteLine("Flow Control = " + this.flowControl);
                sw.WriteLine("");
                sw.WriteLine("[IP]");
                if (this.ipAddr != null && this.ipAddr != "")
                    sw.WriteLine("Address = " + this.ipAddr);
                // Read matches this under the bare key "Port", which is distinct from "Com Port"
                // in the COM section.
                if (this.ipPort != null && this.ipPort != "")
                    sw.WriteLine("Port = " + this.ipPort);
                sw.WriteLine("");
                sw.WriteLine("[ESCAPE]");
                if (this.escapeChar != null && this.escapeChar != "")
                    sw.WriteLine("Escape Char = " + this.escapeChar);
                if (this.escapePreTime != null && this.escapePreTime != "")
                    sw.WriteLine("Escape Pre Time = " + this.escapePreTime);
                if (this.escapePostTime != null && this.escapePostTime != "")
                    sw.WriteLine("Escape Post Time = " + this.escapePostTime);
                sw.WriteLine("");
                sw.WriteLine("[CTRL CHARACTERS]");
                if (this.LineTermination != null && this.LineTermination != "")
                    sw.WriteLine("Line Termination = " + this.LineTermination);
                if (this.ResponseFormatting != null && this.ResponseFormatting != "")
                    sw.WriteLine("Response Formatting = " + this.ResponseFormatting);
                if (this.CmdLineEdit != null && this.CmdLineEdit != "")
                    sw.WriteLine("Cmd Line Edit = " + this.CmdLineEdit);
                sw.WriteLine("");
                sw.WriteLine("[USER DEFINED]");
                if (!String.IsNullOrEmpty(this.userDefinedAtCmd1))
                    sw.WriteLine("AT Cmd 1 = " + this.userDefinedAtCmd1);
                if (!String.IsNullOrEmpty(this.userDefinedAtCmd2))
                    sw.WriteLine("AT Cmd 2 = " + this.userDefinedAtCmd2);
                if (!String.IsNullOrEmpty(this.userDefinedAtCmd3))
                    sw.WriteLine("AT Cmd 3 = " + this.userDefinedAtCmd3);
                if (!String.IsNullOrEmpty(this.userDefinedAtCmd4))
                    sw.WriteLine("AT Cmd 4 = " + this.userDefinedAtCmd4);
                if (!String.IsNullOrEmpty(this.userDefinedAtCmd5))
                    sw.WriteLine("AT Cmd 5 = " + this.userDefinedAtCmd5);
                if (!String.IsNullOrEmpty(this.userDefinedAtCmd6))
                    sw.WriteLine("AT Cmd 6 = " + this.userDefinedAtCmd6);
                if (!String.IsNullOrEmpty(this.userDefinedAtCmd7))
                    sw.WriteLine("AT Cmd 7 = " + this.userDefinedAtCmd7);
                if (!String.IsNullOrEmpty(this.userDefinedAtCmd8))
                    sw.WriteLine("AT Cmd 8 = " + this.userDefinedAtCmd8);
                if (!String.IsNullOrEmpty(this.userDefinedAtCmd9))
                    sw.WriteLine("AT Cmd 9 = " + this.userDefinedAtCmd9);
                if (!String.IsNullOrEmpty(this.userDefinedAtCmd10))
                    sw.WriteLine("AT Cmd 10 = " + this.userDefinedAtCmd10);
                sw.WriteLine("");
                sw.WriteLine("[OTHERS]");
                // resultCode has a non-empty default, so this line appears unless the field has
                // been cleared.
                if (!String.IsNullOrEmpty(this.resultCode))
                    sw.WriteLine("Result Code = " + this.resultCode);
                if (!String.IsNullOrEmpty(this.bondAddress))
                    sw.WriteLine("Bond Address = " + this.bondAddress);
                // Closing the writer flushes its buffered text into the file before the stream is
                // closed.
                sw.Close();
                fs.Close();
            }
            catch
            {
                // A failed write still releases the file; closing it may fail the same way.
                try
                {
                    if (sw != null)
                        sw.Close();
                    if (fs != null)
                        fs.Close();
                }
                catch { }
            }
        }
        #endregion read/write...
    }
}
