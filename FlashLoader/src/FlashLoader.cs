/*
 * Windows Forms tool that writes firmware images to a device over a serial port. buttonStart_Click
 * checks the port and the files, then starts threadFlashFcn on a worker thread. The worker opens
 * the port and, depending on the platform, runs either flash_blueberry, which drives a
 * secondary-loader protocol (erase, program, CRC, reset), or flashBt411, which uses an AU3/BV4
 * handshake, then ACK/NAK packets and a byte-sum check. The abort flag is shared by both threads
 * and most receive loops test it. It is set by a failed step, the Abort button or closing the
 * form, and only Start clears it. writeStatus passes progress text to the UI thread through
 * Invoke. Each platform keeps its own recent file lists, which are swapped into the combo boxes
 * when the platform changes and stored in FlashLoader.ini at load and close.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using System.Threading;
using System.IO;

using System.IO.Ports;

namespace FlashLoader
{
	/// <summary>
	/// All UI, file-list bookkeeping and serial protocol code live in this one form; the flashing
	/// methods run on threadFlash and reach the UI only through writeStatus, while both threads
	/// share serialPort, platform, abort and flashStarted.
	/// </summary>
	public class FlashLoader : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioButtonZ311;
		private System.Windows.Forms.RadioButton radioButtonBt333;
		private System.Windows.Forms.RadioButton radioButtonBt310;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TextBox textBoxStatusFlashing;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboBoxComPort;
		private System.Windows.Forms.Label labelFactorySettings;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label labelSecondaryLoader;
		private System.Windows.Forms.ComboBox comboBoxFactorySettings;
		private System.Windows.Forms.ComboBox comboBoxFirmware;
		private System.Windows.Forms.ComboBox comboBoxSecondaryLoader;
		private System.Windows.Forms.Button buttonStart;
		private System.Windows.Forms.OpenFileDialog openFileDialogSecondaryLoader;
		private System.Windows.Forms.OpenFileDialog openFileDialogFirmware;
		private System.Windows.Forms.OpenFileDialog openFileDialogFactorySettings;
		private System.Windows.Forms.Button buttonBrowseSecondaryLoader;
		private System.Windows.Forms.Button buttonBrowseFactorySettings;
		private System.Windows.Forms.Button buttonBrowseFirmware;
		private System.Windows.Forms.Button buttonAbort;

		/// <summary>
		/// Platform indices: they pick the branch in every platform switch and index pathFirmware
		/// and pathFactorySettings, which hold PLATFORM_MAX entries, so another platform needs the
		/// next value here and a larger PLATFORM_MAX.
		/// </summary>
		const int BT_310   = 0;
		const int BT_333   = 1;
		const int BT_411   = 2;
		const int Z_311    = 3;
		const int PLATFORM_MAX = 4;

		/// <summary>
		/// Upper bound for each recent-file combo box; when updateCombobox inserts a new path into
		/// a full list it first removes the item at index COMBOBOX_MAX_ITEMS - 1, the oldest one.
		/// </summary>
		const int COMBOBOX_MAX_ITEMS = 10;

		/// <summary>
		/// Index of the selected platform; readInitFile may set it through setPlatform,
		/// changePlatform sets it on a platform change, and the worker reads it to choose protocol,
		/// addresses and sector ranges. It starts at 0, so BT_310 applies when no settings file
		/// names another platform.
		/// </summary>
		int platform;
		/// <summary>
		/// Signed step applied to the BT-411 baud rate: sendBV4 sends 5 plus this value to the
		/// module and maps -4..2 to 9600..460800 baud. Ctrl+Up and Ctrl+Down change it without
		/// bounds, and any platform radio button change resets it to 0.
		/// </summary>
		int flashBaudRateModifier;

		/// <summary>
		/// Set to the open port's BaseStream in threadFlashFcn; the protocol methods read and write
		/// through serialPort itself.
		/// </summary>
		Stream serial;

		/// <summary>
		/// Recent firmware paths per platform, most recent first: readInitFile fills them,
		/// saveComboBoxItems replaces them with the combo box contents, changePlatform copies the
		/// selected platform's list into comboBoxFirmware, and writeInitFile stores them.
		/// </summary>
		private ArrayList firmwareBt310 = new ArrayList();
		private ArrayList firmwareBt333 = new ArrayList();
		private ArrayList firmwareBt411 = new ArrayList();
		private ArrayList firmwareZ311 = new ArrayList();
		
		/// <summary>
		/// Per-platform recent lists for factory settings files, kept in step with
		/// comboBoxFactorySettings in the same way as the firmware lists.
		/// </summary>
		private ArrayList factorySettingsBt310 = new ArrayList();
		private ArrayList factorySettingsBt333 = new ArrayList();
		private ArrayList factorySettingsBt411 = new ArrayList();
		private ArrayList factorySettingsZ311 = new ArrayList();

		/// <summary>
		/// Last used directory per platform, indexed by the platform constants and allocated with
		/// PLATFORM_MAX entries in the constructor; the browse handlers open their dialogs there,
		/// saveComboBoxItems updates them and the settings file keeps them.
		/// </summary>
		string[] pathSecondaryLoader;
		string[] pathFirmware;
		string[] pathFactorySettings;
				
		/// <summary>
		/// File paths for the current run, set by buttonStart_Click only after a trial open
		/// succeeds; a path stays null when its combo box is disabled or, for the secondary loader,
		/// empty, and the worker opens each file again when it needs it.
		/// </summary>
		string secondaryLoader;
		string firmware;
		string factorySettings;
		
		/// <summary>
		/// Worker running threadFlashFcn; a new one is created for each run and it is aborted by
		/// the Abort button or when the form closes.
		/// </summary>
		private Thread threadFlash;
		
		/// <summary>
		/// True while a run is in progress; buttonStart_Click ignores clicks while it is set,
		/// threadFlashFcn clears it when it finishes and buttonAbort_Click clears it after aborting
		/// the thread.
		/// </summary>
		bool flashStarted;
		/// <summary>
		/// Cancel flag shared between threads: most receive loops test it on every pass, a failed
		/// step sets it so the following steps are skipped, and the Abort button and form closing
		/// set it too. Only buttonStart_Click clears it, right before starting a new worker.
		/// </summary>
		bool abort;
		
		/// <summary>
		/// Bound in the constructor; writeStatus hands delegateUpdateStatusFlashing to
		/// Control.Invoke so text is appended on the UI thread.
		/// </summary>
		private DelegateUpdateStatusFlashing delegateUpdateStatusFlashing;
		private DelegateUpdateProgressFlashing delegateUpdateProgressFlashing;

        /// <summary>
        /// utf8 turns the eight hex digits of the loader's CRC reply into a string in
        /// cmd_check_crc.
        /// </summary>
        private ASCIIEncoding ascii;
        private UTF8Encoding utf8;
		
        /// <summary>
        /// Status byte that cmd_get_error must return for an erase, flash or CRC step of the
        /// secondary-loader protocol to count as passed.
        /// </summary>
        private const byte SEC_LOADER_OK = 57;
		     
	//-----------
     
	int flush_read( byte[] buf )
	{
		// Discards pending input byte by byte. SerialPort.Read waits for at least one byte, so the
		// loop ends only when a read throws, normally TimeoutException after the worker's 50 ms
		// ReadTimeout, which the catch turns into 0. It runs before each command so a reply is not
		// mixed with leftover bytes; it ignores abort and always returns 0.
		int a;
		
		do
		{
			try
			{
				a = serialPort.Read( buf, 0, 1 );
			}
			catch
			{
				a = 0;
			}
		}
		
		while ( a > 0 );
		
		return 0;
	}
     
	
	/// <summary>
	/// Asks the loader for the result of its last command: one request byte, then exactly four
	/// reply bytes, of which the second is returned for callers to compare with SEC_LOADER_OK. If
	/// abort is set before four bytes arrive, buf[1] holds whatever was there.
	/// </summary>
	byte cmd_get_error( byte[] buf )
	{
		int temp;
		int cnt_rd;

		// Flushing first makes sure the four bytes counted below belong to this request.
		flush_read( buf );
		
		buf[0] = 0x45;
		serialPort.Write( buf, 0, 1 );

		cnt_rd = 0;
		
		do 
		{
			try
			{
				// Reads only what is still missing, so partial arrivals add up: e.g. 1 byte and
				// then 3 bytes give cnt_rd 1 and then 4. A timeout leaves cnt_rd unchanged and the
				// loop tries again.
				temp = serialPort.Read( buf, cnt_rd, 4-cnt_rd );
				cnt_rd += temp;
			}
			catch
			{
				temp = 0;
			}
		}
		
		while ( (cnt_rd < 4 ) && (abort != true) );
	       
		return buf[ 1 ];
	}
	
	/// <summary>
	/// Erases the firmware sectors firstSector..lastSector inclusive: a four-byte command carrying
	/// both numbers, a wait for the loader's '&gt;' prompt, then cmd_get_error. flash_blueberry
	/// passes 3..10 for BT_310 and Z_311 and 3..19 for BT_333.
	/// </summary>
	bool cmd_erase_firmware_sector_range( byte[] buf, byte firstSector, byte lastSector )
	{
		int temp;
		byte err;
		bool verified = false;
		        
		flush_read( buf );
		
		buf[0] = 0x44;
		buf[1] = 0x34;
		buf[2] = firstSector;
		buf[3] = lastSector;

		serialPort.Write( buf, 0, 4 );
		
		// Timeouts only repeat the read; the loop ends on a '>' byte or on abort, and any other
		// byte is dropped.
		do 
		{
			try
			{
				temp = serialPort.Read( buf, 0, 1 );

				// One progress dot per byte received while the erase runs.
				writeStatus( "." );
			}
			catch
			{
				temp = 0;
			}
		}
		
		while ( (abort != true) && ( (temp == 0) || (buf[0] != '>') ) );
		
		// The status query decides the result, so a '>' alone does not count as success.
		err = cmd_get_error( buf );

		if ( err == SEC_LOADER_OK )
		{
			verified = true;
		}
		else
		{
			verified = false;
		}
		
		return verified;
	}
	
	/// <summary>
	/// Same exchange as cmd_erase_firmware_sector_range with both sector bytes set to 0x0A, so a
	/// single sector is erased; no dots are printed. flash_blueberry calls it for BT_310 only,
	/// between the firmware erase and the firmware write.
	/// </summary>
	bool cmd_erase_factory_settings( byte[] buf )
	{
		int temp;
		byte err;
		bool verified = false;
		        
		flush_read( buf );
		
		buf[0] = 0x44;
		buf[1] = 0x34;
		buf[2] = 0x0A;
		buf[3] = 0x0A;

		serialPort.Write( buf, 0, 4 );
		
		do 
		{
			try
			{
				temp = serialPort.Read( buf, 0, 1 );
			}
			catch
			{
				temp = 0;
			}
		}
		
		while ( (abort != true) && ( (temp == 0) || (buf[0] != '>') ) );
		
		err = cmd_get_error( buf );

		if ( err == SEC_LOADER_OK )
		{
			verified = true;
		}
		else
		{
			verified = false;
		}
		
		return verified;
	}
	
	
	/// <summary>
	/// Programs the contents of fs at addr. It sends "P" and waits for '!', then sends an 8-byte
	/// header and waits for ':' (accepted) or '.' (refused). It then streams the file, waits for
	/// the '.' that ends programming and reads the status. The chunk size is buf.Length, 1024 bytes
	/// when called from flash_blueberry.
	/// </summary>
	bool cmd_flash( byte[] buf, uint addr, FileStream fs )
	{
		int len;
		int frlen;
		int temp;
		byte err;
		bool verified = false;
		
		flush_read( buf );
		
		serialPort.Write( "P" );
		
		buf[0] = 0;
		
		do
		{
			try
			{
				temp = serialPort.Read( buf, 0, 1 );
			}
			catch
			{
				temp = 0;
			}
		}
		
		while ( (abort != true) && ( (temp == 0) || (buf[0] != 0x21) ) );	// '!'
		
		// The length is taken from the stream as int, and the stream must be at position 0, which
		// holds because the caller has just opened the file.
		frlen = ( int )fs.Length;
					
		// The header is the address then the length, each least significant byte first; e.g. addr
		// 0x00008000 gives 00 80 00 00 in buf[0..3], and a 300-byte file gives 2C 01 00 00 in
		// buf[4..7].
		buf[3] = ( byte )( (0xFF000000 & addr) >> 24 );
		buf[2] = ( byte )( (0x00FF0000 & addr) >> 16 );
		buf[1] = ( byte )( (0x0000FF00 & addr) >> 8 );
		buf[0] = ( byte )( (0x000000FF & addr) );
		
		buf[7] = ( byte )( (0xFF000000 & frlen) >> 24 );
		buf[6] = ( byte )( (0x00FF0000 & frlen) >> 16 );
		buf[5] = ( byte )( (0x0000FF00 & frlen) >> 8 );
		buf[4] = ( byte )( (0x000000FF & frlen)  );
		
	   	serialPort.Write( buf, 0, 8 );
					
		// now receive error or answer to start the flashing
		
		buf[0] = 0;
		
		do
		{
			try
			{
				temp = serialPort.Read( buf, 0, 1 );
			}
			catch
			{
				temp = 0;
			}
		}
		
		while ( (abort != true) && ( (temp == 0) || ((buf[0] != ':') && (buf[0] != '.')) ));
		
		// ':' opens the data phase; a '.' here, or an abort, skips it and returns false without a
		// status query.
		if ( buf[0] == ':' )	// OK		
		{
			int cnt_pck;
			int dotInterval;
			
			cnt_pck = 0;
			
			// With the 1024-byte buffer, one dot stands for 5 KiB below 115200 baud and for 10 KiB
			// at 115200 or more.
			if ( serialPort.BaudRate < 115200)
			{
				dotInterval = 5; // how often a '.' is printed
			}
			else
			{
				dotInterval = 10; // how often a '.' is printed
			}
			
			do	// flashing data
			{
				try
				{
					// Full chunks are read until the last, shorter one; a result of 0 at end of
					// file, or after a read error, ends the loop.
					len = fs.Read( buf, 0, buf.Length );
				}
				catch
				{
					len = 0;
				}
			
				if ( len > 0 )
				{
					serialPort.Write( buf, 0, len );
						
					cnt_pck++;
					
					// E.g. with dotInterval 10, a 25 KiB file sent in 25 chunks prints two dots.
					if( (cnt_pck % dotInterval) == 0 )
					{
						writeStatus( "." );
					}
				}
			}
			while ( (abort != true) && (len > 0) );
		
			// we need some time to program (depends on command length and baud rate)
			// after that we get the '.'
			
			buf[0] = 0;
			
			// The loader sends '.' once the data is written; timeouts just retry until it arrives
			// or abort is set.
			do
			{
				try
				{
					temp = serialPort.Read( buf, 0, 1 );
				}
				catch
				{
					temp = 0;
				}
			}

			while ( (abort != true) && ( (temp == 0) || (buf[0] != '.') ) );
			
			verified = true;
								
		}
		else
		{
			verified = false;
		}
		
		if ( verified )
		{
			// The status query runs only after the data phase ended with the closing '.'.
			err = cmd_get_error( buf );
		
			if ( err == SEC_LOADER_OK )
			{
				verified = true;
			}
			else
			{
				verified = false;
			}
		}
		
		return verified;
	}

	
	/// <summary>
	/// Checks that flash at addr matches fs. It sends 'R' with the same little-endian address and
	/// length as cmd_flash, one byte later in the buffer, and reads the loader's checksum as eight
	/// hex digits. It computes the same sum locally and reads the status only if the two match. fs
	/// must be at position 0, which holds because flash_blueberry reopens the file for this step.
	/// </summary>
	bool cmd_check_crc( byte[] buf, uint addr, FileStream fs )
	{
		int frlen;
		int temp;
		byte err;
		bool verified = true;
        uint crcLoader = 0;
        uint crcExp = 0;
        ushort crcTmp = 0;

		flush_read( buf );
		
		buf[0] = 0x52;	// 'R'
					
		buf[4] = ( byte )( (0xFF000000 & addr) >> 24 );
		buf[3] = ( byte )( (0x00FF0000 & addr) >> 16 );
		buf[2] = ( byte )( (0x0000FF00 & addr) >> 8 );
		buf[1] = ( byte )( (0x000000FF & addr) );
		
	    frlen = ( int )fs.Length;
	 
		buf[8] = ( byte )( (0xFF000000 & frlen) >> 24 );
		buf[7] = ( byte )( (0x00FF0000 & frlen) >> 16 );
		buf[6] = ( byte )( (0x0000FF00 & frlen) >> 8 );
		buf[5] = ( byte )( (0x000000FF & frlen)  );
		
	   	// Nine bytes: command, four address bytes and four length bytes.
	   	serialPort.Write( buf, 0, 9 );

        // now receive the CRC answer
        
        frlen = 0;
        
        do
        {
            try
            {
                // Collects at least ten bytes and may take more, since each read asks for up to
                // buf.Length; only the first eight, the hex text, are parsed.
                temp = serialPort.Read( buf, frlen, buf.Length - frlen );
                frlen += temp;
            }
            catch
            {
                temp = 0;
            }
        }
         
        while ( (abort != true) && ( frlen < 10 ));
       
        // convert crc

        try
        {
            // E.g. the text 0000A1B2 becomes 41394; a parse error leaves crcLoader at 0 and the
            // comparison below decides the outcome.
            crcLoader = UInt32.Parse( utf8.GetString( buf, 0, 8 ), System.Globalization.NumberStyles.HexNumber );
        }
        catch
        {
            writeStatus( "CRC Parsing ERROR" );
        }

        // Printed in decimal and followed by the local sum, so a mismatch can be read from the
        // log.
        writeStatus( crcLoader.ToString() + "..." );
        
        // calculate crc ourselves

        do
        {
            // The local checksum adds the file as little-endian 16-bit words into a uint that
            // wraps, with a trailing odd byte added on its own; e.g. bytes 01 02 03 give 0x0201 +
            // 0x03 = 516.
            temp = fs.Read( buf, 0, 2 );
            
			if ( temp == 2 )
			{
        			   
			    crcTmp = ( ushort )( ( 0x000000FF & buf[0] ) | ( 0x0000FF00 & ( ( ( ushort )buf[1] ) << 8 ) ) );
			    
			    crcExp += crcTmp;
			}
			else if ( temp == 1 )
			{
                crcTmp = ( ushort )( 0x000000FF & buf[0] );
			    
			    crcExp += crcTmp;
			}

        }
        
        while ( (abort != true) && ( temp > 0 ));

        writeStatus( crcExp.ToString() + "..." );

        
        // verify crc
        
        if ( crcLoader == crcExp )
        {
            // receive error code
            
            err = cmd_get_error( buf );
    
            if ( err == SEC_LOADER_OK )
            {
                verified = true;
            }
            else
            {
                verified = false;
            }
        }
        else
        {
            verified = false;
        }
		
		return verified;
	}
		
    
	
	/// <summary>
	/// Brings up the secondary loader in four stages. It repeats "AU3" until the boot code answers
	/// with nine bytes ending in 'R', then sends an eight-byte description of the loader image and
	/// switches the baud rate. Last it uploads the image with four bytes cleared and waits for the
	/// loader's '&gt;' prompt. The return value reflects only the AU3 stage; the later stages end
	/// through abort or an exception.
	/// </summary>
	bool cmd_download_secondaryLoaderBt( byte[] buf, FileStream fs )
	{
		int len;
		int frlen;
		int temp;
		bool secondaryLoaderDownloaded = false;

		//
		// reset module
		//

		writeStatus( "Reset Module" + Environment.NewLine );
		
		// get 'AU3'
		
		flush_read( buf );

		secondaryLoaderDownloaded = false;
				
		while( (secondaryLoaderDownloaded == false) && (abort != true) )
		{
			// Sent again after every read timeout, until the reply is seen or abort is set.
			serialPort.Write( "AU3" );

			temp = 0;
			len = 0;

			do
			{
                try
                {
                    temp = serialPort.Read( buf, len, 9 - len );
				}
                catch ( TimeoutException )
                {
                    temp = 0;
                }
				catch ( Exception )
				{
					temp = 0;
                    abort = true;
		        }
				if ( temp > 0 )
				{
					len += temp;
					
					// Sliding window: when nine bytes are held but the last is not 'R', the oldest
					// byte is dropped and one more is read, so a reply preceded by stray bytes is
					// still found; e.g. one stray byte before the nine reply bytes matches after
					// one shift.
					if ( len == 9 )
					{
                        if ( buf[8] != 'R' )
						{

                            for( int j = 0; j < ( len - 1 ); j++ )
                            {
                                buf[j] = buf[j + 1]; 
                            }

							len--;
						}
					}
				}
			}
			while ( ( len < 9 ) && (temp > 0) && (abort != true) );
              
            if ( ( len == 9 ) && ( buf[8] == 'R' ) )
            {
                secondaryLoaderDownloaded = true;

                // Byte 4 of the reply is shown in decimal as the boot version.
                writeStatus( "Read Boot Version..." + buf[4].ToString() + Environment.NewLine );			
            }
		}
		
		//
		// send secondary loader specification
		//

		if ( abort != true )
        {
		    writeStatus( "Send Secondary Loader Specification..." );
		    
		    frlen = ( int )fs.Length;
		        
		    // An empty image skips the description, but the baud rate change and the upload still
		    // run.
		    if ( frlen > 0 )
		    {
		        // Four bytes from offset 40 of the image go out unchanged as the start of the
		        // description.
		        fs.Position = 40;
		        
		        buf[0] = ( byte )fs.ReadByte();
		        buf[1] = ( byte )fs.ReadByte();
		        buf[2] = ( byte )fs.ReadByte();
		        buf[3] = ( byte )fs.ReadByte();
		        // Then the image length, least significant byte first, in three bytes only, and a
		        // platform byte of 0x18 for Z_311 and 0x08 otherwise.
		        buf[4] = ( byte )( 0x000000FF & frlen );
		        buf[5] = ( byte )( ( 0x0000FF00 & frlen ) >> 8 );
		        buf[6] = ( byte )( ( 0x00FF0000 & frlen ) >> 16 );

		        if ( platform == Z_311 )
		        {
		            buf[7] = 0x18;
		        }
		        else
		        {
		            buf[7] = 0x08;
		        }
		        
		        serialPort.Write( buf, 0, 8 );
	
		        writeStatus( "OK" + Environment.NewLine );  
		    }
        }
		
		//
		// change baud rate
		//

		if ( abort != true )
        {
			// The port is closed, given its new rate and reopened, with 200 ms pauses before and
			// after; Z_311 continues at 38400 baud and the other platforms at 115200, and every
			// later command in flash_blueberry uses this rate.
			System.Threading.Thread.Sleep( 200 );

			serialPort.Close();

			if ( platform == Z_311 )
			{
				writeStatus( "Change Baud Rate to 38.4 kbits/s..." );

				serialPort.BaudRate = 38400;
			}
			else
			{
				writeStatus( "Change Baud Rate to 115.2 kbits/s..." );

				serialPort.BaudRate = 115200;
			}
			
			serialPort.Open();
			
			System.Threading.Thread.Sleep( 200 );

            writeStatus( "OK" + Environment.NewLine );  
			
		}
		
		//
		// send secondary loader
		//
		
		if ( abort != true )
        {
	    	writeStatus( "Send Secondary Loader..." );
			
			flush_read( buf );
			
			frlen = ( int )fs.Length;
			
			// Rewinds because the description step left the stream at offset 44.
			fs.Position = 0;
			
			len = fs.Read( buf, 0, buf.Length );
			
			// The first chunk must hold at least 71 bytes, since the edits below write up to index
			// 31; otherwise the exception ends flash_blueberry through its catch.
			if ( len < 71 )
			{
				throw ( new Exception( "Buf Size Error" ) );
			}
			
			// change duart configuration to default value

			buf[28] = 0;
			buf[29] = 0;
			buf[30] = 0;
			buf[31] = 0;
			
			// Writes the whole image in buf-sized chunks with one dot each; e.g. a 3000-byte image
			// with the 1024-byte buffer goes out as 1024, 1024 and 952 bytes.
			while( len > 0 )
			{
				serialPort.Write( buf, 0, len );
			
				writeStatus( "." );

				len = fs.Read( buf, 0, buf.Length );
			}
	
			// Waits for the loader's '>' prompt; timeouts retry, so only '>' or abort end the
			// wait.
			do
			{
				try
				{
					temp = serialPort.Read( buf, 0, 1 );
				}
				catch
				{
					temp = 0;
				}
				
				
				if ( (temp != 0) && ( buf[0] == '>' ) )
				{
					break;
				}
			}
			while ( abort != true );

            writeStatus( "OK" + Environment.NewLine ); 
        }
        
        return secondaryLoaderDownloaded;
	}
	
	/// <summary>
	/// Sends 'Q' after a flush and reports success at once; no reply is read.
	/// </summary>
	bool cmd_reset( byte[] buf )
	{
		bool reseted = false;
		
		flush_read( buf );
		
		buf[0] = ( byte )'Q';
		
		serialPort.Write( buf, 0, 1 );
		
		reseted = true;
		
		return reseted;
	}
	
	/// <summary>
	/// Full run for BT_310, BT_333 and Z_311 through the secondary loader. It downloads the loader
	/// and erases the firmware sectors, plus the factory settings for BT_310. It then programs and
	/// CRC-checks the firmware, does the same for the factory settings on BT_310, and resets the
	/// module. Each stage runs only while abort is clear and sets abort when it fails, so the first
	/// failure skips the rest. An exception ends the method after closing the last opened stream,
	/// without a message.
	/// </summary>
	void flash_blueberry()
	{
		// One 1024-byte buffer serves every command; its length sets the data chunk size in
		// cmd_flash and the upload chunk size for the loader.
		byte[] buf = new byte[1024];
		bool verified = false;
		FileStream fs = null;

		try
		{
			// download secondary loader 
			
			if ( abort != true )
            {			    
		 		fs = File.Open( secondaryLoader, FileMode.Open, FileAccess.Read );
			    			    
				verified = cmd_download_secondaryLoaderBt( buf, fs );		
			
				if ( verified == false)
				{
					abort = true;
				}
				
				fs.Close();
            }
            
			// erase firmware
			
			if ( abort != true )
            {	
				writeStatus( "Erase Firmware..." );    
					    
				// Sector ranges per platform; for any other platform verified keeps the result of
				// the loader step.
				if ( platform == BT_310 )
				{
					verified = cmd_erase_firmware_sector_range( buf, 3, 10 );
				}
				else if ( platform == BT_333 )
				{
					verified = cmd_erase_firmware_sector_range( buf, 3, 19 );
				}
				else if ( platform == Z_311 )
				{
                    verified = cmd_erase_firmware_sector_range( buf, 3, 10 );
				}
				
		        if ( verified == true )
		        {
		            writeStatus( "OK" + Environment.NewLine );
		        }
				else
				{
				    abort = true;
				    
				    writeStatus( "ERROR" + Environment.NewLine );
				}
            }
				
			// erase factory Settings - only BT310 PLATFORM
			
			if ( ( abort != true ) && ( platform == BT_310 ) )
            {	
				writeStatus( "Erase Factory Settings..." );    
					    
				verified = cmd_erase_factory_settings( buf );
				
		        if ( verified == true )
		        {
		            writeStatus( "OK" + Environment.NewLine );
		        }
				else
				{
				    abort = true;
				    
				    writeStatus( "ERROR" + Environment.NewLine );
				}
            }

			
			// flash firmware
			
			if ( abort != true )
            {
				writeStatus( "Flash Firmware..." );
                        
		 		fs = File.Open( firmware, FileMode.Open, FileAccess.Read );
			    
				// Z_311 firmware goes to address 0, the Bluetooth platforms' firmware to
				// 0x00008000; the CRC step below reads back from the same address.
				if ( platform == Z_311 )
				{
				    verified = cmd_flash( buf, 0x00000000, fs );
				}
				else
				{
				    verified = cmd_flash( buf, 0x00008000, fs );
				}
				
		        if ( verified == true )
		        {
		            writeStatus( "OK" + Environment.NewLine );
		        }
				else
				{
				    abort = true;
				    
				    writeStatus( "ERROR" + Environment.NewLine );
				}
				
				fs.Close();
				
            }
            
			
	            
			// check firmware crc
			
			if ( abort != true )
            {
				writeStatus( "Check Firmware CRC..." );
                        
			 	// Reopened so the CRC step reads the file from its start.
			 	fs = File.Open( firmware, FileMode.Open, FileAccess.Read );
			    
				if ( platform == Z_311 )
				{
				    verified = cmd_check_crc( buf, 0x00000000, fs );
				}
				else
				{
					verified = cmd_check_crc( buf, 0x00008000, fs );
				}
			    
		        if ( verified == true )
		        {
		            writeStatus( "OK" + Environment.NewLine );
		        }
				else
				{
				    abort = true;
				    
				    writeStatus( "ERROR" + Environment.NewLine );
				}
				
				fs.Close();
            }

            
			// flash factory settings - only BT310 PLATFORM
			
			if ( ( abort != true ) && ( platform == BT_310 ) )
            {
				writeStatus( "Flash Factory Settings..." );
                        
				fs = File.Open( factorySettings, FileMode.Open, FileAccess.Read );
								
				// Factory settings go to 0x00047F00, and their CRC check below reads back the same
				// range.
				verified = cmd_flash( buf, 0x00047F00, fs );
	
		        if ( verified == true )
		        {
		            writeStatus( "OK" + Environment.NewLine );
		        }
				else
				{
				    abort = true;
				    
				    writeStatus( "ERROR" + Environment.NewLine );
				}
				
				fs.Close();
				
            }
            
			
	            
			// check factory settings crc - only BT310 PLATFORM
			
			if ( ( abort != true ) && ( platform == BT_310 ) )
            {
				writeStatus( "Check Factory Settings CRC..." );
                        
				fs = File.Open( factorySettings, FileMode.Open, FileAccess.Read );
				
				verified = cmd_check_crc( buf, 0x00047F00, fs );
			    
		        if ( verified == true )
		        {
		            writeStatus( "OK" + Environment.NewLine );
		        }
				else
				{
				    abort = true;
				    
				    writeStatus( "ERROR" + Environment.NewLine );
				}
				
				fs.Close();
            }

						
			// reset module
			
			if ( abort != true )
            {
				writeStatus( "Reset Module..." );
					
				verified = cmd_reset( buf );
			
				if ( verified == true)
				{
			    	writeStatus( "OK" + Environment.NewLine );
				}
				else
				{
				   	abort = true;
				    
				    writeStatus( "ERROR" + Environment.NewLine );
				}
            }
		}
		
		catch
		{
			// fs is null if the failure came before the first file was opened; the inner catch
			// absorbs that too.
			try
			{
				fs.Close();
			}
			catch
			{
			}
		}
	}
	
    /// <summary>
    /// BT-411 entry handshake: send "AU3" and read four bytes until the first three are "3UA"; the
    /// fourth is printed as the boot version. Stray bytes are shifted out one at a time. Returns
    /// true on a match and false only when abort ends the wait.
    /// </summary>
    bool sendAU3()
    {
        bool successfullConnection = false;
        bool endOfAu3 = false;
        int len = 0;
        int temp;
        byte[] in_buf = new byte[4];
        
       	while ( (endOfAu3 == false) && (abort != true) )
		{
			serialPort.Write( "AU3" );

			temp = 0;
			len = 0;

			do
			{
				try
				{
					// Any exception, timeout included, leaves len at 0 and ends the inner loop, so
					// "AU3" is sent again.
					len = serialPort.Read( in_buf, temp, 4 - temp );
				}
				catch ( System.TimeoutException )
				{
					len = 0;          
				}
				catch ( Exception )
				{
					len = 0;
		        }
				if ( len > 0 )
				{
					temp += len;
					
					if ( temp == 4 )
					{
                        if (in_buf[0] == 0x33 && in_buf[1] == 0x55 && in_buf[2] == 0x41) //answer "3UA"
						{
							successfullConnection = true;
							endOfAu3 = true;
							// 100 ms pause after the match before the next command goes out.
							System.Threading.Thread.Sleep(100);

							writeStatus("Read Boot Version..." + in_buf[3].ToString() + Environment.NewLine);
						}
						else
						{
							// E.g. a stray byte X before "3UA" and the version: X,3,U,A fails, one
							// shift and one more read give 3,U,A,version, which matches.
							for (int i=0;i<(temp-1);i++)
								in_buf[i] = in_buf[i+1];

							temp-=1;
						}
					}
				}
			}
			while ( (endOfAu3 == false) && (temp < 4) && (len > 0) && (abort != true) );
        }
		return successfullConnection;
    }
    
    
    /// <summary>
    /// Announces the image to the BT-411 boot code with a 12-byte "BV4" request and waits for the
    /// "4VB" echo, then for a three-byte 'P' reply with the packet size. Only 1024 or 2048 are
    /// accepted; the port is then switched to the rate chosen by flashBaudRateModifier. The size is
    /// returned through ref for downloadFw.
    /// </summary>
    bool sendBV4(FileStream fs, int address, ref int packetSize)
    {
		bool successfullConnection = false;
		bool endOfBV4 = false;
		int len=0;
		int temp;
        long fileLength = fs.Length;
		byte[] inBuf = new byte[12];

		while ( (endOfBV4 == false) && (abort == false) )
		{
			inBuf[0] = Convert.ToByte('B');
			inBuf[1] = Convert.ToByte('V');
			inBuf[2] = Convert.ToByte('4');
			inBuf[3] = 0x01; // Resource Type 01 is Flash
			// Length in three bytes and address in four, both most significant byte first, unlike
			// the little-endian headers of cmd_flash; e.g. address 0x08008000 gives 08 00 80 00.
			inBuf[4] = (byte)((fileLength >> 16) & 0xFF);
			inBuf[5] = (byte)((fileLength >> 8) & 0xFF);
			inBuf[6] = (byte)((fileLength >> 0) & 0xFF);
			inBuf[7] = (byte)((address >> 24) & 0xFF);
			inBuf[8] = (byte)((address >> 16) & 0xFF);
			inBuf[9] = (byte)((address >> 8) & 0xFF);
			inBuf[10] = (byte)((address >> 0) & 0xFF);
			// Rate code 5 for modifier 0; e.g. modifier -1 sends 4 and the port later moves to
			// 57600.
			inBuf[11] = (byte)(5 + flashBaudRateModifier);

			serialPort.Write( inBuf, 0, 12 );

			temp = 0;
			len = 0;

			// A timeout makes len 0 and ends this loop, which resends the request.
			do
			{
				try
				{
					// The reply overwrites the request bytes; the request is rebuilt at the top of
					// each pass.
					len = serialPort.Read( inBuf, temp, 3 - temp );
				}
				catch ( System.TimeoutException )
				{
					len = 0;          
				}
				catch ( Exception )
				{
					// A non-timeout failure ends the request loop without "4VB"; the 'P' wait
					// below still runs.
					len = 0;
					endOfBV4 = true;
				}
				if ( len > 0 )
				{
					temp += len;
					
					if ( temp == 3 )
					{
						if ( inBuf[0] == 0x34 && inBuf[1] == 0x56 && inBuf[2] == 0x42) //answer "4VB"
						{
							endOfBV4 = true;
						}
						else
						{
							for (int i=0;i<(temp-1);i++)
								inBuf[i] = inBuf[i+1];

							temp-=1;
						}
					}
				}
			}
			while ( (endOfBV4 == false) && (temp < 3) && (len > 0) && (abort != true) );
		}

		// for BV4 packet this is fixed
		temp = 0;
		len = 0;
		endOfBV4 = false;

		// Unlike the loop above, this one keeps waiting through timeouts and only ends on three
		// bytes starting with 'P', a non-timeout error or abort.
		do
		{
			try
			{
				len = serialPort.Read( inBuf, temp, 3 - temp );
			}
			catch ( System.TimeoutException )
			{
				len = 0;          
			}
			catch ( Exception )
			{
				len = 0;
				endOfBV4 = true;
			}
			if ( len > 0 )
			{
				temp += len;
					
				if ( temp == 3 )
				{
					if ( inBuf[0] == 'P' )
					{
						// The size is big-endian: 'P', 0x04, 0x00 gives 1024 and 'P', 0x08, 0x00
						// gives 2048.
						packetSize = inBuf[1] << 8;
						packetSize = packetSize + inBuf[2];
						
						if ( (packetSize == 1024) || (packetSize == 2048) )
						{
							successfullConnection = true;
							writeStatus("Change Baudrate...");

							serialPort.Close();

							System.Threading.Thread.Sleep(100);

							// Modifier to baud rate; values outside -4..2 fall back to 115200.
							switch (flashBaudRateModifier)
							{
								case -4:	serialPort.BaudRate = 9600;
									break;
								case -3:	serialPort.BaudRate = 19200;
									break;
								case -2:	serialPort.BaudRate = 38400;
									break;
								case -1:	serialPort.BaudRate = 57600;
									break;
								case 0:		serialPort.BaudRate = 115200;
									break;
								case 1:		serialPort.BaudRate = 230400;
									break;
								case 2:		serialPort.BaudRate = 460800;
									break;
								default:	serialPort.BaudRate = 115200;
									break;
							}

							serialPort.Open();

							System.Threading.Thread.Sleep(100);

							writeStatus(serialPort.BaudRate + "...OK" + Environment.NewLine);

						}
						else
						{
							successfullConnection = false;
							writeStatus( "ERROR" + Environment.NewLine );
						}

						endOfBV4 = true;
					}
					else
					{
						for (int i=0;i<(temp-1);i++)
							inBuf[i] = inBuf[i+1];

						temp-=1;
					}
				}
			}
		}
		while ( (endOfBV4 == false) && (temp < 3) && (abort != true) );

		return successfullConnection;
	}


	/// <summary>
	/// Streams the BT-411 image in packets of packetSize. After each packet it waits for a
	/// three-byte reply: "ACK" moves on to the next packet, "NAK" resends the same one, and other
	/// bytes are shifted out. Success means the acknowledged bytes add up to the file length; e.g.
	/// 2500 bytes with 1024-byte packets go as 1024, 1024 and 452.
	/// </summary>
	bool downloadFw( FileStream fs, int packetSize )
	{
        bool fwDownloaded = false;
        bool endOfFw = false;
		int len = 0;
		int temp;
		int packetLength = 0;
		int sentLength = 0;
		int fileLength = 0;
		byte[] packet = new byte[packetSize];
		byte[] inBuf = new byte[3];

        fileLength = ( int )fs.Length;

		writeStatus("Flash Firmware (size " + fileLength + ")...");
		
		// fs is still at position 0 because sendBV4 only read its length.
		packetLength = fs.Read( packet, 0, packetSize );

		while ( (endOfFw == false) && (abort != true) )
		{
			serialPort.Write( packet, 0, packetLength );

			temp = 0;
			len = 0;

			do
			{
				try
				{
					len = serialPort.Read( inBuf, temp, 3 - temp );
				}
				catch ( System.TimeoutException )
				{
					len = 0;          
				}
				catch ( Exception )
				{
					len = 0;
					// A non-timeout error ends the whole transfer as a failure.
					endOfFw = true;
				}
				
				if ( len > 0 )
				{
					temp += len;
					
					if ( temp == 3 )
					{
						// ACK adds this packet's length to sentLength; when the total equals
						// fileLength the transfer is complete, otherwise the next packet is read.
						if ( inBuf[0] == 65 && inBuf[1] == 67 && inBuf[2] == 75 ) // answer "ACK"
						{
							sentLength += packetLength;

							if ( sentLength == fileLength )
							{
								fwDownloaded = true;
								endOfFw = true;
							}
							else
							{
								packetLength = fs.Read( packet, 0, packetSize );
							}
						}
						else if ( inBuf[0] == 78 && inBuf[1] == 65 && inBuf[2] == 75 ) // answer "NAK"
						{
							// A comma marks each resend after NAK.
							writeStatus( "," );
						}
						else
						{
							for (int i=0;i<(temp-1);i++)
								inBuf[i] = inBuf[i+1];

							temp-=1;
						}
					}
				}
			}
			while ( (endOfFw == false) && (temp < 3) && (abort != true) );
			
			// One dot per reply cycle, acknowledged or not.
			writeStatus( "." );
		}

		if ( fwDownloaded == true )
			writeStatus( "OK" + Environment.NewLine );
		else
			writeStatus( "ERROR" + Environment.NewLine );
		

		return fwDownloaded;
	}


	/// <summary>
	/// Reads the checksum the BT-411 boot code reports after the download and compares it with the
	/// plain byte sum of the file. The device value arrives as four bytes, most significant first;
	/// e.g. file bytes 01 02 FF sum to 258.
	/// </summary>
	bool checkCrc( FileStream fs )
	{
		int tempLen = 0;
		uint firmwareCrcRead = 0;
		uint firmwareCrcOur = 0;
		bool crcOk = false;
		int len = 0;
		int temp;
		bool endOfCrc = false;
		byte[] inBuf = new byte[4];

        writeStatus( "Check Firmware CRC..." );

        temp = 0;
        len = 0;
        endOfCrc = false;
        
        do
        {
            try
            {
                len = serialPort.Read( inBuf, temp, 4 - temp );
            }
            catch ( TimeoutException )
            {
                len = 0;          
            }
            catch ( Exception )
            {
                len = 0;
                endOfCrc = true;
            }

			if ( len > 0 )
			{
				temp += len;
					
				if ( temp == 4 )
				{
					// Bytes 0..3 are assembled big-endian into one uint.
					firmwareCrcRead = (uint)( ( 0x000000FF & inBuf[3] ) );
					firmwareCrcRead += ( 0x0000FF00 & ( ( ( uint )inBuf[2] ) << 8 ) );
					firmwareCrcRead += ( 0x00FF0000 & ( ( ( uint )inBuf[1] ) << 16 ) );
					firmwareCrcRead += ( 0xFF000000 & ( ( ( uint )inBuf[0] ) << 24 ) );
						
					endOfCrc = true;
				}
			}
        }
        while ( (endOfCrc != true) && (temp < 4) && (abort != true) );
        
        // downloadFw left the stream at its end, so it is rewound before summing.
        fs.Position = 0;
        tempLen = 0;

        while ( tempLen < fs.Length )
        {
            // Unsigned sum of every byte, wrapping on overflow; unlike cmd_check_crc, no 16-bit
            // words are formed.
            firmwareCrcOur += (uint)fs.ReadByte();
            tempLen += 1;
        }
            
        if ( firmwareCrcRead == firmwareCrcOur )
            crcOk = true;
           
        // Local value first, then the device's, both in decimal.
        writeStatus( firmwareCrcOur.ToString() + "..." + firmwareCrcRead.ToString() + "..." );

        if ( crcOk == true )
        {
            writeStatus( "OK" + Environment.NewLine );
        }
        else
        {
            writeStatus( "ERROR" + Environment.NewLine );
        }
		
		return crcOk;
	}



	/// <summary>
	/// BT-411 sequence on one firmware stream: flush, "AU3" handshake, "BV4" announcement, packet
	/// download and checksum. Each step runs only if the one before returned true and abort is
	/// clear. An exception closes the stream, and the method returns the last result assigned
	/// before it.
	/// </summary>
	bool flashBt411()
	{
        byte[] flushBuf = new byte[1024];
        bool flashOk = false;
		FileStream fs = null;
		int packetSize = 0;

        try
        {			 		
            fs = File.Open( firmware, FileMode.Open, FileAccess.Read );

			writeStatus("Reset Module" + Environment.NewLine);

            // flushBuf is only scratch space for discarding stale input.
            flush_read( flushBuf );  

			flashOk = sendAU3();
			
			// The image address sent in the BV4 request is 0x08008000.
			if ( (flashOk == true) && ( abort != true ) )
				flashOk = sendBV4(fs, 0x08008000, ref packetSize);

			if ( (flashOk == true) && ( abort != true ) )
				flashOk = downloadFw(fs, packetSize);

			if ( (flashOk == true) && ( abort != true ) )
				flashOk = checkCrc(fs);
			
            fs.Close();
         }
         catch
         {
            try
            {
                fs.Close();
            }
            catch
            {
            }
         }
		 
		return flashOk;
	}
	
	
	/// <summary>
	/// Worker body: optional auto reset, then opening the port at 9600 baud without handshake, the
	/// platform-specific run and closing the port. "Done" is printed only when abort stayed clear,
	/// and at the end flashStarted is cleared so Start works again.
	/// </summary>
	private void threadFlashFcn()
	{
		bool cmdOk = true;

		try
		{
			// autoReset opens and closes the port itself with its own settings, so it has to
			// finish before the port is opened here.
			if ( checkBoxAutoReset.Checked == true )
			{
				autoReset();
			}
			
			if ( abort != true )
			{
				try
				{
					writeStatus( "Open COM Port..." );

					// The 50 ms read timeout makes a Read with no data throw TimeoutException
					// quickly; the protocol loops treat that as nothing received yet and re-test
					// abort.
					serialPort.WriteTimeout = 2000;
					serialPort.ReadTimeout = 50;
					
					serialPort.BaudRate = 9600;
					// Set here because autoReset leaves RequestToSend on the same SerialPort
					// object.
					serialPort.Handshake = Handshake.None;
					serialPort.Open();
					serial = serialPort.BaseStream;			
					
					writeStatus( "OK" + Environment.NewLine );
				}
				catch
				{
					abort = true;
					
					writeStatus( "ERROR" + Environment.NewLine );
				}
			}

			// Runs even after a failed open: flash_blueberry then skips every stage because abort
			// is set, and flashBt411 returns false.
			switch ( platform )
			{
				case BT_310:
				{
					flash_blueberry();
				}
				break;
				
				case BT_333:
				{
					flash_blueberry();
				}
				break;
				
				case BT_411:
				{                   
					// A false result sets abort, so "Done" is not printed.
					cmdOk = flashBt411();
					if (cmdOk == false)
						abort = true;
				}
				break;

				case Z_311:
				{
					flash_blueberry();
				}
				break;
			}
			
			serialPort.Close();
		}
		
		catch
		{
			try
			{
				serialPort.Close();
			}
			catch
			{
			}
		}
		
        try
        {
		    if ( abort != true )
		    {
		        writeStatus( "Done" );
		    }
        }
        catch
        { 
        }
		
		flashStarted = false;
	}

	/// <summary>
	/// Checks the COM port and each file the current platform needs, stopping at the first failure
	/// with a message box, then clears abort and starts a new worker; clicks during a run do
	/// nothing.
	/// </summary>
	private void buttonStart_Click(object sender, System.EventArgs e)
	{
		bool errorOccured = false;
		
		if ( flashStarted == false )
		{
			// Cleared so a path from the previous run cannot carry over when its check is skipped.
			secondaryLoader = null;
			firmware        = null;
			factorySettings = null;
			
			textBoxStatusFlashing.Clear();
			
            // check com port
            
            try
            {
                // The PortName set here stays on serialPort for the worker; the port is opened and
                // closed once only to prove it can be opened.
                serialPort.PortName = comboBoxComPort.Text;
                serialPort.Open();
                serialPort.Close();
            }
            catch
            {
                errorOccured = true;
                
                MessageBox.Show( "Could Not Open COM Port",
                			 	 "ERROR" );
            }
            
			FileStream fs = null;

			// check if files exists
			
			if ( ( errorOccured != true ) && ( comboBoxSecondaryLoader.Text != "" ) )
			{
				// changePlatform fills the secondary loader path for BT_310, BT_333 and Z_311 and
				// leaves it empty for BT_411, which skips this check.
				try
				{
					fs = File.Open( comboBoxSecondaryLoader.Text, FileMode.Open, FileAccess.Read );
			    
			    	fs.Close();
			    
			    	secondaryLoader = comboBoxSecondaryLoader.Text; 
				}
				catch
				{
					MessageBox.Show( "Could Not Open Secondary Loader",
									 "ERROR" );
					           
					errorOccured = true;
				}
			}
			
			// changePlatform never disables the firmware box, so the firmware is checked on every
			// platform.
			if ( ( errorOccured != true ) && ( comboBoxFirmware.Enabled == true ) )
			{
				try
				{
					fs = File.Open( comboBoxFirmware.Text, FileMode.Open, FileAccess.Read );
			    
			    	fs.Close();

			    	firmware = comboBoxFirmware.Text;
				}
				catch
				{
					MessageBox.Show( "Could Not Open Firmware File",
									 "ERROR" );
					           
					errorOccured = true;
				}
			}
			
			// The factory settings box is enabled only for BT_310, so other platforms leave
			// factorySettings null.
			if ( ( errorOccured != true ) && ( comboBoxFactorySettings.Enabled == true ) )
			{
				try
				{
					fs = File.Open( comboBoxFactorySettings.Text, FileMode.Open, FileAccess.Read );
			    
			    	fs.Close();
			    
			    	factorySettings = comboBoxFactorySettings.Text; 
				}
				catch
				{
					MessageBox.Show( "Could Not Open Factory Settings File",
									 "ERROR" );
					           
					errorOccured = true;
				}
			}
		    
			// start flashing
			
			if ( errorOccured != true)
			{
				// abort is cleared before flashStarted is set and the thread starts, so the worker
				// begins with a clear flag.
				abort = false;
				
				flashStarted = true;
			
				threadFlash = new Thread( new ThreadStart( threadFlashFcn ) );
			
				threadFlash.Start();
			}
		}
	}

	/// <summary>
	/// Sets abort, drops pending serial data and waits 500 ms for the worker's loops to see the
	/// flag, then aborts the thread. If no worker was ever started, Abort throws and the catch
	/// swallows it, so nothing is printed.
	/// </summary>
	private void buttonAbort_Click(object sender, System.EventArgs e)
	{
		abort = true;

		try
		{
			serialPort.DiscardInBuffer();
		}
		catch
		{
		}

		try
		{
			serialPort.DiscardOutBuffer();
		}
		catch
		{
		}			


		// The UI thread sleeps here; a worker calling writeStatus meanwhile waits until it is
		// free.
		Thread.Sleep( 500 );
		
		try
		{
			threadFlash.Abort();
            
			flashStarted = false;
			
            writeStatus( "Aborted" );
		}
		catch
		{
		}
	}

	
	/// <summary>
	/// Sets abort and clears the serial buffers so the worker's loops can end; aborting the thread
	/// and saving settings follow in FlashLoader_FormClosed.
	/// </summary>
	private void FlashLoader_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
	{
		abort = true;

		try
		{        
			serialPort.DiscardInBuffer();
		}
		catch
		{
		}

		try
		{
			serialPort.DiscardOutBuffer();
		}
		catch
		{
		}		
		}
	
	
	/// <summary>
	/// Has no body; changePlatform disables this button on all four platforms.
	/// </summary>
	private void buttonBrowseSecondaryLoader_Click(object sender, System.EventArgs e)
	{
	}

	/// <summary>
	/// Opens the firmware dialog in the directory remembered for the current platform and, on OK,
	/// puts the chosen path into the combo box and moves it to the front of its list.
	/// </summary>
	private void buttonBrowseFirmware_Click(object sender, System.EventArgs e)
	{
		DialogResult dr;
		
		if ( !string.IsNullOrEmpty( pathFirmware[platform] ) )
		{
		 	openFileDialogFirmware.FileName = null;
		 		 	
		 	// This also changes the process-wide current directory, which relative paths opened
		 	// later resolve against.
		 	if ( Directory.Exists( pathFirmware[platform] ) )
		 		Directory.SetCurrentDirectory( pathFirmware[platform] );
		 
		 	openFileDialogFirmware.InitialDirectory = pathFirmware[platform];
		}
				
		dr = openFileDialogFirmware.ShowDialog();
			                 
		if ( dr == DialogResult.OK )
		{
			comboBoxFirmware.Text = openFileDialogFirmware.FileName;
				
			updateCombobox( comboBoxFirmware );
		}
	}

	/// <summary>
	/// Works like the firmware browse handler, for factory settings files; here the dialog keeps
	/// its previous file name.
	/// </summary>
	private void buttonBrowseFactorySettings_Click(object sender, System.EventArgs e)
	{
		DialogResult dr;
		
		if ( !string.IsNullOrEmpty( pathFactorySettings[platform] ) )
		{
		 	if ( Directory.Exists( pathFactorySettings[platform] ) )
		 		Directory.SetCurrentDirectory( pathFactorySettings[platform] );
		 
		 	openFileDialogFactorySettings.InitialDirectory = pathFactorySettings[platform];
		}
		
		dr = openFileDialogFactorySettings.ShowDialog();
			                 
		if ( dr == DialogResult.OK )
		{
			comboBoxFactorySettings.Text = openFileDialogFactorySettings.FileName;
				
			updateCombobox( comboBoxFactorySettings );
		}
	}
	

    /// <summary>
    /// Copies both combo boxes into the recent lists of pltfrm and records the directory of each
    /// current entry, e.g. the text D:\images\app.bin stores D:\images. The directories go to the
    /// slot of the platform field, not of pltfrm, so callers pass platform and must call this
    /// before changePlatform clears the boxes.
    /// </summary>
    void saveComboBoxItems( int pltfrm )
    {
		if ( comboBoxFirmware.Text != "" )
		{
		    pathFirmware[platform] = Path.GetDirectoryName( comboBoxFirmware.Text );
		}
		
		if ( comboBoxFactorySettings.Text != "" )
		{
		    pathFactorySettings[platform] = Path.GetDirectoryName( comboBoxFactorySettings.Text );
		}

        switch( pltfrm )
        {
            case BT_310:
            {
                firmwareBt310.Clear();
                
                firmwareBt310.AddRange( comboBoxFirmware.Items);
                
                factorySettingsBt310.Clear();
                
                factorySettingsBt310.AddRange( comboBoxFactorySettings.Items);
            }
            break;
    
            case BT_333:
            {
                firmwareBt333.Clear();
                
                firmwareBt333.AddRange( comboBoxFirmware.Items);
                
                factorySettingsBt333.Clear();
                
                factorySettingsBt333.AddRange( comboBoxFactorySettings.Items);
            }
            break;

            case BT_411:
            {
                firmwareBt411.Clear();
                
                firmwareBt411.AddRange( comboBoxFirmware.Items);
                
                factorySettingsBt411.Clear();
                
                factorySettingsBt411.AddRange( comboBoxFactorySettings.Items);
            }
            break;

            case Z_311:
            {
                firmwareZ311.Clear();
                
                firmwareZ311.AddRange( comboBoxFirmware.Items);
                
                factorySettingsZ311.Clear();
                
                factorySettingsZ311.AddRange( comboBoxFactorySettings.Items);
            }
            break;
        }
	}
	
	/// <summary>
	/// Refills the port list from SerialPort.GetPortNames and selects the first entry, the lowest
	/// name since the box is sorted. Runs at load, before readInitFile may put the saved port name
	/// into the text, and on every drop-down.
	/// </summary>
	void populateComboBoxComPort()
	{
		string[] ports = SerialPort.GetPortNames();
		
		comboBoxComPort.Items.Clear();
		comboBoxComPort.Text = null;
		
		for ( int i = 0; i < ports.Length; i++ )
		{
			comboBoxComPort.Items.Add( ports[i] );
		}
		
		if ( comboBoxComPort.Items.Count > 0 )
		{
			comboBoxComPort.SelectedIndex = 0;
		}
	}
	

	/// <summary>
	/// Switches the file boxes to platform pltfm. Unless init is true, the outgoing platform's
	/// lists are saved first. The boxes are then cleared, refilled from the new platform's lists,
	/// and controls the platform does not use are disabled. The secondary loader path is fixed to a
	/// file in the start-up folder for BT_310, BT_333 and Z_311 and left empty for BT_411, and only
	/// BT_310 keeps factory settings enabled.
	/// </summary>
	void changePlatform( int pltfm, bool init )
	{
		// save comboBox items in arrays
        if ( init != true )
        {
		    saveComboBoxItems( platform );
        }
		
		// some entries will never be changed in every platform
		// so lets enable them back
		
		comboBoxFactorySettings.Enabled         = true;
		// Everything is enabled again here and the platform cases below disable what they do not
		// use.
		buttonBrowseFactorySettings.Enabled     = true;
		labelFactorySettings.Enabled         	= true;


		// Runs before the items are cleared below, so it selects within the outgoing platform's
		// list.
		if ( ( comboBoxFactorySettings.Text == "" ) && ( comboBoxFactorySettings.Items.Count > 0 ) )
		{
			comboBoxFactorySettings.SelectedIndex = 0;			
		}

		
		comboBoxSecondaryLoader.Enabled         = true;
		buttonBrowseSecondaryLoader.Enabled     = true;
		labelSecondaryLoader.Enabled            = true;
		
		
		// lets clear everything
		
		comboBoxFirmware.Items.Clear();
		comboBoxFactorySettings.Items.Clear();
		
		// Clearing the text as well as the items stops a path of the previous platform from
		// remaining when the new list is empty.
		comboBoxFirmware.Text           = null;
		comboBoxFactorySettings.Text    = null;
		
		switch ( pltfm )
		{
			case BT_310:
			{
				// platform changes only in a matching case; an unknown value keeps the old
				// platform and leaves the boxes empty.
				platform = pltfm;

				comboBoxSecondaryLoader.Text    = System.Windows.Forms.Application.StartupPath + "\\Secondary_Loader_BGB203_1_0.axf";
				
				comboBoxSecondaryLoader.Enabled     = false;
				buttonBrowseSecondaryLoader.Enabled = false;
				labelSecondaryLoader.Enabled        = false;	
				
				openFileDialogSecondaryLoader.Filter       = "Secondary Loader (*.axf)|*.axf|All files (*.*)|*.*";
				openFileDialogFirmware.Filter              = "Binary (*.bin)|*.bin|All Files (*.*)|*.*";
				openFileDialogFactorySettings.Filter       = "Factory Settings (*.ofs)|*.ofs|All Files (*.*)|*.*";
				

				// setup the Combo box for firmware and factory settings
				
				comboBoxFirmware.Items.AddRange( firmwareBt310.ToArray() );
				comboBoxFactorySettings.Items.AddRange( factorySettingsBt310.ToArray() );
			}
			break;
			
			case BT_333:
			{
				platform = pltfm;

				comboBoxSecondaryLoader.Text    = System.Windows.Forms.Application.StartupPath + "\\cB_2112_02(flashloader_v1.1).bin";
				
				comboBoxSecondaryLoader.Enabled     = false;
				buttonBrowseSecondaryLoader.Enabled = false;
				labelSecondaryLoader.Enabled        = false;	
				
				comboBoxFactorySettings.Text            = null;
				
				comboBoxFactorySettings.Enabled         = false;
				buttonBrowseFactorySettings.Enabled     = false;
				labelFactorySettings.Enabled         = false;
					
				openFileDialogSecondaryLoader.Filter       = "Secondary Loader (*.bin)|*.bin|All files (*.*)|*.*";
				openFileDialogFirmware.Filter              = "Binary (*.bin)|*.bin|All Files (*.*)|*.*";
				
				// setup the Combo box for firmware and factory settings
				
				comboBoxFirmware.Items.AddRange( firmwareBt333.ToArray() );
				comboBoxFactorySettings.Items.AddRange( factorySettingsBt333.ToArray() );
			}	
			break;
			
			case BT_411:
			{
				platform = pltfm;

				// BT_411 uses no secondary loader, so the text is empty and buttonStart_Click
				// skips its check.
				comboBoxSecondaryLoader.Text    = null;
				
				comboBoxSecondaryLoader.Enabled     = false;
				buttonBrowseSecondaryLoader.Enabled = false;
				labelSecondaryLoader.Enabled        = false;	
				
				comboBoxFactorySettings.Text            = null;
				
				comboBoxFactorySettings.Enabled         = false;
				buttonBrowseFactorySettings.Enabled     = false;
				labelFactorySettings.Enabled         = false;
					
				openFileDialogSecondaryLoader.Filter       = "Secondary Loader (*.bin)|*.bin|All files (*.*)|*.*";
				openFileDialogFirmware.Filter              = "Binary (*.bin)|*.bin|All Files (*.*)|*.*";
				
				// setup the Combo box for firmware and factory settings
				
				comboBoxFirmware.Items.AddRange( firmwareBt411.ToArray() );
				comboBoxFactorySettings.Items.AddRange( factorySettingsBt411.ToArray() );
			}
			break;

			case Z_311:
			{
				platform = pltfm;

				comboBoxSecondaryLoader.Text    = System.Windows.Forms.Application.StartupPath + "\\Secondary_Loader_Z1.bin";
				
				comboBoxSecondaryLoader.Enabled     = false;
				buttonBrowseSecondaryLoader.Enabled = false;
				
				comboBoxFactorySettings.Text            = null;
				
				comboBoxFactorySettings.Enabled         = false;
				buttonBrowseFactorySettings.Enabled     = false;
				labelFactorySettings.Enabled         = false;
					
				openFileDialogSecondaryLoader.Filter       = "Secondary Loader (*.bin)|*.bin|All files (*.*)|*.*";
				openFileDialogFirmware.Filter              = "Binary (*.bin)|*.bin|All Files (*.*)|*.*";
				
				// setup the Combo box for firmware and factory settings
				
				comboBoxFirmware.Items.AddRange( firmwareZ311.ToArray() );
				comboBoxFactorySettings.Items.AddRange( factorySettingsZ311.ToArray() );
			}
			break;
		}
		
		// Selecting index 0 shows the most recent file; the SelectedIndexChanged handler calls
		// updateCombobox, which returns at once because the entry is already first.
		if ( comboBoxFactorySettings.Items.Count > 0 )
		{
			comboBoxFactorySettings.SelectedIndex = 0;			
		}
		
		if ( comboBoxFirmware.Items.Count > 0 )
		{
			comboBoxFirmware.SelectedIndex = 0;			
		}
				
	}
	
	/// <summary>
	/// Maps the platform text from the settings file back to a constant; the strings must match
	/// whatPlatformIsSelected exactly, and anything else, such as "Other", leaves platform
	/// unchanged.
	/// </summary>
	void setPlatform( string str )
	{
            switch ( str )
            {
                    case "BT-310,311,331,312,332":
				{
					platform = BT_310;
				}
				break;
				
		    case "BT-333":
		    	{
					platform = BT_333;
				}
				break;

		    case "BT-411":
		    	{
					platform = BT_411;
				}
				break;

		    case "802.15.4-311":
		    	{
					platform = Z_311;
				}
				break;
				
            }
	}

   	/// <summary>
   	/// Text for the settings file naming the checked platform radio button, or "Other" when none is
   	/// checked.
   	/// </summary>
   	string whatPlatformIsSelected()
   	{
   		string str = "Other";
   		   
        if ( radioButtonBt310.Checked == true )
        {
            str = "BT-310,311,331,312,332";
        }
        
        else if ( radioButtonBt333.Checked == true )
        {
           	str = "BT-333";
        }

        else if ( radioButtonBt411.Checked == true )
        {
           	str = "BT-411";
        }

        else if ( radioButtonZ311.Checked == true )
        {
           	str = "802.15.4-311";
        }

        return str;
   	}
    
    /// <summary>
    /// Loads FlashLoader.ini from the start-up folder line by line. A header line in brackets sets
    /// the state, and each other non-empty line sets the platform or port, is appended to a recent
    /// list or is stored as a path, depending on that state. Headers must match exactly, and lines
    /// before the first header or under the secondary loader headers are read and ignored. A
    /// missing or unreadable file leaves the defaults.
    /// </summary>
    void readInitFile()
    {
        string path = System.Windows.Forms.Application.StartupPath;
        
        FileStream fs = null;
        StreamReader sr = null;
        
        string str = null;
        
        StateInitFile state = StateInitFile.IDLE;
        
        try
        {
            fs = new FileStream( path + "\\FlashLoader.ini", FileMode.Open );
            
            sr = new StreamReader( fs );
            
            do
            {
                // ReadLine returns null at end of file; the null goes to the default branch, where
                // the empty checks ignore it, and then ends the loop.
                str = sr.ReadLine();
                
                switch( str )
                {
                    case "[COM]":
                    {
                        state = StateInitFile.COM;
                    }
                    break;
                    
                    case "[PLATFORM]":
                    {
                        state = StateInitFile.PLATFORM;
                    }
                    break;
                    
                    case "[SECONDARY LOADER]":
                    {
                        state = StateInitFile.SECONDARY_LOADER;
                    }
                    break;               
                    
                    case "[PATH SECONDARY LOADER BT 310]":
                    {
                        state = StateInitFile.PATH_SECONDARY_LOADER_BT_310;
                    }
                    break;               

                    case "[PATH SECONDARY LOADER BT 333]":
                    {
                        state = StateInitFile.PATH_SECONDARY_LOADER_BT_333;
                    }
                    break;               

                    case "[PATH SECONDARY LOADER BT 411]":
                    {
                        state = StateInitFile.PATH_SECONDARY_LOADER_BT_411;
                    }
                    break;               

                    case "[PATH SECONDARY LOADER Z 311]":
                    {
                        state = StateInitFile.PATH_SECONDARY_LOADER_Z_311;
                    }
                    break;               

                    case "[FIRMWARE BT 310]":
                    {
                        state = StateInitFile.FIRMWARE_BT_310;
                    }
                    break;
                    
                    case "[FIRMWARE BT 333]":
                    {
                        state = StateInitFile.FIRMWARE_BT_333;
                    }
                    break;
                    
                    case "[FIRMWARE BT 411]":
                    {
                        state = StateInitFile.FIRMWARE_BT_411;
                    }
                    break;
                    
                    case "[FIRMWARE Z 311]":
                    {
                        state = StateInitFile.FIRMWARE_Z_311;
                    }
                    break;
                    
                    case "[PATH FIRMWARE BT 310]":
                    {
                        state = StateInitFile.PATH_FIRMWARE_BT_310;
                    }
                    break;
                    
                    case "[PATH FIRMWARE BT 333]":
                    {
                        state = StateInitFile.PATH_FIRMWARE_BT_333;
                    }
                    break;
                    
                    case "[PATH FIRMWARE BT 411]":
                    {
                        state = StateInitFile.PATH_FIRMWARE_BT_411;
                    }
                    break;
                    
                    case "[PATH FIRMWARE Z 311]":
                    {
                        state = StateInitFile.PATH_FIRMWARE_Z_311;
                    }
                    break;
                    
                    case "[FACTORY SETTINGS BT 310]":
                    {
                        state = StateInitFile.FACTORY_SETTINGS_BT_310;
                    }
                    break;
                    
                    case "[FACTORY SETTINGS BT 333]":
                    {
                        state = StateInitFile.FACTORY_SETTINGS_BT_333;
                    }
                    break;
                    
                    case "[FACTORY SETTINGS BT 411]":
                    {
                        state = StateInitFile.FACTORY_SETTINGS_BT_411;
                    }
                    break;
                    
                    case "[FACTORY SETTINGS Z 311]":
                    {
                        state = StateInitFile.FACTORY_SETTINGS_Z_311;
                    }
                    break;
                    
                    case "[PATH FACTORY SETTINGS BT 310]":
                    {
                        state = StateInitFile.PATH_FACTORY_SETTINGS_BT_310;
                    }
                    break;
                    
                    case "[PATH FACTORY SETTINGS BT 333]":
                    {
                        state = StateInitFile.PATH_FACTORY_SETTINGS_BT_333;
                    }
                    break;
                    
                    case "[PATH FACTORY SETTINGS BT 411]":
                    {
                        state = StateInitFile.PATH_FACTORY_SETTINGS_BT_411;
                    }
                    break;
                    
                    case "[PATH FACTORY SETTINGS Z 311]":
                    {
                        state = StateInitFile.PATH_FACTORY_SETTINGS_Z_311;
                    }
                    break;
                                      
                    // Any line that is not a known header counts as a value for the current state,
                    // an unknown bracketed line included; e.g. "[FIRMWARE BT 333]" followed by
                    // a.bin and b.bin appends both, in that order, to firmwareBt333.
                    default:
                    {
                        switch ( state )
                        {
                            case StateInitFile.IDLE:
                            {
                            }
                            break;

                            case StateInitFile.PLATFORM:
                            {
                                if ( !string.IsNullOrEmpty( str ) )
                                {
                                    // May change platform before Load fills the combo boxes for
                                    // it.
                                    setPlatform( str );
                                }
                            }
                            break;
                        
                            case StateInitFile.COM:
                            {
                                if ( !string.IsNullOrEmpty( str ) )
                                {
                                    // Overrides the first port picked by populateComboBoxComPort;
                                    // the text may name a port that is absent, which
                                    // buttonStart_Click then reports.
                                    comboBoxComPort.Text = str;
                                }
                            }
                            break;
                        
                            case StateInitFile.FIRMWARE_BT_310:
                            {
                                if ( !string.IsNullOrEmpty( str ) )
                                {
                                   firmwareBt310.Add( str );
                                }
                            }
                            break;

                            case StateInitFile.FIRMWARE_BT_333:
                            {
                                if ( !string.IsNullOrEmpty( str ) )
                                {
                                   firmwareBt333.Add( str );
                                }
                            }
                            break;

                            case StateInitFile.FIRMWARE_BT_411:
                            {
                                if ( !string.IsNullOrEmpty( str ) )
                                {
                                   firmwareBt411.Add( str );
                                }
                            }
                            break;

                            case StateInitFile.FIRMWARE_Z_311:
                            {
                                if ( !string.IsNullOrEmpty( str ) )
                                {
                                   firmwareZ311.Add( str );
                                }
                            }
                            break;

                            
                            case StateInitFile.PATH_FIRMWARE_BT_310:
                            {
                                if ( !string.IsNullOrEmpty( str ) )
                                {
                                   // A later line in the same section replaces an earlier one.
                                   pathFirmware[BT_310] = str;
                                }
                            }
                            break;

                            case StateInitFile.PATH_FIRMWARE_BT_333:
                            {
                                if ( !string.IsNullOrEmpty( str ) )
                                {
                                   pathFirmware[BT_333] = str;
                                }
                            }
                            break;

                            case StateInitFile.PATH_FIRMWARE_BT_411:
                            {
                                if ( !string.IsNullOrEmpty( str ) )
                                {
                                   pathFirmware[BT_411] = str;
                                }
                            }
                            break;

                            case StateInitFile.PATH_FIRMWARE_Z_311:
                            {
                                if ( !string.IsNullOrEmpty( str ) )
                                {
                                   pathFirmware[Z_311] = str;
                                }
                            }
                            break;

                            
                            case StateInitFile.FACTORY_SETTINGS_BT_310:
                            {
                                if ( !string.IsNullOrEmpty( str ) )
                                {
                                   factorySettingsBt310.Add( str );
                                }
                            }
                            break;

                            case StateInitFile.FACTORY_SETTINGS_BT_333:
                            {
                                if ( !string.IsNullOrEmpty( str ) )
                                {
                                   factorySettingsBt333.Add( str );
                                }
                            }
                            break;

                            case StateInitFile.FACTORY_SETTINGS_BT_411:
                            {
                                if ( !string.IsNullOrEmpty( str ) )
                                {
                                   factorySettingsBt411.Add( str );
                                }
                            }
                            break;

                            case StateInitFile.FACTORY_SETTINGS_Z_311:
                            {
                                if ( !string.IsNullOrEmpty( str ) )
                                {
                                   factorySettingsZ311.Add( str );
                                }
                            }
                            break;

                            
                            case StateInitFile.PATH_FACTORY_SETTINGS_BT_310:
                            {
                                if ( !string.IsNullOrEmpty( str ) )
                                {
                                   pathFactorySettings[BT_310] = str;
                                }
                            }
                            break;

                            case StateInitFile.PATH_FACTORY_SETTINGS_BT_333:
                            {
                                if ( !string.IsNullOrEmpty( str ) )
                                {
                                   pathFactorySettings[BT_333] = str;
                                }
                            }
                            break;

                            case StateInitFile.PATH_FACTORY_SETTINGS_BT_411:
                            {
                                if ( !string.IsNullOrEmpty( str ) )
                                {
                                   pathFactorySettings[BT_411] = str;
                                }
                            }
                            break;

                            case StateInitFile.PATH_FACTORY_SETTINGS_Z_311:
                            {
                                if ( !string.IsNullOrEmpty( str ) )
                                {
                                   pathFactorySettings[Z_311] = str;
                                }
                            }
                            break;
                        }
                    }
                    break;
                }
            } 
            
            while ( str != null );

	        if ( sr != null )
	        {
    	        sr.Close();
	        }
	        
	        if ( fs != null )
	        {
    	        fs.Close();
    	    }
        }
        
        catch
        {
	        if ( sr != null )
	        {
    	        sr.Close();
	        }
	        
	        if ( fs != null )
	        {
    	        fs.Close();
    	    }
        }
    }
    
    /// <summary>
    /// Rewrites FlashLoader.ini in the start-up folder in the section format readInitFile parses:
    /// platform, port, the four firmware lists and their directories, then the four factory
    /// settings lists and their directories, each section ending with a blank line. The lists come
    /// from the ArrayLists, so saveComboBoxItems must run first for the visible boxes to be
    /// included. Any error returns without a message.
    /// </summary>
    void writeInitFile()
    {
        FileStream fs = null;     
        StreamWriter sw = null;
        
        string path = System.Windows.Forms.Application.StartupPath;
        
        try
        {
            // FileMode.Create truncates an existing file, so each save replaces the whole content.
            fs = new FileStream( path + "\\FlashLoader.ini", FileMode.Create );
            
            sw = new StreamWriter( fs );
            
            sw.WriteLine( "[PLATFORM]" );
            sw.WriteLine( whatPlatformIsSelected() );
            sw.WriteLine( "" );
            
            sw.WriteLine( "[COM]" );
            sw.WriteLine( comboBoxComPort.Text );
            sw.WriteLine( "" );
            

            sw.WriteLine( "[FIRMWARE BT 310]" );
            
            for ( int i=0; i<firmwareBt310.Count; i++ )
            {
                sw.WriteLine( firmwareBt310[ i ].ToString() );
            }
            sw.WriteLine( "" );

            sw.WriteLine( "[FIRMWARE BT 333]" );
            
            for ( int i=0; i<firmwareBt333.Count; i++ )
            {
                sw.WriteLine( firmwareBt333[ i ].ToString() );
            }
            sw.WriteLine( "" );

            sw.WriteLine( "[FIRMWARE BT 411]" );
            
            for ( int i=0; i<firmwareBt411.Count; i++ )
            {
                sw.WriteLine( firmwareBt411[ i ].ToString() );
            }
            sw.WriteLine( "" );

            sw.WriteLine( "[FIRMWARE Z 311]" );
            
            for ( int i=0; i<firmwareZ311.Count; i++ )
            {
                sw.WriteLine( firmwareZ311[ i ].ToString() );
            }
            sw.WriteLine( "" );

            
            sw.WriteLine( "[PATH FIRMWARE BT 310]" );
            
            // An empty path writes only the header, which readInitFile reads back as no path.
            if ( !string.IsNullOrEmpty( pathFirmware[BT_310] ) )
            {
                sw.WriteLine( pathFirmware[BT_310] );
            }
            sw.WriteLine( "" );
            
            sw.WriteLine( "[PATH FIRMWARE BT 333]" );
            
            if ( !string.IsNullOrEmpty( pathFirmware[BT_333] ) )
            {
                sw.WriteLine( pathFirmware[BT_333] );
            }
            sw.WriteLine( "" );

            sw.WriteLine( "[PATH FIRMWARE BT 411]" );
            
            if ( !string.IsNullOrEmpty( pathFirmware[BT_411] ) )
            {
                sw.WriteLine( pathFirmware[BT_411] );
            }
            sw.WriteLine( "" );
            
            sw.WriteLine( "[PATH FIRMWARE Z 311]" );
            
            if ( !string.IsNullOrEmpty( pathFirmware[Z_311] ) )
            {
                sw.WriteLine( pathFirmware[Z_311] );
            }
            sw.WriteLine( "" );


            sw.WriteLine( "[FACTORY SETTINGS BT 310]" );
            
            for ( int i=0; i<factorySettingsBt310.Count; i++ )
            {
                sw.WriteLine( factorySettingsBt310[ i ].ToString() );
            }
            sw.WriteLine( "" );

            sw.WriteLine( "[FACTORY SETTINGS BT 333]" );
            
            for ( int i=0; i<factorySettingsBt333.Count; i++ )
            {
                sw.WriteLine( factorySettingsBt333[ i ].ToString() );
            }
            sw.WriteLine( "" );

            sw.WriteLine( "[FACTORY SETTINGS BT 411]" );
            
            for ( int i=0; i<factorySettingsBt411.Count; i++ )
            {
                sw.WriteLine( factorySettingsBt411[ i ].ToString() );
            }
            sw.WriteLine( "" );

            sw.WriteLine( "[FACTORY SETTINGS Z 311]" );
            
            for ( int i=0; i<factorySettingsZ311.Count; i++ )
            {
                sw.WriteLine( factorySettingsZ311[ i ].ToString() );
            }
            sw.WriteLine( "" );

            
            
            sw.WriteLine( "[PATH FACTORY SETTINGS BT 310]" );
            
            if ( !string.IsNullOrEmpty( pathFactorySettings[BT_310] ) )
            {
                sw.WriteLine( pathFactorySettings[BT_310] );
            }
            sw.WriteLine( "" );
            
            sw.WriteLine( "[PATH FACTORY SETTINGS BT 333]" );
            
            if ( !string.IsNullOrEmpty( pathFactorySettings[BT_333] ) )
            {
                sw.WriteLine( pathFactorySettings[BT_333] );
            }
            sw.WriteLine( "" );

            sw.WriteLine( "[PATH FACTORY SETTINGS BT 411]" );
            
            if ( !string.IsNullOrEmpty( pathFactorySettings[BT_411] ) )
            {
                sw.WriteLine( pathFactorySettings[BT_411] );
            }
            sw.WriteLine( "" );
            
            sw.WriteLine( "[PATH FACTORY SETTINGS Z 311]" );
            
            if ( !string.IsNullOrEmpty( pathFactorySettings[Z_311] ) )
            {
                sw.WriteLine( pathFactorySettings[Z_311] );
            }
            sw.WriteLine( "" );
            
    
            sw.Close();
            
            fs.Close();
        }
        
        catch
        {
            return;
        }
            
    }

    /// <summary>
    /// Moves the box's current text to the front of its list, most recent first, capped at
    /// COMBOBOX_MAX_ITEMS. E.g. items a, b, c with text c become c, a, b; with ten items and a new
    /// path, the tenth is dropped before the new one is inserted. Empty text changes nothing.
    /// </summary>
    void updateCombobox( ComboBox cb )
    {
        string str = null;
        
        str = cb.Text;
        
        if ( str != "" )
        {
            // if current text is at first index it is most recently used from this list
            
            if ( cb.Items.IndexOf( str ) == 0 )
            {
                // This return also ends the recursion: setting SelectedIndex below raises
                // SelectedIndexChanged, whose handler calls back in with the entry now at index 0.
                return;
            }

            // remove previous index            
            
            if ( cb.Items.Contains( str ) == true )
            {
                // Removing an existing copy first means the cap below only drops an item when the
                // path is new.
                cb.Items.Remove( str );
            }
            
            // restrict the number of items
            
            if ( cb.Items.Count >= COMBOBOX_MAX_ITEMS )
            {
                cb.Items.RemoveAt( COMBOBOX_MAX_ITEMS - 1);
            }
            
            // add at first index
            
            cb.Items.Insert( 0, str  );
            
            // select first index
            
            cb.SelectedIndex = 0;
            
        }
    }
	
		/// <summary>
		/// Optional step before flashing: opens the port at 57600 baud with RTS/CTS flow control
		/// and 2 s timeouts, sends "///", waits 1100 ms, sends an AT command and reads up to 19
		/// characters of reply. Any reply counts as OK and none as ERROR without setting abort; an
		/// exception outside the read loop, such as the port not opening, sets abort. The port is
		/// closed again so threadFlashFcn can reopen it with its own settings.
		/// </summary>
		void autoReset()
		{
			char[] reply = new char[ 20 ];
			int length = 0;
			int ret = 0;

			try
			{
				writeStatus( "Auto Reset..." );
				
				serialPort.WriteTimeout = 2000;
				serialPort.ReadTimeout = 2000;
				
				serialPort.BaudRate = 57600;
				
				serialPort.Handshake = Handshake.RequestToSend;
				
				serialPort.Open();
				
				serialPort.Write( "///" );
				
				Thread.Sleep( 1100 );
				
				serialPort.Write( "AT*AMWS=0,0,0,0,1,0\r" );
			
				do
				{
					try
					{
						// Reads fill the reply from length on; a timeout, 2 s here, gives 0 and
						// ends the loop.
						ret = serialPort.Read( reply, length, 19 - length );
					}
					catch
					{
						ret = 0;
					}
					
					length += ret;
				}  
				while ( ( ret > 0 ) && ( length < 19 ) );
				
				if ( length > 0 )
				{
                    writeStatus( "OK" + Environment.NewLine );
				}
				
				else
				{
				    writeStatus( "ERROR" + Environment.NewLine );
				}
				
				try
				{
					serialPort.Close();
				}
				catch
				{
				
				}
				
			}
			
			catch
			{
				abort = true;
				
				writeStatus( "ERROR" + Environment.NewLine );
			}
		}

        /// <summary>
        /// Runs on the UI thread, reached through Invoke from writeStatus.
        /// </summary>
        void updateStatusFlashing( string status )
        {
            textBoxStatusFlashing.AppendText( status );   
        }
    
        /// <summary>
        /// Called from the worker and from UI handlers; Invoke runs updateStatusFlashing on the UI
        /// thread and blocks until it returns. Failures, e.g. once the form's handle is gone during
        /// closing, are swallowed so logging never stops a run.
        /// </summary>
        void writeStatus( string status )
        {
            try
            {
                textBoxStatusFlashing.Invoke( delegateUpdateStatusFlashing,
                                              new object[] { status } );   
            }
            catch
            {
            }
        }

		void updateProgressFlashing( int progress )
		{
			
		}

		/// <summary>
		/// Parser states of readInitFile, one per section header; the numbers are never written to
		/// the file.
		/// </summary>
		private enum StateInitFile
		{
			IDLE                            = 0,
			
			PLATFORM                        = 1,
    					
			COM                             = 2,
			
			SECONDARY_LOADER                = 3,
            
            FIRMWARE_BT_310                 = 4,
            FIRMWARE_BT_333                 = 5,
            FIRMWARE_BT_411                 = 6,
            FIRMWARE_Z_311                  = 7,

            FACTORY_SETTINGS_BT_310         = 8,
            FACTORY_SETTINGS_BT_333         = 9,
            FACTORY_SETTINGS_BT_411         = 10,
            FACTORY_SETTINGS_Z_311          = 11,
			
			PATH_SECONDARY_LOADER_BT_310    = 12,
			PATH_SECONDARY_LOADER_BT_333    = 13,
			PATH_SECONDARY_LOADER_BT_411    = 14,
			PATH_SECONDARY_LOADER_Z_311     = 15,
            
            PATH_FIRMWARE_BT_310            = 16,
            PATH_FIRMWARE_BT_333            = 17,
            PATH_FIRMWARE_BT_411            = 18,
            PATH_FIRMWARE_Z_311             = 19,

            PATH_FACTORY_SETTINGS_BT_310    = 20,
            PATH_FACTORY_SETTINGS_BT_333    = 21,
            PATH_FACTORY_SETTINGS_BT_411    = 22,
            PATH_FACTORY_SETTINGS_Z_311     = 23,
		}
		
		private enum StateBoot
		{
			WAIT_WRITE_AU3					= 0,
			WAIT_AU3_RSP					= 1,
			WAIT_WRITE_SEC_LOAD_SPEC		= 2,
			WAIT_SEC_LOAD_SPEC_RSP			= 3,
			WAIT_WRITE_SEC_LOAD				= 4,
		}

		/// <summary>
		/// Signatures used with Control.Invoke to reach the UI thread from the worker.
		/// </summary>
		private delegate void DelegateUpdateStatusFlashing( string str );
		private delegate void DelegateUpdateProgressFlashing( int progress );

		#region Windows Form Designer generated code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// The one serial port used by both threads: the UI thread test-opens it on Start and
		/// clears its buffers on Abort, while the worker opens, reconfigures and closes it.
		/// </summary>
		private System.IO.Ports.SerialPort serialPort;
        private RadioButton radioButtonBt411;
        private CheckBox checkBoxAutoReset;

		/// <summary>
		/// Creates the status delegates, the encodings and the per-platform path arrays, which
		/// readInitFile indexes during Load, so they must exist before the form is shown.
		/// </summary>
		public FlashLoader()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			delegateUpdateStatusFlashing = new DelegateUpdateStatusFlashing( updateStatusFlashing );
			delegateUpdateProgressFlashing = new DelegateUpdateProgressFlashing( updateProgressFlashing );

            this.ascii = new System.Text.ASCIIEncoding();
            this.utf8 = new System.Text.UTF8Encoding();
            
            pathSecondaryLoader = new string[ PLATFORM_MAX ];
			pathFirmware        = new string[ PLATFORM_MAX ];
			pathFactorySettings = new string[ PLATFORM_MAX ];
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlashLoader));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonBt411 = new System.Windows.Forms.RadioButton();
			this.radioButtonZ311 = new System.Windows.Forms.RadioButton();
			this.radioButtonBt333 = new System.Windows.Forms.RadioButton();
			this.radioButtonBt310 = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.checkBoxAutoReset = new System.Windows.Forms.CheckBox();
			this.buttonBrowseFactorySettings = new System.Windows.Forms.Button();
			this.buttonBrowseFirmware = new System.Windows.Forms.Button();
			this.buttonBrowseSecondaryLoader = new System.Windows.Forms.Button();
			this.labelFactorySettings = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.labelSecondaryLoader = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.comboBoxFactorySettings = new System.Windows.Forms.ComboBox();
			this.comboBoxFirmware = new System.Windows.Forms.ComboBox();
			this.comboBoxSecondaryLoader = new System.Windows.Forms.ComboBox();
			this.comboBoxComPort = new System.Windows.Forms.ComboBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.textBoxStatusFlashing = new System.Windows.Forms.TextBox();
			this.buttonStart = new System.Windows.Forms.Button();
			this.openFileDialogSecondaryLoader = new System.Windows.Forms.OpenFileDialog();
			this.openFileDialogFirmware = new System.Windows.Forms.OpenFileDialog();
			this.openFileDialogFactorySettings = new System.Windows.Forms.OpenFileDialog();
			this.buttonAbort = new System.Windows.Forms.Button();
			this.serialPort = new System.IO.Ports.SerialPort(this.components);
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
            this.groupBox1.Controls.Add(this.radioButtonBt411);
			this.groupBox1.Controls.Add(this.radioButtonZ311);
			this.groupBox1.Controls.Add(this.radioButtonBt333);
			this.groupBox1.Controls.Add(this.radioButtonBt310);
			this.groupBox1.Location = new System.Drawing.Point(27, 28);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(257, 251);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Platform";
			// 
			// radioButtonBt411
			// 
			this.radioButtonBt411.AutoSize = true;
			this.radioButtonBt411.Location = new System.Drawing.Point(23, 101);
			this.radioButtonBt411.Name = "radioButtonBt411";
			this.radioButtonBt411.Size = new System.Drawing.Size(97, 17);
			this.radioButtonBt411.TabIndex = 0;
			this.radioButtonBt411.Text = "Bluetooth - 411";
			this.radioButtonBt411.UseVisualStyleBackColor = true;
			this.radioButtonBt411.CheckedChanged += new System.EventHandler(this.radioButtonPlatform_CheckedChanged);
			// 
			// radioButtonZ311
			// 
			this.radioButtonZ311.AutoSize = true;
			this.radioButtonZ311.Location = new System.Drawing.Point(23, 136);
			this.radioButtonZ311.Name = "radioButtonZ311";
			this.radioButtonZ311.Size = new System.Drawing.Size(94, 17);
			this.radioButtonZ311.TabIndex = 0;
			this.radioButtonZ311.Text = "802.15.4 - 311";
			this.radioButtonZ311.UseVisualStyleBackColor = true;
			this.radioButtonZ311.CheckedChanged += new System.EventHandler(this.radioButtonPlatform_CheckedChanged);
			// 
			// radioButtonBt333
			// 
			this.radioButtonBt333.AutoSize = true;
			this.radioButtonBt333.Location = new System.Drawing.Point(23, 66);
			this.radioButtonBt333.Name = "radioButtonBt333";
			this.radioButtonBt333.Size = new System.Drawing.Size(97, 17);
			this.radioButtonBt333.TabIndex = 0;
			this.radioButtonBt333.Text = "Bluetooth - 333";
			this.radioButtonBt333.UseVisualStyleBackColor = true;
			this.radioButtonBt333.CheckedChanged += new System.EventHandler(this.radioButtonPlatform_CheckedChanged);
			// 
			// radioButtonBt310
			// 
			this.radioButtonBt310.AutoSize = true;
			this.radioButtonBt310.Checked = true;
			this.radioButtonBt310.Location = new System.Drawing.Point(23, 31);
			this.radioButtonBt310.Name = "radioButtonBt310";
			this.radioButtonBt310.Size = new System.Drawing.Size(193, 17);
			this.radioButtonBt310.TabIndex = 0;
			this.radioButtonBt310.TabStop = true;
			this.radioButtonBt310.Text = "Bluetooth - 310, 311, 331, 312, 332";
			this.radioButtonBt310.UseVisualStyleBackColor = true;
			this.radioButtonBt310.CheckedChanged += new System.EventHandler(this.radioButtonPlatform_CheckedChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.checkBoxAutoReset);
			this.groupBox2.Controls.Add(this.buttonBrowseFactorySettings);
			this.groupBox2.Controls.Add(this.buttonBrowseFirmware);
			this.groupBox2.Controls.Add(this.buttonBrowseSecondaryLoader);
			this.groupBox2.Controls.Add(this.labelFactorySettings);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.labelSecondaryLoader);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.comboBoxFactorySettings);
			this.groupBox2.Controls.Add(this.comboBoxFirmware);
			this.groupBox2.Controls.Add(this.comboBoxSecondaryLoader);
			this.groupBox2.Controls.Add(this.comboBoxComPort);
			this.groupBox2.Location = new System.Drawing.Point(27, 302);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(739, 208);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Configuration";
			// 
			// checkBoxAutoReset
			// 
			this.checkBoxAutoReset.AutoSize = true;
			this.checkBoxAutoReset.Location = new System.Drawing.Point(23, 174);
			this.checkBoxAutoReset.Name = "checkBoxAutoReset";
			this.checkBoxAutoReset.Size = new System.Drawing.Size(267, 17);
			this.checkBoxAutoReset.TabIndex = 3;
			this.checkBoxAutoReset.Text = "Auto Reset ( AT*AMWS; 57,6; 8N1; HW Flow Ctrl )";
			this.checkBoxAutoReset.UseVisualStyleBackColor = true;
			// 
			// buttonBrowseFactorySettings
			// 
			this.buttonBrowseFactorySettings.Location = new System.Drawing.Point(686, 133);
			this.buttonBrowseFactorySettings.Name = "buttonBrowseFactorySettings";
			this.buttonBrowseFactorySettings.Size = new System.Drawing.Size(25, 23);
			this.buttonBrowseFactorySettings.TabIndex = 2;
			this.buttonBrowseFactorySettings.Text = "...";
			this.buttonBrowseFactorySettings.UseVisualStyleBackColor = true;
			this.buttonBrowseFactorySettings.Click += new System.EventHandler(this.buttonBrowseFactorySettings_Click);
			// 
			// buttonBrowseFirmware
			// 
			this.buttonBrowseFirmware.Location = new System.Drawing.Point(686, 102);
			this.buttonBrowseFirmware.Name = "buttonBrowseFirmware";
			this.buttonBrowseFirmware.Size = new System.Drawing.Size(25, 23);
			this.buttonBrowseFirmware.TabIndex = 2;
			this.buttonBrowseFirmware.Text = "...";
			this.buttonBrowseFirmware.UseVisualStyleBackColor = true;
			this.buttonBrowseFirmware.Click += new System.EventHandler(this.buttonBrowseFirmware_Click);
			// 
			// buttonBrowseSecondaryLoader
			// 
			this.buttonBrowseSecondaryLoader.Location = new System.Drawing.Point(686, 71);
			this.buttonBrowseSecondaryLoader.Name = "buttonBrowseSecondaryLoader";
			this.buttonBrowseSecondaryLoader.Size = new System.Drawing.Size(25, 23);
			this.buttonBrowseSecondaryLoader.TabIndex = 2;
			this.buttonBrowseSecondaryLoader.Text = "...";
			this.buttonBrowseSecondaryLoader.UseVisualStyleBackColor = true;
			this.buttonBrowseSecondaryLoader.Click += new System.EventHandler(this.buttonBrowseSecondaryLoader_Click);
			// 
			// labelFactorySettings
			// 
			this.labelFactorySettings.AutoSize = true;
			this.labelFactorySettings.Location = new System.Drawing.Point(20, 136);
			this.labelFactorySettings.Name = "labelFactorySettings";
			this.labelFactorySettings.Size = new System.Drawing.Size(83, 13);
			this.labelFactorySettings.TabIndex = 1;
			this.labelFactorySettings.Text = "Factory Settings";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(20, 105);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(49, 13);
			this.label3.TabIndex = 1;
			this.label3.Text = "Firmware";
			// 
			// labelSecondaryLoader
			// 
			this.labelSecondaryLoader.AutoSize = true;
			this.labelSecondaryLoader.Location = new System.Drawing.Point(20, 74);
			this.labelSecondaryLoader.Name = "labelSecondaryLoader";
			this.labelSecondaryLoader.Size = new System.Drawing.Size(94, 13);
			this.labelSecondaryLoader.TabIndex = 1;
			this.labelSecondaryLoader.Text = "Secondary Loader";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(20, 43);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "COM Port";
			// 
			// comboBoxFactorySettings
			// 
			this.comboBoxFactorySettings.FormattingEnabled = true;
			this.comboBoxFactorySettings.Location = new System.Drawing.Point(120, 133);
			this.comboBoxFactorySettings.MaxLength = 0;
			this.comboBoxFactorySettings.Name = "comboBoxFactorySettings";
			this.comboBoxFactorySettings.Size = new System.Drawing.Size(550, 21);
			this.comboBoxFactorySettings.TabIndex = 0;
			this.comboBoxFactorySettings.SelectedIndexChanged += new System.EventHandler(this.comboBoxFactorySettings_SelectedIndexChanged);
			// 
			// comboBoxFirmware
			// 
			this.comboBoxFirmware.FormattingEnabled = true;
			this.comboBoxFirmware.Location = new System.Drawing.Point(120, 102);
			this.comboBoxFirmware.MaxLength = 0;
			this.comboBoxFirmware.Name = "comboBoxFirmware";
			this.comboBoxFirmware.Size = new System.Drawing.Size(550, 21);
			this.comboBoxFirmware.TabIndex = 0;
			this.comboBoxFirmware.SelectedIndexChanged += new System.EventHandler(this.comboBoxFirmware_SelectedIndexChanged);
			// 
			// comboBoxSecondaryLoader
			// 
			this.comboBoxSecondaryLoader.FormattingEnabled = true;
			this.comboBoxSecondaryLoader.Location = new System.Drawing.Point(120, 71);
			this.comboBoxSecondaryLoader.MaxLength = 10;
			this.comboBoxSecondaryLoader.Name = "comboBoxSecondaryLoader";
			this.comboBoxSecondaryLoader.Size = new System.Drawing.Size(550, 21);
			this.comboBoxSecondaryLoader.TabIndex = 0;
			// 
			// comboBoxComPort
			// 
			this.comboBoxComPort.FormattingEnabled = true;
			this.comboBoxComPort.Location = new System.Drawing.Point(120, 40);
			this.comboBoxComPort.Name = "comboBoxComPort";
			this.comboBoxComPort.Size = new System.Drawing.Size(205, 21);
			this.comboBoxComPort.Sorted = true;
			this.comboBoxComPort.TabIndex = 0;
			this.comboBoxComPort.DropDown += new System.EventHandler(this.comboBoxComPort_DropDown);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.textBoxStatusFlashing);
			this.groupBox3.Location = new System.Drawing.Point(316, 28);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(450, 251);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Progress";
			// 
			// textBoxStatusFlashing
			// 
			this.textBoxStatusFlashing.BackColor = System.Drawing.SystemColors.Info;
			this.textBoxStatusFlashing.Location = new System.Drawing.Point(25, 31);
			this.textBoxStatusFlashing.Multiline = true;
			this.textBoxStatusFlashing.Name = "textBoxStatusFlashing";
			this.textBoxStatusFlashing.ReadOnly = true;
			this.textBoxStatusFlashing.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxStatusFlashing.Size = new System.Drawing.Size(400, 203);
			this.textBoxStatusFlashing.TabIndex = 1;
			// 
			// buttonStart
			// 
			this.buttonStart.Location = new System.Drawing.Point(610, 527);
			this.buttonStart.Name = "buttonStart";
			this.buttonStart.Size = new System.Drawing.Size(75, 23);
			this.buttonStart.TabIndex = 3;
			this.buttonStart.Text = "Start";
			this.buttonStart.UseVisualStyleBackColor = true;
			this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
			// 
			// openFileDialogSecondaryLoader
			// 
			this.openFileDialogSecondaryLoader.DefaultExt = "axf";
			this.openFileDialogSecondaryLoader.Filter = "Secondary Loader (*.axf)|*.axf|Bin (*.bin)|*.bin|All files (*.*)|*.*";
			// 
			// openFileDialogFirmware
			// 
			this.openFileDialogFirmware.DefaultExt = "bin";
			this.openFileDialogFirmware.Filter = "Binary (*.bin)|*.bin|All Files (*.*)|*.*";
			// 
			// openFileDialogFactorySettings
			// 
			this.openFileDialogFactorySettings.DefaultExt = "ofs";
			this.openFileDialogFactorySettings.Filter = "Factory Settings (*.ofs)|*.ofs|All Files (*.*)|*.*";
			// 
			// buttonAbort
			// 
			this.buttonAbort.Location = new System.Drawing.Point(691, 527);
			this.buttonAbort.Name = "buttonAbort";
			this.buttonAbort.Size = new System.Drawing.Size(75, 23);
			this.buttonAbort.TabIndex = 3;
			this.buttonAbort.Text = "Abort";
			this.buttonAbort.UseVisualStyleBackColor = true;
			this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
			// 
			// FlashLoader
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.buttonAbort);
			this.Controls.Add(this.buttonStart);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "FlashLoader";
			this.Text = "eltaTo Flash Loader";
			this.Load += new System.EventHandler(this.cbFlashLoader_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FlashLoader_FormClosed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FlashLoader_FormClosing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FlashLoader_KeyDown);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#region OnLoad
		private void cbFlashLoader_Load(object sender, System.EventArgs e)
		{
			string[] tmpStrs = null;

			char[] stringSplitDelimiterDot = { '.' };
		     
			string versionNr = null;
			string buildNr = null;
		    
		    // get program version information
		    
		    tmpStrs = System.Windows.Forms.Application.ProductVersion.Split( stringSplitDelimiterDot ,StringSplitOptions.RemoveEmptyEntries);
			
			versionNr = tmpStrs[ 0 ] + "." + tmpStrs[ 1 ];
			buildNr = tmpStrs[ 2 ] + "." + tmpStrs[ 3 ];
			
			this.Text = "eltaTo Flash Loader (Version " + versionNr + " Build " + buildNr + ")";
			
            // populate comPort comboBox
            
            populateComboBoxComPort();
                        
            // read last settings
            
            readInitFile();
            
            // populate the comboBoxes
            
            comboBoxSecondaryLoader.Items.Clear();
            comboBoxFactorySettings.Items.Clear();
            comboBoxFirmware.Items.Clear();
            
            switch ( platform )
            {
                case BT_310:
                { 
                    comboBoxFirmware.Items.AddRange( firmwareBt310.ToArray() ); 
                    comboBoxFactorySettings.Items.AddRange( factorySettingsBt310.ToArray() ); 
                }
                break;
                
                case BT_333:
                {
                    comboBoxFirmware.Items.AddRange( firmwareBt333.ToArray() ); 
                    comboBoxFactorySettings.Items.AddRange( factorySettingsBt333.ToArray() ); 
                }
                break;
                
                case BT_411:
                {
                    comboBoxFirmware.Items.AddRange( firmwareBt411.ToArray() ); 
                    comboBoxFactorySettings.Items.AddRange( factorySettingsBt411.ToArray() ); 
                }
                break;
                
                case Z_311:
                {
                    comboBoxFirmware.Items.AddRange( firmwareZ311.ToArray() ); 
                    comboBoxFactorySettings.Items.AddRange( factorySettingsZ311.ToArray() ); 
                }
                break;
            }
            
            // set default index
            
            if ( comboBoxFactorySettings.Items.Count > 0 )
            {
				comboBoxFactorySettings.SelectedIndex = 0;			
			}
            
            if ( comboBoxFirmware.Items.Count > 0 )
            {
				comboBoxFirmware.SelectedIndex = 0;			
			}
            
            // change platform
            
            changePlatform( platform, true );
            
            // Checking a radio button raises CheckedChanged, so radioButtonPlatform_CheckedChanged
            // may run changePlatform again, this time saving the boxes; BT_310 is already checked
            // by InitializeComponent and raises nothing.
            switch ( platform )
            {
                case BT_310:
                {
                    radioButtonBt310.Checked = true;
                }
                break;
                
                case BT_333:
                {
                    radioButtonBt333.Checked = true;
                }
                break;
                case BT_411:
                {
                    radioButtonBt411.Checked = true;
                }
                break;

                case Z_311:
                {
                    radioButtonZ311.Checked = true;
                }
                break;
            }
		}
        #endregion OnLoad

        #region Link radio button to Apply baud rate modifier
        /// <summary>
        /// Shared CheckedChanged handler of the four platform radio buttons. It fires for the
        /// button losing the check as well as for the one gaining it, so one click may call
        /// changePlatform twice. It resets the baud modifier, and Z_311 is the fallback when none
        /// of the other three is checked.
        /// </summary>
        private void radioButtonPlatform_CheckedChanged(object sender, EventArgs e)
        {
			flashBaudRateModifier = 0;
            if ( radioButtonBt310.Checked == true )
            {
                changePlatform( BT_310, false );
            }

            else if ( radioButtonBt333.Checked == true )
            {
                changePlatform( BT_333, false );
            }

            else if ( radioButtonBt411.Checked == true )
            {
                changePlatform( BT_411, false );
            }

            else
            {
                changePlatform( Z_311, false );
            }
		    
        }
        #endregion Link radio button to Apply baud rate modifier

        #region OnFormClosed
        /// <summary>
        /// On close: set abort, abort the worker (with no worker the call throws and is ignored),
        /// store the boxes into the recent lists, then write FlashLoader.ini; saveComboBoxItems has
        /// to come before writeInitFile.
        /// </summary>
        private void FlashLoader_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // exit all threads
            
            abort = true;
            try
            {
                threadFlash.Abort();
            }
            catch
            {
            }

            // save comboBox items in arrays
            saveComboBoxItems( platform );

            // save last settings
            
            writeInitFile();
        }
        #endregion OnFormClosed

        #region UpdateCombobox
        /// <summary>
        /// Picking an entry moves it to the front of its list through updateCombobox.
        /// </summary>
        private void comboBoxFirmware_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            updateCombobox( comboBoxFirmware );
        }
        private void comboBoxFactorySettings_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            updateCombobox( comboBoxFactorySettings );
        }
        #endregion UpdateCombobox

        #region OnDropDown
        /// <summary>
        /// Refreshes the ports each time the list opens, so adapters plugged in later appear.
        /// </summary>
        private void comboBoxComPort_DropDown(object sender, System.EventArgs e)
        {
            populateComboBoxComPort();
        }
        #endregion OnDropDown

        #region Apply baudrate modifier
        /// <summary>
        /// KeyPreview lets the form see Ctrl+Up and Ctrl+Down before the focused control; each
        /// press moves flashBaudRateModifier by one, with no limit, and the new rate takes effect
        /// at the next BV4 request.
        /// </summary>
        private void FlashLoader_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true && e.KeyCode == Keys.Up)
            {
				try 
				{
					flashBaudRateModifier++;
				}
				catch( Exception err )
				{
					MessageBox.Show(err.Message, "ERROR");
				}
            }
			else if (e.Control == true && e.KeyCode == Keys.Down)
			{
				try 
				{
					flashBaudRateModifier--;
				}
				catch( Exception err )
				{
					MessageBox.Show(err.Message, "ERROR");
				}
			}

        }
        #endregion Apply baudrate modifier

		#endregion
		
	}
}
