namespace Serial_Port_Adapter_Toolbox
{
    partial class Settings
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
            this.labelEscapeChar = new System.Windows.Forms.Label();
            this.textBoxEscapeChar = new System.Windows.Forms.TextBox();
            this.labelEscapePreTime = new System.Windows.Forms.Label();
            this.textBoxEscapePreTime = new System.Windows.Forms.TextBox();
            this.labelEscapePostTime = new System.Windows.Forms.Label();
            this.textBoxEscapePostTime = new System.Windows.Forms.TextBox();
            this.labelLineTermination = new System.Windows.Forms.Label();
            this.textBoxLineTermination = new System.Windows.Forms.TextBox();
            this.labelResponseFormatting = new System.Windows.Forms.Label();
            this.textBoxResponseFormatting = new System.Windows.Forms.TextBox();
            this.labelCmdLineEdit = new System.Windows.Forms.Label();
            this.textBoxCmdLineEdit = new System.Windows.Forms.TextBox();
            this.checkBoxResultCode = new System.Windows.Forms.CheckBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelEscapeChar
            // 
            this.labelEscapeChar.AutoSize = true;
            this.labelEscapeChar.Location = new System.Drawing.Point(12, 15);
            this.labelEscapeChar.Name = "labelEscapeChar";
            this.labelEscapeChar.Text = "Escape Character (0-255)";
            // 
            // textBoxEscapeChar
            // 
            this.textBoxEscapeChar.Location = new System.Drawing.Point(180, 12);
            this.textBoxEscapeChar.Name = "textBoxEscapeChar";
            this.textBoxEscapeChar.Size = new System.Drawing.Size(100, 20);
            this.textBoxEscapeChar.TabIndex = 0;
            // 
            // labelEscapePreTime
            // 
            this.labelEscapePreTime.AutoSize = true;
            this.labelEscapePreTime.Location = new System.Drawing.Point(12, 41);
            this.labelEscapePreTime.Name = "labelEscapePreTime";
            this.labelEscapePreTime.Text = "Escape Pre Time (ms)";
            // 
            // textBoxEscapePreTime
            // 
            this.textBoxEscapePreTime.Location = new System.Drawing.Point(180, 38);
            this.textBoxEscapePreTime.Name = "textBoxEscapePreTime";
            this.textBoxEscapePreTime.Size = new System.Drawing.Size(100, 20);
            this.textBoxEscapePreTime.TabIndex = 1;
            // 
            // labelEscapePostTime
            // 
            this.labelEscapePostTime.AutoSize = true;
            this.labelEscapePostTime.Location = new System.Drawing.Point(12, 67);
            this.labelEscapePostTime.Name = "labelEscapePostTime";
            this.labelEscapePostTime.Text = "Escape Post Time (ms)";
            // 
            // textBoxEscapePostTime
            // 
            this.textBoxEscapePostTime.Location = new System.Drawing.Point(180, 64);
            this.textBoxEscapePostTime.Name = "textBoxEscapePostTime";
            this.textBoxEscapePostTime.Size = new System.Drawing.Size(100, 20);
            this.textBoxEscapePostTime.TabIndex = 2;
            // 
            // labelLineTermination
            // 
            this.labelLineTermination.AutoSize = true;
            this.labelLineTermination.Location = new System.Drawing.Point(12, 93);
            this.labelLineTermination.Name = "labelLineTermination";
            this.labelLineTermination.Text = "Line Termination (0-255)";
            // 
            // textBoxLineTermination
            // 
            this.textBoxLineTermination.Location = new System.Drawing.Point(180, 90);
            this.textBoxLineTermination.Name = "textBoxLineTermination";
            this.textBoxLineTermination.Size = new System.Drawing.Size(100, 20);
            this.textBoxLineTermination.TabIndex = 3;
            // 
            // labelResponseFormatting
            // 
            this.labelResponseFormatting.AutoSize = true;
            this.labelResponseFormatting.Location = new System.Drawing.Point(12, 119);
            this.labelResponseFormatting.Name = "labelResponseFormatting";
            this.labelResponseFormatting.Text = "Response Formatting (0-255)";
            // 
            // textBoxResponseFormatting
            // 
            this.textBoxResponseFormatting.Location = new System.Drawing.Point(180, 116);
            this.textBoxResponseFormatting.Name = "textBoxResponseFormatting";
            this.textBoxResponseFormatting.Size = new System.Drawing.Size(100, 20);
            this.textBoxResponseFormatting.TabIndex = 4;
            // 
            // labelCmdLineEdit
            // 
            this.labelCmdLineEdit.AutoSize = true;
            this.labelCmdLineEdit.Location = new System.Drawing.Point(12, 145);
            this.labelCmdLineEdit.Name = "labelCmdLineEdit";
            this.labelCmdLineEdit.Text = "Command Line Edit (0-255)";
            // 
            // textBoxCmdLineEdit
            // 
            this.textBoxCmdLineEdit.Location = new System.Drawing.Point(180, 142);
            this.textBoxCmdLineEdit.Name = "textBoxCmdLineEdit";
            this.textBoxCmdLineEdit.Size = new System.Drawing.Size(100, 20);
            this.textBoxCmdLineEdit.TabIndex = 5;
            // 
            // checkBoxResultCode
            // 
            this.checkBoxResultCode.AutoSize = true;
            this.checkBoxResultCode.Location = new System.Drawing.Point(12, 170);
            this.checkBoxResultCode.Name = "checkBoxResultCode";
            this.checkBoxResultCode.TabIndex = 6;
            this.checkBoxResultCode.Text = "Result Code";
            // 
            // buttonOk
            // 
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            this.buttonOk.Location = new System.Drawing.Point(124, 200);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 7;
            this.buttonOk.Text = "OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(205, 200);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Text = "Cancel";
            // 
            // Settings
            // 
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(292, 235);
            this.Controls.Add(this.labelEscapeChar);
            this.Controls.Add(this.textBoxEscapeChar);
            this.Controls.Add(this.labelEscapePreTime);
            this.Controls.Add(this.textBoxEscapePreTime);
            this.Controls.Add(this.labelEscapePostTime);
            this.Controls.Add(this.textBoxEscapePostTime);
            this.Controls.Add(this.labelLineTermination);
            this.Controls.Add(this.textBoxLineTermination);
            this.Controls.Add(this.labelResponseFormatting);
            this.Controls.Add(this.textBoxResponseFormatting);
            this.Controls.Add(this.labelCmdLineEdit);
            this.Controls.Add(this.textBoxCmdLineEdit);
            this.Controls.Add(this.checkBoxResultCode);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Settings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.VisibleChanged += new System.EventHandler(this.Settings_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelEscapeChar;
        private System.Windows.Forms.TextBox textBoxEscapeChar;
        private System.Windows.Forms.Label labelEscapePreTime;
        private System.Windows.Forms.TextBox textBoxEscapePreTime;
        private System.Windows.Forms.Label labelEscapePostTime;
        private System.Windows.Forms.TextBox textBoxEscapePostTime;
        private System.Windows.Forms.Label labelLineTermination;
        private System.Windows.Forms.TextBox textBoxLineTermination;
        private System.Windows.Forms.Label labelResponseFormatting;
        private System.Windows.Forms.TextBox textBoxResponseFormatting;
        private System.Windows.Forms.Label labelCmdLineEdit;
        private System.Windows.Forms.TextBox textBoxCmdLineEdit;
        private System.Windows.Forms.CheckBox checkBoxResultCode;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
    }
}
