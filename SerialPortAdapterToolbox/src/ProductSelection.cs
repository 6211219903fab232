/*
 * A fixed, top-most dialog with no control box, where the user picks one product, starting from
 * the name stored in a ToolboxInitFile and showing only the products enabled by a bitmask in the
 * application settings. On load it checks the radio button that matches the stored name and hides
 * the buttons whose bit is clear. On OK it records the choice in Selected and, as a display
 * string, in the shared ToolboxInitFile, then closes. The caller reads Selected after the dialog
 * has closed.
 */
using System;
using System.Windows.Forms;

namespace Serial_Port_Adapter_Toolbox
{
    public partial class ProductSelection : Form
    {
        /// <summary>
        /// Single-bit flags tested against the Products setting in ProductSelection_Load, one bit
        /// per product, so a setting of 5 (1 | 4) leaves only the BT SPA and BT IO buttons visible.
        /// </summary>
        public const int BITMASK_BT_SPA = 1;
        public const int BITMASK_WLAN_SPA = 2;
        public const int BITMASK_BT_IO = 4;
        public const int BITMASK_BT_I2C = 8;
        public const int BITMASK_Z_SPA = 16;

        /// <summary>
        /// Values run 0 to 4 in declaration order and do not match the bitmask constants, so one
        /// cannot stand in for the other.
        /// </summary>
        public enum Product
        {
            BT_SPA,
            WLAN_SPA,
            Z_SPA,
            BT_IO,
            BT_I2C
        }

        private Product product;
        /// <summary>
        /// Shared with the caller: the OK handler writes the chosen product's name into it, but
        /// this form never calls Write.
        /// </summary>
        private ToolboxInitFile initFile;

        public ProductSelection(ToolboxInitFile initFile)
        {
            InitializeComponent();
            this.initFile = initFile;
        }

        /// <summary>
        /// The setter is public, but ProductSelection_Load preselects from the init file and not
        /// from this value.
        /// </summary>
        public Product Selected
        {
            get
            {
                return this.product;
            }
            set
            {
                this.product = value;
            }
        }

        /// <summary>
        /// Checks the buttons in a fixed order and takes the first checked one, and BT SPA when
        /// none of the four is checked. The stored strings match the cases in
        /// ProductSelection_Load, so the next load preselects the same button.
        /// </summary>
        private void buttonProductOk_Click(object sender, EventArgs e)
        {
            if (this.radioButtonProductWlanSpa.Checked)
            {
                this.product = ProductSelection.Product.WLAN_SPA;
                initFile.product = "WLAN SPA";
            }
            else if (this.radioButtonProductZSpa.Checked)
            {
                this.product = ProductSelection.Product.Z_SPA;
                initFile.product = "Z SPA";
            }
            else if (this.radioButtonProductBtIo.Checked)
            {
                this.product = ProductSelection.Product.BT_IO;
                initFile.product = "BT IO";
            }
            else if (this.radioButtonProductBtI2c.Checked)
            {
                this.product = ProductSelection.Product.BT_I2C;
                initFile.product = "BT I2C";
            }
            else // BT SPA
            {
                this.product = ProductSelection.Product.BT_SPA;
                initFile.product = "BT SPA";
            }
            this.Close();
        }

        private void ProductSelection_Load(object sender, EventArgs e)
        {
            // A null or unrecognised name falls to the default case, so BT SPA is preselected.
            switch (initFile.product)
            {
                case "WLAN SPA":
                    this.radioButtonProductWlanSpa.Checked = true;
                    break;

                case "Z SPA":
                    this.radioButtonProductZSpa.Checked = true;
                    break;

                case "BT IO":
                    this.radioButtonProductBtIo.Checked = true;
                    break;

                case "BT I2C":
                    this.radioButtonProductBtI2c.Checked = true;
                    break;


                default:
                    this.radioButtonProductBtSpa.Checked = true;
                    break;
            }

            // set products visible or not ...
            try
            {
                // Any failure while reading the setting is swallowed, and every button not yet
                // hidden stays visible.
                int productsMask = Serial_Port_Adapter_Toolbox.Properties.Settings.Default.Products;
                if ((productsMask & BITMASK_BT_SPA) == 0)
                    this.radioButtonProductBtSpa.Visible = false;
                if ((productsMask & BITMASK_WLAN_SPA) == 0)
                    this.radioButtonProductWlanSpa.Visible = false;
                if ((productsMask & BITMASK_Z_SPA) == 0)
                    this.radioButtonProductZSpa.Visible = false;
                if ((productsMask & BITMASK_BT_IO) == 0)
                    this.radioButtonProductBtIo.Visible = false;
                if ((productsMask & BITMASK_BT_I2C) == 0)
                    this.radioButtonProductBtI2c.Visible = false;
            }
            catch { }

            // Focusing OK lets the preselected product be confirmed at once.
            this.ActiveControl = this.buttonProductOk;
        }
    }
}
