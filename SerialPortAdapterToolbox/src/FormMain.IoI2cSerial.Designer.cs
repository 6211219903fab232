namespace Serial_Port_Adapter_Toolbox
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        void InitializeComponentPart3()
        {
            this.comboBoxClientPeerId.Location = new System.Drawing.Point(58, 24);
            this.comboBoxClientPeerId.Name = "comboBoxClientPeerId";
            this.comboBoxClientPeerId.Size = new System.Drawing.Size(100, 21);
            this.comboBoxClientPeerId.TabIndex = 0;
            this.comboBoxClientPeerId.SelectedIndexChanged += new System.EventHandler(this.comboBoxClientPeerId_SelectedIndexChanged);
            //
            // groupBoxClientProfile
            //
            this.groupBoxClientProfile.Controls.Add(this.label54);
            this.groupBoxClientProfile.Controls.Add(this.radioButtonClientProfileNap);
            this.groupBoxClientProfile.Controls.Add(this.radioButtonClientProfilePanu);
            this.groupBoxClientProfile.Controls.Add(this.radioButtonClientProfileOpp);
            this.groupBoxClientProfile.Controls.Add(this.radioButtonClientProfileFtp);
            this.groupBoxClientProfile.Controls.Add(this.radioButtonClientProfileDun);
            this.groupBoxClientProfile.Controls.Add(this.radioButtonClientProfileSpp);
            this.groupBoxClientProfile.Controls.Add(this.radioButtonClientProfileNone);
            this.groupBoxClientProfile.Location = new System.Drawing.Point(3, 3);
            this.groupBoxClientProfile.Name = "groupBoxClientProfile";
            this.groupBoxClientProfile.Size = new System.Drawing.Size(120, 232);
            this.groupBoxClientProfile.TabIndex = 3;
            this.groupBoxClientProfile.TabStop = false;
            this.groupBoxClientProfile.Text = "Profile";
            //
            // label54
            //
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(6, 206);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(84, 13);
            this.label54.TabIndex = 7;
            this.label54.Text = "(Bluetooth only)";
            //
            // radioButtonClientProfileNap
            //
            this.radioButtonClientProfileNap.Location = new System.Drawing.Point(10, 163);
            this.radioButtonClientProfileNap.Name = "radioButtonClientProfileNap";
            this.radioButtonClientProfileNap.Size = new System.Drawing.Size(100, 24);
            this.radioButtonClientProfileNap.TabIndex = 6;
            this.radioButtonClientProfileNap.TabStop = true;
            this.radioButtonClientProfileNap.Text = "NAP";
            //
            // radioButtonClientProfilePanu
            //
            this.radioButtonClientProfilePanu.Location = new System.Drawing.Point(10, 139);
            this.radioButtonClientProfilePanu.Name = "radioButtonClientProfilePanu";
            this.radioButtonClientProfilePanu.Size = new System.Drawing.Size(100, 24);
            this.radioButtonClientProfilePanu.TabIndex = 5;
            this.radioButtonClientProfilePanu.TabStop = true;
            this.radioButtonClientProfilePanu.Text = "PANU";
            //
            // radioButtonClientProfileOpp
            //
            this.radioButtonClientProfileOpp.Location = new System.Drawing.Point(10, 115);
            this.radioButtonClientProfileOpp.Name = "radioButtonClientProfileOpp";
            this.radioButtonClientProfileOpp.Size = new System.Drawing.Size(100, 24);
            this.radioButtonClientProfileOpp.TabIndex = 4;
            this.radioButtonClientProfileOpp.TabStop = true;
            this.radioButtonClientProfileOpp.Text = "OPP";
            //
            // radioButtonClientProfileFtp
            //
            this.radioButtonClientProfileFtp.Location = new System.Drawing.Point(10, 91);
            this.radioButtonClientProfileFtp.Name = "radioButtonClientProfileFtp";
            this.radioButtonClientProfileFtp.Size = new System.Drawing.Size(100, 24);
            this.radioButtonClientProfileFtp.TabIndex = 3;
            this.radioButtonClientProfileFtp.TabStop = true;
            this.radioButtonClientProfileFtp.Text = "FTP";
            //
            // radioButtonClientProfileDun
            //
            this.radioButtonClientProfileDun.Location = new System.Drawing.Point(10, 67);
            this.radioButtonClientProfileDun.Name = "radioButtonClientProfileDun";
            this.radioButtonClientProfileDun.Size = new System.Drawing.Size(100, 24);
            this.radioButtonClientProfileDun.TabIndex = 2;
            this.radioButtonClientProfileDun.TabStop = true;
            this.radioButtonClientProfileDun.Text = "DUN";
            //
            // radioButtonClientProfileSpp
            //
            this.radioButtonClientProfileSpp.Location = new System.Drawing.Point(10, 43);
            this.radioButtonClientProfileSpp.Name = "radioButtonClientProfileSpp";
            this.radioButtonClientProfileSpp.Size = new System.Drawing.Size(100, 24);
            this.radioButtonClientProfileSpp.TabIndex = 1;
            this.radioButtonClientProfileSpp.TabStop = true;
            this.radioButtonClientProfileSpp.Text = "SPP";
            //
            // radioButtonClientProfileNone
            //
            this.radioButtonClientProfileNone.Location = new System.Drawing.Point(10, 19);
            this.radioButtonClientProfileNone.Name = "radioButtonClientProfileNone";
            this.radioButtonClientProfileNone.Size = new System.Drawing.Size(100, 24);
            this.radioButtonClientProfileNone.TabIndex = 0;
            this.radioButtonClientProfileNone.TabStop = true;
            this.radioButtonClientProfileNone.Text = "None";
            //
            // tabPageIo
            //
            this.tabPageIo.Controls.Add(this.groupBox32);
            this.tabPageIo.Controls.Add(this.groupBox30);
            this.tabPageIo.Controls.Add(this.buttonIoWrite);
            this.tabPageIo.Controls.Add(this.buttonIoRead);
            this.tabPageIo.Controls.Add(this.buttonIoClear);
            this.tabPageIo.Location = new System.Drawing.Point(4, 22);
            this.tabPageIo.Name = "tabPageIo";
            this.tabPageIo.Size = new System.Drawing.Size(741, 253);
            this.tabPageIo.TabIndex = 10;
            this.tabPageIo.Text = "I/O";
            this.tabPageIo.UseVisualStyleBackColor = true;
            //
            // groupBox32
            //
            this.groupBox32.Controls.Add(this.textBoxIoAdcPollTime);
            this.groupBox32.Controls.Add(this.textBoxIoAdcInputMask);
            this.groupBox32.Controls.Add(this.label53);
            this.groupBox32.Controls.Add(this.label52);
            this.groupBox32.Location = new System.Drawing.Point(496, 3);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Size = new System.Drawing.Size(235, 76);
            this.groupBox32.TabIndex = 4;
            this.groupBox32.TabStop = false;
            this.groupBox32.Text = "ADC (AT*AMADC)";
            //
            // textBoxIoAdcPollTime
            //
            this.textBoxIoAdcPollTime.Location = new System.Drawing.Point(100, 45);
            this.textBoxIoAdcPollTime.Name = "textBoxIoAdcPollTime";
            this.textBoxIoAdcPollTime.Size = new System.Drawing.Size(80, 20);
            this.textBoxIoAdcPollTime.TabIndex = 1;
            //
            // textBoxIoAdcInputMask
            //
            this.textBoxIoAdcInputMask.Location = new System.Drawing.Point(100, 19);
            this.textBoxIoAdcInputMask.Name = "textBoxIoAdcInputMask";
            this.textBoxIoAdcInputMask.Size = new System.Drawing.Size(80, 20);
            this.textBoxIoAdcInputMask.TabIndex = 0;
            //
            // label53
            //
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(10, 48);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(80, 13);
            this.label53.TabIndex = 3;
            this.label53.Text = "Poll Time [ms]";
            //
            // label52
            //
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(10, 22);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(61, 13);
            this.label52.TabIndex = 2;
            this.label52.Text = "Input Mask";
            //
            // groupBox30
            //
            this.groupBox30.Controls.Add(this.comboBoxIoWakeup);
            this.groupBox30.Controls.Add(this.comboBoxIoPeer);
            this.groupBox30.Controls.Add(this.buttonIoMirror);
            this.groupBox30.Controls.Add(this.label42);
            this.groupBox30.Controls.Add(this.label41);
            this.groupBox30.Controls.Add(this.label27);
            this.groupBox30.Controls.Add(this.label31);
            this.groupBox30.Controls.Add(this.label30);
            this.groupBox30.Controls.Add(this.textBoxIoFilter);
            this.groupBox30.Controls.Add(this.textBoxIoNode);
            this.groupBox30.Controls.Add(this.textBoxIoPoll);
            this.groupBox30.Controls.Add(this.labelIoPin15);
            this.groupBox30.Controls.Add(this.labelIoPin7);
            this.groupBox30.Controls.Add(this.labelIoPin6);
            this.groupBox30.Controls.Add(this.labelIoPin5);
            this.groupBox30.Controls.Add(this.labelIoPin4);
            this.groupBox30.Controls.Add(this.labelIoPin3);
            this.groupBox30.Controls.Add(this.labelIoPin2);
            this.groupBox30.Controls.Add(this.labelIoPin14);
            this.groupBox30.Controls.Add(this.labelIoPin13);
            this.groupBox30.Controls.Add(this.labelIoPin12);
            this.groupBox30.Controls.Add(this.labelIoPin11);
            this.groupBox30.Controls.Add(this.labelIoPin10);
            this.groupBox30.Controls.Add(this.labelIoPin9);
            this.groupBox30.Controls.Add(this.labelIoPin8);
            this.groupBox30.Controls.Add(this.labelIoPin1);
            this.groupBox30.Controls.Add(this.labelIoPin0);
            this.groupBox30.Controls.Add(this.label24);
            this.groupBox30.Controls.Add(this.label26);
            this.groupBox30.Controls.Add(this.label28);
            this.groupBox30.Controls.Add(this.label29);
            this.groupBox30.Controls.Add(this.label23);
            this.groupBox30.Controls.Add(this.label25);
            this.groupBox30.Controls.Add(this.checkBoxIoHigh15);
            this.groupBox30.Controls.Add(this.label22);
            this.groupBox30.Controls.Add(this.checkBoxIoHigh14);
            this.groupBox30.Controls.Add(this.checkBoxIoHigh7);
            this.groupBox30.Controls.Add(this.checkBoxIoHigh13);
            this.groupBox30.Controls.Add(this.checkBoxIoHigh6);
            this.groupBox30.Controls.Add(this.checkBoxIoHigh12);
            this.groupBox30.Controls.Add(this.checkBoxIoHigh5);
            this.groupBox30.Controls.Add(this.checkBoxIoHigh11);
            this.groupBox30.Controls.Add(this.checkBoxIoHigh4);
            this.groupBox30.Controls.Add(this.checkBoxIoHigh10);
            this.groupBox30.Controls.Add(this.checkBoxIoHigh3);
            this.groupBox30.Controls.Add(this.checkBoxIoHigh9);
            this.groupBox30.Controls.Add(this.checkBoxIoHigh2);
            this.groupBox30.Controls.Add(this.checkBoxIoHigh8);
            this.groupBox30.Controls.Add(this.checkBoxIoHigh1);
            this.groupBox30.Controls.Add(this.checkBoxIoOut14);
            this.groupBox30.Controls.Add(this.checkBoxIoHigh0);
            this.groupBox30.Controls.Add(this.checkBoxIoOut15);
            this.groupBox30.Controls.Add(this.checkBoxIoOut6);
            this.groupBox30.Controls.Add(this.checkBoxIoOut13);
            this.groupBox30.Controls.Add(this.checkBoxIoOut7);
            this.groupBox30.Controls.Add(this.checkBoxIoOut12);
            this.groupBox30.Controls.Add(this.checkBoxIoOut5);
            this.groupBox30.Controls.Add(this.checkBoxIoOut11);
            this.groupBox30.Controls.Add(this.checkBoxIoOut4);
            this.groupBox30.Controls.Add(this.checkBoxIoOut10);
            this.groupBox30.Controls.Add(this.checkBoxIoOut3);
            this.groupBox30.Controls.Add(this.checkBoxIoOut9);
            this.groupBox30.Controls.Add(this.checkBoxIoOut2);
            this.groupBox30.Controls.Add(this.checkBoxIoOut8);
            this.groupBox30.Controls.Add(this.checkBoxIoOut1);
            this.groupBox30.Controls.Add(this.checkBoxIoPin15);
            this.groupBox30.Controls.Add(this.checkBoxIoOut0);
            this.groupBox30.Controls.Add(this.checkBoxIoPin14);
            this.groupBox30.Controls.Add(this.checkBoxIoPin7);
            this.groupBox30.Controls.Add(this.checkBoxIoPin13);
            this.groupBox30.Controls.Add(this.checkBoxIoPin6);
            this.groupBox30.Controls.Add(this.checkBoxIoPin12);
            this.groupBox30.Controls.Add(this.checkBoxIoPin5);
            this.groupBox30.Controls.Add(this.checkBoxIoPin11);
            this.groupBox30.Controls.Add(this.checkBoxIoPin4);
            this.groupBox30.Controls.Add(this.checkBoxIoPin10);
            this.groupBox30.Controls.Add(this.checkBoxIoPin3);
            this.groupBox30.Controls.Add(this.checkBoxIoPin9);
            this.groupBox30.Controls.Add(this.checkBoxIoPin2);
            this.groupBox30.Controls.Add(this.checkBoxIoPin8);
            this.groupBox30.Controls.Add(this.checkBoxIoPin1);
            this.groupBox30.Controls.Add(this.checkBoxIoPin0);
            this.groupBox30.Location = new System.Drawing.Point(8, 3);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(480, 232);
            this.groupBox30.TabIndex = 3;
            this.groupBox30.TabStop = false;
            this.groupBox30.Text = "Digital I/O (AT*AMIO)";
            //
            // comboBoxIoWakeup
            //
            this.comboBoxIoWakeup.Location = new System.Drawing.Point(400, 140);
            this.comboBoxIoWakeup.Name = "comboBoxIoWakeup";
            this.comboBoxIoWakeup.Size = new System.Drawing.Size(70, 21);
            this.comboBoxIoWakeup.TabIndex = 4;
            //
            // comboBoxIoPeer
            //
            this.comboBoxIoPeer.Location = new System.Drawing.Point(400, 110);
            this.comboBoxIoPeer.Name = "comboBoxIoPeer";
            this.comboBoxIoPeer.Size = new System.Drawing.Size(70, 21);
            this.comboBoxIoPeer.TabIndex = 3;
            //
            // buttonIoMirror
            //
            this.buttonIoMirror.Location = new System.Drawing.Point(400, 170);
            this.buttonIoMirror.Name = "buttonIoMirror";
            this.buttonIoMirror.Size = new System.Drawing.Size(70, 23);
            this.buttonIoMirror.TabIndex = 5;
            this.buttonIoMirror.Text = "Mirror";
            //
            // label42
            //
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(335, 143);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(60, 13);
            this.label42.TabIndex = 80;
            this.label42.Text = "Wakeup";
            //
            // label41
            //
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(335, 113);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(60, 13);
            this.label41.TabIndex = 79;
            this.label41.Text = "Peer Mask";
            //
            // label27
            //
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(335, 53);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(60, 13);
            this.label27.TabIndex = 77;
            this.label27.Text = "Filter";
            //
            // label31
            //
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(335, 83);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(60, 13);
            this.label31.TabIndex = 78;
            this.label31.Text = "Node";
            //
            // label30
            //
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(335, 23);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(60, 13);
            this.label30.TabIndex = 76;
            this.label30.Text = "Poll [ms]";
            //
            // textBoxIoFilter
            //
            this.textBoxIoFilter.Location = new System.Drawing.Point(400, 50);
            this.textBoxIoFilter.Name = "textBoxIoFilter";
            this.textBoxIoFilter.Size = new System.Drawing.Size(70, 20);
            this.textBoxIoFilter.TabIndex = 1;
            //
            // textBoxIoNode
            //
            this.textBoxIoNode.Location = new System.Drawing.Point(400, 80);
            this.textBoxIoNode.Name = "textBoxIoNode";
            this.textBoxIoNode.Size = new System.Drawing.Size(70, 20);
            this.textBoxIoNode.TabIndex = 2;
            //
            // textBoxIoPoll
            //
            this.textBoxIoPoll.Location = new System.Drawing.Point(400, 20);
            this.textBoxIoPoll.Name = "textBoxIoPoll";
            this.textBoxIoPoll.Size = new System.Drawing.Size(70, 20);
            this.textBoxIoPoll.TabIndex = 0;
            //
            // labelIoPin15
            //
            this.labelIoPin15.AutoSize = true;
            this.labelIoPin15.Location = new System.Drawing.Point(273, 185);
            this.labelIoPin15.Name = "labelIoPin15";
            this.labelIoPin15.Size = new System.Drawing.Size(50, 13);
            this.labelIoPin15.TabIndex = 73;
            this.labelIoPin15.Text = "Not Used";
            //
            // labelIoPin7
            //
            this.labelIoPin7.AutoSize = true;
            this.labelIoPin7.Location = new System.Drawing.Point(108, 185);
            this.labelIoPin7.Name = "labelIoPin7";
            this.labelIoPin7.Size = new System.Drawing.Size(50, 13);
            this.labelIoPin7.TabIndex = 65;
            this.labelIoPin7.Text = "Not Used";
            //
            // labelIoPin6
            //
            this.labelIoPin6.AutoSize = true;
            this.labelIoPin6.Location = new System.Drawing.Point(108, 164);
            this.labelIoPin6.Name = "labelIoPin6";
            this.labelIoPin6.Size = new System.Drawing.Size(50, 13);
            this.labelIoPin6.TabIndex = 64;
            this.labelIoPin6.Text = "Not Used";
            //
            // labelIoPin5
            //
            this.labelIoPin5.AutoSize = true;
            this.labelIoPin5.Location = new System.Drawing.Point(108, 143);
            this.labelIoPin5.Name = "labelIoPin5";
            this.labelIoPin5.Size = new System.Drawing.Size(50, 13);
            this.labelIoPin5.TabIndex = 63;
            this.labelIoPin5.Text = "Not Used";
            //
            // labelIoPin4
            //
            this.labelIoPin4.AutoSize = true;
            this.labelIoPin4.Location = new System.Drawing.Point(108, 122);
            this.labelIoPin4.Name = "labelIoPin4";
            this.labelIoPin4.Size = new System.Drawing.Size(50, 13);
            this.labelIoPin4.TabIndex = 62;
            this.labelIoPin4.Text = "Not Used";
            //
            // labelIoPin3
            //
            this.labelIoPin3.AutoSize = true;
            this.labelIoPin3.Location = new System.Drawing.Point(108, 101);
            this.labelIoPin3.Name = "labelIoPin3";
            this.labelIoPin3.Size = new System.Drawing.Size(50, 13);
            this.labelIoPin3.TabIndex = 61;
            this.labelIoPin3.Text = "Not Used";
            //
            // labelIoPin2
            //
            this.labelIoPin2.AutoSize = true;
            this.labelIoPin2.Location = new System.Drawing.Point(108, 80);
            this.labelIoPin2.Name = "labelIoPin2";
            this.labelIoPin2.Size = new System.Drawing.Size(50, 13);
            this.labelIoPin2.TabIndex = 60;
            this.labelIoPin2.Text = "Not Used";
            //
            // labelIoPin14
            //
            this.labelIoPin14.AutoSize = true;
            this.labelIoPin14.Location = new System.Drawing.Point(273, 164);
            this.labelIoPin14.Name = "labelIoPin14";
            this.labelIoPin14.Size = new System.Drawing.Size(50, 13);
            this.labelIoPin14.TabIndex = 72;
            this.labelIoPin14.Text = "Not Used";
            //
            // labelIoPin13
            //
            this.labelIoPin13.AutoSize = true;
            this.labelIoPin13.Location = new System.Drawing.Point(273, 143);
            this.labelIoPin13.Name = "labelIoPin13";
            this.labelIoPin13.Size = new System.Drawing.Size(50, 13);
            this.labelIoPin13.TabIndex = 71;
            this.labelIoPin13.Text = "Not Used";
            //
            // labelIoPin12
            //
            this.labelIoPin12.AutoSize = true;
            this.labelIoPin12.Location = new System.Drawing.Point(273, 122);
            this.labelIoPin12.Name = "labelIoPin12";
            this.labelIoPin12.Size = new System.Drawing.Size(50, 13);
            this.labelIoPin12.TabIndex = 70;
            this.labelIoPin12.Text = "Not Used";
            //
            // labelIoPin11
            //
            this.labelIoPin11.AutoSize = true;
            this.labelIoPin11.Location = new System.Drawing.Point(273, 101);
            this.labelIoPin11.Name = "labelIoPin11";
            this.labelIoPin11.Size = new System.Drawing.Size(50, 13);
            this.labelIoPin11.TabIndex = 69;
            this.labelIoPin11.Text = "Not Used";
            //
            // labelIoPin10
            //
            this.labelIoPin10.AutoSize = true;
            this.labelIoPin10.Location = new System.Drawing.Point(273, 80);
            this.labelIoPin10.Name = "labelIoPin10";
            this.labelIoPin10.Size = new System.Drawing.Size(50, 13);
            this.labelIoPin10.TabIndex = 68;
            this.labelIoPin10.Text = "Not Used";
            //
            // labelIoPin9
            //
            this.labelIoPin9.AutoSize = true;
            this.labelIoPin9.Location = new System.Drawing.Point(273, 59);
            this.labelIoPin9.Name = "labelIoPin9";
            this.labelIoPin9.Size = new System.Drawing.Size(50, 13);
            this.labelIoPin9.TabIndex = 67;
            this.labelIoPin9.Text = "Not Used";
            //
            // labelIoPin8
            //
            this.labelIoPin8.AutoSize = true;
            this.labelIoPin8.Location = new System.Drawing.Point(273, 38);
            this.labelIoPin8.Name = "labelIoPin8";
            this.labelIoPin8.Size = new System.Drawing.Size(50, 13);
            this.labelIoPin8.TabIndex = 66;
            this.labelIoPin8.Text = "Not Used";
            //
            // labelIoPin1
            //
            this.labelIoPin1.AutoSize = true;
            this.labelIoPin1.Location = new System.Drawing.Point(108, 59);
            this.labelIoPin1.Name = "labelIoPin1";
            this.labelIoPin1.Size = new System.Drawing.Size(50, 13);
            this.labelIoPin1.TabIndex = 59;
            this.labelIoPin1.Text = "Not Used";
            //
            // labelIoPin0
            //
            this.labelIoPin0.AutoSize = true;
            this.labelIoPin0.Location = new System.Drawing.Point(108, 38);
            this.labelIoPin0.Name = "labelIoPin0";
            this.labelIoPin0.Size = new System.Drawing.Size(50, 13);
            this.labelIoPin0.TabIndex = 58;
            this.labelIoPin0.Text = "Not Used";
            //
            // label24
            //
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 18);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(30, 13);
            this.label24.TabIndex = 74;
            this.label24.Text = "Pin";
            //
            // label26
            //
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(52, 18);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(30, 13);
            this.label26.TabIndex = 74;
            this.label26.Text = "Out";
            //
            // label28
            //
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(77, 18);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(30, 13);
            this.label28.TabIndex = 74;
            this.label28.Text = "High";
            //
            // label29
            //
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(175, 18);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(30, 13);
            this.label29.TabIndex = 74;
            this.label29.Text = "Pin";
            //
            // label23
            //
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(217, 18);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(30, 13);
            this.label23.TabIndex = 74;
            this.label23.Text = "Out";
            //
            // label25
            //
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(242, 18);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(30, 13);
            this.label25.TabIndex = 74;
            this.label25.Text = "High";
            //
            // checkBoxIoHigh15
            //
            this.checkBoxIoHigh15.Location = new System.Drawing.Point(247, 184);
            this.checkBoxIoHigh15.Name = "checkBoxIoHigh15";
            this.checkBoxIoHigh15.Size = new System.Drawing.Size(15, 14);
            //
            // label22
            //
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 208);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(300, 13);
            this.label22.TabIndex = 75;
            this.label22.Text = "Out unchecked: input.  High: output level 1.";
            //
            // checkBoxIoHigh14
            //
            this.checkBoxIoHigh14.Location = new System.Drawing.Point(247, 163);
            this.checkBoxIoHigh14.Name = "checkBoxIoHigh14";
            this.checkBoxIoHigh14.Size = new System.Drawing.Size(15, 14);
            //
            // checkBoxIoHigh7
            //
            this.checkBoxIoHigh7.Location = new System.Drawing.Point(82, 184);
            this.checkBoxIoHigh7.Name = "checkBoxIoHigh7";
            this.checkBoxIoHigh7.Size = new System.Drawing.Size(15, 14);
            //
            // checkBoxIoHigh13
            //
            this.checkBoxIoHigh13.Location = new System.Drawing.Point(247, 142);
            this.checkBoxIoHigh13.Name = "checkBoxIoHigh13";
            this.checkBoxIoHigh13.Size = new System.Drawing.Size(15, 14);
            //
            // checkBoxIoHigh6
            //
            this.checkBoxIoHigh6.Location = new System.Drawing.Point(82, 163);
            this.checkBoxIoHigh6.Name = "checkBoxIoHigh6";
            this.checkBoxIoHigh6.Size = new System.Drawing.Size(15, 14);
            //
            // checkBoxIoHigh12
            //
            this.checkBoxIoHigh12.Location = new System.Drawing.Point(247, 121);
            this.checkBoxIoHigh12.Name = "checkBoxIoHigh12";
            this.checkBoxIoHigh12.Size = new System.Drawing.Size(15, 14);
            //
            // checkBoxIoHigh5
            //
            this.checkBoxIoHigh5.Location = new System.Drawing.Point(82, 142);
            this.checkBoxIoHigh5.Name = "checkBoxIoHigh5";
            this.checkBoxIoHigh5.Size = new System.Drawing.Size(15, 14);
            //
            // checkBoxIoHigh11
            //
            this.checkBoxIoHigh11.Location = new System.Drawing.Point(247, 100);
            this.checkBoxIoHigh11.Name = "checkBoxIoHigh11";
            this.checkBoxIoHigh11.Size = new System.Drawing.Size(15, 14);
            //
            // checkBoxIoHigh4
            //
            this.checkBoxIoHigh4.Location = new System.Drawing.Point(82, 121);
            this.checkBoxIoHigh4.Name = "checkBoxIoHigh4";
            this.checkBoxIoHigh4.Size = new System.Drawing.Size(15, 14);
            //
            // checkBoxIoHigh10
            //
            this.checkBoxIoHigh10.Location = new System.Drawing.Point(247, 79);
            this.checkBoxIoHigh10.Name = "checkBoxIoHigh10";
            this.checkBoxIoHigh10.Size = new System.Drawing.Size(15, 14);
            //
            // checkBoxIoHigh3
            //
            this.checkBoxIoHigh3.Location = new System.Drawing.Point(82, 100);
            this.checkBoxIoHigh3.Name = "checkBoxIoHigh3";
            this.checkBoxIoHigh3.Size = new System.Drawing.Size(15, 14);
            //
            // checkBoxIoHigh9
            //
            this.checkBoxIoHigh9.Location = new System.Drawing.Point(247, 58);
            this.checkBoxIoHigh9.Name = "checkBoxIoHigh9";
            this.checkBoxIoHigh9.Size = new System.Drawing.Size(15, 14);
            //
            // checkBoxIoHigh2
            //
            this.checkBoxIoHigh2.Location = new System.Drawing.Point(82, 79);
            this.checkBoxIoHigh2.Name = "checkBoxIoHigh2";
            this.checkBoxIoHigh2.Size = new System.Drawing.Size(15, 14);
            //
            // checkBoxIoHigh8
            //
            this.checkBoxIoHigh8.Location = new System.Drawing.Point(247, 37);
            this.checkBoxIoHigh8.Name = "checkBoxIoHigh8";
            this.checkBoxIoHigh8.Size = new System.Drawing.Size(15, 14);
            //
            // checkBoxIoHigh1
            //
            this.checkBoxIoHigh1.Location = new System.Drawing.Point(82, 58);
            this.checkBoxIoHigh1.Name = "checkBoxIoHigh1";
            this.checkBoxIoHigh1.Size = new System.Drawing.Size(15, 14);
            //
            // checkBoxIoOut14
            //
            this.checkBoxIoOut14.Location = new System.Drawing.Point(220, 163);
            this.checkBoxIoOut14.Name = "checkBoxIoOut14";
            this.checkBoxIoOut14.Size = new System.Drawing.Size(15, 14);
            //
            // checkBoxIoHigh0
            //
            this.checkBoxIoHigh0.Location = new System.Drawing.Point(82, 37);
            this.checkBoxIoHigh0.Name = "checkBoxIoHigh0";
            this.checkBoxIoHigh0.Size = new System.Drawing.Size(15, 14);
            //
            // checkBoxIoOut15
            //
            this.checkBoxIoOut15.Location = new System.Drawing.Point(220, 184);
            this.checkBoxIoOut15.Name = "checkBoxIoOut15";
            this.checkBoxIoOut15.Size = new System.Drawing.Size(15, 14);
            //
            // checkBoxIoOut6
            //
            this.checkBoxIoOut6.Location = new System.Drawing.Point(55, 163);
            this.checkBoxIoOut6.Name = "checkBoxIoOut6";
            this.checkBoxIoOut6.Size = new System.Drawing.Size(15, 14);
            //
            // checkBoxIoOut13
            //
            this.checkBoxIoOut13.Location = new System.Drawing.Point(220, 142);
            this.checkBoxIoOut13.Name = "checkBoxIoOut13";
            this.checkBoxIoOut13.Size = new System.Drawing.Size(15, 14);
            //
            // checkBoxIoOut7
            //
            this.checkBoxIoOut7.Location = new System.Drawing.Point(55, 184);
            this.checkBoxIoOut7.Name = "checkBoxIoOut7";
            this.checkBoxIoOut7.Size = new System.Drawing.Size(15, 14);
            //
            // checkBoxIoOut12
            //
            this.checkBoxIoOut12.Location = new System.Drawing.Point(220, 121);
            this.checkBoxIoOut12.Name = "checkBoxIoOut12";
            this.checkBoxIoOut12.Size = new System.Drawing.Size(15, 14);
            //
            // checkBoxIoOut5
            //
            this.checkBoxIoOut5.Location = new System.Drawing.Point(55, 142);
            this.checkBoxIoOut5.Name = "checkBoxIoOut5";
            this.checkBoxIoOut5.Size = new System.Drawing.Size(15, 14);
            //
            // checkBoxIoOut11
            //
            this.checkBoxIoOut11.Location = new System.Drawing.Point(220, 100);
            this.checkBoxIoOut11.Name = "checkBoxIoOut11";
            this.checkBoxIoOut11.Size = new System.Drawing.Size(15, 14);
            //
            // checkBoxIoOut4
            //
            this.checkBoxIoOut4.Location = new System.Drawing.Point(55, 121);
            this.checkBoxIoOut4.Name = "checkBoxIoOut4";
            this.checkBoxIoOut4.Size = new System.Drawing.Size(15, 14);
            //
            // checkBoxIoOut10
            //
            this.checkBoxIoOut10.Location = new System.Drawing.Point(220, 79);
            this.checkBoxIoOut10.Name = "checkBoxIoOut10";
            this.checkBoxIoOut10.Size = new System.Drawing.Size(15, 14);
            //
            // checkBoxIoOut3
            //
            this.checkBoxIoOut3.Location = new System.Drawing.Point(55, 100);
            this.checkBoxIoOut3.Name = "checkBoxIoOut3";
            this.checkBoxIoOut3.Size = new System.Drawing.Size(15, 14);
            //
            // checkBoxIoOut9
            //
            this.checkBoxIoOut9.Location = new System.Drawing.Point(220, 58);
            this.checkBoxIoOut9.Name = "checkBoxIoOut9";
            this.checkBoxIoOut9.Size = new System.Drawing.Size(15, 14);
            //
            // checkBoxIoOut2
            //
            this.checkBoxIoOut2.Location = new System.Drawing.Point(55, 79);
            this.checkBoxIoOut2.Name = "checkBoxIoOut2";
            this.checkBoxIoOut2.Size = new System.Drawing.Size(15, 14);
            //
            // checkBoxIoOut8
            //
            this.checkBoxIoOut8.Location = new System.Drawing.Point(220, 37);
            this.checkBoxIoOut8.Name = "checkBoxIoOut8";
            this.checkBoxIoOut8.Size = new System.Drawing.Size(15, 14);
            //
            // checkBoxIoOut1
            //
            this.checkBoxIoOut1.Location = new System.Drawing.Point(55, 58);
            this.checkBoxIoOut1.Name = "checkBoxIoOut1";
            this.checkBoxIoOut1.Size = new System.Drawing.Size(15, 14);
            //
            // checkBoxIoPin15
            //
            this.checkBoxIoPin15.Location = new System.Drawing.Point(175, 183);
            this.checkBoxIoPin15.Name = "checkBoxIoPin15";
            this.checkBoxIoPin15.Size = new System.Drawing.Size(40, 17);
            this.checkBoxIoPin15.Text = "15";
            //
            // checkBoxIoOut0
            //
            this.checkBoxIoOut0.Location = new System.Drawing.Point(55, 37);
            this.checkBoxIoOut0.Name = "checkBoxIoOut0";
            this.checkBoxIoOut0.Size = new System.Drawing.Size(15, 14);
            //
            // checkBoxIoPin14
            //
            this.checkBoxIoPin14.Location = new System.Drawing.Point(175, 162);
            this.checkBoxIoPin14.Name = "checkBoxIoPin14";
            this.checkBoxIoPin14.Size = new System.Drawing.Size(40, 17);
            this.checkBoxIoPin14.Text = "14";
            //
            // checkBoxIoPin7
            //
            this.checkBoxIoPin7.Location = new System.Drawing.Point(10, 183);
            this.checkBoxIoPin7.Name = "checkBoxIoPin7";
            this.checkBoxIoPin7.Size = new System.Drawing.Size(40, 17);
            this.checkBoxIoPin7.Text = "7";
            //
            // checkBoxIoPin13
            //
            this.checkBoxIoPin13.Location = new System.Drawing.Point(175, 141);
            this.checkBoxIoPin13.Name = "checkBoxIoPin13";
            this.checkBoxIoPin13.Size = new System.Drawing.Size(40, 17);
            this.checkBoxIoPin13.Text = "13";
            //
            // checkBoxIoPin6
            //
            this.checkBoxIoPin6.Location = new System.Drawing.Point(10, 162);
            this.checkBoxIoPin6.Name = "checkBoxIoPin6";
            this.checkBoxIoPin6.Size = new System.Drawing.Size(40, 17);
            this.checkBoxIoPin6.Text = "6";
            //
            // checkBoxIoPin12
            //
            this.checkBoxIoPin12.Location = new System.Drawing.Point(175, 120);
            this.checkBoxIoPin12.Name = "checkBoxIoPin12";
            this.checkBoxIoPin12.Size = new System.Drawing.Size(40, 17);
            this.checkBoxIoPin12.Text = "12";
            //
            // checkBoxIoPin5
            //
            this.checkBoxIoPin5.Location = new System.Drawing.Point(10, 141);
            this.checkBoxIoPin5.Name = "checkBoxIoPin5";
            this.checkBoxIoPin5.Size = new System.Drawing.Size(40, 17);
            this.checkBoxIoPin5.Text = "5";
            //
            // checkBoxIoPin11
            //
            this.checkBoxIoPin11.Location = new System.Drawing.Point(175, 99);
            this.checkBoxIoPin11.Name = "checkBoxIoPin11";
            this.checkBoxIoPin11.Size = new System.Drawing.Size(40, 17);
            this.checkBoxIoPin11.Text = "11";
            //
            // checkBoxIoPin4
            //
            this.checkBoxIoPin4.Location = new System.Drawing.Point(10, 120);
            this.checkBoxIoPin4.Name = "checkBoxIoPin4";
            this.checkBoxIoPin4.Size = new System.Drawing.Size(40, 17);
            this.checkBoxIoPin4.Text = "4";
            //
            // checkBoxIoPin10
            //
            this.checkBoxIoPin10.Location = new System.Drawing.Point(175, 78);
            this.checkBoxIoPin10.Name = "checkBoxIoPin10";
            this.checkBoxIoPin10.Size = new System.Drawing.Size(40, 17);
            this.checkBoxIoPin10.Text = "10";
            //
            // checkBoxIoPin3
            //
            this.checkBoxIoPin3.Location = new System.Drawing.Point(10, 99);
            this.checkBoxIoPin3.Name = "checkBoxIoPin3";
            this.checkBoxIoPin3.Size = new System.Drawing.Size(40, 17);
            this.checkBoxIoPin3.Text = "3";
            //
            // checkBoxIoPin9
            //
            this.checkBoxIoPin9.Location = new System.Drawing.Point(175, 57);
            this.checkBoxIoPin9.Name = "checkBoxIoPin9";
            this.checkBoxIoPin9.Size = new System.Drawing.Size(40, 17);
            this.checkBoxIoPin9.Text = "9";
            //
            // checkBoxIoPin2
            //
            this.checkBoxIoPin2.Location = new System.Drawing.Point(10, 78);
            this.checkBoxIoPin2.Name = "checkBoxIoPin2";
            this.checkBoxIoPin2.Size = new System.Drawing.Size(40, 17);
            this.checkBoxIoPin2.Text = "2";
            //
            // checkBoxIoPin8
            //
            this.checkBoxIoPin8.Location = new System.Drawing.Point(175, 36);
            this.checkBoxIoPin8.Name = "checkBoxIoPin8";
            this.checkBoxIoPin8.Size = new System.Drawing.Size(40, 17);
            this.checkBoxIoPin8.Text = "8";
            //
            // checkBoxIoPin1
            //
            this.checkBoxIoPin1.Location = new System.Drawing.Point(10, 57);
            this.checkBoxIoPin1.Name = "checkBoxIoPin1";
            this.checkBoxIoPin1.Size = new System.Drawing.Size(40, 17);
            this.checkBoxIoPin1.Text = "1";
            //
            // checkBoxIoPin0
            //
            this.checkBoxIoPin0.Location = new System.Drawing.Point(10, 36);
            this.checkBoxIoPin0.Name = "checkBoxIoPin0";
            this.checkBoxIoPin0.Size = new System.Drawing.Size(40, 17);
            this.checkBoxIoPin0.Text = "0";
            //
            // buttonIoWrite
            //
            this.buttonIoWrite.Location = new System.Drawing.Point(656, 219);
            this.buttonIoWrite.Name = "buttonIoWrite";
            this.buttonIoWrite.Size = new System.Drawing.Size(75, 23);
            this.buttonIoWrite.TabIndex = 2;
            this.buttonIoWrite.Text = "Write";
            this.buttonIoWrite.Click += new System.EventHandler(this.buttonIoWrite_Click);
            //
            // buttonIoRead
            //
            this.buttonIoRead.Location = new System.Drawing.Point(575, 219);
            this.buttonIoRead.Name = "buttonIoRead";
            this.buttonIoRead.Size = new System.Drawing.Size(75, 23);
            this.buttonIoRead.TabIndex = 1;
            this.buttonIoRead.Text = "Read";
            this.buttonIoRead.Click += new System.EventHandler(this.buttonIoRead_Click);
            //
            // buttonIoClear
            //
            this.buttonIoClear.Location = new System.Drawing.Point(494, 219);
            this.buttonIoClear.Name = "buttonIoClear";
            this.buttonIoClear.Size = new System.Drawing.Size(75, 23);
            this.buttonIoClear.TabIndex = 0;
            this.buttonIoClear.Text = "Clear";
            this.buttonIoClear.Click += new System.EventHandler(this.buttonIoClear_Click);
            //
            // tabPageI2c
            //
            this.tabPageI2c.Controls.Add(this.groupBox20);
            this.tabPageI2c.Controls.Add(this.groupBox15);
            this.tabPageI2c.Controls.Add(this.groupBox19);
            this.tabPageI2c.Controls.Add(this.buttonI2cWrite);
            this.tabPageI2c.Controls.Add(this.buttonI2cRead);
            this.tabPageI2c.Controls.Add(this.buttonI2cClear);
            this.tabPageI2c.Location = new System.Drawing.Point(4, 22);
            this.tabPageI2c.Name = "tabPageI2c";
            this.tabPageI2c.Size = new System.Drawing.Size(741, 253);
            this.tabPageI2c.TabIndex = 12;
            this.tabPageI2c.Text = "I2C";
            this.tabPageI2c.UseVisualStyleBackColor = true;
            //
            // groupBox20
            //
            this.groupBox20.Controls.Add(this.textBoxI2cTimerEventPeriod);
            this.groupBox20.Controls.Add(this.label45);
            this.groupBox20.Controls.Add(this.label44);
            this.groupBox20.Controls.Add(this.textBoxI2cEvent);
            this.groupBox20.Controls.Add(this.label43);
            this.groupBox20.Controls.Add(this.comboBoxI2cEvent);
            this.groupBox20.Location = new System.Drawing.Point(16, 16);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(460, 108);
            this.groupBox20.TabIndex = 3;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Events (AT*AMRIE)";
            //
            // textBoxI2cTimerEventPeriod
            //
            this.textBoxI2cTimerEventPeriod.Location = new System.Drawing.Point(150, 75);
            this.textBoxI2cTimerEventPeriod.Name = "textBoxI2cTimerEventPeriod";
            this.textBoxI2cTimerEventPeriod.Size = new System.Drawing.Size(80, 20);
            this.textBoxI2cTimerEventPeriod.TabIndex = 2;
            //
            // label45
            //
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(10, 78);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(130, 13);
            this.label45.TabIndex = 5;
            this.label45.Text = "Timer Event Period [ms]";
            //
            // label44
            //
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(10, 51);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(30, 13);
            this.label44.TabIndex = 4;
            this.label44.Text = "Data";
            //
            // textBoxI2cEvent
            //
            this.textBoxI2cEvent.Location = new System.Drawing.Point(60, 48);
            this.textBoxI2cEvent.Name = "textBoxI2cEvent";
            this.textBoxI2cEvent.Size = new System.Drawing.Size(385, 20);
            this.textBoxI2cEvent.TabIndex = 1;
            //
            // label43
            //
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(10, 24);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(35, 13);
            this.label43.TabIndex = 3;
            this.label43.Text = "Event";
            //
            // comboBoxI2cEvent
            //
            this.comboBoxI2cEvent.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5" });
            this.comboBoxI2cEvent.Location = new System.Drawing.Point(60, 21);
            this.comboBoxI2cEvent.Name = "comboBoxI2cEvent";
            this.comboBoxI2cEvent.Size = new System.Drawing.Size(50, 21);
            this.comboBoxI2cEvent.TabIndex = 0;
            this.comboBoxI2cEvent.SelectedIndexChanged += new System.EventHandler(this.comboBoxI2cEvent_SelectedIndexChanged);
            //
            // groupBox15
            //
            this.groupBox15.Controls.Add(this.checkBoxI2cDisableOnDisconnect);
            this.groupBox15.Controls.Add(this.checkBoxI2cEnableTime);
            this.groupBox15.Location = new System.Drawing.Point(170, 134);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(200, 72);
            this.groupBox15.TabIndex = 5;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Options";
            //
            // checkBoxI2cDisableOnDisconnect
            //
            this.checkBoxI2cDisableOnDisconnect.Location = new System.Drawing.Point(10, 43);
            this.checkBoxI2cDisableOnDisconnect.Name = "checkBoxI2cDisableOnDisconnect";
            this.checkBoxI2cDisableOnDisconnect.Size = new System.Drawing.Size(180, 24);
            this.checkBoxI2cDisableOnDisconnect.TabIndex = 1;
            this.checkBoxI2cDisableOnDisconnect.Text = "Disable on Disconnect";
            //
            // checkBoxI2cEnableTime
            //
            this.checkBoxI2cEnableTime.Location = new System.Drawing.Point(10, 19);
            this.checkBoxI2cEnableTime.Name = "checkBoxI2cEnableTime";
            this.checkBoxI2cEnableTime.Size = new System.Drawing.Size(180, 24);
            this.checkBoxI2cEnableTime.TabIndex = 0;
            this.checkBoxI2cEnableTime.Text = "Enable Timer Event";
            //
            // groupBox19
            //
            this.groupBox19.Controls.Add(this.radioButtonI2cClock400);
            this.groupBox19.Controls.Add(this.radioButtonI2cClock100);
            this.groupBox19.Location = new System.Drawing.Point(16, 134);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(140, 72);
            this.groupBox19.TabIndex = 4;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Clock";
            //
            // radioButtonI2cClock400
            //
            this.radioButtonI2cClock400.Location = new System.Drawing.Point(10, 43);
            this.radioButtonI2cClock400.Name = "radioButtonI2cClock400";
            this.radioButtonI2cClock400.Size = new System.Drawing.Size(100, 24);
            this.radioButtonI2cClock400.TabIndex = 1;
            this.radioButtonI2cClock400.TabStop = true;
            this.radioButtonI2cClock400.Text = "400 kHz";
            //
            // radioButtonI2cClock100
            //
            this.radioButtonI2cClock100.Location = new System.Drawing.Point(10, 19);
            this.radioButtonI2cClock100.Name = "radioButtonI2cClock100";
            this.radioButtonI2cClock100.Size = new System.Drawing.Size(100, 24);
            this.radioButtonI2cClock100.TabIndex = 0;
            this.radioButtonI2cClock100.TabStop = true;
            this.radioButtonI2cClock100.Text = "100 kHz";
            //
            // buttonI2cWrite
            //
            this.buttonI2cWrite.Location = new System.Drawing.Point(656, 219);
            this.buttonI2cWrite.Name = "buttonI2cWrite";
            this.buttonI2cWrite.Size = new System.Drawing.Size(75, 23);
            this.buttonI2cWrite.TabIndex = 2;
            this.buttonI2cWrite.Text = "Write";
            this.buttonI2cWrite.Click += new System.EventHandler(this.buttonI2cWrite_Click);
            //
            // buttonI2cRead
            //
            this.buttonI2cRead.Location = new System.Drawing.Point(575, 219);
            this.buttonI2cRead.Name = "buttonI2cRead";
            this.buttonI2cRead.Size = new System.Drawing.Size(75, 23);
            this.buttonI2cRead.TabIndex = 1;
            this.buttonI2cRead.Text = "Read";
            this.buttonI2cRead.Click += new System.EventHandler(this.buttonI2cRead_Click);
            //
            // buttonI2cClear
            //
            this.buttonI2cClear.Location = new System.Drawing.Point(494, 219);
            this.buttonI2cClear.Name = "buttonI2cClear";
            this.buttonI2cClear.Size = new System.Drawing.Size(75, 23);
            this.buttonI2cClear.TabIndex = 0;
            this.buttonI2cClear.Text = "Clear";
            this.buttonI2cClear.Click += new System.EventHandler(this.buttonI2cClear_Click);
            //
            // tabPageSerial
            //
            this.tabPageSerial.Controls.Add(this.groupBox29);
            this.tabPageSerial.Controls.Add(this.groupBoxBS);
            this.tabPageSerial.Controls.Add(this.groupBoxLF);
            this.tabPageSerial.Controls.Add(this.groupBoxCR);
            this.tabPageSerial.Controls.Add(this.groupBox28);
            this.tabPageSerial.Controls.Add(this.groupBoxSerialInterfaceType);
            this.tabPageSerial.Controls.Add(this.buttonSerialWrite);
            this.tabPageSerial.Controls.Add(this.buttonSerialRead);
            this.tabPageSerial.Controls.Add(this.buttonSerialClear);
            this.tabPageSerial.Controls.Add(this.groupBox13);
            this.tabPageSerial.Location = new System.Drawing.Point(4, 22);
            this.tabPageSerial.Name = "tabPageSerial";
            this.tabPageSerial.Size = new System.Drawing.Size(741, 253);
            this.tabPageSerial.TabIndex = 4;
            this.tabPageSerial.Text = "Serial";
            this.tabPageSerial.UseVisualStyleBackColor = true;
            //
            // groupBox29
            //
            this.groupBox29.Controls.Add(this.label20);
            this.groupBox29.Controls.Add(this.label19);
            this.groupBox29.Controls.Add(this.textBoxSerialEscapePreTime);
            this.groupBox29.Controls.Add(this.textBoxSerialEscapePostTime);
            this.groupBox29.Location = new System.Drawing.Point(380, 112);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(160, 96);
            this.groupBox29.TabIndex = 6;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "Escape Guard Times";
            //
            // label20
            //
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(12, 58);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(80, 13);
            this.label20.TabIndex = 3;
            this.label20.Text = "Post Time [ms]";
            //
            // label19
            //
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(12, 28);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(75, 13);
            this.label19.TabIndex = 2;
            this.label19.Text = "Pre Time [ms]";
            //
            // textBoxSerialEscapePreTime
            //
            this.textBoxSerialEscapePreTime.Location = new System.Drawing.Point(96, 25);
            this.textBoxSerialEscapePreTime.Name = "textBoxSerialEscapePreTime";
            this.textBoxSerialEscapePreTime.Size = new System.Drawing.Size(52, 20);
            this.textBoxSerialEscapePreTime.TabIndex = 0;
            //
            // textBoxSerialEscapePostTime
            //
            this.textBoxSerialEscapePostTime.Location = new System.Drawing.Point(96, 55);
            this.textBoxSerialEscapePostTime.Name = "textBoxSerialEscapePostTime";
            this.textBoxSerialEscapePostTime.Size = new System.Drawing.Size(52, 20);
            this.textBoxSerialEscapePostTime.TabIndex = 1;
            //
            // groupBoxBS
            //
            this.groupBoxBS.Controls.Add(this.label34);
            this.groupBoxBS.Controls.Add(this.textBoxCmdEditChar);
            this.groupBoxBS.Location = new System.Drawing.Point(552, 144);
            this.groupBoxBS.Name = "groupBoxBS";
            this.groupBoxBS.Size = new System.Drawing.Size(180, 58);
            this.groupBoxBS.TabIndex = 9;
            this.groupBoxBS.TabStop = false;
            this.groupBoxBS.Text = "Command Line Editing (ATS5)";
            //
            // label34
            //
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(62, 28);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(52, 13);
            this.label34.TabIndex = 1;
            this.label34.Text = "(8 = BS)";
            //
            // textBoxCmdEditChar
            //
            this.textBoxCmdEditChar.Location = new System.Drawing.Point(12, 25);
            this.textBoxCmdEditChar.Name = "textBoxCmdEditChar";
            this.textBoxCmdEditChar.Size = new System.Drawing.Size(44, 20);
            this.textBoxCmdEditChar.TabIndex = 0;
            //
            // groupBoxLF
            //
            this.groupBoxLF.Controls.Add(this.label39);
            this.groupBoxLF.Controls.Add(this.textBoxRspFormChar);
            this.groupBoxLF.Location = new System.Drawing.Point(552, 80);
            this.groupBoxLF.Name = "groupBoxLF";
            this.groupBoxLF.Size = new System.Drawing.Size(180, 58);
            this.groupBoxLF.TabIndex = 8;
            this.groupBoxLF.TabStop = false;
            this.groupBoxLF.Text = "Response Formatting (ATS4)";
            //
            // label39
            //
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(62, 28);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(52, 13);
            this.label39.TabIndex = 1;
            this.label39.Text = "(10 = LF)";
            //
            // textBoxRspFormChar
            //
            this.textBoxRspFormChar.Location = new System.Drawing.Point(12, 25);
            this.textBoxRspFormChar.Name = "textBoxRspFormChar";
            this.textBoxRspFormChar.Size = new System.Drawing.Size(44, 20);
            this.textBoxRspFormChar.TabIndex = 0;
            //
            // groupBoxCR
            //
            this.groupBoxCR.Controls.Add(this.label21);
            this.groupBoxCR.Controls.Add(this.textBoxLineTermChar);
            this.groupBoxCR.Location = new System.Drawing.Point(552, 16);
            this.groupBoxCR.Name = "groupBoxCR";
            this.groupBoxCR.Size = new System.Drawing.Size(180, 58);
            this.groupBoxCR.TabIndex = 7;
            this.groupBoxCR.TabStop = false;
            this.groupBoxCR.Text = "Line Termination (ATS3)";
            //
            // label21
            //
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(62, 28);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(52, 13);
            this.label21.TabIndex = 1;
            this.label21.Text = "(13 = CR)";
            //
            // textBoxLineTermChar
            //
            this.textBoxLineTermChar.Location = new System.Drawing.Point(12, 25);
            this.textBoxLineTermChar.Name = "textBoxLineTermChar";
            this.textBoxLineTermChar.Size = new System.Drawing.Size(44, 20);
            this.textBoxLineTermChar.TabIndex = 0;
            //
            // groupBox28
            //
            this.groupBox28.Controls.Add(this.label18);
            this.groupBox28.Controls.Add(this.textBoxSerialEscapeChar);
            this.groupBox28.Location = new System.Drawing.Point(240, 112);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(130, 96);
            this.groupBox28.TabIndex = 5;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "Escape Char (ATS2)";
            //
            // label18
            //
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(62, 28);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(52, 13);
            this.label18.TabIndex = 1;
            this.label18.Text = "(47 = '/')";
            //
            // textBoxSerialEscapeChar
            //
            this.textBoxSerialEscapeChar.Location = new System.Drawing.Point(12, 25);
            this.textBoxSerialEscapeChar.Name = "textBoxSerialEscapeChar";
            this.textBoxSerialEscapeChar.Size = new System.Drawing.Size(44, 20);
            this.textBoxSerialEscapeChar.TabIndex = 0;
            //
            // groupBoxSerialInterfaceType
            //
            this.groupBoxSerialInterfaceType.Controls.Add(this.comboBoxSerialType);
            this.groupBoxSerialInterfaceType.Location = new System.Drawing.Point(240, 16);
            this.groupBoxSerialInterfaceType.Name = "groupBoxSerialInterfaceType";
            this.groupBoxSerialInterfaceType.Size = new System.Drawing.Size(300, 88);
            this.groupBoxSerialInterfaceType.TabIndex = 4;
        }
    }
}
