/*
 * Starts the Windows Forms message loop with a new FlashLoader window as its main form.
 */
using System;
using System.Windows.Forms;

namespace FlashLoader
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run( new FlashLoader() );
		}
	}
}
