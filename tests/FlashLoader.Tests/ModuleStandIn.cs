using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Module = FlashModule.Module;
using Xunit;

namespace FlashLoader.Tests
{
	/// <summary>
	/// The real form and, over a socat pty pair, the module stand-in (stubs/FlashModule) running
	/// on a thread of the test. The test process needs LD_PRELOAD=stubs/ptyshim/libptyshim.so.
	/// </summary>
	sealed class ModuleStandIn : IDisposable
	{
		public readonly Module Module;
		public readonly FlashLoader Form;
		public readonly string Port;
		readonly string dir = Path.Combine( Path.GetTempPath(), "fl-" + Guid.NewGuid().ToString( "N" ) );
		readonly Process socat;
		readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
		public readonly List<string> Messages = new List<string>();

		public ModuleStandIn( string platform, Action<Module> setup = null )
		{
			Assert.True( File.ReadAllText( "/proc/self/maps" ).Contains( "libptyshim" ), "needs LD_PRELOAD=stubs/ptyshim/libptyshim.so" );
			Directory.CreateDirectory( dir );
			Port = Path.Combine( dir, "com" );
			string dev = Path.Combine( dir, "dev" );
			socat = Process.Start( new ProcessStartInfo( "socat", "pty,raw,echo=0,link=" + dev + " pty,raw,echo=0,link=" + Port ) { UseShellExecute = false } );
			Until( () => File.Exists( dev ) && File.Exists( Port ), 10000 );
			Module = new Module( dev, Port );
			if ( setup != null )
				setup( Module );
			new Thread( Module.Run ) { IsBackground = true }.Start();

			// The form looks for FlashLoader.ini and the loader files beside the executable, which
			// here is the test host.
			File.Delete( Path.Combine( Application.StartupPath, "FlashLoader.ini" ) );
			string output = AppDomain.CurrentDomain.BaseDirectory;
			foreach ( string loader in new[] { "Secondary_Loader_BGB203_1_0.axf", "cB_2112_02(flashloader_v1.1).bin", "Secondary_Loader_Z1.bin" } )
				File.Copy( Path.Combine( output, loader ), Path.Combine( Application.StartupPath, loader ), true );
			Form = new FlashLoader();
			Form.Show();
			Get<RadioButton>( platform ).Checked = true;
			Get<ComboBox>( "comboBoxComPort" ).Text = Port;
			closer.Tick += CloseMessageBoxes;
			closer.Start();
		}

		/// <summary>Records and closes every message box (Mono's MessageBoxForm) the form shows.</summary>
		void CloseMessageBoxes( object sender, EventArgs e )
		{
			foreach ( Form box in Application.OpenForms.Cast<Form>().ToArray() )
			{
				FieldInfo text = box.GetType().GetField( "msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance );
				if ( text != null )
				{
					Messages.Add( box.Text + ": " + text.GetValue( box ) );
					box.Close();
				}
			}
		}

		public T Get<T>( string field )
		{
			return Ui.Get<T>( Form, field );
		}

		public string Status { get { return Get<TextBox>( "textBoxStatusFlashing" ).Text; } }

		/// <summary>A file of n made-up bytes, named as the firmware (or factory settings) box.</summary>
		public byte[] Write( string box, int n )
		{
			byte[] data = new byte[ n ];
			new Random( n ).NextBytes( data );
			string path = Path.Combine( dir, box + ".bin" );
			File.WriteAllBytes( path, data );
			Get<ComboBox>( box ).Text = path;
			return data;
		}

		/// <summary>Clicks Start (and Abort once the status shows abortAfter) and waits for the
		/// run to end; returns the status text.</summary>
		public string Flash( string abortAfter = null )
		{
			Get<Button>( "buttonStart" ).PerformClick();
			Assert.Empty( Messages );
			if ( abortAfter != null )
			{
				Until( () => Status.Contains( abortAfter ), 20000 );
				Get<Button>( "buttonAbort" ).PerformClick();
			}
			Until( () => !Ui.Get<bool>( Form, "flashStarted" ), 60000 );
			Ui.Pump( 100 );
			return Status;
		}

		public byte[] Memory( uint addr, int n )
		{
			lock ( Module.Memory )
				return Enumerable.Range( 0, n ).Select( i => Module.Memory[ addr + (uint)i ] ).ToArray();
		}

		public static void Until( Func<bool> done, int milliseconds )
		{
			DateTime end = DateTime.Now.AddMilliseconds( milliseconds );
			while ( !done() )
			{
				Assert.True( DateTime.Now < end, "timed out" );
				Application.DoEvents();
				Thread.Sleep( 10 );
			}
		}

		public void Dispose()
		{
			try
			{
				closer.Dispose();
				Form.Close();
				Form.Dispose();
			}
			finally
			{
				socat.Kill();
				socat.WaitForExit( 5000 );
				Directory.Delete( dir, true );
			}
		}
	}
}
