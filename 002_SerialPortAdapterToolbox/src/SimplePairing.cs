using System;
using System.Windows.Forms;

namespace Serial_Port_Adapter_Toolbox
{
    public partial class SimplePairing : Form
    {
        public SimplePairing()
        {
        }
    }
}
