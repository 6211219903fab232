using System;
using System.Windows.Forms;

namespace Serial_Port_Adapter_Toolbox
{
    public partial class Settings : Form
    {
        private ToolboxInitFile initFile;

        public Settings(ToolboxInitFile initFile)
        {
            this.initFile = initFile;
        }
    }
}
