/*
 * Each test writes FlashLoader.ini, or deletes it, and then opens a new form. It reads the form's
 * private controls through Ui to check what the form restores, what Close saves, what each
 * platform button sets, and how the recent-file and port lists change. Every form writes to the
 * same file, so these tests rely on Ui.cs turning off parallel runs.
 */
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace FlashLoader.Tests
{
	/// <summary>
	/// Start, FlashLoader.ini, platform choice, recent lists and the port list.
	/// </summary>
	public class StartTests
	{
		/// <summary>
		/// This is the file the form reads beside its executable; in a test run that is the test
		/// host's folder.
		/// </summary>
		static readonly string Ini = Path.Combine( Application.StartupPath, "FlashLoader.ini" );

		static FlashLoader Start( string ini )
		{
			// With null the form starts from no saved state.
			if ( ini == null )
				File.Delete( Ini );
			else
				File.WriteAllText( Ini, ini );
			FlashLoader form = new FlashLoader();
			form.Show();
			// The pump lets the events queued by Show run before the asserts read the controls.
			Ui.Pump( 100 );
			return form;
		}

		[Fact]
		public void StartShowsTheVersionedTitle()
		{
			using ( FlashLoader form = Start( null ) )
			{
				Assert.Matches( new Regex( @"^eltaTo Flash Loader \(Version \d+\.\d+ Build \d+\.\d+\)$" ), form.Text );
			}
		}

		[Fact]
		public void CloseSavesTheIniAndTheNextStartRestoresIt()
		{
			// Each section is a bracketed header followed by one entry per line, with a blank line
			// between sections.
			FlashLoader form = Start( "[PLATFORM]\nBT-333\n\n[COM]\n/tmp/fl-com\n\n[FIRMWARE BT 333]\n/fw/a.bin\n/fw/b.bin\n" );
			Assert.True( Ui.Get<RadioButton>( form, "radioButtonBt333" ).Checked );
			Assert.Equal( "/tmp/fl-com", Ui.Get<ComboBox>( form, "comboBoxComPort" ).Text );
			ComboBox firmware = Ui.Get<ComboBox>( form, "comboBoxFirmware" );
			Assert.Equal( new object[] { "/fw/a.bin", "/fw/b.bin" }, firmware.Items.Cast<object>() );
			// Choosing b.bin and then closing should save b.bin first, which is the order the next
			// start shows.
			firmware.SelectedIndex = 1;
			form.Close();

			using ( form = Start( File.ReadAllText( Ini ) ) )
			{
				Assert.True( Ui.Get<RadioButton>( form, "radioButtonBt333" ).Checked );
				Assert.Equal( "/tmp/fl-com", Ui.Get<ComboBox>( form, "comboBoxComPort" ).Text );
				Assert.Equal( new object[] { "/fw/b.bin", "/fw/a.bin" }, Ui.Get<ComboBox>( form, "comboBoxFirmware" ).Items.Cast<object>() );
			}
		}

		[Fact]
		public void TheBt310PlatformIsSavedUnderTheNameItIsReadBack()
		{
			// The ini names the platform 802.15.4-311, but after Bt310 is chosen the saved line
			// must be exactly BT-310,311,331,312,332.
			FlashLoader form = Start( "[PLATFORM]\n802.15.4-311\n" );
			Ui.Get<RadioButton>( form, "radioButtonBt310" ).Checked = true;
			form.Close();

			Assert.Contains( "BT-310,311,331,312,332", File.ReadAllLines( Ini ) );
		}

		[Fact]
		public void PlatformChoiceSetsFieldsLoaderAndLists()
		{
			// Only 310 and 411 have firmware sections, so Z311's list must be empty later.
			using ( FlashLoader form = Start( "[FIRMWARE BT 310]\n/fw/310.bin\n\n[FIRMWARE BT 411]\n/fw/411.bin\n" ) )
			{
				ComboBox loader = Ui.Get<ComboBox>( form, "comboBoxSecondaryLoader" );
				ComboBox factory = Ui.Get<ComboBox>( form, "comboBoxFactorySettings" );
				ComboBox firmware = Ui.Get<ComboBox>( form, "comboBoxFirmware" );
				Assert.EndsWith( "Secondary_Loader_BGB203_1_0.axf", loader.Text );
				Assert.True( factory.Enabled );
				Assert.Equal( "/fw/310.bin", firmware.Text );

				Ui.Get<RadioButton>( form, "radioButtonBt411" ).Checked = true;
				// Bt411 uses no secondary loader: the box is cleared and disabled, and factory
				// settings are disabled too.
				Assert.Equal( "", loader.Text );
				Assert.False( loader.Enabled );
				Assert.False( factory.Enabled );
				Assert.Equal( "/fw/411.bin", firmware.Text );

				Ui.Get<RadioButton>( form, "radioButtonZ311" ).Checked = true;
				Assert.EndsWith( "Secondary_Loader_Z1.bin", loader.Text );
				Assert.Empty( firmware.Items );

				Ui.Get<RadioButton>( form, "radioButtonBt333" ).Checked = true;
				Assert.EndsWith( "cB_2112_02(flashloader_v1.1).bin", loader.Text );
				Assert.False( factory.Enabled );
			}
		}

		[Fact]
		public void ChosenFileMovesToTheTopOfAListCappedAtTen()
		{
			// This gives eleven paths, /fw/0.bin to /fw/10.bin.
			string eleven = string.Join( "\n", Enumerable.Range( 0, 11 ).Select( i => "/fw/" + i + ".bin" ) );
			using ( FlashLoader form = Start( "[FIRMWARE BT 310]\n" + eleven + "\n" ) )
			{
				ComboBox firmware = Ui.Get<ComboBox>( form, "comboBoxFirmware" );
				// The chosen path moves to the top, and the cap of ten drops the last entry,
				// /fw/10.bin.
				firmware.SelectedIndex = 5;

				Assert.Equal( 10, firmware.Items.Count );
				Assert.Equal( "/fw/5.bin", firmware.Items[ 0 ] );
				Assert.DoesNotContain( "/fw/10.bin", firmware.Items.Cast<string>() );
			}
			// A saved folder that is gone, such as a removed drive, still lets browse open its dialog.
			using ( FlashLoader form = Start( "[PATH FIRMWARE BT 310]\n/gone/fw\n\n[PATH FACTORY SETTINGS BT 310]\n/gone/fs\n" ) )
			using ( Timer cancel = new Timer { Interval = 200 } )
			{
				// The browse dialogs are modal and block Call, so this Forms timer closes every
				// modal form on its ticks; the test passes if neither handler throws.
				cancel.Tick += ( s, e ) => { foreach ( Form dialog in Application.OpenForms.Cast<Form>().Where( f => f.Modal ).ToArray() ) dialog.Close(); };
				cancel.Start();
				Ui.Call( form, "buttonBrowseFirmware_Click", form, System.EventArgs.Empty );
				Ui.Call( form, "buttonBrowseFactorySettings_Click", form, System.EventArgs.Empty );
			}
		}

		[Fact]
		public void DropDownRebuildsThePortList()
		{
			using ( FlashLoader form = Start( null ) )
			{
				ComboBox port = Ui.Get<ComboBox>( form, "comboBoxComPort" );
				// The stale entry must be gone after DropDown, because the list should equal
				// exactly what SerialPort.GetPortNames returns.
				port.Items.Add( "/dev/gone" );
				Ui.Call( form, "comboBoxComPort_DropDown", port, System.EventArgs.Empty );

				Assert.Equal( SerialPort.GetPortNames(), port.Items.Cast<string>() );
			}
		}
	}
}
