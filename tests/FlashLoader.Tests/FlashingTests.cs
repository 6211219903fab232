/*
 * Drives the FlashLoader form through ModuleStandIn, which links it over a socat pty pair to a
 * module thread. Each test picks a platform, writes a seeded random file into a file box, clicks
 * Start through Flash, and then checks the status text, the module's memory and its log. All tests
 * use one FlashLoader.ini beside the test host, so they share a collection, and Ui.cs turns off
 * parallel runs for the assembly.
 */
using System.Windows.Forms;
using Xunit;

namespace FlashLoader.Tests
{
	/// <summary>
	/// Flashing through the real form and SerialPort against the module stand-in,
	/// then the error paths they rest on. The stand-in logs with "\n" line ends, as does Mono.
	/// </summary>
	[Collection( "FlashLoader.ini" )]
	public class FlashingTests
	{
		[Fact]
		public void FlashBt310WritesFirmwareAndFactorySettings()
		{
			using ( ModuleStandIn m = new ModuleStandIn( "radioButtonBt310" ) )
			{
				byte[] firmware = m.Write( "comboBoxFirmware", 3001 );
				byte[] factory = m.Write( "comboBoxFactorySettings", 256 );

				// The backreferences \1 and \2 require each CRC pair shown in the status to be
				// equal, for the firmware and then the factory settings, and the status must end
				// with the reset and Done.
				Assert.Matches( @"(?s)Check Firmware CRC\.\.\.(\d+)\.\.\.\1\.\.\.OK\n.*Check Factory Settings CRC\.\.\.(\d+)\.\.\.\2\.\.\.OK\nReset Module\.\.\.OK\nDone$", m.Flash() );
				Assert.Equal( firmware, m.Memory( 0x8000, firmware.Length ) );
				// The factory settings are 256 bytes at 0x47F00, so they fill the memory up to
				// 0x48000.
				Assert.Equal( factory, m.Memory( 0x47F00, factory.Length ) );
				// Two erase steps are expected: firmware sectors 3-10, then sector 10 alone for
				// the factory settings.
				Assert.Contains( "erase sectors 3-10\nerase sectors 10-10\n", m.Module.Log );
				// The reset line is polled with Until for up to 5000 ms rather than checked at
				// once, because the module thread writes it to the log.
				ModuleStandIn.Until( () => m.Module.Log.EndsWith( "reset\n" ), 5000 );
			}
		}

		/// <summary>
		/// Each row gives the radio button, the platform text the module logs for the loader, the
		/// erase range, the flash address and the baud rate.
		/// </summary>
		[Theory]
		[InlineData( "radioButtonBt333", "platform 0x08", "3-19", 0x8000u, 115200 )]
		[InlineData( "radioButtonZ311", "platform 0x18", "3-10", 0u, 38400 )]
		public void FlashBt333AndZ311UseTheirSectorsAddressAndBaudRate( string platform, string loaderPlatform, string sectors, uint address, int baud )
		{
			using ( ModuleStandIn m = new ModuleStandIn( platform ) )
			{
				byte[] firmware = m.Write( "comboBoxFirmware", 2000 );

				Assert.EndsWith( "Done", m.Flash() );
				Assert.Equal( firmware, m.Memory( address, firmware.Length ) );
				Assert.Contains( loaderPlatform, m.Module.Log );
				// The address is written as eight hex digits, for example 0x00008000 for the first
				// row and 0x00000000 for Z311.
				Assert.Contains( "loader received at " + baud + " baud\nerase sectors " + sectors + "\nflash 0x" + address.ToString( "X8" ) + ", 2000 bytes at " + baud + " baud\n", m.Module.Log );
			}
		}

		[Fact]
		public void FlashBt411WithCtrlUpSendsTheNextRateCode()
		{
			// ModuleStandIn runs setup before it starts the module thread, so Bt411 is already set
			// when the first byte arrives.
			using ( ModuleStandIn m = new ModuleStandIn( "radioButtonBt411", s => s.Bt411 = true ) )
			{
				byte[] firmware = m.Write( "comboBoxFirmware", 2500 );
				// Ctrl+Up goes to the form's protected OnKeyDown through reflection; the test then
				// expects 230400 baud and rate code 6.
				Ui.Call( m.Form, "OnKeyDown", new KeyEventArgs( Keys.Control | Keys.Up ) );

				Assert.Matches( @"(?s)230400\.\.\.OK\n.*Check Firmware CRC\.\.\.(\d+)\.\.\.\1\.\.\.OK\nDone$", m.Flash() );
				Assert.Equal( firmware, m.Memory( 0x08008000, firmware.Length ) );
				Assert.Contains( "BV4 type 1, 2500 bytes at 0x08008000, rate code 6", m.Module.Log );
				// The last packet carries 2500 - 2 × 1024 = 452 bytes.
				Assert.Contains( "packet 1, 1024 bytes at 230400 baud: ACK\npacket 2, 452 bytes at 230400 baud: ACK\n", m.Module.Log );
			}
		}

		[Fact]
		public void AutoResetSendsTheModuleToItsBootLoaderFirst()
		{
			using ( ModuleStandIn m = new ModuleStandIn( "radioButtonBt411", s => { s.Bt411 = true; s.App = true; } ) )
			{
				m.Write( "comboBoxFirmware", 100 );
				m.Get<CheckBox>( "checkBoxAutoReset" ).Checked = true;

				Assert.Matches( @"(?s)^Auto Reset\.\.\.OK\n.*Done$", m.Flash() );
				// The expected order is: the escape at 57600 baud, the AT*AMWS command, the
				// restart, and then AU3 at 9600 baud.
				Assert.StartsWith( "escape /// at 57600 baud\nAT*AMWS=0,0,0,0,1,0\nrestart into the boot loader\nAU3 at 9600 baud\n", m.Module.Log );
			}
		}

		[Fact]
		public void AbortStopsAFlashWaitingForTheModule()
		{
			// Running its application, the module ignores "AU3", so the flash waits at the reset.
			using ( ModuleStandIn m = new ModuleStandIn( "radioButtonBt333", s => s.App = true ) )
			{
				m.Write( "comboBoxFirmware", 100 );

				// Flash clicks Abort once the status shows "Reset Module"; the run must then end
				// with Aborted, clear flashStarted and leave the memory empty.
				Assert.EndsWith( "Reset Module\nAborted", m.Flash( "Reset Module" ) );
				Assert.False( Ui.Get<bool>( m.Form, "flashStarted" ) );
				Assert.Empty( m.Module.Memory );
			}
		}

		/// <summary>
		/// A path under /dev/null cannot be opened as a port; with null the pty port stays, so only
		/// the firmware path fails.
		/// </summary>
		[Theory]
		[InlineData( "/dev/null/no-port", "ERROR: Could Not Open COM Port" )]
		[InlineData( null, "ERROR: Could Not Open Firmware File" )]
		public void StartIsRefusedWithAMessage( string port, string message )
		{
			using ( ModuleStandIn m = new ModuleStandIn( "radioButtonBt411", s => s.Bt411 = true ) )
			{
				if ( port != null )
					m.Get<ComboBox>( "comboBoxComPort" ).Text = port;
				m.Get<ComboBox>( "comboBoxFirmware" ).Text = "/nonexistent/firmware.bin";

				m.Get<Button>( "buttonStart" ).PerformClick();
				// The pump gives the 100 ms closer timer time to record the message box and close
				// it.
				Ui.Pump( 500 );

				Assert.Equal( new[] { message }, m.Messages );
				Assert.Equal( "", m.Status );
				// An empty status and log show that the start was refused before any byte reached
				// the module.
				Assert.Equal( "", m.Module.Log );
			}
		}

		[Fact]
		public void AChecksumThatDoesNotMatchEndsInError()
		{
			// 0x8010 lies 16 bytes into firmware that BT-333 flashes at 0x8000.
			using ( ModuleStandIn m = new ModuleStandIn( "radioButtonBt333", s => s.CorruptAt = 0x8010 ) )
			{
				m.Write( "comboBoxFirmware", 2000 );

				// The lookahead (?!\1\.) requires the second CRC to differ from the first.
				Assert.Matches( @"(?s)Check Firmware CRC\.\.\.(\d+)\.\.\.(?!\1\.)\d+\.\.\.ERROR\n$", m.Flash() );
				Ui.Pump( 300 );
				// A CRC error must not be followed by a reset of the module.
				Assert.DoesNotContain( "reset", m.Module.Log );
			}
		}

		[Fact]
		public void ANakResendsThePacket()
		{
			using ( ModuleStandIn m = new ModuleStandIn( "radioButtonBt411", s => { s.Bt411 = true; s.NakPacket = 1; } ) )
			{
				byte[] firmware = m.Write( "comboBoxFirmware", 2500 );

				Assert.Matches( @"(?s)\.,\.\.\.OK\n.*Done$", m.Flash() );
				// The NAK for packet 1 must be followed by the same 1024 bytes sent again and
				// acknowledged.
				Assert.Contains( "packet 1: NAK\npacket 1, 1024 bytes at 115200 baud: ACK\n", m.Module.Log );
				Assert.Equal( firmware, m.Memory( 0x08008000, firmware.Length ) );
			}
		}
	}
}
