// FlashModule: a stand-in for the radio module that the Flash Loader flashes, for tests and for
// trying the Flash Loader without hardware. It is no firmware of any real module. It sits on one
// end of a pty pair (socat) and speaks the boot and loader protocol that FlashLoader.cs writes and
// reads: the BT-310/333/802.15.4-311 path ("AU3", loader specification and upload, '>' prompt,
// erase, status, 'P' flash, 'R' checksum, 'Q') or, with --bt411, the BT-411 path ("AU3", BV4,
// packets with ACK/NAK, byte-sum checksum); with --app it first runs "its application", which
// only the escape "///" and an AT*AMWS command (the auto reset) send back to the boot loader.
// It keeps every flashed byte at its address and computes each checksum from those bytes.
// It logs what it received, with the baud rate the host had set, to stdout (and to Log).
// Usage: FlashModule.exe DEV HOST [--bt411] [--app] [--corrupt ADDR] [--nak PACKET]
//   DEV: its own end of the pair; HOST: the end the Flash Loader opens (held open to read the
//   host's baud rate); --corrupt ADDR: the byte flashed at ADDR (hex) is stored inverted;
//   --nak PACKET: the BT-411 packet of that index is refused once.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace FlashModule
{
	public class Module
	{
		public readonly Dictionary<uint, byte> Memory = new Dictionary<uint, byte>();
		public bool Bt411, App;
		public uint CorruptAt = uint.MaxValue;
		public int NakPacket = -1;
		readonly StringBuilder log = new StringBuilder();
		readonly BlockingCollection<byte> input = new BlockingCollection<byte>();
		readonly int dev, host;
		byte status = 57;

		public string Log { get { lock ( log ) return log.ToString(); } }

		public static void Main( string[] args )
		{
			Module m = new Module( args[ 0 ], args[ 1 ] );
			for ( int i = 2; i < args.Length; i++ )
			{
				if ( args[ i ] == "--bt411" ) m.Bt411 = true;
				else if ( args[ i ] == "--app" ) m.App = true;
				else if ( args[ i ] == "--corrupt" ) m.CorruptAt = Convert.ToUInt32( args[ ++i ], 16 );
				else if ( args[ i ] == "--nak" ) m.NakPacket = int.Parse( args[ ++i ] );
			}
			m.Run();
		}

		public Module( string devPath, string hostPath )
		{
			dev = open( devPath, 0x102 );	// O_RDWR | O_NOCTTY
			host = open( hostPath, 0x102 );
			if ( dev < 0 || host < 0 )
				throw new Exception( "cannot open " + devPath + " / " + hostPath );
			new Thread( Reader ) { IsBackground = true }.Start();
		}

		/// <summary>Runs until the pty closes. Each pass is one start of the module.</summary>
		public void Run()
		{
			try
			{
				for ( bool app = App; ; app = !app && App )
				{
					if ( app )
						Application();
					else if ( Bt411 )
						BootBt411();
					else
						BootLoader();
				}
			}
			catch ( InvalidOperationException )	// the pty closed
			{
			}
		}

		/// <summary>The application: the escape "///" enters AT mode, which echoes (as V.250's
		/// default) and answers OK; AT*AMWS restarts the module into its boot loader.</summary>
		void Application()
		{
			bool at = false;
			for ( string line = ""; ; )
			{
				char c = (char)Get();
				if ( at )
					Put( c.ToString() );
				line += c;
				if ( line.EndsWith( "///" ) )
				{
					Note( "escape /// at " + Baud() );
					Put( "\r\nOK\r\n" );
					line = "";
					at = true;
				}
				else if ( c == '\r' )
				{
					if ( at && line.StartsWith( "AT" ) )
					{
						Note( line.TrimEnd() );
						Put( "\r\nOK\r\n" );
						if ( line.StartsWith( "AT*AMWS" ) )
							break;
					}
					line = "";
				}
			}
			Note( "restart into the boot loader" );
		}

		void BootLoader()
		{
			SyncAu3();
			byte[] bootReply = { (byte)'3', (byte)'U', (byte)'A', 0, 7, 0, 0, 0, (byte)'R' };	// byte 4: boot version
			Put( bootReply );
			byte[] spec = Get( 8, bootReply );
			int len = spec[ 4 ] | spec[ 5 ] << 8 | spec[ 6 ] << 16;
			Note( "loader spec " + BitConverter.ToString( spec, 0, 4 ) + ", platform 0x" + spec[ 7 ].ToString( "X2" ) + ", " + len + " bytes" );
			Get( len, null );
			Note( "loader received at " + Baud() );
			Put( ">" );
			for ( ;; )
			{
				switch ( Get() )
				{
					case 0x44:	// erase: 0x34, first sector, last sector
						byte[] e = Get( 3, null );
						status = (byte)( e[ 0 ] == 0x34 && e[ 1 ] <= e[ 2 ] ? 57 : 1 );
						Note( "erase sectors " + e[ 1 ] + "-" + e[ 2 ] );
						Put( ">" );
						break;
					case 0x45:	// status
						Put( new byte[] { 0x45, status, (byte)'\r', (byte)'\n' } );
						break;
					case (byte)'P':
						Put( "!" );
						byte[] h = Get( 8, null );
						uint addr = BitConverter.ToUInt32( h, 0 );
						int n = BitConverter.ToInt32( h, 4 );
						Put( ":" );
						Store( addr, Get( n, null ) );
						Note( "flash 0x" + addr.ToString( "X8" ) + ", " + n + " bytes at " + Baud() );
						status = 57;
						Put( "." );
						break;
					case (byte)'R':	// sum of 16-bit little-endian words, an odd last byte alone
						byte[] r = Get( 8, null );
						uint a = BitConverter.ToUInt32( r, 0 ), sum = 0;
						int count = BitConverter.ToInt32( r, 4 );
						for ( int i = 0; i < count; i += 2 )
							sum += (uint)( Read( a + (uint)i ) | ( i + 1 < count ? Read( a + (uint)i + 1 ) << 8 : 0 ) );
						Note( "checksum 0x" + a.ToString( "X8" ) + ", " + count + " bytes: " + sum.ToString( "X8" ) );
						status = 57;
						Put( sum.ToString( "X8" ) + "\r\n" );
						break;
					case (byte)'Q':
						Note( "reset" );
						return;
				}
			}
		}

		void BootBt411()
		{
			SyncAu3();
			Put( "3UA\x07" );	// boot version 7
			Drain();
			byte[] bv4 = Get( 12, null );
			int len = bv4[ 4 ] << 16 | bv4[ 5 ] << 8 | bv4[ 6 ];
			uint addr = (uint)( bv4[ 7 ] << 24 | bv4[ 8 ] << 16 | bv4[ 9 ] << 8 | bv4[ 10 ] );
			Note( Encoding.ASCII.GetString( bv4, 0, 3 ) + " type " + bv4[ 3 ] + ", " + len + " bytes at 0x" + addr.ToString( "X8" ) + ", rate code " + bv4[ 11 ] + " at " + Baud() );
			Put( "4VBP\x04\x00" );	// packet size 1024
			Drain();
			uint sum = 0;
			for ( int done = 0, packet = 0; done < len; packet++ )
			{
				byte[] data = Get( Math.Min( 1024, len - done ), null );
				if ( packet == NakPacket )
				{
					NakPacket = -1;
					Note( "packet " + packet + ": NAK" );
					Put( "NAK" );
					packet--;
					continue;
				}
				Store( addr + (uint)done, data );
				done += data.Length;
				Note( "packet " + packet + ", " + data.Length + " bytes at " + Baud() + ": ACK" );
				Put( "ACK" );
			}
			for ( int i = 0; i < len; i++ )
				sum += Read( addr + (uint)i );
			Note( "checksum " + sum.ToString( "X8" ) );
			Put( new byte[] { (byte)( sum >> 24 ), (byte)( sum >> 16 ), (byte)( sum >> 8 ), (byte)sum } );
		}

		void SyncAu3()
		{
			int a = 0, b = 0, c;
			while ( ( c = Get() ) != '3' || b != 'U' || a != 'A' )
			{
				a = b;
				b = c;
			}
			Note( "AU3 at " + Baud() );
		}

		void Store( uint addr, byte[] data )
		{
			lock ( Memory )
				for ( int i = 0; i < data.Length; i++ )
					Memory[ addr + (uint)i ] = (byte)( addr + i == CorruptAt ? ~data[ i ] : data[ i ] );
		}

		byte Read( uint addr )
		{
			byte b;
			lock ( Memory )
				return Memory.TryGetValue( addr, out b ) ? b : (byte)0xFF;
		}

		void Note( string s )
		{
			Console.WriteLine( s );
			lock ( log )
				log.AppendLine( s );
		}

		/// <summary>Reads n bytes. With a boot reply given, an "AU3" the host repeated before
		/// the reply reached it is answered again and skipped.</summary>
		byte[] Get( int n, byte[] bootReply )
		{
			byte[] b = new byte[ n ];
			for ( int i = 0; i < n; i++ )
			{
				b[ i ] = Get();
				if ( bootReply != null && i == 2 && b[ 0 ] == 'A' && b[ 1 ] == 'U' && b[ 2 ] == '3' )
				{
					Put( bootReply );
					i = -1;
				}
			}
			return b;
		}

		byte Get()
		{
			return input.Take();
		}

		/// <summary>Drops what the host repeated before the last reply reached it.</summary>
		void Drain()
		{
			byte b;
			while ( input.TryTake( out b, 50 ) )
			{
			}
		}

		void Put( string s )
		{
			Put( Encoding.GetEncoding( 28591 ).GetBytes( s ) );
		}

		void Put( byte[] b )
		{
			write( dev, b, (IntPtr)b.Length );
		}

		void Reader()
		{
			byte[] b = new byte[ 4096 ];
			int n;
			while ( ( n = (int)read( dev, b, (IntPtr)b.Length ) ) > 0 )
				for ( int i = 0; i < n; i++ )
					input.Add( b[ i ] );
			input.CompleteAdding();
		}

		/// <summary>The baud rate the host set on its end (glibc's B9600.. B460800 codes).</summary>
		string Baud()
		{
			byte[] termios = new byte[ 60 ];
			tcgetattr( host, termios );
			uint s = cfgetospeed( termios );
			return ( s < 0x1000 ? 9600 << (int)( s - 13 ) : 57600 << (int)( s - 0x1001 ) ) + " baud";
		}

		[DllImport( "libc" )] static extern int open( string path, int flags );
		[DllImport( "libc" )] static extern IntPtr read( int fd, byte[] buf, IntPtr n );
		[DllImport( "libc" )] static extern IntPtr write( int fd, byte[] buf, IntPtr n );
		[DllImport( "libc" )] static extern int tcgetattr( int fd, byte[] termios );
		[DllImport( "libc" )] static extern uint cfgetospeed( byte[] termios );
	}
}
