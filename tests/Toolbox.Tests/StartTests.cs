/*
 * These tests start FormMain through Toolbox and check what it shows from Toolbox.ini and from a
 * connection to the module. With false, the Connect button is not clicked. The ini text given is
 * written ahead of the Serial, Address and Port lines that Toolbox appends, and null leaves the
 * file from the previous start in place.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Toolbox.Tests
{
	/// <summary>
	/// Start with product selection, connection and the status bar, close saving Toolbox.ini.
	/// </summary>
	public class StartTests
	{
		[Fact]
		public void StartShowsTheSavedProductsTabs()
		{
			using ( Toolbox toolbox = new Toolbox( "Product = WLAN SPA", false ) )
			{
				string[] tabs = toolbox.Tabs.TabPages.Cast<TabPage>().Select( p => p.Name ).ToArray();
				Assert.Equal( "tabPageWlanLink", tabs[ 0 ] );
				Assert.DoesNotContain( "tabPageBasicSettings", tabs );
				Assert.DoesNotContain( "tabPageIo", tabs );
				// Only the saved product's tabs are present, with the WLAN link tab first, and the
				// selected page must be visible.
				Assert.True( toolbox.Tabs.SelectedTab.Visible );
			}
		}

		[Fact]
		public void ConnectShowsAddressAndVersionAndDisconnectEndsTheLink()
		{
			using ( Toolbox toolbox = new Toolbox( "BT SPA", "AILBA=0012F3000009", "AILVI=7.1.2" ) )
			{
				// The address and version panels show the values the module was started with
				// (AILBA and AILVI).
				Assert.StartsWith( "Connected", toolbox.Get<StatusBarPanel>( "statusBarPanelStatus" ).Text );
				Assert.Equal( "0012F3000009", toolbox.Get<StatusBarPanel>( "statusBarPanelBdAddr" ).Text );
				Assert.Equal( "7.1.2", toolbox.Get<StatusBarPanel>( "statusBarPanelVersion" ).Text );
				Assert.True( toolbox.Get<Button>( "buttonReadAll" ).Enabled );

				toolbox.Click( "buttonConnect" );
				Assert.Equal( "Connect", toolbox.Get<Button>( "buttonConnect" ).Text );
				Assert.False( toolbox.Get<Button>( "buttonReadAll" ).Enabled );
				// The module's output is read on its own thread, so the log is polled until the
				// end of the link appears.
				Module.Wait( () => toolbox.Module.Log.Contains( "disconnected" ) );
			}
		}

		[Fact]
		public void ConnectToAPortWhereNoModuleListensSaysWhyAndStaysDisconnected()
		{
			using ( Toolbox toolbox = new Toolbox( "Product = BT SPA", false ) )
			{
				// Port 1 is typed into the connection dialog before it is confirmed, so no module
				// answers there. The error comes up as a message box, and Toolbox keeps its text
				// in Messages.
				toolbox.OnDialog = f => Toolbox.Get<TextBox>( f, "textBoxIpPort" ).Text = "1";
				toolbox.Click( "buttonConnect" );
				Module.Wait( () => toolbox.Messages.Count > 0 );
				Assert.Contains( "ERROR", toolbox.Messages[ 0 ] );
				Assert.Equal( "Connect", toolbox.Get<Button>( "buttonConnect" ).Text );
			}
		}

		[Fact]
		public void CloseSavesToolboxIniAndTheNextStartRestoresIt()
		{
			using ( Toolbox toolbox = new Toolbox( "Product = WLAN SPA\nAT Cmd 3 = AT*AGLN?", false ) )
			{
				Assert.Equal( "AT*AGLN?", toolbox.Get<TextBox>( "textBoxAtCmd3" ).Text );
				toolbox.Get<TextBox>( "textBoxAtCmd3" ).Text = "AT*AILBA?";
				// Closing the form writes Toolbox.ini. The second Toolbox passes null, so it reads
				// exactly what this close saved, including the edited third command.
				toolbox.Form.Close();
			}
			using ( Toolbox toolbox = new Toolbox( null, false ) )
			{
				Assert.True( toolbox.Tabs.TabPages.Contains( toolbox.Get<TabPage>( "tabPageWlanLink" ) ) );
				Assert.Equal( "AT*AILBA?", toolbox.Get<TextBox>( "textBoxAtCmd3" ).Text );
			}
		}
	}
}
