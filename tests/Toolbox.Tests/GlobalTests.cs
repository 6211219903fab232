/*
 * Each test opens a Toolbox with a product setting and start values for the module, such as
 * Status. It then drives FormMain through its menu items, buttons and private handlers, and
 * compares the commands the module received, the console text and the recorded messages. The first
 * two commands the module receives are left out of every comparison; a later check shows that
 * saving a configuration adds none to them.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Serial_Port_Adapter_Toolbox;
using Xunit;

namespace Toolbox.Tests
{
	/// <summary>
	/// Around the tabs: the console, AT and data mode, File > Settings, Read / Write / Clear All,
	/// configuration files, User commands, Production, and the refused write and silent module
	/// that they rest on.
	/// </summary>
	public class GlobalTests
	{
		/// <summary>
		/// These are start values in the module's KEY=value form, and the tests read them back as
		/// *AILBA:... and *AILVI:....
		/// </summary>
		static readonly string[] Status = { "AILBA=0012F3000009", "AILVI=7.1.2" };

		/// <summary>
		/// Runs a handler of the window as the control it is wired to would.
		/// </summary>
		static void Call( Toolbox toolbox, string handler, EventArgs e )
		{
			// Every handler has the shape (sender, e), so the form itself is passed as the sender.
			typeof( FormMain ).GetMethod( handler, BindingFlags.NonPublic | BindingFlags.Instance ).Invoke( toolbox.Form, new object[] { toolbox.Form, e } );
		}

		static void Type( Toolbox toolbox, string keys )
		{
			// Enter is raised first, as focusing the console would do, and then each character
			// goes to KeyPress.
			Call( toolbox, "textBoxConsole_Enter", EventArgs.Empty );
			foreach ( char c in keys )
				Call( toolbox, "textBoxConsole_KeyPress", new KeyPressEventArgs( c ) );
		}

		/// <summary>
		/// The commands the module received after the first <paramref name="from"/>, once there
		/// are <paramref name="count"/>.
		/// </summary>
		static string[] Since( Toolbox toolbox, int from, int count )
		{
			// Module.Wait blocks until at least from + count commands have arrived; Skip returns
			// every command after from, which can be more than count.
			Module.Wait( () => toolbox.Module.Commands.Length >= from + count );
			return toolbox.Module.Commands.Skip( from ).ToArray();
		}

		[Fact]
		public void ConsoleSendsTypedKeysShowsTheReplyAndCopiesPastesAndClears()
		{
			using ( Toolbox toolbox = new Toolbox( "BT SPA", Status ) )
			{
				TextBox console = toolbox.Get<TextBox>( "textBoxConsole" );
				toolbox.Get<MenuItem>( "menuItemConsoleClear" ).PerformClick();
				Assert.Equal( "", console.Text );

				// The \b erases the X, so the module must receive AT*AILBA?.
				Type( toolbox, "AT*AILBX\bA?\r" );
				Module.Wait( () => console.Text.Contains( "*AILBA:0012F3000009" ) );
				Assert.Equal( "AT*AILBA?", Since( toolbox, 2, 1 ).Last() );

				console.Select( 0, console.TextLength );
				toolbox.Get<MenuItem>( "menuItemConsoleCopy" ).PerformClick();
				Assert.Contains( "*AILBA:0012F3000009", Clipboard.GetText() );

				// The pasted text ends in \r\n, and the command it carries is expected as the
				// fourth one received.
				Clipboard.SetText( "AT*AILVI?\r\n" );
				toolbox.Get<MenuItem>( "menuItemConsolePaste" ).PerformClick();
				Module.Wait( () => console.Text.Contains( "*AILVI:7.1.2" ) );
				Assert.Equal( "AT*AILVI?", Since( toolbox, 3, 1 ).Last() );
			}
		}

		[Fact]
		public void AtModeButtonGoesToDataModeAndTheEscapeSequenceBringsItBack()
		{
			using ( Toolbox toolbox = new Toolbox( "Product = BT SPA\nEscape Pre Time = 300\nEscape Post Time = 300", true, Status ) )
			{
				Button atMode = toolbox.Get<Button>( "buttonAtMode" );
				Assert.Equal( "Data Mode", atMode.Text );
				toolbox.Click( "buttonAtMode" );
				Assert.Equal( "AT Mode", atMode.Text );
				toolbox.Click( "buttonAtMode" );
				Assert.Equal( "Data Mode", atMode.Text );
				toolbox.Get<CheckBox>( "checkBoxDataModeReset" ).Checked = true;
				toolbox.Click( "buttonAtMode" );
				Assert.Equal( "AT Mode", atMode.Text );

				// The module logs the escape as its own line. Only one AT*ADDM is expected across
				// the three clicks, and AT*AMWS=0,0,0,0,1,0 comes last, once the reset box is
				// checked.
				Assert.Equal( new[] { "AT*ADDM", "escape sequence", "AT*AILBA?", "AT*AILVI?", "AT*AMWS=0,0,0,0,1,0" }, Since( toolbox, 2, 5 ) );
				Assert.Empty( toolbox.Messages );
			}
		}

		/// <summary>
		/// The module is told to end command lines with '#' (35); the Settings dialog first
		/// refuses 256, then takes 35, and the next command reaches the module and is answered.
		/// </summary>
		[Fact]
		public void SettingsRefuseACodeAbove255AndApplyTheNewLineTermination()
		{
			using ( Toolbox toolbox = new Toolbox( "BT SPA", Status ) )
			{
				// The module's S3 becomes 35, so from now on it only runs a line when '#' arrives.
				Type( toolbox, "ATS3=35\r" );
				Since( toolbox, 2, 1 );
				int shown = 0;
				// The dialog opens twice: the first time it gets 256 and refuses it, the second
				// time it gets 35 and accepts it.
				toolbox.OnDialog = f => Toolbox.Get<TextBox>( f, "textBoxLineTermination" ).Text = shown++ == 0 ? "256" : "35";
				toolbox.Get<MenuItem>( "menuItemFileSettings" ).PerformClick();
				Assert.Contains( "Invalid Line Termination", Assert.Single( toolbox.Messages ) );

				toolbox.Tabs.SelectedTab = toolbox.Get<TabPage>( "tabPageUser" );
				toolbox.Get<TextBox>( "textBoxAtCmd1" ).Text = "AT*AILBA?";
				toolbox.Click( "buttonAtCmd1" );
				// The module runs a line only on its S3 character, so AT*AILBA? arriving shows
				// that the Toolbox now ends commands with '#'.
				Assert.Equal( new[] { "ATS3=35", "AT*AILBA?" }, Since( toolbox, 2, 2 ) );
				Assert.Single( toolbox.Messages );
				Assert.EndsWith( "\r\n*AILBA:0012F3000009\r\nOK\r\n", toolbox.Get<TextBox>( "textBoxConsole" ).Text );
			}
		}

		[Fact]
		public void WriteAllClearAllReadAllBringBackTheFieldsOfTwoTabs()
		{
			using ( Toolbox toolbox = new Toolbox( "BT SPA", Status ) )
			{
				TextBox name = toolbox.Get<TextBox>( "textBoxBluetoothName" ), pin = toolbox.Get<TextBox>( "textBoxPinCode" );
				name.Text = "Lab A";
				pin.Text = "1234";
				toolbox.Click( "buttonWriteAll" );
				// Each field is written with its value in quotes and the store flag ,1.
				Assert.Equal( new[] { "AT*AGLN=\"Lab A\",1", "AT*AGFP=\"1234\",1" }, Since( toolbox, 2, 2 ) );

				toolbox.Click( "buttonClearAll" );
				Assert.Equal( "", name.Text + pin.Text );
				// The module keeps each write without its ,1 and answers the queries of Read All
				// with that value, so the fields fill again.
				toolbox.Click( "buttonReadAll" );
				Assert.Equal( "Lab A", name.Text );
				Assert.Equal( "1234", pin.Text );
				Assert.Empty( toolbox.Messages );
			}
		}

		[Fact]
		public void SaveConfigurationKeepsTheCommandsInAFileAndDownloadSendsThem()
		{
			string file = Path.Combine( Path.GetTempPath(), Guid.NewGuid() + ".txt" );
			try
			{
				using ( Toolbox toolbox = new Toolbox( "BT SPA", Status ) )
				{
					toolbox.Get<TextBox>( "textBoxBluetoothName" ).Text = "Lab B";
					toolbox.Get<TextBox>( "textBoxPinCode" ).Text = "4321";
					toolbox.FileName = file;
					toolbox.Get<MenuItem>( "menuItemSaveCfg" ).PerformClick();
					string[] saved = File.ReadAllLines( file );
					Assert.Equal( new[] { "AT*AGLN=\"Lab B\",1", "AT*AGFP=\"4321\",1" }, saved );
					// A count of two shows that saving sent nothing to the module.
					Assert.Equal( 2, toolbox.Module.Commands.Length );

					toolbox.Get<MenuItem>( "menuItemLoadCfg" ).PerformClick();
					// Loading must send the saved lines unchanged and in order.
					Assert.Equal( saved, Since( toolbox, 2, 2 ) );
					Assert.Empty( toolbox.Messages );
				}
			}
			finally
			{
				File.Delete( file );
			}
		}

		[Fact]
		public void UserCommandButtonSendsEachCommandOfItsText()
		{
			using ( Toolbox toolbox = new Toolbox( "BT SPA", Status ) )
			{
				toolbox.Tabs.SelectedTab = toolbox.Get<TabPage>( "tabPageUser" );
				// <LF> separates the two commands in one text; the query is answered with the
				// quoted name just written.
				toolbox.Get<TextBox>( "textBoxAtCmd4" ).Text = "AT*AGLN=\"Lab C\",1<LF>AT*AGLN?";
				toolbox.Click( "buttonAtCmd4" );
				Assert.Equal( new[] { "AT*AGLN=\"Lab C\",1", "AT*AGLN?" }, Since( toolbox, 2, 2 ) );
				Assert.Contains( "*AGLN:\"Lab C\"", toolbox.Get<TextBox>( "textBoxConsole" ).Text );
			}
		}

		/// <summary>
		/// Over TCP, Stable Clock reopens no COM port, so no error follows its commands.
		/// </summary>
		[Fact]
		public void CtrlShiftPShowsProductionWhoseButtonsReachTheModule()
		{
			// The AMRS start value gives Stable Clock a setting to read; its write-back must
			// change the fifth field from 1 to 2.
			using ( Toolbox toolbox = new Toolbox( "BT SPA", "AILBA=0012F3000009", "AILVI=7.1.2", "AMRS=57600,8,1,0,1,1,0" ) )
			{
				// Ctrl+Shift+P is sent to FormMain_KeyDown, which should add the Production tab.
				Call( toolbox, "FormMain_KeyDown", new KeyEventArgs( Keys.Control | Keys.Shift | Keys.P ) );
				Assert.Contains( toolbox.Get<TabPage>( "tabPageProduction" ), toolbox.Tabs.TabPages.Cast<TabPage>() );
				toolbox.Tabs.SelectedTab = toolbox.Get<TabPage>( "tabPageProduction" );
				toolbox.Click( "buttonStableClock" );
				toolbox.Click( "buttonStoreFactorySettings" );
				toolbox.Click( "buttonBackupNvds" );
				// Each of the three buttons sends AT*APPM=1 before its own command.
				Assert.Equal( new[] { "AT*APPM=1", "AT*AMRS?", "AT*AMRS=57600,8,1,0,2,1,0", "AT*APSCT", "AT*APPM=1", "AT*AMSF", "AT*APPM=1", "AT*AMSB" }, Since( toolbox, 2, 8 ) );
				Assert.Empty( toolbox.Messages );
			}
		}

		[Fact]
		public void ReadAllFromAModuleLeftInDataModeEndsInTheTimeoutMessage()
		{
			using ( Toolbox toolbox = new Toolbox( "BT SPA", Status ) )
			{
				toolbox.Click( "buttonAtMode" );
				// In data mode the module ignores every byte, so the queries of Read All get no
				// answer and exactly one Timeout message is expected.
				toolbox.Click( "buttonReadAll" );
				Assert.Contains( "Timeout", Assert.Single( toolbox.Messages ) );
			}
		}
	}
}
