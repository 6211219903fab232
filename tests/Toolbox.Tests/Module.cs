using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Toolbox.Tests
{
	/// <summary>
	/// Runs the module stand-in (stubs/SpaModule) on a free 127.0.0.1 port with the start values
	/// and neighbours given, and keeps the command lines it logs.
	/// </summary>
	sealed class Module : IDisposable
	{
		readonly Process process;
		readonly List<string> log = new List<string>();
		public readonly int Port;

		public Module( params string[] data )
		{
			TcpListener free = new TcpListener( IPAddress.Loopback, 0 );
			free.Start();
			Port = ( (IPEndPoint)free.LocalEndpoint ).Port;
			free.Stop();
			string file = Path.GetTempFileName();
			File.WriteAllLines( file, data );
			string exe = Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "SpaModule.exe" );
			process = Process.Start( new ProcessStartInfo( "mono", "\"" + exe + "\" --tcp " + Port + " --file \"" + file + "\" --guard 200" )
			{
				UseShellExecute = false,
				RedirectStandardOutput = true
			} );
			process.OutputDataReceived += ( s, e ) => { if ( e.Data != null ) lock ( log ) log.Add( e.Data ); };
			process.BeginOutputReadLine();
			Wait( () => Log.Any( l => l.StartsWith( "serving" ) ) );
		}

		public string[] Log
		{
			get { lock ( log ) return log.ToArray(); }
		}

		/// <summary>
		/// The commands the module received, without their replies.
		/// </summary>
		public string[] Commands
		{
			get { return Log.Where( l => l.Contains( " -> " ) ).Select( l => l.Substring( 0, l.IndexOf( " -> " ) ) ).ToArray(); }
		}

		/// <summary>
		/// Pumps the window's messages until the condition holds, or fails after ten seconds.
		/// </summary>
		public static void Wait( Func<bool> condition )
		{
			DateTime end = DateTime.Now.AddSeconds( 10 );
			while ( !condition() )
			{
				if ( DateTime.Now > end )
					throw new TimeoutException( "condition not met" );
				Application.DoEvents();
				System.Threading.Thread.Sleep( 10 );
			}
		}

		public void Dispose()
		{
			try { process.Kill(); } catch { }
			process.Dispose();
		}
	}
}
