/*
 * Drives a serial port adapter over any Stream using AT-style text commands. Each command is
 * encoded as UTF-8, optionally wrapped in an EDM frame, and written. The reply is then read into
 * one shared 8096-byte buffer until "\r\nOK\r\n" or "\r\nERROR\r\n" appears or a per-method time
 * limit passes. End-of-line characters set through setCR and setLF are swapped into outgoing
 * commands and swapped back in replies before the markers are searched. The buf, nBytes and nChars
 * fields are reset and reused by every reading method, so calls on one instance must not overlap.
 * On a FileStream, commands are written as text lines and no reply is read.
 */
using System;
using System.IO;
using System.Text;

namespace Serial_Port_Adapter_Toolbox
{
    public class Spa
    {
        /// <summary>
        /// Callback type for OnRead. It receives this instance and a piece of reply text, either a
        /// newly arrived chunk or a whole reply depending on the calling method.
        /// </summary>
        public delegate void OnReadHandler(object o, string str);
        /// <summary>
        /// Checked on every write and in most reply loops. When true, outgoing bytes are framed by
        /// assembleEdmAtCmd and replies in Write, Inquiry and DeviceDiscovery go through
        /// parseEdmResponse.
        /// </summary>
        public bool edm;
        public OnReadHandler OnRead = null;
        /// <summary>
        /// Reply terminators. They are matched only after any custom CR/LF has been mapped back to
        /// '\r' and '\n'.
        /// </summary>
        readonly string ok = "\r\nOK\r\n";
        readonly string error = "\r\nERROR\r\n";
        /// <summary>
        /// End-of-line characters put on the wire. While both keep their defaults, no mapping is
        /// done in either direction.
        /// </summary>
        char CR = '\r';
        char LF = '\n';
        bool resultCode = true;
        /// <summary>
        /// nBytes is the count of valid bytes in buf. nChars is the count of reply characters
        /// already handed to OnRead. Each reading method resets both before it reads.
        /// </summary>
        int nBytes = 0, nChars = 0;
        /// <summary>
        /// Each read asks for buf.Length - nBytes bytes, so one reply can never grow past this
        /// size.
        /// </summary>
        byte[] buf = new byte[8096];
        ASCIIEncoding ascii;
        UTF8Encoding utf8;

        public Spa(bool edm)
        {
            this.ascii = new ASCIIEncoding();
            this.utf8 = new UTF8Encoding();
            this.edm = edm;
        }

        /// <summary>
        /// Parses a decimal character code; for example "13" gives '\r'. Text that is not a number
        /// makes int.Parse throw. A value outside 0–255 throws before CR is changed.
        /// </summary>
        public void setCR(string cr)
        {
            int c = int.Parse(cr);
            if ((c < 0) || (c > 255))
                throw new Exception("Invalid CR character");
            this.CR = (char)c;
        }

        /// <summary>
        /// Same rule as setCR, applied to the line-feed character.
        /// </summary>
        public void setLF(string lf)
        {
            int c = int.Parse(lf);
            if ((c < 0) || (c > 255))
                throw new Exception("Invalid LF character");
            this.LF = (char)c;
        }

        public void enableResultCode(bool enable)
        {
            this.resultCode = enable;
        }

        /// <summary>
        /// Builds the frame: 0xAA, a two-byte big-endian length, 0x00 0x44, the payload, then 0x55.
        /// The frame is always bufSize + 6 bytes long, and only the first bufSize bytes of buf are
        /// copied.
        /// </summary>
        public byte[] assembleEdmAtCmd(byte[] buf, int bufSize)
        {
            // E.g. output "AT\r\n"
            // 0xAA 0x00 0x06 0x00 0x44 0x41 0x54 0x0D 0x0A 0x55
            byte[] output = new byte[bufSize + 6];
            // The length field counts the two type bytes plus the payload. It does not count the
            // start byte, the length bytes or the end marker. Only the low 16 bits are kept.
            int value = 2 + bufSize;
            output[0] = 0xAA;
            output[1] = (byte)((value & 0xFF00) >> 8);
            output[2] = (byte)(value & 0xFF);
            output[3] = 0x00;
            output[4] = 0x44;
            for (int i = 0; i < bufSize; i++)
            {
                output[5 + i] = buf[i];
            }
            output[output.Length - 1] = 0x55;
            return output;
        }

        /// <summary>
        /// Drops leading bytes until buf[0] is 0xAA, moving the rest one place left each time and
        /// decrementing the caller's count through ref. For example, 0x0D 0x0A 0xAA 0x00 0x06 with
        /// nBytes 5 ends as 0xAA 0x00 0x06 with nBytes 3. If no 0xAA is found, nBytes ends at 0.
        /// </summary>
        public void edmCheckHeader(byte[] buf, ref int nBytes)
        {
            while ((buf[0] != 0xAA) && nBytes > 0)
            {
                // Shift out first byte
                if (nBytes > 1)
                {
                    for (int i = 0; i < nBytes - 1; i++)
                    {
                        buf[i] = buf[i + 1];
                    }
                }
                nBytes--;
            }
        }

        /// <summary>
        /// Aligns the buffer to a start byte, then walks complete frames from offset 0 and joins
        /// their payloads into one string. A trailing partial frame is left undecoded, and bufSize
        /// is not reduced for parsed frames. Each call therefore rebuilds the text from the start
        /// of the buffer, which fits callers that replace their whole response on every read.
        /// </summary>
        public string parseEdmResponse(byte[] buf, ref int bufSize)
        {
            string output = "";
            int bufOffset = 0, lengthEdmMsg = 0;
            bool noCompleteResponse = false;

            edmCheckHeader(buf, ref bufSize);
            // Skip EDM header bytes "0xAA + length[2]" and "0x00 + type"
            while (!noCompleteResponse)
            {
                // Fewer than 7 bytes cannot hold the header, a type pair and the end marker, so
                // parsing stops.
                if (bufSize > 6)
                {
                    // Worked case: a frame carrying "AT\r\n" has length 6. It needs 6 + 4 = 10
                    // bytes, with 0x55 at offset 6 + 3 = 9.
                    lengthEdmMsg = (buf[bufOffset + 1] << 8 & 0xFF00) | (buf[bufOffset + 2] & 0xFF);
                    if ((bufSize - bufOffset) >= (lengthEdmMsg + 4) && buf[lengthEdmMsg + 3 + bufOffset] == 0x55)
                    {
                        // The payload starts 5 bytes into the frame, after the start byte, the two
                        // length bytes and 0x00 0x44. It has length - 2 bytes because the length
                        // field includes the two type bytes.
                        output = output + this.utf8.GetString(this.buf, 5 + bufOffset, lengthEdmMsg - 2);
                        // Moves to the next frame: the payload length plus the start byte, two
                        // length bytes and end marker.
                        bufOffset = bufOffset + 4 + lengthEdmMsg;
                    }
                    else
                    {
                        noCompleteResponse = true;
                    }
                }
                else
                {
                    noCompleteResponse = true;
                }
            }
            return output;
        }

        /// <summary>
        /// Sends raw bytes, framed first when EDM is on, and flushes so the adapter gets the
        /// command at once.
        /// </summary>
        public void Write(Stream stream, byte[] buf)
        {
            byte[] edmbuf = buf;
            if (this.edm)
            {
                edmbuf = assembleEdmAtCmd(buf, buf.Length);
            }
            stream.Write(edmbuf, 0, edmbuf.Length);
            stream.Flush();
        }

        /// <summary>
        /// Without EDM only the first bufSize bytes are sent. With EDM the whole array is framed
        /// and sent. Callers in this class pass the full length, so both cases send the same data.
        /// </summary>
        public void Write(Stream stream, byte[] buf, int bufSize)
        {
            byte[] edmbuf = buf;
            int size = bufSize;
            if (this.edm)
            {
                edmbuf = assembleEdmAtCmd(buf, buf.Length);
                size = edmbuf.Length;
            }
            stream.Write(edmbuf, 0, size);
            stream.Flush();
        }

        /// <summary>
        /// Sends a command without waiting for a reply.
        /// </summary>
        public void Write(Stream stream, string command)
        {
            // Replacing '\n' before '\r' means a '\n' mapped to the '\r' character is then mapped
            // again to CR.
            if (CR != '\r' || LF != '\n')
            {
                command = command.Replace('\n', LF);
                command = command.Replace('\r', CR);
            }
            int count = utf8.GetByteCount(command);
            FileStream fstr = stream as FileStream;
            if (fstr == null)
            {
                byte[] ch = new byte[count];
                utf8.GetBytes(command, 0, command.Length, ch, 0);
                this.Write(stream, ch, ch.Length);
                stream.Flush();
            }
            else
            {
                // File output gets the command trimmed of surrounding whitespace and ended by
                // WriteLine's own line terminator, not by the mapped characters.
                StreamWriter writer = new StreamWriter(stream, Encoding.UTF8);
                writer.WriteLine(command.Trim());
                writer.Flush();
            }
        }

        /// <summary>
        /// Sends the command and collects the reply until OK or ERROR. Returns true only on OK. An
        /// ERROR reply makes the loop send the command once more, at most two attempts. A 4-second
        /// timeout in either attempt throws "Timeout" and skips any further attempt.
        /// </summary>
        public bool Write(Stream stream, string command, out string response)
        {
            bool retOk = false;
            bool respFinished = false;
            int i = 0, newChars = 0;
            response = "";
            if (this.CR != '\r' || this.LF != '\n')
            {
                command = command.Replace('\n', LF);
                command = command.Replace('\r', CR);
            }
            // The byte count is taken after the end-of-line characters are replaced.
            int count = utf8.GetByteCount(command);
            FileStream fstr = stream as FileStream;
            byte[] ch = new byte[count];
            utf8.GetBytes(command, 0, command.Length, ch, 0);
            if (fstr == null)
            {
                for (int attempt = 0; attempt < 2 && !retOk; attempt++)
                {
                    // The 4-second limit restarts for each attempt.
                    DateTime startT = System.DateTime.Now;
                    Write(stream, ch, ch.Length);
                    stream.Flush();
                    // Clearing the shared counters keeps the second attempt from appending to the
                    // first reply.
                    this.nBytes = 0;
                    this.nChars = 0;
                    respFinished = false;
                    retOk = false;
                    do
                    {
                        try
                        {
                            // Read failures, such as a read timeout, count as zero bytes so the
                            // loop keeps polling until the time limit.
                            i = stream.Read(this.buf, this.nBytes, this.buf.Length - this.nBytes);
                            newChars = utf8.GetCharCount(this.buf, this.nBytes, i);
                        }
                        catch
                        {
                            i = 0;
                            newChars = 0;
                        }
                        if (i > 0)
                        {
                            nChars += newChars;
                            this.nBytes += i;
                            if (!edm)
                            {
                                // The whole buffer is decoded again on each pass, so a terminator
                                // split across two reads is still found.
                                response = this.utf8.GetString(this.buf, 0, nBytes);
                            }
                            else
                            {
                                // parseEdmResponse may drop leading non-frame bytes and lower
                                // nBytes through ref, so later reads append after the shifted
                                // data.
                                response = parseEdmResponse(this.buf, ref this.nBytes);
                            }
                            if (!(string.IsNullOrEmpty(response)) && (CR != '\r' || LF != '\n')) // convert eol for usb comport access
                            {
                                response = response.Replace(LF, '\n');
                                response = response.Replace(CR, '\r');
                            }
                            // OK is tested before ERROR, so a reply containing both counts as
                            // success.
                            if (response.IndexOf(ok) != -1)
                            {
                                retOk = true;
                                respFinished = true;
                            }
                            else if (response.IndexOf(error) != -1)
                            {
                                retOk = false;
                                respFinished = true;
                            }
                            // Here OnRead gets the complete reply once, not each chunk as it
                            // arrives.
                            if (respFinished && (this.OnRead != null))
                            {
                                this.OnRead(this, response);
                            }
                        }
                        TimeSpan timeDiff = DateTime.Now.Subtract(startT);
                        // Seconds is the seconds part of the elapsed time, so the loop gives up
                        // once about 4 seconds have passed.
                        if (timeDiff.Seconds >= (4)) //potential hung
                        {
                            break;
                        }
                    } while (!respFinished);
                    if (!respFinished)
                    {
                        // Any partial reply is still reported before the timeout exception.
                        if ((this.OnRead != null) && (response != null) && (response != ""))
                        {
                            this.OnRead(this, response);
                        }
                        throw new Exception("Timeout");
                    }
                }
            }
            else
            {
                // No reply is read from a file, so response stays empty and the call reports
                // success.
                StreamWriter writer = new StreamWriter(stream, Encoding.UTF8);
                writer.WriteLine(command.Trim());
                writer.Flush();
                retOk = true;
            }
            return retOk;
        }

        /// <summary>
        /// Reads one I2C event in three phases that share a single 4-second limit counted from the
        /// start of the call. First a header is read up to the second comma after a colon. Then
        /// evtLen payload bytes go into evtBuf. Then the closing OK or ERROR is read. preBuf gets
        /// the header and postBuf the trailer. evtBuf must hold at least the payload size.
        /// </summary>
        public bool I2cEventRead(Stream stream, int evt, out string preBuf, out string postBuf, out int evtLen, ref byte[] evtBuf)
        {
            bool retOk = false;
            bool respFinished = false;
            int i = 0, newChars = 0;
            DateTime startT = System.DateTime.Now;
            DateTime tNow;
            TimeSpan timeDiff;
            byte comma = (byte)',';
            int commaCount = 0;
            byte colon = (byte)':';
            int colonAt = 0;
            preBuf = null;
            postBuf = null;
            evtLen = 0;
            // The event number is formatted into the command text before end-of-line mapping.
            string command = string.Format("AT*AMRIE={0}\r", evt);
            if (CR != '\r' || LF != '\n')
            {
                command = command.Replace('\n', LF);
                command = command.Replace('\r', CR);
            }
            int count = utf8.GetByteCount(command);
            FileStream fstr = stream as FileStream;
            byte[] ch = new byte[count];
            utf8.GetBytes(command, 0, command.Length, ch, 0);
            // Replies are read as plain text here even when EDM is on; only the outgoing command
            // is framed.
            if (fstr == null)
            {
                Write(stream, ch, ch.Length);
                stream.Flush();
                this.nBytes = 0;
                do
                {
                    try
                    {
                        // The header is read one byte at a time so the loop stops right after the
                        // second comma and does not pull payload bytes into buf.
                        i = stream.Read(this.buf, this.nBytes, 1);
                    }
                    catch
                    {
                        i = 0;
                    }
                    if (i > 0)
                    {
                        // Commas are counted only after a colon has been seen.
                        if (colonAt == 0)
                        {
                            if (this.buf[this.nBytes] == colon)
                            {
                                colonAt = this.nBytes;
                            }
                        }
                        else
                        {
                            if (this.buf[this.nBytes] == comma) { commaCount++; }
                        }
                        this.nBytes += i;
                    }

                    tNow = System.DateTime.Now;
                    timeDiff = tNow.Subtract(startT);

                } while (commaCount < 2 && timeDiff.Seconds < (4));
                preBuf = utf8.GetString(this.buf, 0, this.nBytes);
                if (CR != '\r' || LF != '\n')
                {
                    preBuf = preBuf.Replace(LF, '\n');
                    preBuf = preBuf.Replace(CR, '\r');
                }
                // The header goes to OnRead before the timeout check, so a partial header is still
                // shown.
                if (this.OnRead != null)
                {
                    this.OnRead(this, preBuf);
                }
                if (commaCount < 2)
                {
                    throw new Exception("Timeout");
                }
                // The size is taken as exactly the three characters before the second comma. For
                // example, a header ending in ",012," gives "012" and evtLen 12. The byte count is
                // used as a character index, which matches for single-byte text.
                string size = preBuf.Substring(this.nBytes - 4, 3);
                bool sizeRead = false;
                try
                {
                    // If the size text does not parse, evtLen stays 0, the payload step reads
                    // nothing and the event fails once the rest of the reply is read.
                    evtLen = int.Parse(size);
                    sizeRead = true;
                }
                catch
                {
                }
                // The payload read starts at index 0 of the caller's evtBuf.
                this.nBytes = 0;
                do
                {
                    try
                    {
                        // The read is limited to the remaining count, so no more than evtLen bytes
                        // go into evtBuf.
                        i = stream.Read(evtBuf, this.nBytes, evtLen - this.nBytes);
                    }
                    catch
                    {
                        i = 0;
                    }
                    if (i > 0)
                    {
                        this.nBytes += i;
                    }

                    tNow = System.DateTime.Now;
                    timeDiff = tNow.Subtract(startT);

                } while (this.nBytes < evtLen && timeDiff.Seconds < (4));
                // The payload is decoded only to show it through OnRead. The raw bytes stay in
                // evtBuf and their intended count in evtLen.
                string evtStr = utf8.GetString(evtBuf, 0, this.nBytes);
                if (this.OnRead != null)
                {
                    this.OnRead(this, evtStr);
                }
                // The trailer phase starts a fresh buffer, so postBuf holds only text after the
                // payload.
                this.nBytes = 0;
                this.nChars = 0;
                respFinished = false;
                retOk = false;
                do
                {
                    try
                    {
                        i = stream.Read(this.buf, this.nBytes, this.buf.Length - this.nBytes);
                        newChars = utf8.GetCharCount(this.buf, this.nBytes, i);
                    }
                    catch
                    {
                        i = 0;
                        newChars = 0;
                    }
                    if (i > 0)
                    {
                        nChars += newChars;
                        this.nBytes += i;
                        postBuf = utf8.GetString(this.buf, 0, this.nBytes);
                        if (CR != '\r' || LF != '\n') // convert eol for usb comport access
                        {
                            postBuf = postBuf.Replace(LF, '\n');
                            postBuf = postBuf.Replace(CR, '\r');
                        }
                        if (postBuf.IndexOf(ok) != -1)
                        {
                            // OK reports success only if the size field parsed.
                            retOk = sizeRead;
                            respFinished = true;
                        }
                        else if (postBuf.IndexOf(error) != -1)
                        {
                            retOk = false;
                            respFinished = true;
                        }
                        if (respFinished && this.OnRead != null)
                        {
                            this.OnRead(this, postBuf);
                        }
                    }
                    tNow = System.DateTime.Now;
                    timeDiff = tNow.Subtract(startT);
                } while (!respFinished && timeDiff.Seconds < (4));
                if (!respFinished)
                {
                    throw new Exception("Timeout");
                }

            }
            else
            {
                StreamWriter writer = new StreamWriter(stream, Encoding.UTF8);
                writer.WriteLine(command.Trim());
                writer.Flush();
                retOk = true;
            }
            return retOk;
        }

        /// <summary>
        /// Runs an inquiry, using the extended form when asked, and waits up to 20 seconds for OK
        /// or ERROR. New text goes to OnRead as it arrives. On OK, each "*AGI:" entry is copied
        /// into rsp with line breaks removed, at most 20 entries. rsp is left unchanged on ERROR or
        /// when no entry is found.
        /// </summary>
        public bool Inquiry(Stream stream, bool extended, ref string[] rsp)
        {
            bool retOk = false;
            bool respFinished = false;
            int i = 0, newChars = 0;
            string response = "";
            string command = null;
            if (!extended)
                command = "AT*AGI=2,4,0\r";
            else
	            command = "AT*AGI=4,4,0\r";
            if (CR != '\r' || LF != '\n')
            {
                command = command.Replace('\n', LF);
                command = command.Replace('\r', CR);
            }
            int count = utf8.GetByteCount(command);
            byte[] buffer = new byte[count];
            utf8.GetBytes(command, 0, command.Length, buffer, 0);
            Write(stream, buffer, buffer.Length);
            stream.Flush();
            this.nBytes = 0;
            this.nChars = 0;
            DateTime startT = System.DateTime.Now;
            DateTime stopT = System.DateTime.Now;
            TimeSpan timeDiff = stopT.Subtract(startT);
            // Seconds is the seconds part of the elapsed time; the loop stops once it reaches 20.
            while (!respFinished && timeDiff.Seconds < (20)) //TimeOut
            {
                try
                {
                    i = stream.Read(this.buf, this.nBytes, this.buf.Length - this.nBytes);
                }
                catch
                {
                    i = 0;
                }
                if (i > 0)
                {
                    this.nBytes += i;
                    if (!edm)
                    {
                        response = this.utf8.GetString(this.buf, 0, nBytes);
                    }
                    else
                    {
                        response = parseEdmResponse(this.buf, ref this.nBytes);
                    }
                    if (CR != '\r' || LF != '\n') // convert eol for usb comport access
                    {
                        response = response.Replace(LF, '\n');
                        response = response.Replace(CR, '\r');
                    }
                    // nChars marks how much reply text has already been sent. Only the new tail
                    // goes to OnRead. For example, 12 characters earlier and 30 now sends
                    // characters 12 to 29.
                    newChars = response.Length - nChars;
                    nChars = response.Length;
                    if (this.OnRead != null)
                    {
                        this.OnRead(this, response.Substring(nChars - newChars, newChars));
                    }
                    if (response.IndexOf(ok) != -1)
                    {
                        retOk = true;
                        respFinished = true;
                    }
                    else if (response.IndexOf(error) != -1)
                    {
                        retOk = false;
                        respFinished = true;
                    }
                }
                stopT = DateTime.Now;
                timeDiff = stopT.Subtract(startT);
            }
            if (!respFinished)
            {
                throw new Exception("Timeout");
            }
            if (retOk)
            {
                if (!edm && this.OnRead != null)
                {
                    string raw = this.utf8.GetString(this.buf, 0, this.nBytes);
                    if (raw.Length > this.nChars)
                    {
                        this.OnRead(this, raw.Substring(nChars, raw.Length - nChars));
                    }
                }
                string[] delimiter = { "*AGI:" };
                // Worked case: "\r\n*AGI:a\r\n*AGI:b\r\nOK\r\n" splits into "\r\n", "a\r\n" and
                // "b\r\n\r\nOK\r\n". The first piece is skipped, OK is removed from the last, and
                // rsp ends as "a", "b".
                string[] responseStr = response.Split(delimiter, StringSplitOptions.None);
                if (responseStr.Length > 1)
                {
                    responseStr[responseStr.Length - 1] = responseStr[responseStr.Length - 1].Replace(ok, "");
                    if ((responseStr.Length - 1) < 21)
                        rsp = new string[responseStr.Length - 1];
                    else
                        rsp = new string[20];
                    for (int p = 0; p < rsp.Length; p++)
                    {
                        rsp[p] = responseStr[p + 1];
                        rsp[p] = rsp[p].Replace("\r\n", "");
                    }
                }
            }
            return retOk;
        }

        /// <summary>
        /// Runs device discovery in two stages. First the reply up to OK carries the device count.
        /// Then device entries arrive until the expected number is complete. On success, entries go
        /// into rsp with line breaks removed, at most 20. A count of 0 returns true and leaves rsp
        /// unchanged.
        /// </summary>
        public bool DeviceDiscovery(Stream stream, ref string[] rsp)
        {
            bool retOk = false;
            bool respFinished = false;
            int i = 0, newChars = 0;
            string response = "";
            string command = "AT*AGDD=2,4\r";
            // The first split uses both the count prefix and OK. "\r\n*AGDD:3\r\nOK\r\n" gives "",
            // "3", "", so the count is at index 1.
            string[] delimiter = { "\r\n*AGDD:", ok };
            string[] responseStr = null;
            int nrOfDevices = 0;
            int nrOfErrResponse = 0;
            if (CR != '\r' || LF != '\n')
            {
                command = command.Replace('\n', LF);
                command = command.Replace('\r', CR);
            }
            int count = utf8.GetByteCount(command);
            byte[] buffer = new byte[count];
            utf8.GetBytes(command, 0, command.Length, buffer, 0);
            Write(stream, buffer, buffer.Length);
            stream.Flush();
            this.nBytes = 0;
            this.nChars = 0;
            DateTime startT = DateTime.Now;
            DateTime stopT = DateTime.Now;
            TimeSpan timeDiff = stopT.Subtract(startT);
            // Gives up after two minutes, or after 12000 / ReadTimeout failed reads in a row. That
            // is about 12 seconds of silence when each failure takes one read timeout; with 500 ms
            // it is 24 failures. The stream needs a positive ReadTimeout for this limit.
            while (!respFinished && (timeDiff.Minutes < 2 && nrOfErrResponse < 12000/stream.ReadTimeout))//Hung if no OK
            {
                try
                {
                    i = stream.Read(this.buf, this.nBytes, this.buf.Length - this.nBytes);
                    // A successful read resets the run of failures, so only continuous silence
                    // ends the loop.
                    nrOfErrResponse = 0;
                }
                catch
                {
                    i = 0;
                    nrOfErrResponse++;
                }
                if (i > 0)
                {
                    this.nBytes += i;
                    if (!edm)
                    {
                        response = this.utf8.GetString(this.buf, 0, this.nBytes);
                    }
                    else
                    {
                        response = parseEdmResponse(this.buf, ref this.nBytes);
                    }
                    if (CR != '\r' || LF != '\n') // convert eol for usb comport access
                    {
                        response = response.Replace(LF, '\n');
                        response = response.Replace(CR, '\r');
                    }
                    newChars = response.Length - nChars;
                    // nChars moves forward only when OnRead is set.
                    if (this.OnRead != null && newChars > 0)
                    {
                        this.OnRead(this, response.Substring(nChars, newChars));
                        nChars = response.Length;
                    }
                    if (!retOk && response.IndexOf(ok) != -1)
                    {
                        retOk = true;
                        responseStr = response.Split(delimiter, StringSplitOptions.None); //One delimiter based on ok
                        // int.Parse throws if the text after the count prefix is not a number.
                        nrOfDevices = int.Parse(responseStr[1]);
                        if (nrOfDevices > 0)
                        {
                            // A count of 0 finishes at once. Otherwise this pass and later ones
                            // split on the per-device marker.
                            delimiter = new string[] { "*AGDDE:" }; //Use delimiter based on complete device info
                        }
                        else
                        {
                            respFinished = true;
                        }
                    }
                    // Runs in the same pass that found OK, so entries already in the buffer are
                    // checked at once.
                    if (retOk && !respFinished)
                    {
                        retOk = true;
                        responseStr = response.Split(delimiter, StringSplitOptions.RemoveEmptyEntries); //All device info, should match last entry - 1
                        // Done when there are exactly count entries after the first piece and the
                        // last one has its line break. For example, two devices give three pieces,
                        // and piece 2 must contain "\r\n".
                        if ((responseStr.Length - 1) == nrOfDevices && responseStr[nrOfDevices].IndexOf("\r\n") >= 0)
                        {
                            respFinished = true;
                        }
                    }
                    else if (response.IndexOf(error) != -1)
                    {
                        retOk = false;
                        respFinished = true;
                    }
                }
                stopT = DateTime.Now;
                timeDiff = stopT.Subtract(startT);
            }//while
            if (!respFinished)
            {
                throw new Exception("Timeout");
            }
            if (retOk && nrOfDevices > 0)
            {
                if (!edm && this.OnRead != null)
                {
                    response = this.utf8.GetString(this.buf, 0, this.nBytes);
                    if (response.Length > this.nChars)
                    {
                        this.OnRead(this, response.Substring(nChars, response.Length - nChars));
                    }
                }
                // The first piece holds the count and OK text; it is overwritten and then skipped
                // by the copy starting at index 1.
                responseStr[0] = "\r\n"; //dummy to match nr of entries
                if (responseStr.Length > 1)
                {
                    if ((responseStr.Length - 1) > 20)
                        rsp = new string[20];
                    else
                        rsp = new string[responseStr.Length - 1];
                    for (int p = 0; p < rsp.Length; p++)
                    {
                        rsp[p] = responseStr[p + 1];
                        rsp[p] = rsp[p].Replace("\r\n", "");
                    }
                }
            }
            return retOk;
        }

        /// <summary>
        /// Runs a WLAN scan and waits up to 10 seconds for OK or ERROR, sending new text to OnRead
        /// as it arrives. On OK, each "*AGSCAN:" entry goes into rsp with line breaks removed, at
        /// most 20 entries.
        /// </summary>
        public bool WlanScan(Stream stream, ref string[] rsp)
        {
            bool retOk = false;
            bool respFinished = false;
            string response = null;
            string command = "AT*AGSCAN?\r";
            int nrOfErrResponse = 0;
            if (CR != '\r' || LF != '\n')
            {
                command = command.Replace('\n', LF);
                command = command.Replace('\r', CR);
            }
            int count = utf8.GetByteCount(command);
            byte[] buffer = new byte[count];
            utf8.GetBytes(command, 0, command.Length, buffer, 0);
            Write(stream, buffer, buffer.Length);
            stream.Flush();
            int i = 0, newChars = 0;
            this.nBytes = 0;
            this.nChars = 0;
            DateTime startT = DateTime.Now;
            DateTime stopT = DateTime.Now;
            TimeSpan timeDiff = stopT.Subtract(startT);
            while (!respFinished && timeDiff.Seconds < (10)) //TimeOut
            {
                try
                {
                    i = stream.Read(this.buf, this.nBytes, this.buf.Length - this.nBytes);
                    nrOfErrResponse = 0;
                }
                catch
                {
                    i = 0;
                    nrOfErrResponse++;
                }
                if (i > 0)
                {
                    this.nBytes += i;
                    // The reply is decoded as plain text here, with no EDM frame parsing.
                    response = this.utf8.GetString(this.buf, 0, nBytes);
                    if (CR != '\r' || LF != '\n') // convert eol for usb comport access
                    {
                        response = response.Replace(LF, '\n');
                        response = response.Replace(CR, '\r');
                    }
                    newChars = response.Length - nChars;
                    if (this.OnRead != null && newChars > 0)
                    {
                        this.OnRead(this, response.Substring(nChars, newChars));
                        nChars = response.Length;
                    }
                    if (response.IndexOf(ok) != -1)
                    {
                        retOk = true;
                        respFinished = true;
                    }
                    else if (response.IndexOf(error) != -1)
                    {
                        retOk = false;
                        respFinished = true;
                    }
                }
                stopT = DateTime.Now;
                timeDiff = stopT.Subtract(startT);
            }//while
            if (!respFinished)
            {
                throw new Exception("Timeout");
            }
            if (retOk)
            {
                if (this.OnRead != null)
                {
                    // The raw buffer is read again for OnRead alone, so the split below still
                    // runs on the text where CR/LF has been mapped.
                    string raw = this.utf8.GetString(this.buf, 0, this.nBytes);
                    if (raw.Length > this.nChars)
                    {
                        this.OnRead(this, raw.Substring(nChars, raw.Length - nChars));
                    }
                }
                string[] delimiter = { "*AGSCAN:" };
                // As in Inquiry, text before the first "*AGSCAN:" is dropped and the OK terminator
                // is removed from the last entry before copying.
                string[] responseStr = response.Split(delimiter, StringSplitOptions.None);
                if (responseStr.Length > 1)
                {
                    responseStr[responseStr.Length - 1] = responseStr[responseStr.Length - 1].Replace(ok, "");
                    if ((responseStr.Length - 1) < 21)
                        rsp = new string[responseStr.Length - 1];
                    else
                        rsp = new string[20];
                    for (int p = 0; p < rsp.Length; p++)
                    {
                        rsp[p] = responseStr[p + 1];
                        rsp[p] = rsp[p].Replace("\r\n", "");
                    }
                }
            }
            return retOk;
        }

    }
}
