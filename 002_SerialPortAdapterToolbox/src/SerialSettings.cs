using System;
using System.Windows.Forms;

namespace Serial_Port_Adapter_Toolbox
{
    public partial class SerialSettings : Form
    {
        private ToolboxInitFile initFile;

        public SerialSettings(ToolboxInitFile initFile)
        {
            this.initFile = initFile;
        }
    }
}
