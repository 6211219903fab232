/*
 * Spa's reply parsing is checked here by feeding canned text through Link. Link is an in-memory
 * stream that hands over the whole reply on the first reads and then throws TimeoutException, and
 * it keeps whatever Spa writes. Each test builds its own Spa and Link, so no state carries from
 * one test to the next. setCR and setLF are called first, because they change the characters Spa
 * writes at a line end and splits replies on.
 */
using System;
using System.IO;
using System.Text;
using Serial_Port_Adapter_Toolbox;
using Xunit;

namespace Toolbox.Tests
{
	/// <summary>
	/// How Spa reads the module's replies when a whole reply arrives in one read, as on a busy
	/// link, and when none arrives: the command line, device discovery, WLAN scan and the
	/// I2C read.
	/// </summary>
	public class SpaTests
	{
		/// <summary>
		/// Keeps what is written; the first reads hand on the reply, then every read times out.
		/// </summary>
		sealed class Link : Stream
		{
			readonly MemoryStream reply;
			public readonly MemoryStream Sent = new MemoryStream();

			public Link( string reply )
			{
				this.reply = new MemoryStream( Encoding.UTF8.GetBytes( reply ) );
			}

			/// <summary>
			/// Once the reply is used up, every read throws. Before that, one read can return the
			/// whole rest of the reply, since MemoryStream.Read copies up to count bytes.
			/// </summary>
			public override int Read( byte[] buffer, int offset, int count )
			{
				if ( reply.Position == reply.Length )
					throw new TimeoutException();
				return reply.Read( buffer, offset, count );
			}

			public override void Write( byte[] buffer, int offset, int count )
			{
				Sent.Write( buffer, offset, count );
			}

			/// <summary>
			/// The setter ignores its value, so Spa always sees a 100 ms timeout.
			/// </summary>
			public override int ReadTimeout { get { return 100; } set { } }
			public override bool CanRead { get { return true; } }
			public override bool CanSeek { get { return false; } }
			public override bool CanWrite { get { return true; } }
			public override long Length { get { throw new NotSupportedException(); } }
			public override long Position { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
			public override void Flush() { }
			public override long Seek( long offset, SeekOrigin origin ) { throw new NotSupportedException(); }
			public override void SetLength( long value ) { throw new NotSupportedException(); }
		}

		[Fact]
		public void ACommandGoesOutWithALineTerminationAbove127()
		{
			Spa spa = new Spa( false );
			// 200 is U+00C8. The \r typed into the command goes out as that character, in its
			// two-byte UTF-8 form, and the reply ends its lines with it too.
			spa.setCR( "200" );
			Link link = new Link( "\u00C8\nOK\u00C8\n" );
			string resp;
			Assert.True( spa.Write( link, "AT\r", out resp ) );
			Assert.Equal( Encoding.UTF8.GetBytes( "AT\u00C8" ), link.Sent.ToArray() );
		}

		[Fact]
		public void DiscoveryEndsWhenTheDevicesComeWithTheCount()
		{
			string[] found = null;
			// The count line *AGDD:1 and OK come before the device line. found holds only the
			// device, without its *AGDDE: prefix.
			Assert.True( new Spa( false ).DeviceDiscovery( new Link( "\r\n*AGDD:1\r\nOK\r\n\r\n*AGDDE:0012F3000002,5A020C,\"Phone A\"\r\n" ), ref found ) );
			Assert.Equal( new[] { "0012F3000002,5A020C,\"Phone A\"" }, found );
		}

		[Fact]
		public void AScanGivesTheSameNetworksWhenTheLineFeedIsAnotherCharacter()
		{
			Spa spa = new Spa( false );
			// 11 is \v, so this reply ends each line with \r\v instead of \r\n, and the scan must
			// still find the one network.
			spa.setLF( "11" );
			spa.OnRead += ( o, text ) => { };
			string[] found = null;
			Assert.True( spa.WlanScan( new Link( "\r\v*AGSCAN:0012F3AA0001,1,\"HomeNet\",-55,0,2,6\r\vOK\r\v" ), ref found ) );
			Assert.Equal( new[] { "0012F3AA0001,1,\"HomeNet\",-55,0,2,6" }, found );
		}

		[Fact]
		public void AnI2cEventFailsOnASizeItCannotReadAndTimesOutWithNoHeader()
		{
			string pre, post;
			int size;
			byte[] evt = new byte[ 80 ];
			// The *AMRIE reply gives size 7 for an 80-byte buffer. The call returns false instead
			// of throwing.
			Assert.False( new Spa( false ).I2cEventRead( new Link( "\r\n*AMRIE:1,7,evt one\r\nOK\r\n" ), 1, out pre, out post, out size, ref evt ) );
			// An empty reply makes the first read throw TimeoutException. It reaches the test as a
			// plain Exception with the message Timeout; Assert.Throws matches that exact type.
			Exception e = Assert.Throws<Exception>( () => new Spa( false ).I2cEventRead( new Link( "" ), 1, out pre, out post, out size, ref evt ) );
			Assert.Equal( "Timeout", e.Message );
		}
	}
}
