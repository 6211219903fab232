/*
 * Reflection helpers for the form's private fields and handlers, and a message pump. The assembly
 * attribute stops xUnit from running tests in parallel, since they share the ini file and open
 * forms.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior( DisableTestParallelization = true )]

namespace FlashLoader.Tests
{
	/// <summary>
	/// Reaches the form's private controls and handlers, as the designer wires them.
	/// </summary>
	static class Ui
	{
		const BindingFlags Member = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

		public static T Get<T>( object form, string field )
		{
			return (T)form.GetType().GetField( field, Member ).GetValue( form );
		}

		public static object Call( object form, string method, params object[] args )
		{
			return form.GetType().GetMethod( method, Member ).Invoke( form, args );
		}

		public static void Pump( int milliseconds )
		{
			DateTime end = DateTime.Now.AddMilliseconds( milliseconds );
			// The do-while pumps at least once, even when given 0 ms.
			do
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep( 10 );
			}
			while ( DateTime.Now < end );
		}
	}
}
