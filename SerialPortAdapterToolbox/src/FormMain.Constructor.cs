/*
 * Sets up the main form's runtime state once the designer has created its controls. The
 * constructor reads the init file and passes it to the product selection, serial settings and
 * settings objects. It then connects Spa's read event and the asynchronous read and error
 * delegates to this form, and resets the peer, service name, I2C event and link key tables.
 * Finally it collects the sixteen numbered I/O checkboxes and labels into arrays, wires each row
 * to one shared handler and sets their tab order, while Dispose releases the designer's component
 * container before the base form's cleanup.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Threading;
using System.Security.Cryptography;
using System.Text;

namespace Serial_Port_Adapter_Toolbox {
	/// <summary>
	/// Summary description for FormMain.
	/// </summary>
	public partial class FormMain : System.Windows.Forms.Form {
		/// <summary>
		/// Each of these four arrays holds 16 entries, filled in the constructor from the numbered
		/// designer fields so that a pin number can index its control directly.
		/// </summary>
		private System.Windows.Forms.CheckBox[] checkBoxIoPin = new System.Windows.Forms.CheckBox[16];
		private System.Windows.Forms.CheckBox[] checkBoxIoOut = new System.Windows.Forms.CheckBox[16];
		private System.Windows.Forms.CheckBox[] checkBoxIoHigh = new System.Windows.Forms.CheckBox[16];
		private System.Windows.Forms.Label[] labelIoPin = new System.Windows.Forms.Label[16];
		private byte[] buf = new byte[512];
		private bool userDefinedEnabled = true;

		public FormMain() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The console thread is only created here, not started, so threadConsoleFcn does not
			// run during construction.
			threadConsole = new Thread(new ThreadStart(threadConsoleFcn));
			// spa has to exist before its OnRead event is subscribed further down.
			spa = new Spa(edm);
			selectedProduct = ProductSelection.Product.BT_SPA;
			initFile = new ToolboxInitFile();
			// The file is read before the three objects below are built, because each of them
			// receives initFile in its constructor.
			initFile.Read();
			productSelection = new ProductSelection(initFile);
			serialSettings = new SerialSettings(initFile);
			settings = new Settings(initFile);
			simplePairing = new SimplePairing();
			// These delegates are created once and kept in fields so the same instances can be
			// reused on every read and error.
			asyncCallbRead = new AsyncCallback(OnReadComplete);
			ReadCompleteInvoke = new OnReadCompleteDelegate(ReadComplete);
			SerialErrorInvoke = new OnSerialErrorDelegate(SerialError);
			spa.OnRead += new Spa.OnReadHandler(OnRead);
			ascii = new System.Text.ASCIIEncoding();
			utf8 = new System.Text.UTF8Encoding();
			// Four bytes is the longest UTF-8 encoded character, and the count of bytes held
			// starts at zero.
			bufUtf8 = new byte[4];
			nBytesBufUtf8 = 0;
			// All seven peer slots start with every field null and nRemotePeers at zero.
			remotePeer = new RemotePeer[7];
			for (int i=0; i<remotePeer.Length; ++i) {
				remotePeer[i].bdAddress = null;
				remotePeer[i].connectScheme = null;
				remotePeer[i].updateOnIncoming = null;
				remotePeer[i].name = null;
			}
			nRemotePeers = 0;
			ServiceName = new string[6];
			for (int i=0; i<ServiceName.Length; ++i) {
				ServiceName[i] = null;
			}
			i2cEvent = new I2cEvent[I2C_MAX_EVENTS];
			for (int i=0; i<I2C_MAX_EVENTS; ++i) {
			   // Each event slot gets its own buffer of I2C_MAX_EVENT_LEN bytes, and evtLen starts
			   // at -1 rather than 0.
			   i2cEvent[i].evt = new byte[I2C_MAX_EVENT_LEN];
			   i2cEvent[i].evtLen = -1;
			}
            wlanLinkKey = new string[4];
			for (int i=0; i<wlanLinkKey.Length; ++i) {
				wlanLinkKey[i] = null;
			}
			// Create arrays to easier access I/O controls
			checkBoxIoPin[0] = this.checkBoxIoPin0;
			checkBoxIoOut[0] = this.checkBoxIoOut0;
			checkBoxIoHigh[0] = this.checkBoxIoHigh0;
			labelIoPin[0] = this.labelIoPin0;
			//
			checkBoxIoPin[1] = this.checkBoxIoPin1;
			checkBoxIoOut[1] = this.checkBoxIoOut1;
			checkBoxIoHigh[1] = this.checkBoxIoHigh1;
			labelIoPin[1] = this.labelIoPin1;
			//
			checkBoxIoPin[2] = this.checkBoxIoPin2;
			checkBoxIoOut[2] = this.checkBoxIoOut2;
			// In this group the label is assigned before the high checkbox, which changes nothing
			// because each assignment targets a different array.
			labelIoPin[2] = this.labelIoPin2;
			checkBoxIoHigh[2] = this.checkBoxIoHigh2;
			//
			checkBoxIoPin[3] = this.checkBoxIoPin3;
			checkBoxIoOut[3] = this.checkBoxIoOut3;
			checkBoxIoHigh[3] = this.checkBoxIoHigh3;
			labelIoPin[3] = this.labelIoPin3;
			//
			checkBoxIoPin[4] = this.checkBoxIoPin4;
			checkBoxIoOut[4] = this.checkBoxIoOut4;
			checkBoxIoHigh[4] = this.checkBoxIoHigh4;
			labelIoPin[4] = this.labelIoPin4;
			//
			checkBoxIoPin[5] = this.checkBoxIoPin5;
			checkBoxIoOut[5] = this.checkBoxIoOut5;
			checkBoxIoHigh[5] = this.checkBoxIoHigh5;
			labelIoPin[5] = this.labelIoPin5;
			//
			checkBoxIoPin[6] = this.checkBoxIoPin6;
			checkBoxIoOut[6] = this.checkBoxIoOut6;
			checkBoxIoHigh[6] = this.checkBoxIoHigh6;
			labelIoPin[6] = this.labelIoPin6;
			//
			checkBoxIoPin[7] = this.checkBoxIoPin7;
			checkBoxIoOut[7] = this.checkBoxIoOut7;
			checkBoxIoHigh[7] = this.checkBoxIoHigh7;
			labelIoPin[7] = this.labelIoPin7;
			//
			checkBoxIoPin[8] = this.checkBoxIoPin8;
			checkBoxIoOut[8] = this.checkBoxIoOut8;
			checkBoxIoHigh[8] = this.checkBoxIoHigh8;
			labelIoPin[8] = this.labelIoPin8;
			//
			checkBoxIoPin[9] = this.checkBoxIoPin9;
			checkBoxIoOut[9] = this.checkBoxIoOut9;
			checkBoxIoHigh[9] = this.checkBoxIoHigh9;
			labelIoPin[9] = this.labelIoPin9;
			//
			checkBoxIoPin[10] = this.checkBoxIoPin10;
			checkBoxIoOut[10] = this.checkBoxIoOut10;
			checkBoxIoHigh[10] = this.checkBoxIoHigh10;
			labelIoPin[10] = this.labelIoPin10;
			//
			checkBoxIoPin[11] = this.checkBoxIoPin11;
			checkBoxIoOut[11] = this.checkBoxIoOut11;
			checkBoxIoHigh[11] = this.checkBoxIoHigh11;
			labelIoPin[11] = this.labelIoPin11;
			//
			checkBoxIoPin[12] = this.checkBoxIoPin12;
			checkBoxIoOut[12] = this.checkBoxIoOut12;
			checkBoxIoHigh[12] = this.checkBoxIoHigh12;
			labelIoPin[12] = this.labelIoPin12;
			//
			checkBoxIoPin[13] = this.checkBoxIoPin13;
			checkBoxIoOut[13] = this.checkBoxIoOut13;
			checkBoxIoHigh[13] = this.checkBoxIoHigh13;
			labelIoPin[13] = this.labelIoPin13;
			//
			checkBoxIoPin[14] = this.checkBoxIoPin14;
			checkBoxIoOut[14] = this.checkBoxIoOut14;
			checkBoxIoHigh[14] = this.checkBoxIoHigh14;
			labelIoPin[14] = this.labelIoPin14;
			//
			checkBoxIoPin[15] = this.checkBoxIoPin15;
			checkBoxIoOut[15] = this.checkBoxIoOut15;
			checkBoxIoHigh[15] = this.checkBoxIoHigh15;
			labelIoPin[15] = this.labelIoPin15;

			// Handle all events/callbacks for I/O controls
			int tabIndex  = 10;
			// Tab indexes run three per pin starting at 10: pin 0 gets 10, 11 and 12, pin 1 gets
			// 13 to 15, and pin 15 ends at 57.
			for (int i=0; i<checkBoxIoPin.Length; ++i) {
				// All 16 pins share one handler per row, so each handler has to tell the pins
				// apart from its sender argument.
				checkBoxIoPin[i].CheckedChanged += new System.EventHandler(this.checkBoxIoPin_CheckedChanged);
				checkBoxIoOut[i].CheckedChanged += new System.EventHandler(this.checkBoxIoOut_CheckedChanged);
				checkBoxIoHigh[i].CheckedChanged += new System.EventHandler(this.checkBoxIoHigh_CheckedChanged);
				// Only the pin checkbox starts enabled, while the output and high checkboxes stay
				// disabled until code elsewhere in the form enables them.
				checkBoxIoOut[i].Enabled = false;
				checkBoxIoHigh[i].Enabled = false;
				checkBoxIoPin[i].TabIndex = tabIndex++;
				checkBoxIoOut[i].TabIndex = tabIndex++;
				checkBoxIoHigh[i].TabIndex = tabIndex++;
			}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Components are released only when disposing is true; a false call skips them and
			// goes straight to the base cleanup.
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
