// SpaModule: a stand-in for the serial port adapter module that the Toolbox configures, which
// these machines lack; for tests and for trying the Toolbox without hardware. It is no firmware
// of any real module. It serves one client at a time on TCP at 127.0.0.1, or its own end of a pty
// pair (socat) for the COM route, and interprets the AT commands the Toolbox sends, each ended by
// the character in S3 (CR); replies end their lines with S3 and S4 (LF), a change showing from
// the next reply on; S5 is the backspace.
//   AT -> OK.   AT*TAG=v[,1] keeps v (the store flag ",1" that ends a write is dropped) -> OK.
//   AT*TAG? -> "\r\n*TAG:<v>\r\nOK\r\n" with what was kept or given in a file, else ERROR.
//   Paired commands (ADWDRP/ADRDRP, ADWSN/ADRSN, AMWFM/AMRFM, APWFP/APRFP, AMWIE/AMRIE) keep a
//   write under its first parameter: AT*ADRDRP=0 answers what AT*ADWDRP=0,... kept.
//   A factory parameter keeps its last field: AT*APWFP=103,v,1 -> AT*APRFP=103 answers "v,1".
//   An I2C event write AT*AMWIE=<index>,<size>,<size raw bytes>,1 is read back by
//   AT*AMRIE=<index> as "\r\n*AMRIE:<index>,<size, 3 digits>,<bytes>\r\nOK\r\n"; an event slot
//   0-5 never written answers the empty event "*AMRIE:<index>,000,".
//   ATSn=<number> -> OK; ATSn? -> "\r\n<number>\r\nOK\r\n".
//   AT*TAG without = or ? is an action -> OK. AT*ADDM (any form but ?) -> OK, then data mode:
//   bytes are not interpreted until the escape sequence (S12 ms of silence, three characters of
//   code S2, S13 ms of silence), answered with OK.
//   AT*AGB=<addr> (bond) answers the pairing event of the security mode kept by AT*AGSM before
//   its OK: 5 -> "*AGUPD:<addr>,<passkey>", 6 -> "*AGUCE:<addr>,<passkey>", 7 -> "*AGUPE:<addr>",
//   the 6-digit passkey computed from the address; AT*AGUPE=/AT*AGUCE= answers are kept.
//   AT*AGI (first parameter 4: extended, with names), AT*AGDD and AT*AGSCAN answer from the
//   DEVICE and NETWORK lines of the files given. Anything else, or unbalanced quotes -> ERROR.
// Usage: SpaModule.exe (--tcp PORT | --pty PATH) [--file FILE]... [--escape CODE] [--guard MS]
//   FILE: lines KEY=value (# starts a comment): start values such as AILBA=0012F3000001 or
//   S2=47, keyed ones as ADRDRP,0=<value>; neighbours DEVICE=<address>,<class of device>,<name>;
//   networks NETWORK=<bssid>,<mode>,<ssid>,<rssi>,<flags>,<security>,<channel>.
//   --escape sets S2 (47, '/'); --guard sets S12 and S13 (1100). It logs one line per command.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace SpaModule
{
	static class Program
	{
		const string Ok = "\r\nOK\r\n", Error = "\r\nERROR\r\n";
		// Latin-1 maps each byte to one char and back, so values keep their bytes (UTF-8 names).
		static readonly Encoding Latin1 = Encoding.GetEncoding(28591);
		static readonly Dictionary<string, string> Pairs = new Dictionary<string, string> {
			{ "ADWDRP", "ADRDRP" }, { "ADWSN", "ADRSN" }, { "AMWFM", "AMRFM" }, { "APWFP", "APRFP" }, { "AMWIE", "AMRIE" } };
		static readonly Regex Command = new Regex(@"^AT(\*[A-Z][A-Z0-9]*|S\d+)(\?|=(.*))?$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
		static readonly Regex I2cWrite = new Regex(@"^AT\*AMWIE=(\d+),(\d+),", RegexOptions.IgnoreCase);
		static readonly Dictionary<string, string> values = new Dictionary<string, string> {
			{ "S2", "47" }, { "S3", "13" }, { "S4", "10" }, { "S5", "8" }, { "S12", "1100" }, { "S13", "1100" } };
		static readonly List<string[]> devices = new List<string[]>(), networks = new List<string[]>();
		static readonly StringBuilder line = new StringBuilder();
		static Stream output;
		static bool dataMode;
		static int rawLeft;
		static char cr, lf;

		static int Main(string[] args)
		{
			int port = 0;
			string pty = null;
			bool bad = args.Length % 2 != 0;
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				switch (args[i])
				{
					case "--tcp": port = int.Parse(args[i + 1]); break;
					case "--pty": pty = args[i + 1]; break;
					case "--file": Load(args[i + 1]); break;
					case "--escape": values["S2"] = args[i + 1]; break;
					case "--guard": values["S12"] = values["S13"] = args[i + 1]; break;
					default: bad = true; break;
				}
			}
			if (bad || (port == 0) == (pty == null))
			{
				Console.WriteLine("Usage: SpaModule.exe (--tcp PORT | --pty PATH) [--file FILE]... [--escape CODE] [--guard MS]");
				return 1;
			}
			TcpListener listener = null;
			if (pty == null)
			{
				listener = new TcpListener(IPAddress.Loopback, port);
				listener.Start();
			}
			Console.WriteLine("serving " + (pty ?? "127.0.0.1:" + port));
			while (true)
			{
				try
				{
					if (pty == null)
						using (TcpClient client = listener.AcceptTcpClient())
							Serve(client.GetStream(), client.GetStream());
					else
						using (FileStream input = new FileStream(pty, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1),
							output = new FileStream(pty, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1))
							Serve(input, output);
				}
				catch (Exception e)
				{
					Console.WriteLine("closed: " + e.Message);
					if (pty != null)
						Thread.Sleep(1000);
				}
			}
		}

		static void Load(string path)
		{
			foreach (string text in File.ReadAllLines(path, Latin1))
			{
				int eq = text.IndexOf('=');
				if (eq < 0 || text.TrimStart().StartsWith("#"))
					continue;
				string key = text.Substring(0, eq).Trim().ToUpperInvariant(), value = text.Substring(eq + 1).Trim();
				if (key == "DEVICE")
					devices.Add(value.Split(','));
				else if (key == "NETWORK")
					networks.Add(value.Split(','));
				else
					values[key] = value;
			}
		}

		static int Register(int n)
		{
			return int.Parse(values["S" + n]);
		}

		/// <summary>
		/// Reads until the client goes. Escape characters are held back: three that follow a
		/// guard time of silence, then another guard time of silence, make the escape sequence;
		/// anything sooner hands them on as ordinary bytes.
		/// </summary>
		static void Serve(Stream input, Stream output)
		{
			Program.output = output;
			LineEnds();
			line.Clear();
			rawLeft = 0;
			byte[] buf = new byte[4096];
			DateTime last = DateTime.Now;
			int escapes = 0;
			Task<int> read = null;
			Console.WriteLine("connected");
			while (true)
			{
				if (read == null)
					read = input.ReadAsync(buf, 0, buf.Length);
				int guard = Register(12);
				if (escapes == 3 && !read.Wait(Math.Max(0, Register(13) - (int)(DateTime.Now - last).TotalMilliseconds)))
				{
					escapes = 0;
					dataMode = false;
					line.Clear();
					Reply("escape sequence", Ok);
					continue;
				}
				int n = read.Result;
				read = null;
				if (n == 0)
					break;
				bool quiet = (DateTime.Now - last).TotalMilliseconds >= guard;
				last = DateTime.Now;
				for (int i = 0; i < n; i++, quiet = false)
				{
					if (buf[i] == Register(2) && escapes < 3 && (escapes > 0 || quiet))
						escapes++;
					else
					{
						for (; escapes > 0; escapes--)
							Take((char)Register(2));
						Take((char)buf[i]);
					}
				}
			}
			Console.WriteLine("disconnected");
		}

		static void Take(char c)
		{
			if (dataMode)
				return;
			if (rawLeft > 0)
			{
				rawLeft--;
				line.Append(c);
			}
			else if (c == Register(3))
			{
				string command = line.ToString().Trim();
				line.Clear();
				if (command.Length > 0)
					Reply(command, Answer(command) ?? Error);
				LineEnds();
			}
			else if (c == Register(5))
			{
				if (line.Length > 0)
					line.Length--;
			}
			else if (c != Register(4))
			{
				line.Append(c);
				Match m = I2cWrite.Match(line.ToString());
				if (c == ',' && m.Success && m.Length == line.Length)
					rawLeft = int.Parse(m.Groups[2].Value);
			}
		}

		/// <summary>
		/// A change of S3 or S4 shows in the replies after the one to the command that made it.
		/// </summary>
		static void LineEnds()
		{
			cr = (char)Register(3);
			lf = (char)Register(4);
		}

		static void Reply(string command, string reply)
		{
			Console.WriteLine(command + " -> " + reply.Replace("\r", "\\r").Replace("\n", "\\n"));
			byte[] bytes = Latin1.GetBytes(reply.Select(c => c == '\r' ? cr : c == '\n' ? lf : c).ToArray());
			output.Write(bytes, 0, bytes.Length);
			output.Flush();
		}

		/// <summary>
		/// Returns the reply to one command line, or null for ERROR.
		/// </summary>
		static string Answer(string command)
		{
			if (command.Equals("AT", StringComparison.OrdinalIgnoreCase))
				return Ok;
			Match m = Command.Match(command);
			if (!m.Success)
				return null;
			string tag = m.Groups[1].Value.ToUpperInvariant().TrimStart('*'), arg = m.Groups[3].Value, value, readTag;
			bool query = m.Groups[2].Value == "?", write = m.Groups[3].Success;
			if (!m.Groups[1].Value.StartsWith("*"))
			{
				int number;
				if (query)
					return values.TryGetValue(tag, out value) ? "\r\n" + value + Ok : null;
				if (!write || !int.TryParse(arg, out number))
					return null;
				values[tag] = arg;
				return Ok;
			}
			switch (tag)
			{
				case "AGI": return Inquiry(arg.Split(',')[0] == "4");
				case "AGDD": return Discovery(command);
				case "AGSCAN": return Scan();
			}
			if (write && Pairs.ContainsValue(tag))
			{
				if (!values.TryGetValue(tag + "," + arg, out value) && !(tag == "AMRIE" && Regex.IsMatch(arg, "^[0-5]$")))
					return null;
				value = value ?? "";
				return "\r\n*" + tag + ":" + (tag == "AMRIE" ? arg + "," + value.Length.ToString("D3") + "," : "") + value + Ok;
			}
			if (query)
				return values.TryGetValue(tag, out value) ? "\r\n*" + tag + ":" + value + Ok : null;
			if (tag == "ADDM")
				dataMode = true;
			if (tag == "AGB" && write && arg.Length > 0)
				return Pairing(values[tag] = arg) + Ok;
			if (!write || tag == "ADDM")
				return Ok;
			if (tag == "AMWIE")
			{
				Match i2c = I2cWrite.Match(command);
				if (!i2c.Success)
					return null;
				values["AMRIE," + i2c.Groups[1].Value] = command.Substring(i2c.Length, Math.Min(int.Parse(i2c.Groups[2].Value), command.Length - i2c.Length));
				return Ok;
			}
			string[] fields = arg.Split(',');
			if (arg.Length == 0 || arg.Count(c => c == '"') % 2 != 0)
				return null;
			int count = fields.Length > 1 && fields[fields.Length - 1] == "1" && tag != "APWFP" ? fields.Length - 1 : fields.Length;
			if (Pairs.TryGetValue(tag, out readTag))
			{
				values[readTag + "," + fields[0]] = string.Join(",", fields, 1, count - 1);
				tag = readTag;
			}
			values[tag] = string.Join(",", fields, 0, count);
			return Ok;
		}

		/// <summary>
		/// The BT 2.1 pairing event of a bond, by the security mode kept: none below mode 5.
		/// </summary>
		static string Pairing(string addr)
		{
			string mode, passkey = (addr.Aggregate(0L, (sum, c) => (sum * 31 + c) % 1000000)).ToString("D6");
			values.TryGetValue("AGSM", out mode);
			switch (mode)
			{
				case "5": return "\r\n*AGUPD:" + addr + "," + passkey;
				case "6": return "\r\n*AGUCE:" + addr + "," + passkey;
				case "7": return "\r\n*AGUPE:" + addr;
			}
			return "";
		}

		static string Inquiry(bool extended)
		{
			return string.Concat(devices.Select(d => "\r\n*AGI:" + d[0] + "," + d[1] + (extended ? ",\"" + d[2] + "\"" : ""))) + Ok;
		}

		/// <summary>
		/// The device count comes first with its OK; the devices follow a moment later, as the
		/// Toolbox reads them in a second step.
		/// </summary>
		static string Discovery(string command)
		{
			Reply(command, "\r\n*AGDD:" + devices.Count + Ok);
			Thread.Sleep(200);
			return string.Concat(devices.Select(d => "\r\n*AGDDE:" + d[0] + "," + d[1] + ",\"" + d[2] + "\"\r\n"));
		}

		static string Scan()
		{
			return string.Concat(networks.Select(n => "\r\n*AGSCAN:" + n[0] + "," + n[1] + ",\"" + n[2] + "\"," + string.Join(",", n, 3, n.Length - 3))) + Ok;
		}
	}
}
