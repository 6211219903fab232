namespace Serial_Port_Adapter_Toolbox
{
    partial class ProductSelection
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductSelection));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonProductOk = new System.Windows.Forms.Button();
            this.radioButtonProductWlanSpa = new System.Windows.Forms.RadioButton();
            this.radioButtonProductBtI2c = new System.Windows.Forms.RadioButton();
            this.radioButtonProductBtIo = new System.Windows.Forms.RadioButton();
            this.radioButtonProductBtSpa = new System.Windows.Forms.RadioButton();
            this.radioButtonProductZSpa = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonProductOk);
            this.groupBox1.Controls.Add(this.radioButtonProductZSpa);
            this.groupBox1.Controls.Add(this.radioButtonProductWlanSpa);
            this.groupBox1.Controls.Add(this.radioButtonProductBtI2c);
            this.groupBox1.Controls.Add(this.radioButtonProductBtIo);
            this.groupBox1.Controls.Add(this.radioButtonProductBtSpa);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // buttonProductOk
            // 
            resources.ApplyResources(this.buttonProductOk, "buttonProductOk");
            this.buttonProductOk.Name = "buttonProductOk";
            this.buttonProductOk.UseVisualStyleBackColor = true;
            this.buttonProductOk.Click += new System.EventHandler(this.buttonProductOk_Click);
            // 
            // radioButtonProductWlanSpa
            // 
            resources.ApplyResources(this.radioButtonProductWlanSpa, "radioButtonProductWlanSpa");
            this.radioButtonProductWlanSpa.Name = "radioButtonProductWlanSpa";
            this.radioButtonProductWlanSpa.TabStop = true;
            this.radioButtonProductWlanSpa.UseVisualStyleBackColor = true;
            // 
            // radioButtonProductBtI2c
            // 
            resources.ApplyResources(this.radioButtonProductBtI2c, "radioButtonProductBtI2c");
            this.radioButtonProductBtI2c.Name = "radioButtonProductBtI2c";
            this.radioButtonProductBtI2c.TabStop = true;
            this.radioButtonProductBtI2c.UseVisualStyleBackColor = true;
            // 
            // radioButtonProductBtIo
            // 
            resources.ApplyResources(this.radioButtonProductBtIo, "radioButtonProductBtIo");
            this.radioButtonProductBtIo.Name = "radioButtonProductBtIo";
            this.radioButtonProductBtIo.TabStop = true;
            this.radioButtonProductBtIo.UseVisualStyleBackColor = true;
            // 
            // radioButtonProductBtSpa
            // 
            resources.ApplyResources(this.radioButtonProductBtSpa, "radioButtonProductBtSpa");
            this.radioButtonProductBtSpa.Name = "radioButtonProductBtSpa";
            this.radioButtonProductBtSpa.TabStop = true;
            this.radioButtonProductBtSpa.UseVisualStyleBackColor = true;
            // 
            // radioButtonProductZSpa
            // 
            resources.ApplyResources(this.radioButtonProductZSpa, "radioButtonProductZSpa");
            this.radioButtonProductZSpa.Name = "radioButtonProductZSpa";
            this.radioButtonProductZSpa.TabStop = true;
            this.radioButtonProductZSpa.UseVisualStyleBackColor = true;
            // 
            // ProductSelection
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductSelection";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.ProductSelection_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButtonProductWlanSpa;
        private System.Windows.Forms.RadioButton radioButtonProductBtIo;
        private System.Windows.Forms.RadioButton radioButtonProductBtSpa;
        private System.Windows.Forms.Button buttonProductOk;
        private System.Windows.Forms.RadioButton radioButtonProductBtI2c;
        private System.Windows.Forms.RadioButton radioButtonProductZSpa;
    }
}
