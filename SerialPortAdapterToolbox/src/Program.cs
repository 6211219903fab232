/*
 * Starts the Windows Forms application with FormMain as its main window.
 */
using System;
using System.Windows.Forms;

namespace Serial_Port_Adapter_Toolbox
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			// Blocks until FormMain closes.
			Application.Run( new FormMain() );
		}
	}
}
