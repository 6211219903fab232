namespace Serial_Port_Adapter_Toolbox
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.groupBoxCommands = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabControlCmd = new System.Windows.Forms.TabControl();
            this.tabPageBasicSettings = new System.Windows.Forms.TabPage();
            this.groupBoxBasicSettingsDataMode = new System.Windows.Forms.GroupBox();
            this.checkBoxDataModeEnable = new System.Windows.Forms.CheckBox();
            this.radioButtonDataModeExtended = new System.Windows.Forms.RadioButton();
            this.radioButtonDataMode = new System.Windows.Forms.RadioButton();
            this.groupBoxBasicSettingsCod = new System.Windows.Forms.GroupBox();
            this.textBoxClassOfDevice = new System.Windows.Forms.TextBox();
            this.buttonWriteBasicSettings = new System.Windows.Forms.Button();
            this.buttonReadBasicSettings = new System.Windows.Forms.Button();
            this.groupBoxBasicSettingsLocalName = new System.Windows.Forms.GroupBox();
            this.textBoxBluetoothName = new System.Windows.Forms.TextBox();
            this.groupBoxBasicSettingsConnectable = new System.Windows.Forms.GroupBox();
            this.radioButtonConnectable = new System.Windows.Forms.RadioButton();
            this.radioButtonNotConnectable = new System.Windows.Forms.RadioButton();
            this.groupBoxBasicSettingsDiscoverable = new System.Windows.Forms.GroupBox();
            this.radioButtonGeneralDiscoverability = new System.Windows.Forms.RadioButton();
            this.radioButtonLimitedDiscoverability = new System.Windows.Forms.RadioButton();
            this.radioButtonNotDiscoverable = new System.Windows.Forms.RadioButton();
            this.groupBoxBasicSettingsPairable = new System.Windows.Forms.GroupBox();
            this.radioButtonPairable = new System.Windows.Forms.RadioButton();
            this.radioButtonNotPairable = new System.Windows.Forms.RadioButton();
            this.buttonClearBasicSettings = new System.Windows.Forms.Button();
            this.tabPageZLink = new System.Windows.Forms.TabPage();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.label48 = new System.Windows.Forms.Label();
            this.textBoxZPollTime = new System.Windows.Forms.TextBox();
            this.groupBoxZChannel = new System.Windows.Forms.GroupBox();
            this.comboBoxZChannel = new System.Windows.Forms.ComboBox();
            this.buttonZLinkWrite = new System.Windows.Forms.Button();
            this.buttonZLinkRead = new System.Windows.Forms.Button();
            this.buttonZLinkClear = new System.Windows.Forms.Button();
            this.tabPageSecurity = new System.Windows.Forms.TabPage();
            this.groupBoxBond = new System.Windows.Forms.GroupBox();
            this.buttonBond = new System.Windows.Forms.Button();
            this.textBoxBond = new System.Windows.Forms.TextBox();
            this.groupBoxPin2 = new System.Windows.Forms.GroupBox();
            this.textBoxPinCode2 = new System.Windows.Forms.TextBox();
            this.buttonSecurityWrite = new System.Windows.Forms.Button();
            this.buttonSecurityRead = new System.Windows.Forms.Button();
            this.buttonSecurityClear = new System.Windows.Forms.Button();
            this.groupBoxPin = new System.Windows.Forms.GroupBox();
            this.textBoxPinCode = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label49 = new System.Windows.Forms.Label();
            this.radioButtonSecurityKeyboardOnly = new System.Windows.Forms.RadioButton();
            this.radioButtonSecurityDisplayYesNo = new System.Windows.Forms.RadioButton();
            this.radioButtonSecurityJustWorks = new System.Windows.Forms.RadioButton();
            this.radioButtonSecurityDisplayOnly = new System.Windows.Forms.RadioButton();
            this.radioButtonSecurityFixedPin = new System.Windows.Forms.RadioButton();
            this.radioButtonSecurityLink = new System.Windows.Forms.RadioButton();
            this.radioButtonSecurityNone = new System.Windows.Forms.RadioButton();
            this.tabPageServer = new System.Windows.Forms.TabPage();
            this.groupBoxServerServiceName = new System.Windows.Forms.GroupBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.textBoxServiceName = new System.Windows.Forms.TextBox();
            this.comboBoxServiceNameProfile = new System.Windows.Forms.ComboBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.radioButtonServerMultidropDisable = new System.Windows.Forms.RadioButton();
            this.radioButtonServerMultidropEnable = new System.Windows.Forms.RadioButton();
            this.buttonServerWrite = new System.Windows.Forms.Button();
            this.buttonServerRead = new System.Windows.Forms.Button();
            this.buttonServerClear = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.radioButtonMasterSlavePolicyMaster = new System.Windows.Forms.RadioButton();
            this.radioButtonMasterSlavePolicyNone = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxServerProfileNap = new System.Windows.Forms.CheckBox();
            this.checkBoxServerProfilePanu = new System.Windows.Forms.CheckBox();
            this.checkBoxServerProfileOpp = new System.Windows.Forms.CheckBox();
            this.checkBoxServerProfileFtp = new System.Windows.Forms.CheckBox();
            this.checkBoxServerProfileDun = new System.Windows.Forms.CheckBox();
            this.checkBoxServerProfileSpp = new System.Windows.Forms.CheckBox();
            this.checkBoxServerProfileNone = new System.Windows.Forms.CheckBox();
            this.tabPageWlanLink = new System.Windows.Forms.TabPage();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.comboBoxWlanScan = new System.Windows.Forms.ComboBox();
            this.buttonWlanScan = new System.Windows.Forms.Button();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.textBoxWlanUserName = new System.Windows.Forms.TextBox();
            this.groupBoxWlanDataRate = new System.Windows.Forms.GroupBox();
            this.checkBoxWlanLinkAdaptation = new System.Windows.Forms.CheckBox();
            this.comboBoxWlanDataRate = new System.Windows.Forms.ComboBox();
            this.groupBox36 = new System.Windows.Forms.GroupBox();
            this.comboBoxWlanOperationalMode = new System.Windows.Forms.ComboBox();
            this.groupBox34 = new System.Windows.Forms.GroupBox();
            this.comboBoxWlanChannel = new System.Windows.Forms.ComboBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.textBoxWlanSsid = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.textBoxWlanKey = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBoxWlanKeyIndex = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.comboBoxWlanEncryption = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.comboBoxWlanActiveKey = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBoxWlanAuthentication = new System.Windows.Forms.ComboBox();
            this.buttonWlanLinkWrite = new System.Windows.Forms.Button();
            this.buttonWlanLinkRead = new System.Windows.Forms.Button();
            this.buttonWlanLinkClear = new System.Windows.Forms.Button();
            this.tabPageWlanNetwork = new System.Windows.Forms.TabPage();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.textBoxWlanSecondaryDns = new System.Windows.Forms.TextBox();
            this.textBoxWlanPrimaryDns = new System.Windows.Forms.TextBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.textBoxWlanHostName = new System.Windows.Forms.TextBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.radioButtonWlanDhcpServer = new System.Windows.Forms.RadioButton();
            this.radioButtonWlanDhcpDisable = new System.Windows.Forms.RadioButton();
            this.radioButtonWlanDhcpClient = new System.Windows.Forms.RadioButton();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.textBoxWlanGateway = new System.Windows.Forms.TextBox();
            this.textBoxWlanNetmask = new System.Windows.Forms.TextBox();
            this.textBoxWlanIpAddr = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.buttonWlanNetworkWrite = new System.Windows.Forms.Button();
            this.buttonWlanNetworkRead = new System.Windows.Forms.Button();
            this.buttonWlanNetworkClear = new System.Windows.Forms.Button();
            this.tabPageWlanService = new System.Windows.Forms.TabPage();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.label40 = new System.Windows.Forms.Label();
            this.radioButtonWlanUdpReceiverDisable = new System.Windows.Forms.RadioButton();
            this.textBoxWlanUdpReceiverPort = new System.Windows.Forms.TextBox();
            this.radioButtonWlanUdpReceiverEnable = new System.Windows.Forms.RadioButton();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxWlanTcpListenerPort = new System.Windows.Forms.TextBox();
            this.radioButtonWlanServiceTcpListenerDisable = new System.Windows.Forms.RadioButton();
            this.radioButtonWlanServiceTcpListenerEnable = new System.Windows.Forms.RadioButton();
            this.buttonWlanServiceWrite = new System.Windows.Forms.Button();
            this.buttonWlanServiceRead = new System.Windows.Forms.Button();
            this.buttonWlanServiceClear = new System.Windows.Forms.Button();
            this.tabPageClient = new System.Windows.Forms.TabPage();
            this.groupBoxClientWirelessMultidrop = new System.Windows.Forms.GroupBox();
            this.radioButtonClientMultidropDisable = new System.Windows.Forms.RadioButton();
            this.radioButtonClientMultidropEnable = new System.Windows.Forms.RadioButton();
            this.groupBoxClientSearch = new System.Windows.Forms.GroupBox();
            this.buttonClientInquiryExtended = new System.Windows.Forms.Button();
            this.buttonDeviceDiscovery = new System.Windows.Forms.Button();
            this.buttonClientInquiry = new System.Windows.Forms.Button();
            this.comboBoxClientInquiryResult = new System.Windows.Forms.ComboBox();
            this.buttonClientWrite = new System.Windows.Forms.Button();
            this.buttonClientRead = new System.Windows.Forms.Button();
            this.buttonClientClear = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.comboBoxClientNoRemotePeers = new System.Windows.Forms.ComboBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.checkBoxUpdateIncoming = new System.Windows.Forms.CheckBox();
            this.textBoxClientName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBoxClientSelectPeerOnName = new System.Windows.Forms.CheckBox();
            this.checkBoxClientEasyConnect = new System.Windows.Forms.CheckBox();
            this.checkBoxClientConnectToNamePermanent = new System.Windows.Forms.CheckBox();
            this.checkBoxClientConnectToServiceName = new System.Windows.Forms.CheckBox();
            this.checkBoxClientConnectToName = new System.Windows.Forms.CheckBox();
            this.checkBoxClientExternalConnect = new System.Windows.Forms.CheckBox();
            this.checkBoxClientAlwaysConnected = new System.Windows.Forms.CheckBox();
            this.checkBoxClientConnectOnData = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxClientBdAddr = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxClientPeerId = new System.Windows.Forms.ComboBox();
            this.groupBoxClientProfile = new System.Windows.Forms.GroupBox();
            this.label54 = new System.Windows.Forms.Label();
            this.radioButtonClientProfileNap = new System.Windows.Forms.RadioButton();
            this.radioButtonClientProfilePanu = new System.Windows.Forms.RadioButton();
            this.radioButtonClientProfileOpp = new System.Windows.Forms.RadioButton();
            this.radioButtonClientProfileFtp = new System.Windows.Forms.RadioButton();
            this.radioButtonClientProfileDun = new System.Windows.Forms.RadioButton();
            this.radioButtonClientProfileSpp = new System.Windows.Forms.RadioButton();
            this.radioButtonClientProfileNone = new System.Windows.Forms.RadioButton();
            this.tabPageIo = new System.Windows.Forms.TabPage();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.textBoxIoAdcPollTime = new System.Windows.Forms.TextBox();
            this.textBoxIoAdcInputMask = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.comboBoxIoWakeup = new System.Windows.Forms.ComboBox();
            this.comboBoxIoPeer = new System.Windows.Forms.ComboBox();
            this.buttonIoMirror = new System.Windows.Forms.Button();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.textBoxIoFilter = new System.Windows.Forms.TextBox();
            this.textBoxIoNode = new System.Windows.Forms.TextBox();
            this.textBoxIoPoll = new System.Windows.Forms.TextBox();
            this.labelIoPin15 = new System.Windows.Forms.Label();
            this.labelIoPin7 = new System.Windows.Forms.Label();
            this.labelIoPin6 = new System.Windows.Forms.Label();
            this.labelIoPin5 = new System.Windows.Forms.Label();
            this.labelIoPin4 = new System.Windows.Forms.Label();
            this.labelIoPin3 = new System.Windows.Forms.Label();
            this.labelIoPin2 = new System.Windows.Forms.Label();
            this.labelIoPin14 = new System.Windows.Forms.Label();
            this.labelIoPin13 = new System.Windows.Forms.Label();
            this.labelIoPin12 = new System.Windows.Forms.Label();
            this.labelIoPin11 = new System.Windows.Forms.Label();
            this.labelIoPin10 = new System.Windows.Forms.Label();
            this.labelIoPin9 = new System.Windows.Forms.Label();
            this.labelIoPin8 = new System.Windows.Forms.Label();
            this.labelIoPin1 = new System.Windows.Forms.Label();
            this.labelIoPin0 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.checkBoxIoHigh15 = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.checkBoxIoHigh14 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoHigh7 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoHigh13 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoHigh6 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoHigh12 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoHigh5 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoHigh11 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoHigh4 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoHigh10 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoHigh3 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoHigh9 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoHigh2 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoHigh8 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoHigh1 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoOut14 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoHigh0 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoOut15 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoOut6 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoOut13 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoOut7 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoOut12 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoOut5 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoOut11 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoOut4 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoOut10 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoOut3 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoOut9 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoOut2 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoOut8 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoOut1 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoPin15 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoOut0 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoPin14 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoPin7 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoPin13 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoPin6 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoPin12 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoPin5 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoPin11 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoPin4 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoPin10 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoPin3 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoPin9 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoPin2 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoPin8 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoPin1 = new System.Windows.Forms.CheckBox();
            this.checkBoxIoPin0 = new System.Windows.Forms.CheckBox();
            this.buttonIoWrite = new System.Windows.Forms.Button();
            this.buttonIoRead = new System.Windows.Forms.Button();
            this.buttonIoClear = new System.Windows.Forms.Button();
            this.tabPageI2c = new System.Windows.Forms.TabPage();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.textBoxI2cTimerEventPeriod = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.textBoxI2cEvent = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.comboBoxI2cEvent = new System.Windows.Forms.ComboBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.checkBoxI2cDisableOnDisconnect = new System.Windows.Forms.CheckBox();
            this.checkBoxI2cEnableTime = new System.Windows.Forms.CheckBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.radioButtonI2cClock400 = new System.Windows.Forms.RadioButton();
            this.radioButtonI2cClock100 = new System.Windows.Forms.RadioButton();
            this.buttonI2cWrite = new System.Windows.Forms.Button();
            this.buttonI2cRead = new System.Windows.Forms.Button();
            this.buttonI2cClear = new System.Windows.Forms.Button();
            this.tabPageSerial = new System.Windows.Forms.TabPage();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.textBoxSerialEscapePreTime = new System.Windows.Forms.TextBox();
            this.textBoxSerialEscapePostTime = new System.Windows.Forms.TextBox();
            this.groupBoxBS = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.textBoxCmdEditChar = new System.Windows.Forms.TextBox();
            this.groupBoxLF = new System.Windows.Forms.GroupBox();
            this.label39 = new System.Windows.Forms.Label();
            this.textBoxRspFormChar = new System.Windows.Forms.TextBox();
            this.groupBoxCR = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBoxLineTermChar = new System.Windows.Forms.TextBox();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBoxSerialEscapeChar = new System.Windows.Forms.TextBox();
            this.groupBoxSerialInterfaceType = new System.Windows.Forms.GroupBox();
            this.comboBoxSerialType = new System.Windows.Forms.ComboBox();
            this.buttonSerialWrite = new System.Windows.Forms.Button();
            this.buttonSerialRead = new System.Windows.Forms.Button();
            this.buttonSerialClear = new System.Windows.Forms.Button();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.checkBoxSerialChangeNow = new System.Windows.Forms.CheckBox();
            this.comboBoxSerialFlowCtrl = new System.Windows.Forms.ComboBox();
            this.comboBoxSerialStopBits = new System.Windows.Forms.ComboBox();
            this.comboBoxSerialParity = new System.Windows.Forms.ComboBox();
            this.comboBoxSerialDataBits = new System.Windows.Forms.ComboBox();
            this.comboBoxSerialBaudRate = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tabPageOptimization = new System.Windows.Forms.TabPage();
            this.groupBoxMtuSize = new System.Windows.Forms.GroupBox();
            this.textBoxWlanMtu = new System.Windows.Forms.TextBox();
            this.groupBox35 = new System.Windows.Forms.GroupBox();
            this.radioButtonPowerModeStop = new System.Windows.Forms.RadioButton();
            this.radioButtonPowerModeSleep = new System.Windows.Forms.RadioButton();
            this.radioButtonPowerModeOnline = new System.Windows.Forms.RadioButton();
            this.groupBoxFeatureMask = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxFeatureMaskId = new System.Windows.Forms.ComboBox();
            this.checkBoxFeatureMaskBuffer = new System.Windows.Forms.CheckBox();
            this.checkBoxFeatureMaskDiscovery = new System.Windows.Forms.CheckBox();
            this.checkBoxFeatureMaskConnection = new System.Windows.Forms.CheckBox();
            this.checkBoxFeatureMaskLed = new System.Windows.Forms.CheckBox();
            this.buttonOptWrite = new System.Windows.Forms.Button();
            this.buttonOptRead = new System.Windows.Forms.Button();
            this.buttonOptClear = new System.Windows.Forms.Button();
            this.groupBoxMaxOutputPower = new System.Windows.Forms.GroupBox();
            this.textBoxMiscMaxPower = new System.Windows.Forms.TextBox();
            this.groupBoxLinkPolicy = new System.Windows.Forms.GroupBox();
            this.comboBoxMiscParameter = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.comboBoxMiscLinkPolicy = new System.Windows.Forms.ComboBox();
            this.tabPageMisc = new System.Windows.Forms.TabPage();
            this.groupBoxWlanGeneralPurposeData = new System.Windows.Forms.GroupBox();
            this.textBoxWlanGeneralPurposeData = new System.Windows.Forms.TextBox();
            this.groupBoxWlanRegDomain = new System.Windows.Forms.GroupBox();
            this.comboBoxWlanRegDomain = new System.Windows.Forms.ComboBox();
            this.groupBoxWatchdog = new System.Windows.Forms.GroupBox();
            this.checkBoxWdDisconnectReset = new System.Windows.Forms.CheckBox();
            this.textBoxWdConnectTimeout = new System.Windows.Forms.TextBox();
            this.textBoxWdInactivityTimeout = new System.Windows.Forms.TextBox();
            this.textBoxWdWriteTimeout = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.groupBoxDSR = new System.Windows.Forms.GroupBox();
            this.radioButtonMiscDsrConnect = new System.Windows.Forms.RadioButton();
            this.radioButtonMiscDsrDefault = new System.Windows.Forms.RadioButton();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.radioButtonMiscDtrConnection = new System.Windows.Forms.RadioButton();
            this.radioButtonMiscDtrDefault = new System.Windows.Forms.RadioButton();
            this.buttonMiscWrite = new System.Windows.Forms.Button();
            this.buttonMiscRead = new System.Windows.Forms.Button();
            this.buttonMiscClear = new System.Windows.Forms.Button();
            this.groupBoxCfgOverAir = new System.Windows.Forms.GroupBox();
            this.radioButtonMiscAllowCfgOverBtDisable = new System.Windows.Forms.RadioButton();
            this.radioButtonMiscAllowCfgOverBtEnable = new System.Windows.Forms.RadioButton();
            this.tabPagePhone = new System.Windows.Forms.TabPage();
            this.groupBox38 = new System.Windows.Forms.GroupBox();
            this.textBoxCoProcDeviceId = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.textBoxCoProcProtMinorVersion = new System.Windows.Forms.TextBox();
            this.textBoxCoProcFwVersion = new System.Windows.Forms.TextBox();
            this.textBoxCoProcProtMajorVersion = new System.Windows.Forms.TextBox();
            this.textBoxCoProcDevVersion = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.groupBoxAndroid = new System.Windows.Forms.GroupBox();
            this.textBoxAndroidUuid = new System.Windows.Forms.TextBox();
            this.groupBoxIPhone = new System.Windows.Forms.GroupBox();
            this.checkBoxIphoneClass3 = new System.Windows.Forms.CheckBox();
            this.checkBoxIphoneClass2 = new System.Windows.Forms.CheckBox();
            this.checkBoxIphoneClass1 = new System.Windows.Forms.CheckBox();
            this.textBoxIphoneBundleSeedId = new System.Windows.Forms.TextBox();
            this.textBoxIphoneFw3 = new System.Windows.Forms.TextBox();
            this.textBoxIphoneHw3 = new System.Windows.Forms.TextBox();
            this.textBoxIphoneFw2 = new System.Windows.Forms.TextBox();
            this.textBoxIphoneFw1 = new System.Windows.Forms.TextBox();
            this.textBoxIphoneHw2 = new System.Windows.Forms.TextBox();
            this.textBoxIphoneHw1 = new System.Windows.Forms.TextBox();
            this.textBoxIphoneProtocol = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.textBoxIphoneModel = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.textBoxIphoneManufacturer = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.textBoxIphoneName = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.buttonPhoneWrite = new System.Windows.Forms.Button();
            this.buttonPhoneRead = new System.Windows.Forms.Button();
            this.buttonPhoneClear = new System.Windows.Forms.Button();
            this.tabPageUser = new System.Windows.Forms.TabPage();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.buttonAtCmd10 = new System.Windows.Forms.Button();
            this.buttonAtCmd9 = new System.Windows.Forms.Button();
            this.buttonAtCmd8 = new System.Windows.Forms.Button();
            this.buttonAtCmd7 = new System.Windows.Forms.Button();
            this.buttonAtCmd6 = new System.Windows.Forms.Button();
            this.textBoxAtCmd10 = new System.Windows.Forms.TextBox();
            this.textBoxAtCmd9 = new System.Windows.Forms.TextBox();
            this.textBoxAtCmd8 = new System.Windows.Forms.TextBox();
            this.textBoxAtCmd7 = new System.Windows.Forms.TextBox();
            this.textBoxAtCmd6 = new System.Windows.Forms.TextBox();
            this.groupBoxUserDefined = new System.Windows.Forms.GroupBox();
            this.buttonAtCmd5 = new System.Windows.Forms.Button();
            this.buttonAtCmd4 = new System.Windows.Forms.Button();
            this.buttonAtCmd3 = new System.Windows.Forms.Button();
            this.buttonAtCmd2 = new System.Windows.Forms.Button();
            this.buttonAtCmd1 = new System.Windows.Forms.Button();
            this.textBoxAtCmd5 = new System.Windows.Forms.TextBox();
            this.textBoxAtCmd4 = new System.Windows.Forms.TextBox();
            this.textBoxAtCmd3 = new System.Windows.Forms.TextBox();
            this.textBoxAtCmd2 = new System.Windows.Forms.TextBox();
            this.textBoxAtCmd1 = new System.Windows.Forms.TextBox();
            this.tabPageProduction = new System.Windows.Forms.TabPage();
            this.groupBoxFactorySettingsFile = new System.Windows.Forms.GroupBox();
            this.labelProductionFsFile = new System.Windows.Forms.Label();
            this.buttonProductionWrite = new System.Windows.Forms.Button();
            this.buttonProductionRead = new System.Windows.Forms.Button();
            this.buttonProductionClear = new System.Windows.Forms.Button();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.textBoxProductionBdAddress = new System.Windows.Forms.TextBox();
            this.buttonBackupNvds = new System.Windows.Forms.Button();
            this.buttonStoreFactorySettings = new System.Windows.Forms.Button();
            this.buttonStableClock = new System.Windows.Forms.Button();
            this.groupBoxModgain = new System.Windows.Forms.GroupBox();
            this.textBoxProductionModgain = new System.Windows.Forms.TextBox();
            this.groupBoxRxtun = new System.Windows.Forms.GroupBox();
            this.textBoxProductionRxtun = new System.Windows.Forms.TextBox();
            this.groupBoxConsole = new System.Windows.Forms.GroupBox();
            this.textBoxConsole = new System.Windows.Forms.TextBox();
            this.contextMenuConsole = new System.Windows.Forms.ContextMenu();
            this.menuItemConsoleCopy = new System.Windows.Forms.MenuItem();
            this.menuItemConsolePaste = new System.Windows.Forms.MenuItem();
            this.menuItemConsoleClear = new System.Windows.Forms.MenuItem();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.buttonWriteAll = new System.Windows.Forms.Button();
            this.buttonReadAll = new System.Windows.Forms.Button();
            this.buttonClearAll = new System.Windows.Forms.Button();
            this.statusBarMain = new System.Windows.Forms.StatusBar();
            this.statusBarPanelStatus = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanelBdAddr = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanelVersion = new System.Windows.Forms.StatusBarPanel();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.mainMenuFile = new System.Windows.Forms.MainMenu(this.components);
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItemLoadCfg = new System.Windows.Forms.MenuItem();
            this.menuItemSaveCfg = new System.Windows.Forms.MenuItem();
            this.menuItemFileSettings = new System.Windows.Forms.MenuItem();
            this.buttonAtMode = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.checkBoxDataModeReset = new System.Windows.Forms.CheckBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.toolTipToolbox = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxCommands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabControlCmd.SuspendLayout();
            this.tabPageBasicSettings.SuspendLayout();
            this.groupBoxBasicSettingsDataMode.SuspendLayout();
            this.groupBoxBasicSettingsCod.SuspendLayout();
            this.groupBoxBasicSettingsLocalName.SuspendLayout();
            this.groupBoxBasicSettingsConnectable.SuspendLayout();
            this.groupBoxBasicSettingsDiscoverable.SuspendLayout();
            this.groupBoxBasicSettingsPairable.SuspendLayout();
            this.tabPageZLink.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.groupBoxZChannel.SuspendLayout();
            this.tabPageSecurity.SuspendLayout();
            this.groupBoxBond.SuspendLayout();
            this.groupBoxPin2.SuspendLayout();
            this.groupBoxPin.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPageServer.SuspendLayout();
            this.groupBoxServerServiceName.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPageWlanLink.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBoxWlanDataRate.SuspendLayout();
            this.groupBox36.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPageWlanNetwork.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tabPageWlanService.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.tabPageClient.SuspendLayout();
            this.groupBoxClientWirelessMultidrop.SuspendLayout();
            this.groupBoxClientSearch.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBoxClientProfile.SuspendLayout();
            this.tabPageIo.SuspendLayout();
            this.groupBox32.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.tabPageI2c.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.tabPageSerial.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBoxBS.SuspendLayout();
            this.groupBoxLF.SuspendLayout();
            this.groupBoxCR.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBoxSerialInterfaceType.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.tabPageOptimization.SuspendLayout();
            this.groupBoxMtuSize.SuspendLayout();
            this.groupBox35.SuspendLayout();
            this.groupBoxFeatureMask.SuspendLayout();
            this.groupBoxMaxOutputPower.SuspendLayout();
            this.groupBoxLinkPolicy.SuspendLayout();
            this.tabPageMisc.SuspendLayout();
            this.groupBoxWlanGeneralPurposeData.SuspendLayout();
            this.groupBoxWlanRegDomain.SuspendLayout();
            this.groupBoxWatchdog.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBoxDSR.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBoxCfgOverAir.SuspendLayout();
            this.tabPagePhone.SuspendLayout();
            this.groupBox38.SuspendLayout();
            this.groupBoxAndroid.SuspendLayout();
            this.groupBoxIPhone.SuspendLayout();
            this.tabPageUser.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBoxUserDefined.SuspendLayout();
            this.tabPageProduction.SuspendLayout();
            this.groupBoxFactorySettingsFile.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBoxModgain.SuspendLayout();
            this.groupBoxRxtun.SuspendLayout();
            this.groupBoxConsole.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelBdAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxCommands
            // 
            this.groupBoxCommands.Controls.Add(this.pictureBox1);
            this.groupBoxCommands.Controls.Add(this.tabControlCmd);
            this.groupBoxCommands.Enabled = false;
            this.groupBoxCommands.Location = new System.Drawing.Point(8, 1);
            this.groupBoxCommands.Name = "groupBoxCommands";
            this.groupBoxCommands.Size = new System.Drawing.Size(774, 311);
            this.groupBoxCommands.TabIndex = 6;
            this.groupBoxCommands.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::Serial_Port_Adapter_Toolbox.Properties.Resources.eltaTo_logo;
            this.pictureBox1.Location = new System.Drawing.Point(671, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(87, 12);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 17;
            this.pictureBox1.TabStop = false;
            // 
            // tabControlCmd
            // 
            this.tabControlCmd.Controls.Add(this.tabPageBasicSettings);
            this.tabControlCmd.Controls.Add(this.tabPageZLink);
            this.tabControlCmd.Controls.Add(this.tabPageSecurity);
            this.tabControlCmd.Controls.Add(this.tabPageServer);
            this.tabControlCmd.Controls.Add(this.tabPageWlanLink);
            this.tabControlCmd.Controls.Add(this.tabPageWlanNetwork);
            this.tabControlCmd.Controls.Add(this.tabPageWlanService);
            this.tabControlCmd.Controls.Add(this.tabPageClient);
            this.tabControlCmd.Controls.Add(this.tabPageIo);
            this.tabControlCmd.Controls.Add(this.tabPageI2c);
            this.tabControlCmd.Controls.Add(this.tabPageSerial);
            this.tabControlCmd.Controls.Add(this.tabPageOptimization);
            this.tabControlCmd.Controls.Add(this.tabPageMisc);
            this.tabControlCmd.Controls.Add(this.tabPagePhone);
            this.tabControlCmd.Controls.Add(this.tabPageUser);
            this.tabControlCmd.Controls.Add(this.tabPageProduction);
            this.tabControlCmd.Location = new System.Drawing.Point(13, 19);
            this.tabControlCmd.Name = "tabControlCmd";
            this.tabControlCmd.SelectedIndex = 0;
            this.tabControlCmd.Size = new System.Drawing.Size(749, 279);
            this.tabControlCmd.TabIndex = 0;
            // 
            // tabPageBasicSettings
            // 
            this.tabPageBasicSettings.Controls.Add(this.groupBoxBasicSettingsDataMode);
            this.tabPageBasicSettings.Controls.Add(this.groupBoxBasicSettingsCod);
            this.tabPageBasicSettings.Controls.Add(this.buttonWriteBasicSettings);
            this.tabPageBasicSettings.Controls.Add(this.buttonReadBasicSettings);
            this.tabPageBasicSettings.Controls.Add(this.groupBoxBasicSettingsLocalName);
            this.tabPageBasicSettings.Controls.Add(this.groupBoxBasicSettingsConnectable);
            this.tabPageBasicSettings.Controls.Add(this.groupBoxBasicSettingsDiscoverable);
            this.tabPageBasicSettings.Controls.Add(this.groupBoxBasicSettingsPairable);
            this.tabPageBasicSettings.Controls.Add(this.buttonClearBasicSettings);
            this.tabPageBasicSettings.Location = new System.Drawing.Point(4, 22);
            this.tabPageBasicSettings.Name = "tabPageBasicSettings";
            this.tabPageBasicSettings.Size = new System.Drawing.Size(741, 253);
            this.tabPageBasicSettings.TabIndex = 0;
            this.tabPageBasicSettings.Text = "Basic Settings";
            this.tabPageBasicSettings.UseVisualStyleBackColor = true;
            // 
            // groupBoxBasicSettingsDataMode
            // 
            this.groupBoxBasicSettingsDataMode.Controls.Add(this.checkBoxDataModeEnable);
            this.groupBoxBasicSettingsDataMode.Controls.Add(this.radioButtonDataModeExtended);
            this.groupBoxBasicSettingsDataMode.Controls.Add(this.radioButtonDataMode);
            this.groupBoxBasicSettingsDataMode.Location = new System.Drawing.Point(487, 91);
            this.groupBoxBasicSettingsDataMode.Name = "groupBoxBasicSettingsDataMode";
            this.groupBoxBasicSettingsDataMode.Size = new System.Drawing.Size(163, 104);
            this.groupBoxBasicSettingsDataMode.TabIndex = 8;
            this.groupBoxBasicSettingsDataMode.TabStop = false;
            this.groupBoxBasicSettingsDataMode.Text = "Data Mode (AT*ADDM)";
            // 
            // checkBoxDataModeEnable
            // 
            this.checkBoxDataModeEnable.AutoSize = true;
            this.checkBoxDataModeEnable.Location = new System.Drawing.Point(7, 21);
            this.checkBoxDataModeEnable.Name = "checkBoxDataModeEnable";
            this.checkBoxDataModeEnable.Size = new System.Drawing.Size(109, 17);
            this.checkBoxDataModeEnable.TabIndex = 2;
            this.checkBoxDataModeEnable.Text = "Enable Command";
            this.checkBoxDataModeEnable.UseVisualStyleBackColor = true;
            this.checkBoxDataModeEnable.CheckedChanged += new System.EventHandler(this.checkBoxDataModeEnable_CheckedChanged);
            // 
            // radioButtonDataModeExtended
            // 
            this.radioButtonDataModeExtended.AutoSize = true;
            this.radioButtonDataModeExtended.Location = new System.Drawing.Point(7, 74);
            this.radioButtonDataModeExtended.Name = "radioButtonDataModeExtended";
            this.radioButtonDataModeExtended.Size = new System.Drawing.Size(126, 17);
            this.radioButtonDataModeExtended.TabIndex = 1;
            this.radioButtonDataModeExtended.TabStop = true;
            this.radioButtonDataModeExtended.Text = "Extended Data Mode";
            this.radioButtonDataModeExtended.UseVisualStyleBackColor = true;
            // 
            // radioButtonDataMode
            // 
            this.radioButtonDataMode.AutoSize = true;
            this.radioButtonDataMode.Location = new System.Drawing.Point(7, 47);
            this.radioButtonDataMode.Name = "radioButtonDataMode";
            this.radioButtonDataMode.Size = new System.Drawing.Size(78, 17);
            this.radioButtonDataMode.TabIndex = 0;
            this.radioButtonDataMode.TabStop = true;
            this.radioButtonDataMode.Text = "Data Mode";
            this.radioButtonDataMode.UseVisualStyleBackColor = true;
            // 
            // groupBoxBasicSettingsCod
            // 
            this.groupBoxBasicSettingsCod.Controls.Add(this.textBoxClassOfDevice);
            this.groupBoxBasicSettingsCod.Location = new System.Drawing.Point(262, 19);
            this.groupBoxBasicSettingsCod.Name = "groupBoxBasicSettingsCod";
            this.groupBoxBasicSettingsCod.Size = new System.Drawing.Size(160, 56);
            this.groupBoxBasicSettingsCod.TabIndex = 4;
            this.groupBoxBasicSettingsCod.TabStop = false;
            this.groupBoxBasicSettingsCod.Text = "Class of Device (AT*AGLC)";
            // 
            // textBoxClassOfDevice
            // 
            this.textBoxClassOfDevice.Location = new System.Drawing.Point(6, 24);
            this.textBoxClassOfDevice.Name = "textBoxClassOfDevice";
            this.textBoxClassOfDevice.Size = new System.Drawing.Size(148, 20);
            this.textBoxClassOfDevice.TabIndex = 1;
            this.toolTipToolbox.SetToolTip(this.textBoxClassOfDevice, resources.GetString("textBoxClassOfDevice.ToolTip"));
            // 
            // buttonWriteBasicSettings
            // 
            this.buttonWriteBasicSettings.Location = new System.Drawing.Point(656, 219);
            this.buttonWriteBasicSettings.Name = "buttonWriteBasicSettings";
            this.buttonWriteBasicSettings.Size = new System.Drawing.Size(75, 23);
            this.buttonWriteBasicSettings.TabIndex = 2;
            this.buttonWriteBasicSettings.Text = "Write";
            this.buttonWriteBasicSettings.Click += new System.EventHandler(this.buttonWriteBasicSettings_Click);
            // 
            // buttonReadBasicSettings
            // 
            this.buttonReadBasicSettings.Location = new System.Drawing.Point(575, 219);
            this.buttonReadBasicSettings.Name = "buttonReadBasicSettings";
            this.buttonReadBasicSettings.Size = new System.Drawing.Size(75, 23);
            this.buttonReadBasicSettings.TabIndex = 1;
            this.buttonReadBasicSettings.Text = "Read";
            this.buttonReadBasicSettings.Click += new System.EventHandler(this.buttonReadBasicSettings_Click);
            // 
            // groupBoxBasicSettingsLocalName
            // 
            this.groupBoxBasicSettingsLocalName.Controls.Add(this.textBoxBluetoothName);
            this.groupBoxBasicSettingsLocalName.Location = new System.Drawing.Point(14, 19);
            this.groupBoxBasicSettingsLocalName.Name = "groupBoxBasicSettingsLocalName";
            this.groupBoxBasicSettingsLocalName.Size = new System.Drawing.Size(240, 56);
            this.groupBoxBasicSettingsLocalName.TabIndex = 3;
            this.groupBoxBasicSettingsLocalName.TabStop = false;
            this.groupBoxBasicSettingsLocalName.Text = "Local Name (AT*AGLN)";
            // 
            // textBoxBluetoothName
            // 
            this.textBoxBluetoothName.Location = new System.Drawing.Point(6, 24);
            this.textBoxBluetoothName.Name = "textBoxBluetoothName";
            this.textBoxBluetoothName.Size = new System.Drawing.Size(228, 20);
            this.textBoxBluetoothName.TabIndex = 0;
            // 
            // groupBoxBasicSettingsConnectable
            // 
            this.groupBoxBasicSettingsConnectable.Controls.Add(this.radioButtonConnectable);
            this.groupBoxBasicSettingsConnectable.Controls.Add(this.radioButtonNotConnectable);
            this.groupBoxBasicSettingsConnectable.Location = new System.Drawing.Point(14, 91);
            this.groupBoxBasicSettingsConnectable.Name = "groupBoxBasicSettingsConnectable";
            this.groupBoxBasicSettingsConnectable.Size = new System.Drawing.Size(152, 104);
            this.groupBoxBasicSettingsConnectable.TabIndex = 5;
            this.groupBoxBasicSettingsConnectable.TabStop = false;
            this.groupBoxBasicSettingsConnectable.Text = "Connectable (AT*AGCM)";
            // 
            // radioButtonConnectable
            // 
            this.radioButtonConnectable.Location = new System.Drawing.Point(6, 43);
            this.radioButtonConnectable.Name = "radioButtonConnectable";
            this.radioButtonConnectable.Size = new System.Drawing.Size(120, 24);
            this.radioButtonConnectable.TabIndex = 3;
            this.radioButtonConnectable.TabStop = true;
            this.radioButtonConnectable.Text = "Connectable";
            // 
            // radioButtonNotConnectable
            // 
            this.radioButtonNotConnectable.Location = new System.Drawing.Point(6, 16);
            this.radioButtonNotConnectable.Name = "radioButtonNotConnectable";
            this.radioButtonNotConnectable.Size = new System.Drawing.Size(128, 24);
            this.radioButtonNotConnectable.TabIndex = 2;
            this.radioButtonNotConnectable.TabStop = true;
            this.radioButtonNotConnectable.Text = "Not Connectable";
            // 
            // groupBoxBasicSettingsDiscoverable
            // 
            this.groupBoxBasicSettingsDiscoverable.Controls.Add(this.radioButtonGeneralDiscoverability);
            this.groupBoxBasicSettingsDiscoverable.Controls.Add(this.radioButtonLimitedDiscoverability);
            this.groupBoxBasicSettingsDiscoverable.Controls.Add(this.radioButtonNotDiscoverable);
            this.groupBoxBasicSettingsDiscoverable.Location = new System.Drawing.Point(174, 91);
            this.groupBoxBasicSettingsDiscoverable.Name = "groupBoxBasicSettingsDiscoverable";
            this.groupBoxBasicSettingsDiscoverable.Size = new System.Drawing.Size(168, 104);
            this.groupBoxBasicSettingsDiscoverable.TabIndex = 6;
            this.groupBoxBasicSettingsDiscoverable.TabStop = false;
            this.groupBoxBasicSettingsDiscoverable.Text = "Discoverable (AT*AGDM)";
            // 
            // radioButtonGeneralDiscoverability
            // 
            this.radioButtonGeneralDiscoverability.Location = new System.Drawing.Point(8, 70);
            this.radioButtonGeneralDiscoverability.Name = "radioButtonGeneralDiscoverability";
            this.radioButtonGeneralDiscoverability.Size = new System.Drawing.Size(144, 24);
            this.radioButtonGeneralDiscoverability.TabIndex = 6;
            this.radioButtonGeneralDiscoverability.TabStop = true;
            this.radioButtonGeneralDiscoverability.Text = "General Discoverability";
            // 
            // radioButtonLimitedDiscoverability
            // 
            this.radioButtonLimitedDiscoverability.Location = new System.Drawing.Point(8, 43);
            this.radioButtonLimitedDiscoverability.Name = "radioButtonLimitedDiscoverability";
            this.radioButtonLimitedDiscoverability.Size = new System.Drawing.Size(136, 24);
            this.radioButtonLimitedDiscoverability.TabIndex = 5;
            this.radioButtonLimitedDiscoverability.Text = "Limited Discoverability";
            // 
            // radioButtonNotDiscoverable
            // 
            this.radioButtonNotDiscoverable.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButtonNotDiscoverable.Location = new System.Drawing.Point(8, 16);
            this.radioButtonNotDiscoverable.Name = "radioButtonNotDiscoverable";
            this.radioButtonNotDiscoverable.Size = new System.Drawing.Size(152, 24);
            this.radioButtonNotDiscoverable.TabIndex = 4;
            this.radioButtonNotDiscoverable.TabStop = true;
            this.radioButtonNotDiscoverable.Text = "Not Discoverable";
            // 
            // groupBoxBasicSettingsPairable
            // 
            this.groupBoxBasicSettingsPairable.Controls.Add(this.radioButtonPairable);
            this.groupBoxBasicSettingsPairable.Controls.Add(this.radioButtonNotPairable);
            this.groupBoxBasicSettingsPairable.Location = new System.Drawing.Point(350, 91);
            this.groupBoxBasicSettingsPairable.Name = "groupBoxBasicSettingsPairable";
            this.groupBoxBasicSettingsPairable.Size = new System.Drawing.Size(128, 104);
            this.groupBoxBasicSettingsPairable.TabIndex = 7;
            this.groupBoxBasicSettingsPairable.TabStop = false;
            this.groupBoxBasicSettingsPairable.Text = "Pairable (AT*AGPM)";
            // 
            // radioButtonPairable
            // 
            this.radioButtonPairable.Location = new System.Drawing.Point(8, 43);
            this.radioButtonPairable.Name = "radioButtonPairable";
            this.radioButtonPairable.Size = new System.Drawing.Size(104, 24);
            this.radioButtonPairable.TabIndex = 8;
            this.radioButtonPairable.TabStop = true;
            this.radioButtonPairable.Text = "Pairable";
            // 
            // radioButtonNotPairable
            // 
            this.radioButtonNotPairable.Location = new System.Drawing.Point(8, 16);
            this.radioButtonNotPairable.Name = "radioButtonNotPairable";
            this.radioButtonNotPairable.Size = new System.Drawing.Size(104, 24);
            this.radioButtonNotPairable.TabIndex = 7;
            this.radioButtonNotPairable.TabStop = true;
            this.radioButtonNotPairable.Text = "Not Pairable";
            // 
            // buttonClearBasicSettings
            // 
            this.buttonClearBasicSettings.Location = new System.Drawing.Point(494, 219);
            this.buttonClearBasicSettings.Name = "buttonClearBasicSettings";
            this.buttonClearBasicSettings.Size = new System.Drawing.Size(75, 23);
            this.buttonClearBasicSettings.TabIndex = 0;
            this.buttonClearBasicSettings.Text = "Clear";
            this.buttonClearBasicSettings.Click += new System.EventHandler(this.buttonClearBasicSettings_Click);
            // 
            // tabPageZLink
            // 
            this.tabPageZLink.Controls.Add(this.groupBox31);
            this.tabPageZLink.Controls.Add(this.groupBoxZChannel);
            this.tabPageZLink.Controls.Add(this.buttonZLinkWrite);
            this.tabPageZLink.Controls.Add(this.buttonZLinkRead);
            this.tabPageZLink.Controls.Add(this.buttonZLinkClear);
            this.tabPageZLink.Location = new System.Drawing.Point(4, 22);
            this.tabPageZLink.Name = "tabPageZLink";
            this.tabPageZLink.Size = new System.Drawing.Size(741, 253);
            this.tabPageZLink.TabIndex = 13;
            this.tabPageZLink.Text = "Link";
            this.tabPageZLink.UseVisualStyleBackColor = true;
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.label48);
            this.groupBox31.Controls.Add(this.textBoxZPollTime);
            this.groupBox31.Location = new System.Drawing.Point(16, 92);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(195, 65);
            this.groupBox31.TabIndex = 7;
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "Master Poll Time (ATS2000)";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(122, 33);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(32, 13);
            this.label48.TabIndex = 1;
            this.label48.Text = "[ ms ]";
            // 
            // textBoxZPollTime
            // 
            this.textBoxZPollTime.Location = new System.Drawing.Point(16, 30);
            this.textBoxZPollTime.Name = "textBoxZPollTime";
            this.textBoxZPollTime.Size = new System.Drawing.Size(100, 20);
            this.textBoxZPollTime.TabIndex = 0;
            // 
            // groupBoxZChannel
            // 
            this.groupBoxZChannel.Controls.Add(this.comboBoxZChannel);
            this.groupBoxZChannel.Location = new System.Drawing.Point(16, 19);
            this.groupBoxZChannel.Name = "groupBoxZChannel";
            this.groupBoxZChannel.Size = new System.Drawing.Size(195, 57);
            this.groupBoxZChannel.TabIndex = 6;
            this.groupBoxZChannel.TabStop = false;
            this.groupBoxZChannel.Text = "Channel (AT*AGCH)";
            // 
            // comboBoxZChannel
            // 
            this.comboBoxZChannel.FormattingEnabled = true;
            this.comboBoxZChannel.Items.AddRange(new object[] {
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26"});
            this.comboBoxZChannel.Location = new System.Drawing.Point(16, 23);
            this.comboBoxZChannel.Name = "comboBoxZChannel";
            this.comboBoxZChannel.Size = new System.Drawing.Size(164, 21);
            this.comboBoxZChannel.TabIndex = 0;
            // 
            // buttonZLinkWrite
            // 
            this.buttonZLinkWrite.Location = new System.Drawing.Point(656, 219);
            this.buttonZLinkWrite.Name = "buttonZLinkWrite";
            this.buttonZLinkWrite.Size = new System.Drawing.Size(75, 23);
            this.buttonZLinkWrite.TabIndex = 5;
            this.buttonZLinkWrite.Text = "Write";
            this.buttonZLinkWrite.UseVisualStyleBackColor = true;
            this.buttonZLinkWrite.Click += new System.EventHandler(this.buttonZLinkWrite_Click);
            // 
            // buttonZLinkRead
            // 
            this.buttonZLinkRead.Location = new System.Drawing.Point(575, 219);
            this.buttonZLinkRead.Name = "buttonZLinkRead";
            this.buttonZLinkRead.Size = new System.Drawing.Size(75, 23);
            this.buttonZLinkRead.TabIndex = 4;
            this.buttonZLinkRead.Text = "Read";
            this.buttonZLinkRead.UseVisualStyleBackColor = true;
            this.buttonZLinkRead.Click += new System.EventHandler(this.buttonZLinkRead_Click);
            // 
            // buttonZLinkClear
            // 
            this.buttonZLinkClear.Location = new System.Drawing.Point(494, 219);
            this.buttonZLinkClear.Name = "buttonZLinkClear";
            this.buttonZLinkClear.Size = new System.Drawing.Size(75, 23);
            this.buttonZLinkClear.TabIndex = 3;
            this.buttonZLinkClear.Text = "Clear";
            this.buttonZLinkClear.UseVisualStyleBackColor = true;
            this.buttonZLinkClear.Click += new System.EventHandler(this.buttonZLinkClear_Click);
            // 
            // tabPageSecurity
            // 
            this.tabPageSecurity.Controls.Add(this.groupBoxBond);
            this.tabPageSecurity.Controls.Add(this.groupBoxPin2);
            this.tabPageSecurity.Controls.Add(this.buttonSecurityWrite);
            this.tabPageSecurity.Controls.Add(this.buttonSecurityRead);
            this.tabPageSecurity.Controls.Add(this.buttonSecurityClear);
            this.tabPageSecurity.Controls.Add(this.groupBoxPin);
            this.tabPageSecurity.Controls.Add(this.groupBox8);
            this.tabPageSecurity.Location = new System.Drawing.Point(4, 22);
            this.tabPageSecurity.Name = "tabPageSecurity";
            this.tabPageSecurity.Size = new System.Drawing.Size(741, 253);
            this.tabPageSecurity.TabIndex = 1;
            this.tabPageSecurity.Text = "Security";
            this.tabPageSecurity.UseVisualStyleBackColor = true;
            // 
            // groupBoxBond
            // 
            this.groupBoxBond.Controls.Add(this.buttonBond);
            this.groupBoxBond.Controls.Add(this.textBoxBond);
            this.groupBoxBond.Location = new System.Drawing.Point(427, 143);
            this.groupBoxBond.Name = "groupBoxBond";
            this.groupBoxBond.Size = new System.Drawing.Size(286, 56);
            this.groupBoxBond.TabIndex = 5;
            this.groupBoxBond.TabStop = false;
            this.groupBoxBond.Text = "Bond (AT*AGB)";
            // 
            // buttonBond
            // 
            this.buttonBond.Location = new System.Drawing.Point(193, 20);
            this.buttonBond.Name = "buttonBond";
            this.buttonBond.Size = new System.Drawing.Size(75, 23);
            this.buttonBond.TabIndex = 1;
            this.buttonBond.Text = "Bond";
            this.buttonBond.UseVisualStyleBackColor = true;
            this.buttonBond.Click += new System.EventHandler(this.buttonBond_Click);
            // 
            // textBoxBond
            // 
            this.textBoxBond.Location = new System.Drawing.Point(11, 22);
            this.textBoxBond.Name = "textBoxBond";
            this.textBoxBond.Size = new System.Drawing.Size(176, 20);
            this.textBoxBond.TabIndex = 0;
            // 
            // groupBoxPin2
            // 
            this.groupBoxPin2.Controls.Add(this.textBoxPinCode2);
            this.groupBoxPin2.Location = new System.Drawing.Point(222, 143);
            this.groupBoxPin2.Name = "groupBoxPin2";
            this.groupBoxPin2.Size = new System.Drawing.Size(199, 56);
            this.groupBoxPin2.TabIndex = 5;
            this.groupBoxPin2.TabStop = false;
            this.groupBoxPin2.Text = "Passkey BT 2.1 (AT*AGFP2)";
            // 
            // textBoxPinCode2
            // 
            this.textBoxPinCode2.Location = new System.Drawing.Point(11, 22);
            this.textBoxPinCode2.Name = "textBoxPinCode2";
            this.textBoxPinCode2.Size = new System.Drawing.Size(176, 20);
            this.textBoxPinCode2.TabIndex = 0;
            this.toolTipToolbox.SetToolTip(this.textBoxPinCode2, "Integer from 0 to 999999");
            // 
            // buttonSecurityWrite
            // 
            this.buttonSecurityWrite.Location = new System.Drawing.Point(656, 219);
            this.buttonSecurityWrite.Name = "buttonSecurityWrite";
            this.buttonSecurityWrite.Size = new System.Drawing.Size(75, 23);
            this.buttonSecurityWrite.TabIndex = 2;
            this.buttonSecurityWrite.Text = "Write";
            this.buttonSecurityWrite.Click += new System.EventHandler(this.buttonSecurityWrite_Click);
            // 
            // buttonSecurityRead
            // 
            this.buttonSecurityRead.Location = new System.Drawing.Point(575, 219);
            this.buttonSecurityRead.Name = "buttonSecurityRead";
            this.buttonSecurityRead.Size = new System.Drawing.Size(75, 23);
            this.buttonSecurityRead.TabIndex = 1;
            this.buttonSecurityRead.Text = "Read";
            this.buttonSecurityRead.Click += new System.EventHandler(this.buttonSecurityRead_Click);
            // 
            // buttonSecurityClear
            // 
            this.buttonSecurityClear.Location = new System.Drawing.Point(494, 219);
            this.buttonSecurityClear.Name = "buttonSecurityClear";
            this.buttonSecurityClear.Size = new System.Drawing.Size(75, 23);
            this.buttonSecurityClear.TabIndex = 0;
            this.buttonSecurityClear.Text = "Clear";
            this.buttonSecurityClear.Click += new System.EventHandler(this.buttonSecurityClear_Click);
            // 
            // groupBoxPin
            // 
            this.groupBoxPin.Controls.Add(this.textBoxPinCode);
            this.groupBoxPin.Location = new System.Drawing.Point(16, 143);
            this.groupBoxPin.Name = "groupBoxPin";
            this.groupBoxPin.Size = new System.Drawing.Size(198, 56);
            this.groupBoxPin.TabIndex = 4;
            this.groupBoxPin.TabStop = false;
            this.groupBoxPin.Text = "Pin Code BT 2.0 (AT*AGFP)";
            // 
            // textBoxPinCode
            // 
            this.textBoxPinCode.Location = new System.Drawing.Point(10, 22);
            this.textBoxPinCode.Name = "textBoxPinCode";
            this.textBoxPinCode.Size = new System.Drawing.Size(176, 20);
            this.textBoxPinCode.TabIndex = 0;
            this.toolTipToolbox.SetToolTip(this.textBoxPinCode, "1 to 16 alphanumerical characters.\r\nIt is recommended to use at least 8 characte" +
                    "rs.");
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label49);
            this.groupBox8.Controls.Add(this.radioButtonSecurityKeyboardOnly);
            this.groupBox8.Controls.Add(this.radioButtonSecurityDisplayYesNo);
            this.groupBox8.Controls.Add(this.radioButtonSecurityJustWorks);
            this.groupBox8.Controls.Add(this.radioButtonSecurityDisplayOnly);
            this.groupBox8.Controls.Add(this.radioButtonSecurityFixedPin);
            this.groupBox8.Controls.Add(this.radioButtonSecurityLink);
            this.groupBox8.Controls.Add(this.radioButtonSecurityNone);
            this.groupBox8.Location = new System.Drawing.Point(16, 19);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(697, 118);
            this.groupBox8.TabIndex = 3;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Security Mode (AT*AGSM)";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(320, 93);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(307, 13);
            this.label49.TabIndex = 4;
            this.label49.Text = "** Only works in AT mode since pairing requires user interaction.";
            // 
            // radioButtonSecurityKeyboardOnly
            // 
            this.radioButtonSecurityKeyboardOnly.Location = new System.Drawing.Point(319, 67);
            this.radioButtonSecurityKeyboardOnly.Name = "radioButtonSecurityKeyboardOnly";
            this.radioButtonSecurityKeyboardOnly.Size = new System.Drawing.Size(349, 24);
            this.radioButtonSecurityKeyboardOnly.TabIndex = 3;
            this.radioButtonSecurityKeyboardOnly.TabStop = true;
            this.radioButtonSecurityKeyboardOnly.Text = "Keyboard Only (BT 2.0 - Enabled, BT 2.1 - Enter Passkey)**";
            this.toolTipToolbox.SetToolTip(this.radioButtonSecurityKeyboardOnly, "It is intended for devices with input capabilites only.\r\nThe AGUPE event is sent" +
                    " to the host to indicate that a passkey is required.\r\nThe event should be resp" +
                    "onded with AT*AGUPE including the passkey.");
            // 
            // radioButtonSecurityDisplayYesNo
            // 
            this.radioButtonSecurityDisplayYesNo.Location = new System.Drawing.Point(319, 43);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
