/*
 * Holds the state of the main Windows Forms window. It fixes the I2C event limits and the serial
 * timeouts, and keeps the selected product, helper dialogs and settings objects. It also keeps
 * tables of remote peers, service names, I2C events and WLAN keys. Two transports are declared, a
 * SerialPort and a TcpClient with its NetworkStream, and either can be held in the single Stream
 * field. Console input is modelled by a thread, status flags, an AsyncCallback for
 * Stream.BeginRead, two delegates for handing results to the UI thread, and the encodings with a
 * byte buffer. The rest are the controls of the tabbed command pages, console, status bar and
 * menus.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.Threading;
using System.Net.Sockets;
using System.IO.Ports;

namespace Serial_Port_Adapter_Toolbox
{
	public partial class FormMain : System.Windows.Forms.Form
	{
        /// <summary>
        /// Declared const, so together with I2C_MAX_EVENT_LEN they can appear in constant
        /// expressions such as array sizes or switch labels. Multiplied, they give 6 × 80 = 480,
        /// the byte total if each of six events is given an 80-byte buffer.
        /// </summary>
        private const int I2C_MAX_EVENTS = 6;
        private const int I2C_MAX_EVENT_LEN = 80;

		/// <summary>
		/// Being const, these two are fixed at compile time. SerialPort.ReadTimeout and
		/// WriteTimeout are measured in milliseconds, so if these values are applied there, 200
		/// means 0.2 s and 2000 means 2 s.
		/// </summary>
		private const int SERIAL_READ_TIMEOUT = 200;
		private const int SERIAL_WRITE_TIMEOUT = 2000;

		/// <summary>
		/// Being readonly, this can only be set in a field initializer or a constructor, so it
		/// cannot change during the form's lifetime, unlike selectedProduct.
		/// </summary>
		private readonly bool edm;
		/// <summary>
		/// Unlike edm, this can be reassigned at any time. Its type is nested in ProductSelection,
		/// so its values come from that class's Product declaration.
		/// </summary>
		private ProductSelection.Product selectedProduct;
		private Spa spa;

		/// <summary>
		/// nRemotePeers is a separate count, so the number of peers in use need not equal
		/// remotePeer.Length.
		/// </summary>
		private RemotePeer[] remotePeer;
		/// <summary>
		/// With a seven-slot array and nRemotePeers set to 3, only indices 0 to 2 count as in use.
		/// A loop bounded by Length would also visit the four spare slots, whose string fields are
		/// null because a default RemotePeer leaves every field null.
		/// </summary>
		private int nRemotePeers;

		/// <summary>
		/// Named with a capital letter, unlike the other fields. As an array reference it stays
		/// null until something assigns it, so indexing it earlier throws NullReferenceException.
		/// </summary>
		private string[] ServiceName;

		/// <summary>
		/// I2cEvent is a struct, so the array stores each element in place. Assigning
		/// i2cEvent[k].evtLen changes the slot itself, while changing a copy taken into a local
		/// leaves the array as it was. A freshly created array starts every slot with evt null and
		/// evtLen 0, not the -1 that I2cEvent documents for unread.
		/// </summary>
		private I2cEvent[] i2cEvent;
		private int i2cTimeEventPeriod;

		private string[] wlanLinkKey;

		private ToolboxInitFile initFile;

		private SerialSettings serialSettings;

		/// <summary>
		/// ProductSelection is both the type of this field and the type that encloses Product, the
		/// type of selectedProduct.
		/// </summary>
		private ProductSelection productSelection;

		/// <summary>
		/// Ask clears the passkey box, shows or hides it, and blocks in ShowDialog until OK or
		/// Cancel; Passkey then returns the trimmed text. A form shown with ShowDialog is hidden
		/// rather than disposed when it closes, so one instance can be asked again and again.
		/// </summary>
		private SimplePairing simplePairing;

		/// <summary>
		/// An enum field starts at the member with value 0, so until assigned this reads COM, not
		/// TCP.
		/// </summary>
		private SerialTypes serialType;
		/// <summary>
		/// ReadTimeout and WriteTimeout on this object take milliseconds, the same unit as the
		/// timeout constants above. A read that times out throws TimeoutException instead of
		/// returning zero bytes.
		/// </summary>
		private SerialPort serialPort;

		/// <summary>
		/// TcpClient.GetStream supplies a NetworkStream such as the one kept in
		/// serialNetworkStream. It throws InvalidOperationException when the client is not
		/// connected.
		/// </summary>
		private TcpClient serialTcp;
		private NetworkStream serialNetworkStream;

		/// <summary>
		/// NetworkStream derives from Stream, and so does the object SerialPort.BaseStream returns,
		/// so this one field can hold the byte stream of either transport.
		/// </summary>
		private Stream serial;

		private Settings settings;

		/// <summary>
		/// Kept as a string rather than a char, so it can be empty or hold more than one character.
		/// </summary>
		private string editChar;

		/// <summary>
		/// A Thread runs its delegate only after Start. A thread whose IsBackground is false keeps
		/// the process alive until its delegate returns, even after the form has closed.
		/// </summary>
		private Thread threadConsole;

		private bool formClosing;

		private bool consoleActive;
		/// <summary>
		/// These are two independent flags, so all four combinations are possible, and nothing in
		/// their types ties consoleReading to consoleActive.
		/// </summary>
		private bool consoleReading;

		private bool productionEnabled;

		/// <summary>
		/// AsyncCallback is the delegate type that Stream.BeginRead takes and calls when a read
		/// completes. That call may run on a thread-pool thread. Windows Forms controls may only be
		/// touched from the thread that created them, so work that updates the console has to be
		/// handed to that thread, for example with Control.Invoke.
		/// </summary>
		private AsyncCallback asyncCallbRead;
		/// <summary>
		/// OnReadCompleteDelegate takes the received bytes and OnSerialErrorDelegate takes a
		/// message string, and both return void. Either can be passed to Control.Invoke with its
		/// argument packed in an object array, which runs it on the thread that owns the form.
		/// </summary>
		private OnReadCompleteDelegate ReadCompleteInvoke;
		private OnSerialErrorDelegate SerialErrorInvoke;

		/// <summary>
		/// When decoding, ASCIIEncoding turns every byte above 0x7F into '?', while UTF8Encoding
		/// keeps multi-byte characters. A UTF-8 character can take up to 4 bytes, so a single read
		/// can end partway through one.
		/// </summary>
		private ASCIIEncoding ascii;
		/// <summary>
		/// For example, 'é' is the two bytes 0xC3 0xA9 in UTF-8. If only 0xC3 has arrived,
		/// utf8.GetString on that byte alone yields the replacement character U+FFFD, while ascii
		/// yields '?'.
		/// </summary>
		private UTF8Encoding utf8;

		private byte[] bufUtf8;
		/// <summary>
		/// As with remotePeer, the count is kept apart from the array, so only the first
		/// nBytesBufUtf8 bytes carry meaning. With a 4-byte array and a count of 1, bytes 1 to 3
		/// are to be ignored whatever they hold.
		/// </summary>
		private int nBytesBufUtf8;

        /// <summary>
        /// Each control field below is null until assigned. A control placed in the form's control
        /// tree is disposed along with the form.
        /// </summary>
        private System.Windows.Forms.TabControl tabControlCmd;
        private System.Windows.Forms.TabPage tabPageBasicSettings;
        private System.Windows.Forms.TabPage tabPageSecurity;
        private System.Windows.Forms.TabPage tabPageServer;
        private System.Windows.Forms.TabPage tabPageClient;
        private System.Windows.Forms.TabPage tabPageSerial;
        /// <summary>
        /// Text that a user types is capped at MaxLength, 32767 by default, but text set from code
        /// through Text or AppendText is not bound by that limit. AppendText also moves the caret
        /// to the end and scrolls to it.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxConsole;
        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.GroupBox groupBoxBasicSettingsConnectable;
        private System.Windows.Forms.GroupBox groupBoxBasicSettingsDiscoverable;
        private System.Windows.Forms.GroupBox groupBoxBasicSettingsPairable;
        private System.Windows.Forms.GroupBox groupBoxBasicSettingsLocalName;
        private System.Windows.Forms.TextBox textBoxBluetoothName;
        private System.Windows.Forms.GroupBox groupBoxBasicSettingsCod;
        private System.Windows.Forms.Button buttonClearAll;
        private System.Windows.Forms.Button buttonWriteAll;
        private System.Windows.Forms.Button buttonReadAll;
        private System.Windows.Forms.TextBox textBoxClassOfDevice;
        /// <summary>
        /// Radio buttons with AutoCheck set exclude each other only within the same parent
        /// container. A pair such as connectable and not connectable stays exclusive only while
        /// both sit in one group box.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonConnectable;
        private System.Windows.Forms.RadioButton radioButtonNotConnectable;
        private System.Windows.Forms.RadioButton radioButtonGeneralDiscoverability;
        private System.Windows.Forms.RadioButton radioButtonLimitedDiscoverability;
        private System.Windows.Forms.RadioButton radioButtonNotDiscoverable;
        private System.Windows.Forms.RadioButton radioButtonPairable;
        private System.Windows.Forms.RadioButton radioButtonNotPairable;
        private System.Windows.Forms.Button buttonWriteBasicSettings;
        private System.Windows.Forms.Button buttonReadBasicSettings;
        private System.Windows.Forms.Button buttonClearBasicSettings;
        private System.Windows.Forms.GroupBox groupBoxCommands;
        private System.Windows.Forms.GroupBox groupBoxConsole;
		/// <summary>
		/// StatusBarPanel objects are drawn only when they are in the Panels collection of a
		/// StatusBar whose ShowPanels is true. Otherwise the bar shows its own Text.
		/// </summary>
		private System.Windows.Forms.StatusBarPanel statusBarPanelBdAddr;
		private System.Windows.Forms.StatusBarPanel statusBarPanelVersion;
		private System.Windows.Forms.StatusBarPanel statusBarPanelStatus;
		private System.Windows.Forms.StatusBar statusBarMain;
		private string previousConsoleCmd;
        /// <summary>
        /// ContextMenu and MenuItem are the classic Windows Forms menu classes. A ContextMenu pops
        /// up on right-click once it is assigned to a control's ContextMenu property.
        /// </summary>
        private System.Windows.Forms.ContextMenu contextMenuConsole;
        private MenuItem menuItemConsoleCopy;
        private MenuItem menuItemConsolePaste;
        private GroupBox groupBox2;
        private CheckBox checkBoxServerProfileNone;
        private CheckBox checkBoxServerProfileSpp;
        private CheckBox checkBoxServerProfileDun;
        private GroupBox groupBox7;
        private RadioButton radioButtonMasterSlavePolicyNone;
        private RadioButton radioButtonMasterSlavePolicyMaster;
        private Button buttonServerClear;
        private Button buttonServerRead;
        private Button buttonServerWrite;
        /// <summary>
        /// SetError with a non-empty string shows an icon beside the named control, with that
        /// string as its tooltip. Calling it with an empty string removes the icon.
        /// </summary>
        private ErrorProvider errorProvider;
        /// <summary>
        /// A MainMenu appears under the title bar only when it is set as the form's Menu property.
        /// </summary>
        private MainMenu mainMenuFile;
        private MenuItem menuItem1;
        private MenuItem menuItemLoadCfg;
        private MenuItem menuItemSaveCfg;
        private GroupBox groupBox8;
        private RadioButton radioButtonSecurityLink;
        private GroupBox groupBoxPin;
        private TextBox textBoxPinCode;
        private Button buttonSecurityClear;
        private Button buttonSecurityRead;
        private Button buttonSecurityWrite;
        private RadioButton radioButtonSecurityNone;
        private GroupBox groupBoxClientProfile;
        private RadioButton radioButtonClientProfileNone;
        private RadioButton radioButtonClientProfileSpp;
        private RadioButton radioButtonClientProfileDun;
        private GroupBox groupBox10;
        private Label label2;
        private GroupBox groupBox11;
        private TextBox textBoxClientBdAddr;
        private Label label3;
        /// <summary>
        /// ComboBox.SelectedIndex is -1 when nothing is selected. A count or id derived from it has
        /// to treat -1 apart from index 0.
        /// </summary>
        private ComboBox comboBoxClientNoRemotePeers;
        private ComboBox comboBoxClientPeerId;
        private CheckBox checkBoxClientConnectOnData;
        private CheckBox checkBoxClientAlwaysConnected;
        private CheckBox checkBoxClientExternalConnect;
        private CheckBox checkBoxClientConnectToName;
        private Button buttonClientClear;
        private Button buttonClientRead;
        private Button buttonClientWrite;
        private GroupBox groupBoxClientSearch;
        private ComboBox comboBoxClientInquiryResult;
        private Button buttonClientInquiry;
        private TextBox textBoxClientName;
        private Label label4;
        private CheckBox checkBoxUpdateIncoming;
        private GroupBox groupBox13;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        /// <summary>
        /// ComboBox.Text is a string, so a value such as 115200 must be parsed before it can be
        /// given to SerialPort.BaudRate. int.Parse throws FormatException on text like "115k",
        /// while int.TryParse returns false instead.
        /// </summary>
        private ComboBox comboBoxSerialBaudRate;
        private ComboBox comboBoxSerialDataBits;
        private ComboBox comboBoxSerialParity;
        private ComboBox comboBoxSerialFlowCtrl;
        private Button buttonSerialClear;
        private Button buttonSerialRead;
        private Button buttonSerialWrite;
        private ComboBox comboBoxSerialStopBits;
        private GroupBox groupBoxSerialInterfaceType;
        private ComboBox comboBoxSerialType;
        private Label label1;
        private TabPage tabPageMisc;
        private GroupBox groupBoxCfgOverAir;
        private Button buttonMiscWrite;
        private Button buttonMiscRead;
        private Button buttonMiscClear;
        private RadioButton radioButtonMiscAllowCfgOverBtDisable;
        private RadioButton radioButtonMiscAllowCfgOverBtEnable;
        private GroupBox groupBox17;
        private RadioButton radioButtonServerMultidropDisable;
        private RadioButton radioButtonServerMultidropEnable;
        private GroupBox groupBoxClientWirelessMultidrop;
        private RadioButton radioButtonClientMultidropDisable;
        private RadioButton radioButtonClientMultidropEnable;
        private Button buttonAtMode;
		private Button buttonDeviceDiscovery;
        private CheckBox checkBoxSerialChangeNow;
        private TabPage tabPageProduction;
        private System.Windows.Forms.GroupBox groupBoxRxtun;
        private System.Windows.Forms.TextBox textBoxProductionRxtun;
        private System.Windows.Forms.GroupBox groupBoxModgain;
        private System.Windows.Forms.TextBox textBoxProductionModgain;
        private System.Windows.Forms.Button buttonStoreFactorySettings;
        private System.Windows.Forms.Button buttonStableClock;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.TextBox textBoxProductionBdAddress;
        private System.Windows.Forms.Button buttonProductionWrite;
        private System.Windows.Forms.Button buttonProductionRead;
        private System.Windows.Forms.Button buttonProductionClear;
        private System.Windows.Forms.GroupBox groupBoxFactorySettingsFile;
        private System.Windows.Forms.Label labelProductionFsFile;
        private GroupBox groupBox23;
        private GroupBox groupBox24;
        private GroupBox groupBoxDSR;
        private RadioButton radioButtonMiscDsrDefault;
        private RadioButton radioButtonMiscDtrConnection;
        private RadioButton radioButtonMiscDtrDefault;
        private RadioButton radioButtonMiscDsrConnect;
        private TabPage tabPageWlanLink;
        private TabPage tabPageWlanNetwork;
        private TabPage tabPageWlanService;
        private Button buttonWlanLinkWrite;
        private Button buttonWlanLinkRead;
        private Button buttonWlanLinkClear;
        private Button buttonWlanNetworkWrite;
        private Button buttonWlanNetworkRead;
        private Button buttonWlanNetworkClear;
        private Button buttonWlanServiceWrite;
        private Button buttonWlanServiceRead;
        private Button buttonWlanServiceClear;
        private GroupBox groupBox1;
        private ComboBox comboBoxWlanAuthentication;
        private ComboBox comboBoxWlanEncryption;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private ComboBox comboBoxWlanActiveKey;
        private GroupBox groupBox5;
        private Label label15;
        private ComboBox comboBoxWlanKeyIndex;
        private Label label14;
        private TextBox textBoxWlanKey;
        private GroupBox groupBox6;
        private TextBox textBoxWlanSsid;
        private GroupBox groupBox9;
        private TextBox textBoxWlanIpAddr;
        private Label label16;
        private Label label13;
        private Label label12;
        private TextBox textBoxWlanGateway;
        private TextBox textBoxWlanNetmask;
        private GroupBox groupBox18;
        private GroupBox groupBox12;
        private RadioButton radioButtonWlanDhcpDisable;
        private RadioButton radioButtonWlanDhcpClient;
        private TextBox textBoxWlanHostName;
        private GroupBox groupBox27;
        private RadioButton radioButtonWlanServiceTcpListenerDisable;
        private RadioButton radioButtonWlanServiceTcpListenerEnable;
        private Label label17;
        private TextBox textBoxWlanTcpListenerPort;
        private GroupBox groupBox28;
        private GroupBox groupBox29;
        private TextBox textBoxSerialEscapePostTime;
        private Label label18;
        private TextBox textBoxSerialEscapeChar;
        private Label label20;
        private Label label19;
        private TextBox textBoxSerialEscapePreTime;
        private TabPage tabPageIo;
        private Button buttonIoWrite;
        private Button buttonIoRead;
        private Button buttonIoClear;
        private GroupBox groupBox30;
        /// <summary>
        /// The IO page declares three check boxes per pin, named Pin, Out and High, for pins 0 to
        /// 15, along with one labelIoPin per pin. All sixty-four are declared out of numeric order.
        /// </summary>
        private CheckBox checkBoxIoPin0;
        private Label label22;
        private CheckBox checkBoxIoHigh0;
        private CheckBox checkBoxIoOut0;
        private CheckBox checkBoxIoOut7;
        private CheckBox checkBoxIoOut5;
        private CheckBox checkBoxIoOut4;
        private CheckBox checkBoxIoOut3;
        private CheckBox checkBoxIoOut2;
        private CheckBox checkBoxIoOut1;
        private CheckBox checkBoxIoPin7;
        private CheckBox checkBoxIoPin6;
        private CheckBox checkBoxIoPin5;
        private CheckBox checkBoxIoPin4;
        private CheckBox checkBoxIoPin3;
        private CheckBox checkBoxIoPin2;
        private CheckBox checkBoxIoPin1;
        private CheckBox checkBoxIoOut6;
        private Label label23;
        private CheckBox checkBoxIoHigh7;
        private CheckBox checkBoxIoHigh6;
        private CheckBox checkBoxIoHigh5;
        private CheckBox checkBoxIoHigh4;
        private CheckBox checkBoxIoHigh3;
        private CheckBox checkBoxIoHigh2;
        private CheckBox checkBoxIoHigh1;
        private Label label25;
        private CheckBox checkBoxIoHigh15;
        private CheckBox checkBoxIoHigh14;
        private CheckBox checkBoxIoHigh13;
        private CheckBox checkBoxIoHigh12;
        private CheckBox checkBoxIoHigh11;
        private CheckBox checkBoxIoHigh10;
        private CheckBox checkBoxIoHigh9;
        private CheckBox checkBoxIoHigh8;
        private CheckBox checkBoxIoOut14;
        private CheckBox checkBoxIoOut15;
        private CheckBox checkBoxIoOut13;
        private CheckBox checkBoxIoOut12;
        private CheckBox checkBoxIoOut11;
        private CheckBox checkBoxIoOut10;
        private CheckBox checkBoxIoOut9;
        private CheckBox checkBoxIoOut8;
        private CheckBox checkBoxIoPin15;
        private CheckBox checkBoxIoPin14;
        private CheckBox checkBoxIoPin13;
        private CheckBox checkBoxIoPin12;
        private CheckBox checkBoxIoPin11;
        private CheckBox checkBoxIoPin10;
        private CheckBox checkBoxIoPin9;
        private CheckBox checkBoxIoPin8;
        private Label label26;
        private Label labelIoPin15;
        private Label labelIoPin7;
        private Label labelIoPin6;
        private Label labelIoPin5;
        private Label labelIoPin4;
        private Label labelIoPin3;
        private Label labelIoPin2;
        private Label labelIoPin1;
        private Label labelIoPin0;
        private Label labelIoPin14;
        private Label labelIoPin13;
        private Label labelIoPin12;
        private Label labelIoPin11;
        private Label labelIoPin10;
        private Label labelIoPin9;
        private Label labelIoPin8;
        private Label label24;
        private Label label29;
        private Label label28;
        private Label label31;
        private Label label30;
        private TextBox textBoxIoFilter;
        private TextBox textBoxIoPoll;
        private TabPage tabPageOptimization;
        private GroupBox groupBoxLinkPolicy;
        private ComboBox comboBox1;
        private Label label32;
        private Label label33;
        private ComboBox comboBox2;
        private ComboBox comboBoxMiscParameter;
        private Label label35;
        private Label label36;
        private ComboBox comboBoxMiscLinkPolicy;
        private GroupBox groupBoxMaxOutputPower;
        private TextBox textBoxMiscMaxPower;
        private Button buttonOptWrite;
        private Button buttonOptRead;
        private Button buttonOptClear;
        private GroupBox groupBoxFeatureMask;
        private CheckBox checkBoxFeatureMaskConnection;
        private CheckBox checkBoxFeatureMaskLed;
        private CheckBox checkBoxFeatureMaskDiscovery;
        private Label label5;
        private ComboBox comboBoxFeatureMaskId;
        private Button buttonIoMirror;
        private PictureBox pictureBox1;
        private CheckBox checkBoxDataModeReset;
        private MenuItem menuItemConsoleClear;
        private GroupBox groupBoxWatchdog;
        private Label label38;
        private Label label37;
        private Label label11;
        private TextBox textBoxWdConnectTimeout;
        private TextBox textBoxWdInactivityTimeout;
        private TextBox textBoxWdWriteTimeout;
        private CheckBox checkBoxWdDisconnectReset;
        private GroupBox groupBox35;
        private RadioButton radioButtonPowerModeStop;
        private RadioButton radioButtonPowerModeSleep;
        private RadioButton radioButtonPowerModeOnline;
        private GroupBox groupBox34;
        private ComboBox comboBoxWlanChannel;
        private GroupBox groupBox36;
        private ComboBox comboBoxWlanOperationalMode;
        private System.Windows.Forms.MenuItem menuItemFileSettings;
        private GroupBox groupBoxLF;
        private TextBox textBoxRspFormChar;
        private GroupBox groupBoxCR;
        private TextBox textBoxLineTermChar;
        private GroupBox groupBoxBS;
        private TextBox textBoxCmdEditChar;
        private Label label34;
        private Label label39;
        private Label label21;
        private GroupBox groupBox16;
        private Label label40;
        private RadioButton radioButtonWlanUdpReceiverDisable;
        private TextBox textBoxWlanUdpReceiverPort;
        private RadioButton radioButtonWlanUdpReceiverEnable;
        private Label label42;
        private Label label41;
        private Label label27;
        private ComboBox comboBoxIoWakeup;
        private ComboBox comboBoxIoPeer;
        private TextBox textBoxIoNode;
        private CheckBox checkBoxClientSelectPeerOnName;
        private GroupBox groupBoxWlanRegDomain;
        private ComboBox comboBoxWlanRegDomain;
        private GroupBox groupBoxWlanGeneralPurposeData;
        private TextBox textBoxWlanGeneralPurposeData;
        private GroupBox groupBoxMtuSize;
        private TextBox textBoxWlanMtu;
        private GroupBox groupBoxWlanDataRate;
        private CheckBox checkBoxWlanLinkAdaptation;
        private ComboBox comboBoxWlanDataRate;
        private GroupBox groupBox14;
        private TextBox textBoxWlanUserName;
        private CheckBox checkBoxServerProfileOpp;
        private CheckBox checkBoxServerProfileFtp;
        private CheckBox checkBoxClientEasyConnect;
        private CheckBox checkBoxClientConnectToNamePermanent;
        private CheckBox checkBoxFeatureMaskBuffer;
        private Button buttonBackupNvds;
        /// <summary>
        /// Components added to an IContainer are disposed when the container itself is disposed.
        /// </summary>
        private IContainer components;
        private RadioButton radioButtonClientProfileOpp;
        private RadioButton radioButtonClientProfileFtp;
        private TabPage tabPageI2c;
        private Button buttonI2cWrite;
        private Button buttonI2cRead;
        private Button buttonI2cClear;
        private GroupBox groupBox15;
        private GroupBox groupBox19;
        private RadioButton radioButtonI2cClock400;
        private RadioButton radioButtonI2cClock100;
        private CheckBox checkBoxI2cDisableOnDisconnect;
        private CheckBox checkBoxI2cEnableTime;
        private GroupBox groupBox20;
        private Label label44;
        private TextBox textBoxI2cEvent;
        private Label label43;
        private ComboBox comboBoxI2cEvent;
        private TextBox textBoxI2cTimerEventPeriod;
        private Label label45;
        private GroupBox groupBox22;
        private Label label46;
        private Label label47;
        private TextBox textBoxWlanSecondaryDns;
        private TextBox textBoxWlanPrimaryDns;
        private GroupBox groupBox26;
        private ComboBox comboBoxWlanScan;
        private Button buttonWlanScan;
        private RadioButton radioButtonWlanDhcpServer;
        private TabPage tabPageZLink;
        private GroupBox groupBoxZChannel;
        private ComboBox comboBoxZChannel;
        private Button buttonZLinkWrite;
        private Button buttonZLinkRead;
        private Button buttonZLinkClear;
        private ComboBox comboBox3;
        private GroupBox groupBox31;
        private TextBox textBoxZPollTime;
        private Label label48;
        private CheckBox checkBoxClientConnectToServiceName;
        private RadioButton radioButtonSecurityJustWorks;
        private RadioButton radioButtonSecurityFixedPin;
        private GroupBox groupBoxPin2;
        private TextBox textBoxPinCode2;
		/// <summary>
		/// One ToolTip instance serves many controls: each control registered with SetToolTip gets
		/// its own text.
		/// </summary>
		private ToolTip toolTipToolbox;
		private TabPage tabPageUser;
		private GroupBox groupBoxUserDefined;
		/// <summary>
		/// The user-defined commands come as ten pairs, buttonAtCmd1 to buttonAtCmd10 and
		/// textBoxAtCmd1 to textBoxAtCmd10, so button n and box n share the same number.
		/// </summary>
		private Button buttonAtCmd4;
		private Button buttonAtCmd3;
		private Button buttonAtCmd2;
		private Button buttonAtCmd1;
		private TextBox textBoxAtCmd4;
		private TextBox textBoxAtCmd3;
		private TextBox textBoxAtCmd2;
		private TextBox textBoxAtCmd1;
		private Button buttonAtCmd5;
		private TextBox textBoxAtCmd5;
        private RadioButton radioButtonSecurityKeyboardOnly;
        private RadioButton radioButtonSecurityDisplayYesNo;
        private RadioButton radioButtonSecurityDisplayOnly;
        private GroupBox groupBoxBond;
        private TextBox textBoxBond;
        private Button buttonBond;
		private GroupBox groupBox25;
		private Button buttonAtCmd10;
		private Button buttonAtCmd9;
		private Button buttonAtCmd8;
		private Button buttonAtCmd7;
		private Button buttonAtCmd6;
		private TextBox textBoxAtCmd10;
		private TextBox textBoxAtCmd9;
		private TextBox textBoxAtCmd8;
		private TextBox textBoxAtCmd7;
		private TextBox textBoxAtCmd6;
		private Label label49;
		private GroupBox groupBoxServerServiceName;
		private Label label51;
		private Label label50;
		private TextBox textBoxServiceName;
		private ComboBox comboBoxServiceNameProfile;
		private Button buttonClientInquiryExtended;
        private GroupBox groupBox32;
        private TextBox textBoxIoAdcInputMask;
        private Label label53;
        private Label label52;
        private TextBox textBoxIoAdcPollTime;
        private CheckBox checkBoxServerProfileNap;
        private CheckBox checkBoxServerProfilePanu;
        private RadioButton radioButtonClientProfileNap;
        private RadioButton radioButtonClientProfilePanu;
		private Label label54;
        private GroupBox groupBoxBasicSettingsDataMode;
        private RadioButton radioButtonDataModeExtended;
        private RadioButton radioButtonDataMode;
        private TabPage tabPagePhone;
        private Button buttonPhoneWrite;
        private Button buttonPhoneRead;
        private Button buttonPhoneClear;
        private GroupBox groupBoxIPhone;
        private TextBox textBoxIphoneHw1;
        private TextBox textBoxIphoneProtocol;
        private TextBox textBoxIphoneModel;
        private System.Windows.Forms.Label label59;
        private TextBox textBoxIphoneManufacturer;
        private System.Windows.Forms.Label label58;
        private TextBox textBoxIphoneName;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private TextBox textBoxIphoneBundleSeedId;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label60;
        /// <summary>
        /// The iPhone group has three numbered sets, each with a Class check box and Hw and Fw text
        /// boxes for 1 to 3. Index n in one name matches index n in the others.
        /// </summary>
        private CheckBox checkBoxIphoneClass3;
        private CheckBox checkBoxIphoneClass2;
        private CheckBox checkBoxIphoneClass1;
        private TextBox textBoxIphoneFw3;
        private TextBox textBoxIphoneHw3;
        private TextBox textBoxIphoneFw2;
        private TextBox textBoxIphoneFw1;
        private TextBox textBoxIphoneHw2;
        private GroupBox groupBoxAndroid;
        private TextBox textBoxAndroidUuid;
        private System.Windows.Forms.GroupBox groupBox38;
        private TextBox textBoxCoProcDeviceId;
        private System.Windows.Forms.Label label64;
        private TextBox textBoxCoProcDevVersion;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label68;
        private TextBox textBoxCoProcProtMinorVersion;
        private TextBox textBoxCoProcFwVersion;
        private TextBox textBoxCoProcProtMajorVersion;
		private System.Windows.Forms.Label label62;
        private CheckBox checkBoxDataModeEnable;
        /// <summary>
        /// Like previousConsoleCmd, this is a string field that starts null. Reading Length or
        /// calling a method on it before it is assigned throws NullReferenceException.
        /// </summary>
        private string consoleCmd;
	}
}
