using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Serial_Port_Adapter_Toolbox;

[assembly: Xunit.CollectionBehavior( DisableTestParallelization = true )]

namespace Toolbox.Tests
{
	/// <summary>
	/// Starts the real FormMain against a module stand-in over TCP, as a user would: Toolbox.ini
	/// names 127.0.0.1 and the stand-in's port, the product dialog and the connection dialog are
	/// confirmed with OK, and message boxes are closed and their texts kept.
	/// </summary>
	sealed class Toolbox : IDisposable
	{
		const BindingFlags Member = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
		public static readonly string Ini = Path.Combine( Application.StartupPath, "Toolbox.ini" );
		public readonly Module Module;
		public readonly FormMain Form;
		public readonly List<string> Messages = new List<string>();
		/// <summary>
		/// Runs on each dialog before it is confirmed; a test may fill its fields here.
		/// </summary>
		public Action<Form> OnDialog = f => { };
		/// <summary>
		/// A file dialog gets this name typed in its file name box and is accepted; with none it
		/// is cancelled.
		/// </summary>
		public string FileName;
		readonly Timer timer = new Timer { Interval = 50 };

		public Toolbox( string product, params string[] moduleData ) : this( "Product = " + product, true, moduleData )
		{
		}

		public Toolbox( string ini, bool connect, params string[] moduleData )
		{
			Module = new Module( moduleData );
			if ( ini != null )
				File.WriteAllText( Ini, ini + "\nSerial = TCP\nAddress = 127.0.0.1\nPort = " + Module.Port + "\n" );
			timer.Tick += Confirm;
			timer.Start();
			Form = new FormMain();
			Form.Show();
			Module.Wait( () => Form.Visible );
			if ( connect )
			{
				Click( "buttonConnect" );
				Module.Wait( () => Get<Button>( "buttonConnect" ).Text == "Disconnect" );
			}
		}

		void Confirm( object sender, EventArgs e )
		{
			foreach ( Form f in Application.OpenForms.Cast<Form>().ToArray() )
			{
				if ( f == Form || !f.Visible || !f.Modal )
					continue;
				if ( f.GetType().Assembly == typeof( Form ).Assembly )
				{
					ComboBox name = f.Controls.OfType<ComboBox>().FirstOrDefault( c => c.DropDownStyle == ComboBoxStyle.DropDown );
					if ( FileName != null && name != null )
					{
						name.Text = FileName;
						f.AcceptButton.PerformClick();
						continue;
					}
					// Mono's message box draws its text, which it keeps in msgbox_text.
					FieldInfo text = f.GetType().GetField( "msgbox_text", Member );
					Messages.Add( string.Join( " ", f.Controls.Cast<Control>().Select( c => c.Text ).Concat( new[] { f.Text, text == null ? "" : (string)text.GetValue( f ) } ) ) );
					f.Close();
					continue;
				}
				OnDialog( f );
				IButtonControl ok = f.AcceptButton ?? (Button)f.GetType().GetField( "buttonProductOk", Member ).GetValue( f );
				// Clicked after this tick: Mono runs no Tick while one runs, so a message box that
				// the click shows would stay open.
				f.BeginInvoke( (Action)ok.PerformClick );
			}
		}

		public T Get<T>( string field )
		{
			return (T)typeof( FormMain ).GetField( field, Member ).GetValue( Form );
		}

		public static T Get<T>( object owner, string field )
		{
			return (T)owner.GetType().GetField( field, Member ).GetValue( owner );
		}

		/// <summary>
		/// Clicks a button of the window and pumps messages until its handler is done.
		/// </summary>
		public void Click( string button )
		{
			Get<Button>( button ).PerformClick();
			Application.DoEvents();
		}

		public TabControl Tabs
		{
			get { return Get<TabControl>( "tabControlCmd" ); }
		}

		public void Dispose()
		{
			if ( !Form.IsDisposed )
				Form.Close();
			timer.Dispose();
			Module.Dispose();
		}
	}
}
