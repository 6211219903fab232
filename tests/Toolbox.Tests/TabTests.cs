/*
 * Every settings tab of FormMain is driven through its Write, Clear and Read buttons against the
 * module, and the AT commands the module logged are then checked. RoundTrip fills fields with Put,
 * presses the tab's buttons through Press and Click, and compares field states through State. Sent
 * then looks for each expected command in Module.Commands. Fields kept per index (peer, profile,
 * I2C event, key index) have their other indexes filled before RoundTrip, so one Write covers them
 * all. Some tests repeat with a refused value to check that the later commands of the same Write
 * still go out.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Serial_Port_Adapter_Toolbox;
using Xunit;

namespace Toolbox.Tests
{
	/// <summary>
	/// Each tab's Write / Clear / Read through its own buttons against the module stand-in,
	/// with the searches and the error paths they rest on.
	/// </summary>
	public class TabTests
	{
		/// <summary>
		/// Fills the fields (name, then a text or true for a box), clicks the tab's Write, Clear
		/// and Read: no field is marked after Write, all are empty after Clear and show their
		/// values again after Read, and no message box came up.
		/// </summary>
		static void RoundTrip( Toolbox t, string tab, params object[] fields )
		{
			// fields alternates a name and a value, so each loop steps by two; an odd count would
			// index past the end.
			for ( int i = 0; i < fields.Length; i += 2 )
				Put( t.Get<Control>( (string)fields[ i ] ), fields[ i + 1 ] );
			Press( t, tab, "Write" );
			ErrorProvider errors = t.Get<ErrorProvider>( "errorProvider" );
			for ( int i = 0; i < fields.Length; i += 2 )
				Assert.Equal( fields[ i ] + ":", fields[ i ] + ":" + errors.GetError( t.Get<Control>( (string)fields[ i ] ) ) );
			Press( t, tab, "Clear" );
			for ( int i = 0; i < fields.Length; i += 2 )
				Assert.Equal( fields[ i ] + "=" + ( fields[ i + 1 ] is bool ? "False" : "" ), fields[ i ] + "=" + State( t, (string)fields[ i ] ) );
			Press( t, tab, "Read" );
			for ( int i = 0; i < fields.Length; i += 2 )
				Assert.Equal( fields[ i ] + "=" + fields[ i + 1 ], fields[ i ] + "=" + State( t, (string)fields[ i ] ) );
			// Toolbox closes every message box and records its text, so an empty list means no
			// step reported an error.
			Assert.Empty( t.Messages );
		}

		static void Put( Control c, object value )
		{
			// A combo box value that is not among its items, such as a typed number, goes into
			// Text instead of SelectedItem.
			if ( c is CheckBox )
				( (CheckBox)c ).Checked = (bool)value;
			else if ( c is RadioButton )
				( (RadioButton)c ).Checked = (bool)value;
			else if ( c is ComboBox && ( (ComboBox)c ).Items.Contains( value ) )
				( (ComboBox)c ).SelectedItem = value;
			else
				c.Text = (string)value;
		}

		static string State( Toolbox t, string field )
		{
			Control c = t.Get<Control>( field );
			if ( c is CheckBox )
				return ( (CheckBox)c ).Checked.ToString();
			if ( c is RadioButton )
				return ( (RadioButton)c ).Checked.ToString();
			// Combo boxes and text boxes both report their Text, and that is what RoundTrip
			// compares for values that are not bool.
			return c.Text;
		}

		/// <summary>
		/// Clicks button&lt;tab&gt;&lt;action&gt;, or button&lt;action&gt;&lt;tab&gt; (Basic Settings).
		/// </summary>
		static void Press( Toolbox t, string tab, string action )
		{
			string name = "button" + tab + action;
			// FormMain's field is looked up by reflection. For the tab Client, buttonClientWrite
			// exists and is used. For BasicSettings no buttonBasicSettingsWrite exists, so
			// buttonWriteBasicSettings is clicked.
			Click( t, typeof( FormMain ).GetField( name, BindingFlags.NonPublic | BindingFlags.Instance ) != null ? name : "button" + action + tab );
		}

		/// <summary>
		/// Shows the button's tab, as a user does before clicking (a hidden button takes no click).
		/// </summary>
		static void Click( Toolbox t, string button )
		{
			Control page = t.Get<Button>( button );
			// Walks up the parents to the button's TabPage. A button outside any tab page would
			// reach a null parent and throw.
			while ( !( page is TabPage ) )
				page = page.Parent;
			t.Tabs.SelectedTab = (TabPage)page;
			t.Click( button );
		}

		static void Sent( Toolbox t, params string[] commands )
		{
			foreach ( string command in commands )
			{
				// The wait lets a command that is logged late still count. A timeout is swallowed
				// so that the assertion below reports which command is missing, together with what
				// was sent.
				try { Module.Wait( () => t.Module.Commands.Contains( command ) ); }
				catch ( System.TimeoutException ) { }
				Assert.Contains( command, t.Module.Commands );
			}
		}

		[Fact]
		public void BasicSettingsRoundTrip()
		{
			using ( Toolbox t = new Toolbox( "BT SPA" ) )
			{
				RoundTrip( t, "BasicSettings", "textBoxBluetoothName", "Tab Node", "textBoxClassOfDevice", "001F00",
					"radioButtonConnectable", true, "radioButtonLimitedDiscoverability", true, "radioButtonPairable", true );
				// The name is sent in quotes, the class of device bare, and each chosen radio
				// button sends 2 in its command.
				Sent( t, "AT*AGLN=\"Tab Node\",1", "AT*AGLC=001F00,1", "AT*AGCM=2,1", "AT*AGDM=2,1", "AT*AGPM=2,1" );
			}
		}

		[Fact]
		public void RefusedLocalNameIsMarked()
		{
			using ( Toolbox t = new Toolbox( "BT SPA" ) )
			{
				// The quote in the name gets the local name refused. The box ends up empty and
				// marked, while the class of device is still written.
				t.Get<TextBox>( "textBoxBluetoothName" ).Text = "Bad\"Name";
				t.Get<TextBox>( "textBoxClassOfDevice" ).Text = "001F00";
				Click( t, "buttonWriteBasicSettings" );
				Assert.Equal( "", t.Get<TextBox>( "textBoxBluetoothName" ).Text );
				Assert.Equal( "Could not set Local Name", t.Get<ErrorProvider>( "errorProvider" ).GetError( t.Get<TextBox>( "textBoxBluetoothName" ) ) );
				Sent( t, "AT*AGLC=001F00,1" );
			}
		}

		[Fact]
		public void ZLinkRoundTrip()
		{
			using ( Toolbox t = new Toolbox( "Z SPA" ) )
			{
				// 15 is one of the channel items, so it is selected rather than typed. The poll
				// time goes out as ATS2000.
				RoundTrip( t, "ZLink", "comboBoxZChannel", "15", "textBoxZPollTime", "250" );
				Sent( t, "AT*AGCH=15,1", "ATS2000=250" );
			}
		}

		[Fact]
		public void SecurityRoundTripAndBondAnswersThePasskeyPrompt()
		{
			using ( Toolbox t = new Toolbox( "BT SPA" ) )
			{
				RoundTrip( t, "Security", "radioButtonSecurityKeyboardOnly", true, "textBoxPinCode", "1234", "textBoxPinCode2", "123456" );
				Sent( t, "AT*AGSM=7,1", "AT*AGFP=\"1234\",1", "AT*AGFP2=123456,1" );

				// Toolbox calls OnDialog on each dialog before confirming it. Only SimplePairing
				// gets the passkey here, and it comes back in AT*AGUPE after the bond command.
				t.OnDialog = f => { if ( f is SimplePairing ) Toolbox.Get<TextBox>( f, "textBoxPasskey" ).Text = "654321"; };
				t.Get<TextBox>( "textBoxBond" ).Text = "0012F3000002";
				Click( t, "buttonBond" );
				Sent( t, "AT*AGB=0012F3000002", "AT*AGUPE=0012F3000002,654321" );
				// Closing saves Toolbox.ini, and the bonded address is expected to be in it.
				t.Form.Close();
				Assert.Contains( "0012F3000002", File.ReadAllText( Toolbox.Ini ) );
			}
		}

		[Fact]
		public void ServerRoundTripKeepsAServiceNamePerProfile()
		{
			using ( Toolbox t = new Toolbox( "BT SPA" ) )
			{
				ComboBox profile = t.Get<ComboBox>( "comboBoxServiceNameProfile" );
				// Profile 2 gets its own service name before RoundTrip. Switching back to 0 must
				// keep it, and Write sends an AT*ADWSN line for both profiles.
				profile.SelectedIndex = 2;
				t.Get<TextBox>( "textBoxServiceName" ).Text = "Files C";
				profile.SelectedIndex = 0;
				RoundTrip( t, "Server", "checkBoxServerProfileSpp", true, "checkBoxServerProfileFtp", true, "textBoxServiceName", "Serial A",
					"radioButtonServerMultidropEnable", true, "radioButtonMasterSlavePolicyMaster", true );
				// Checking SPP and FTP together gives 5 in AT*ADDSP.
				Sent( t, "AT*ADDSP=5,1", "AT*ADWSN=0,\"Serial A\",1", "AT*ADWSN=2,\"Files C\",1", "AT*ADWM=1,1", "AT*AGMSP=1,1" );
				profile.SelectedIndex = 2;
				Assert.Equal( "Files C", t.Get<TextBox>( "textBoxServiceName" ).Text );
				// After the round trip the test also expects the client tab's multidrop radio to
				// be checked.
				Assert.True( t.Get<RadioButton>( "radioButtonClientMultidropEnable" ).Checked );
			}
		}

		[Fact]
		public void WlanLinkRoundTripAndScanPickFillsTheLink()
		{
			using ( Toolbox t = new Toolbox( "WLAN SPA", "NETWORK=0012F3AA0001,1,HomeNet,-55,0,2,6", "NETWORK=0012F3AA0002,2,AdHocNet,-70,0,0,11" ) )
			{
				// Key index 2 is sent as 3 in AT*AGFPWI, with the key text in quotes.
				t.Get<ComboBox>( "comboBoxWlanKeyIndex" ).SelectedIndex = 2;
				t.Get<TextBox>( "textBoxWlanKey" ).Text = "secret";
				RoundTrip( t, "WlanLink", "comboBoxWlanAuthentication", "2 = WPA/WPA2 PSK", "comboBoxWlanEncryption", "4 = AES/CCMP",
					"textBoxWlanUserName", "user1", "comboBoxWlanActiveKey", "2", "textBoxWlanSsid", "TabNet", "comboBoxWlanChannel", "6",
					"comboBoxWlanOperationalMode", "2 = Ad-Hoc", "comboBoxWlanDataRate", "12 = 54Mbit", "checkBoxWlanLinkAdaptation", true );
				Sent( t, "AT*AGAM=2,1", "AT*AGEM=4,1", "AT*AGUN=\"user1\",1", "AT*AGAFP=2,1", "AT*AGFPWI=3,\"secret\",1",
					"AT*AGSSID=\"TabNet\",1", "AT*AGCH=6,1", "AT*AGOM=2,1", "AT*AGRTE=12,1,1" );

				Click( t, "buttonWlanScan" );
				ComboBox scan = t.Get<ComboBox>( "comboBoxWlanScan" );
				// The module is started with seven values per network, but the list shows the
				// first six in the module's order, with the SSID in quotes.
				Assert.Equal( new object[] { "0012F3AA0001,1,\"HomeNet\",-55,0,2", "0012F3AA0002,2,\"AdHocNet\",-70,0,0" }, scan.Items.Cast<object>() );
				// Choosing a network fills SSID, operational mode, authentication and encryption
				// with the items that match it, and shows no message.
				scan.SelectedIndex = 0;
				Assert.Equal( "HomeNet", State( t, "textBoxWlanSsid" ) );
				Assert.Equal( "1 = Managed (Default)", State( t, "comboBoxWlanOperationalMode" ) );
				Assert.Equal( "2 = WPA/WPA2 PSK", State( t, "comboBoxWlanAuthentication" ) );
				Assert.Equal( "3 = TKIP", State( t, "comboBoxWlanEncryption" ) );
				Assert.Empty( t.Messages );
			}
			// Typed values after a refused write are still sent; a key without a key index is marked.
			using ( Toolbox t = new Toolbox( "WLAN SPA" ) )
			{
				// The quote gets the authentication write refused. Encryption and channel, typed
				// as bare numbers, are still sent and keep their typed text.
				t.Get<ComboBox>( "comboBoxWlanAuthentication" ).Text = "2\"";
				t.Get<ComboBox>( "comboBoxWlanEncryption" ).Text = "4";
				t.Get<TextBox>( "textBoxWlanKey" ).Text = "secret";
				// A key with an empty key index is not sent, and the index box is marked "Could
				// not set Key".
				t.Get<ComboBox>( "comboBoxWlanKeyIndex" ).Text = "";
				t.Get<ComboBox>( "comboBoxWlanChannel" ).Text = "36";
				Press( t, "WlanLink", "Write" );
				Sent( t, "AT*AGEM=4,1", "AT*AGCH=36,1" );
				ErrorProvider errors = t.Get<ErrorProvider>( "errorProvider" );
				Assert.Equal( "Could not set Key", errors.GetError( t.Get<ComboBox>( "comboBoxWlanKeyIndex" ) ) );
				Assert.Equal( "4 36", State( t, "comboBoxWlanEncryption" ) + " " + State( t, "comboBoxWlanChannel" ) );
			}
		}

		[Fact]
		public void WlanNetworkRoundTrip()
		{
			using ( Toolbox t = new Toolbox( "WLAN SPA" ) )
			{
				RoundTrip( t, "WlanNetwork", "textBoxWlanIpAddr", "192.168.5.20", "textBoxWlanNetmask", "255.255.255.0", "textBoxWlanGateway", "192.168.5.1",
					"radioButtonWlanDhcpDisable", true, "textBoxWlanHostName", "tabhost", "textBoxWlanPrimaryDns", "192.168.5.2", "textBoxWlanSecondaryDns", "192.168.5.3" );
				Sent( t, "AT*ANIP=192.168.5.20,255.255.255.0,192.168.5.1,1", "AT*ANDHCP=0,1", "AT*ANHN=\"tabhost\",1", "AT*ANDNS=192.168.5.2,192.168.5.3,1" );
				// This radio button was not set by RoundTrip, so this checks that Clear also
				// unchecks it.
				Put( t.Get<Control>( "radioButtonWlanDhcpServer" ), true );
				Press( t, "WlanNetwork", "Clear" );
				Assert.Equal( "False", State( t, "radioButtonWlanDhcpServer" ) );
			}
		}

		[Fact]
		public void WlanServiceRoundTrip()
		{
			using ( Toolbox t = new Toolbox( "WLAN SPA" ) )
			{
				// Each port is sent together with its enable or disable radio, 1 for the TCP
				// listener and 0 for the UDP receiver.
				RoundTrip( t, "WlanService", "radioButtonWlanServiceTcpListenerEnable", true, "textBoxWlanTcpListenerPort", "5000",
					"radioButtonWlanUdpReceiverDisable", true, "textBoxWlanUdpReceiverPort", "5001" );
				Sent( t, "AT*AMTL=5000,1,1", "AT*AMUR=5001,0,1" );
			}
		}

		[Fact]
		public void ClientRoundTripPerPeerAndSearchesFillTheResults()
		{
			using ( Toolbox t = new Toolbox( "BT SPA", "DEVICE=0012F3000002,5A020C,Phone A", "DEVICE=0012F3000003,001F00,Adapter B" ) )
			{
				ComboBox peer = t.Get<ComboBox>( "comboBoxClientPeerId" );
				// Peer 1 is filled by hand and peer 0 through RoundTrip. Write sends an AT*ADWDRP
				// line for each peer, and selecting peer 1 again must bring back its four values.
				peer.SelectedIndex = 1;
				t.Get<TextBox>( "textBoxClientBdAddr" ).Text = "0012F3000005";
				t.Get<CheckBox>( "checkBoxClientAlwaysConnected" ).Checked = true;
				t.Get<CheckBox>( "checkBoxUpdateIncoming" ).Checked = true;
				t.Get<TextBox>( "textBoxClientName" ).Text = "Peer One";
				peer.SelectedIndex = 0;
				RoundTrip( t, "Client", "radioButtonClientProfileSpp", true, "comboBoxClientNoRemotePeers", "2", "textBoxClientBdAddr", "0012F3000004",
					"checkBoxClientConnectOnData", true, "textBoxClientName", "Peer Zero", "radioButtonClientMultidropDisable", true );
				Sent( t, "AT*ADDCP=1,1", "AT*ADNRP=2,1", "AT*ADWDRP=0,0012F3000004,1,0,\"Peer Zero\",1", "AT*ADWDRP=1,0012F3000005,2,1,\"Peer One\",1", "AT*ADWM=0,1" );
				peer.SelectedIndex = 1;
				Assert.Equal( "0012F3000005 Peer One True True", string.Join( " ", State( t, "textBoxClientBdAddr" ), State( t, "textBoxClientName" ),
					State( t, "checkBoxClientAlwaysConnected" ), State( t, "checkBoxUpdateIncoming" ) ) );

				ComboBox found = t.Get<ComboBox>( "comboBoxClientInquiryResult" );
				// All three searches fill the same result list. Inquiry gives address and class;
				// the extended inquiry and device discovery add the quoted name, and each replaces
				// the previous items.
				Click( t, "buttonClientInquiry" );
				Assert.Equal( new object[] { "0012F3000002,5A020C", "0012F3000003,001F00" }, found.Items.Cast<object>() );
				Click( t, "buttonClientInquiryExtended" );
				Assert.Equal( new object[] { "0012F3000002,5A020C,\"Phone A\"", "0012F3000003,001F00,\"Adapter B\"" }, found.Items.Cast<object>() );
				Click( t, "buttonDeviceDiscovery" );
				Assert.Equal( new object[] { "0012F3000002,5A020C,\"Phone A\"", "0012F3000003,001F00,\"Adapter B\"" }, found.Items.Cast<object>() );
				// Choosing a result copies its address and name into the current peer's boxes.
				found.SelectedIndex = 1;
				Assert.Equal( "0012F3000003 Adapter B", State( t, "textBoxClientBdAddr" ) + " " + State( t, "textBoxClientName" ) );
				// The three searches go out as AT*AGI with 2 and with 4, and as AT*AGDD.
				Sent( t, "AT*AGI=2,4,0", "AT*AGI=4,4,0", "AT*AGDD=2,4" );
				Assert.Empty( t.Messages );
			}
			// Replies whose line feed is another character (File > Settings and ATS4) give the same devices.
			using ( Toolbox t = new Toolbox( "Product = BT SPA\nResponse Formatting = 11", true, "S4=11", "DEVICE=0012F3000002,5A020C,Phone A" ) )
			{
				// Here the ini sets Response Formatting to 11 and the module starts with S4=11, so
				// the module's replies end their lines with character 11, yet the inquiry must
				// list the same device.
				Click( t, "buttonClientInquiry" );
				Assert.Equal( new object[] { "0012F3000002,5A020C" }, t.Get<ComboBox>( "comboBoxClientInquiryResult" ).Items.Cast<object>() );
			}
		}

		[Fact]
		public void InquiryAndDiscoveryWithNoNeighboursLeaveTheResultsEmpty()
		{
			using ( Toolbox t = new Toolbox( "BT SPA" ) )
			{
				// With no neighbours, each search must leave the list empty without showing a
				// message box.
				foreach ( string search in new[] { "buttonClientInquiry", "buttonClientInquiryExtended", "buttonDeviceDiscovery" } )
				{
					Click( t, search );
					Assert.Empty( t.Get<ComboBox>( "comboBoxClientInquiryResult" ).Items );
				}
				Assert.Empty( t.Messages );
			}
		}

		[Fact]
		public void WlanScanWithNoNetworksLeavesTheListEmpty()
		{
			using ( Toolbox t = new Toolbox( "WLAN SPA" ) )
			{
				Click( t, "buttonWlanScan" );
				Assert.Empty( t.Get<ComboBox>( "comboBoxWlanScan" ).Items );
				Assert.Empty( t.Messages );
				// The scan is sent even though it finds nothing.
				Sent( t, "AT*AGSCAN?" );
			}
		}

		[Fact]
		public void IoRoundTrip()
		{
			using ( Toolbox t = new Toolbox( "BT IO" ) )
			{
				RoundTrip( t, "Io", "checkBoxIoPin0", true, "checkBoxIoPin2", true, "checkBoxIoOut2", true, "checkBoxIoHigh2", true,
					"textBoxIoFilter", "20", "textBoxIoPoll", "100", "textBoxIoNode", "3", "comboBoxIoPeer", "1", "comboBoxIoWakeup", "2",
					"textBoxIoAdcInputMask", "3", "textBoxIoAdcPollTime", "500" );
				// The pin labels follow the direction boxes: pin 0 reads In and pin 2 reads Out
				// [1].
				Assert.Equal( "In Out [1]", State( t, "labelIoPin0" ) + " " + State( t, "labelIoPin2" ) );
				// The pin and ADC settings each go out in one command, AT*AMIO and AT*AMADC.
				Sent( t, "AT*AMIO=1,4,4,100,20,3,1,2,1", "AT*AMADC=3,500,1" );
			}
		}

		[Fact]
		public void I2cRoundTripKeepsAnEventPerIndex()
		{
			using ( Toolbox t = new Toolbox( "BT I2C" ) )
			{
				ComboBox index = t.Get<ComboBox>( "comboBoxI2cEvent" );
				// Events for index 1 and 3 are typed before RoundTrip. The number after each index
				// in AT*AMWIE equals the text length: 7 for evt one and 9 for evt three.
				index.SelectedIndex = 1;
				t.Get<TextBox>( "textBoxI2cEvent" ).Text = "evt one";
				index.SelectedIndex = 3;
				t.Get<TextBox>( "textBoxI2cEvent" ).Text = "evt three";
				RoundTrip( t, "I2c", "radioButtonI2cClock400", true, "checkBoxI2cEnableTime", true,
					"checkBoxI2cDisableOnDisconnect", true, "textBoxI2cTimerEventPeriod", "250" );
				Sent( t, "AT*AMWIE=1,7,evt one,1", "AT*AMWIE=3,9,evt three,1", "AT*AMIIC=400,1,1,250,1" );
				// After Read the event box shows empty, but switching between the indexes brings
				// back both typed events.
				Assert.Equal( "", State( t, "textBoxI2cEvent" ) );
				index.SelectedIndex = 1;
				Assert.Equal( "evt one", State( t, "textBoxI2cEvent" ) );
				index.SelectedIndex = 3;
				Assert.Equal( "evt three", State( t, "textBoxI2cEvent" ) );
			}
		}

		[Fact]
		public void SerialRoundTrip()
		{
			using ( Toolbox t = new Toolbox( "BT SPA" ) )
			{
				RoundTrip( t, "Serial", "comboBoxSerialBaudRate", "57600", "comboBoxSerialDataBits", "7", "comboBoxSerialStopBits", "2",
					"comboBoxSerialParity", "Even", "comboBoxSerialFlowCtrl", "None", "comboBoxSerialType", "RS485",
					"textBoxSerialEscapeChar", "43", "textBoxSerialEscapePreTime", "300", "textBoxSerialEscapePostTime", "400",
					"textBoxLineTermChar", "13", "textBoxRspFormChar", "10", "textBoxCmdEditChar", "8" );
				// Each escape, time and character field goes out as its own ATS line. Baud rate,
				// bits, parity and flow control are sent together in AT*AMRS.
				Sent( t, "AT*AMSIT=3,1", "ATS2=43", "ATS12=300", "ATS13=400", "ATS3=13", "ATS4=10", "ATS5=8", "AT*AMRS=57600,7,2,3,2,0,1" );
			}
		}

		[Fact]
		public void OptimizationRoundTrip()
		{
			using ( Toolbox t = new Toolbox( "BT SPA" ) )
			{
				RoundTrip( t, "Opt", "comboBoxMiscLinkPolicy", "5 - Sniff 50ms", "comboBoxMiscParameter", "1 - Exit Sniff on Data", "textBoxMiscMaxPower", "4",
					"checkBoxFeatureMaskLed", true, "checkBoxFeatureMaskDiscovery", true, "comboBoxFeatureMaskId", "1", "radioButtonPowerModeSleep", true );
				// Link policy and its parameter share AT*AMLP, and the two feature boxes with
				// their id share AT*AMWFM.
				Sent( t, "AT*AMLP=5,1,1", "AT*AMMP=4,1", "AT*AMWFM=1,5,1", "AT*AMPM=2,1" );
			}
			// The WLAN product's optimisation tab has the MTU and the stop power mode, sent as
			// AT*AMTU and AT*AMPM=3.
			using ( Toolbox t = new Toolbox( "WLAN SPA" ) )
			{
				RoundTrip( t, "Opt", "textBoxWlanMtu", "1400", "radioButtonPowerModeStop", true );
				Sent( t, "AT*AMTU=1400,1", "AT*AMPM=3,1" );
			}
		}

		[Fact]
		public void MiscRoundTrip()
		{
			using ( Toolbox t = new Toolbox( "BT SPA" ) )
			{
				RoundTrip( t, "Misc", "radioButtonMiscAllowCfgOverBtEnable", true, "radioButtonMiscDtrConnection", true, "radioButtonMiscDsrDefault", true,
					"textBoxWdWriteTimeout", "30", "textBoxWdInactivityTimeout", "60", "textBoxWdConnectTimeout", "90", "checkBoxWdDisconnectReset", true );
				Sent( t, "AT*ACCB=1,1", "AT*AMDS=2,1,1", "AT*AMWS=30,60,90,1,0,1" );
			}
			using ( Toolbox t = new Toolbox( "WLAN SPA" ) )
			{
				RoundTrip( t, "Misc", "radioButtonMiscDtrDefault", true, "textBoxWdInactivityTimeout", "60", "comboBoxWlanRegDomain", "2 = FCC",
					"textBoxWlanGeneralPurposeData", "gp data" );
				// On WLAN the watchdog line carries 0 for the timeouts that were not filled, and
				// the regulatory domain and general-purpose data get their own commands.
				Sent( t, "AT*AMDS=1,1,1", "AT*AMWS=0,60,0,0,0,1", "AT*AMRD=2,1", "AT*AMGD=\"gp data\",1" );
			}
			// A typed regulatory domain is sent after a refused watchdog write.
			using ( Toolbox t = new Toolbox( "WLAN SPA" ) )
			{
				// The quote gets the watchdog write refused. The regulatory domain is still sent
				// and keeps its typed text.
				t.Get<TextBox>( "textBoxWdInactivityTimeout" ).Text = "6\"";
				t.Get<ComboBox>( "comboBoxWlanRegDomain" ).Text = "2";
				Press( t, "Misc", "Write" );
				Sent( t, "AT*AMRD=2,1" );
				Assert.Equal( "2", State( t, "comboBoxWlanRegDomain" ) );
			}
		}

		[Fact]
		public void PhoneRoundTripAndCoProcessorRead()
		{
			// The module starts with AMICP=2,3,1,0,77, the same values RoundTrip expects in the
			// five co-processor boxes after Read.
			using ( Toolbox t = new Toolbox( "BT SPA", "AMICP=2,3,1,0,77" ) )
			{
				RoundTrip( t, "Phone", "textBoxIphoneName", "Acc", "textBoxIphoneManufacturer", "Maker", "textBoxIphoneModel", "M1",
					"textBoxIphoneProtocol", "com.example.p", "textBoxIphoneBundleSeedId", "ABCDE12345", "textBoxIphoneFw1", "1", "textBoxIphoneFw2", "2",
					"textBoxIphoneFw3", "3", "textBoxIphoneHw1", "4", "textBoxIphoneHw2", "5", "textBoxIphoneHw3", "6", "checkBoxIphoneClass1", true,
					"checkBoxIphoneClass3", true, "textBoxAndroidUuid", "0000-1111", "textBoxCoProcDevVersion", "2", "textBoxCoProcFwVersion", "3",
					"textBoxCoProcProtMajorVersion", "1", "textBoxCoProcProtMinorVersion", "0", "textBoxCoProcDeviceId", "77" );
				// Only the accessory settings and the Android UUID are checked as sent commands.
				// The co-processor boxes are checked only through Read.
				Sent( t, "AT*ADIPS=\"Acc\",\"Maker\",\"M1\",\"com.example.p\",\"ABCDE12345\",1,2,3,4,5,6,5,1", "AT*ADUUID=0000-1111,1" );
			}
		}
	}
}
