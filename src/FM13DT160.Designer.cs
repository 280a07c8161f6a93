namespace R2000Demo
{
    partial class FM13DT160
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.bt_GetTemp = new System.Windows.Forms.Button();
            this.bt_GetVoltage = new System.Windows.Forms.Button();
            this.bt_clean = new System.Windows.Forms.Button();
            this.rTB_Info = new System.Windows.Forms.RichTextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tB_SelectTagID = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.comboBox_MMB = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.textBox_Mstartadd = new System.Windows.Forms.TextBox();
            this.textBox_Mlength = new System.Windows.Forms.TextBox();
            this.checkBox_Choose = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.bt_epcInit = new System.Windows.Forms.Button();
            this.bt_LedON = new System.Windows.Forms.Button();
            this.bt_LedOFF = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.bt_ReadMemory = new System.Windows.Forms.Button();
            this.tB_RWSa = new System.Windows.Forms.TextBox();
            this.tB_RWLen = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.bt_StartTLogger = new System.Windows.Forms.Button();
            this.tB_StartDelay = new System.Windows.Forms.TextBox();
            this.tB_interval = new System.Windows.Forms.TextBox();
            this.tB_MinLimit = new System.Windows.Forms.TextBox();
            this.tB_count = new System.Windows.Forms.TextBox();
            this.tB_MaxLimit = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.bt_StopTLogger = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cB_tempFlag = new System.Windows.Forms.CheckBox();
            this.tB_WriteData = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tB_WriteSa = new System.Windows.Forms.TextBox();
            this.bt_WriteMemory = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // bt_GetTemp
            // 
            this.bt_GetTemp.Location = new System.Drawing.Point(404, 122);
            this.bt_GetTemp.Name = "bt_GetTemp";
            this.bt_GetTemp.Size = new System.Drawing.Size(75, 23);
            this.bt_GetTemp.TabIndex = 0;
            this.bt_GetTemp.Text = "获取温度";
            this.bt_GetTemp.UseVisualStyleBackColor = true;
            this.bt_GetTemp.Click += new System.EventHandler(this.bt_GetTemp_Click);
            // 
            // bt_GetVoltage
            // 
            this.bt_GetVoltage.Location = new System.Drawing.Point(529, 122);
            this.bt_GetVoltage.Name = "bt_GetVoltage";
            this.bt_GetVoltage.Size = new System.Drawing.Size(75, 23);
            this.bt_GetVoltage.TabIndex = 2;
            this.bt_GetVoltage.Text = "获取电压";
            this.bt_GetVoltage.UseVisualStyleBackColor = true;
            this.bt_GetVoltage.Click += new System.EventHandler(this.bt_GetVoltage_Click);
            // 
            // bt_clean
            // 
            this.bt_clean.Location = new System.Drawing.Point(548, 304);
            this.bt_clean.Name = "bt_clean";
            this.bt_clean.Size = new System.Drawing.Size(75, 96);
            this.bt_clean.TabIndex = 3;
            this.bt_clean.Text = "清除";
            this.bt_clean.UseVisualStyleBackColor = true;
            this.bt_clean.Click += new System.EventHandler(this.bt_clean_Click);
            // 
            // rTB_Info
            // 
            this.rTB_Info.Location = new System.Drawing.Point(12, 304);
            this.rTB_Info.Name = "rTB_Info";
            this.rTB_Info.Size = new System.Drawing.Size(530, 96);
            this.rTB_Info.TabIndex = 4;
            this.rTB_Info.Text = "";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.tB_SelectTagID);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.comboBox_MMB);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.textBox_Mstartadd);
            this.groupBox4.Controls.Add(this.textBox_Mlength);
            this.groupBox4.Controls.Add(this.checkBox_Choose);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Location = new System.Drawing.Point(29, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(576, 104);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "过滤设置";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(13, 59);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 1;
            this.label19.Text = "Mask Data:";
            // 
            // tB_SelectTagID
            // 
            this.tB_SelectTagID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tB_SelectTagID.Location = new System.Drawing.Point(15, 74);
            this.tB_SelectTagID.Name = "tB_SelectTagID";
            this.tB_SelectTagID.Size = new System.Drawing.Size(549, 21);
            this.tB_SelectTagID.TabIndex = 2;
            this.tB_SelectTagID.TextChanged += new System.EventHandler(this.tB_SelectTagID_TextChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(13, 17);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(71, 12);
            this.label20.TabIndex = 0;
            this.label20.Text = "Memory Bank";
            // 
            // comboBox_MMB
            // 
            this.comboBox_MMB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MMB.FormattingEnabled = true;
            this.comboBox_MMB.Items.AddRange(new object[] {
            "EPC",
            "TID",
            "USR"});
            this.comboBox_MMB.Location = new System.Drawing.Point(15, 35);
            this.comboBox_MMB.Name = "comboBox_MMB";
            this.comboBox_MMB.Size = new System.Drawing.Size(91, 20);
            this.comboBox_MMB.TabIndex = 1;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(145, 17);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(89, 12);
            this.label21.TabIndex = 0;
            this.label21.Text = "起始地址:(bit)";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(274, 17);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 0;
            this.label22.Text = "长度:(bit)";
            // 
            // textBox_Mstartadd
            // 
            this.textBox_Mstartadd.Location = new System.Drawing.Point(145, 35);
            this.textBox_Mstartadd.MaxLength = 4;
            this.textBox_Mstartadd.Name = "textBox_Mstartadd";
            this.textBox_Mstartadd.Size = new System.Drawing.Size(91, 21);
            this.textBox_Mstartadd.TabIndex = 2;
            this.textBox_Mstartadd.Text = "32";
            // 
            // textBox_Mlength
            // 
            this.textBox_Mlength.Location = new System.Drawing.Point(274, 35);
            this.textBox_Mlength.MaxLength = 4;
            this.textBox_Mlength.Name = "textBox_Mlength";
            this.textBox_Mlength.Size = new System.Drawing.Size(91, 21);
            this.textBox_Mlength.TabIndex = 3;
            this.textBox_Mlength.Text = "96";
            // 
            // checkBox_Choose
            // 
            this.checkBox_Choose.AutoSize = true;
            this.checkBox_Choose.Location = new System.Drawing.Point(457, 38);
            this.checkBox_Choose.Name = "checkBox_Choose";
            this.checkBox_Choose.Size = new System.Drawing.Size(15, 14);
            this.checkBox_Choose.TabIndex = 9;
            this.checkBox_Choose.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(478, 38);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 0;
            this.label16.Text = "启用过滤";
            // 
            // bt_epcInit
            // 
            this.bt_epcInit.Location = new System.Drawing.Point(279, 122);
            this.bt_epcInit.Name = "bt_epcInit";
            this.bt_epcInit.Size = new System.Drawing.Size(75, 23);
            this.bt_epcInit.TabIndex = 6;
            this.bt_epcInit.Text = "EPC Init";
            this.bt_epcInit.UseVisualStyleBackColor = true;
            this.bt_epcInit.Click += new System.EventHandler(this.bt_epcInit_Click);
            // 
            // bt_LedON
            // 
            this.bt_LedON.Location = new System.Drawing.Point(29, 122);
            this.bt_LedON.Name = "bt_LedON";
            this.bt_LedON.Size = new System.Drawing.Size(75, 23);
            this.bt_LedON.TabIndex = 7;
            this.bt_LedON.Text = "LED ON";
            this.bt_LedON.UseVisualStyleBackColor = true;
            this.bt_LedON.Click += new System.EventHandler(this.bt_LedON_Click);
            // 
            // bt_LedOFF
            // 
            this.bt_LedOFF.Location = new System.Drawing.Point(154, 122);
            this.bt_LedOFF.Name = "bt_LedOFF";
            this.bt_LedOFF.Size = new System.Drawing.Size(75, 23);
            this.bt_LedOFF.TabIndex = 8;
            this.bt_LedOFF.Text = "LED OFF";
            this.bt_LedOFF.UseVisualStyleBackColor = true;
            this.bt_LedOFF.Click += new System.EventHandler(this.bt_LedOFF_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(152, 209);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "地址:(HEX)";
            // 
            // bt_ReadMemory
            // 
            this.bt_ReadMemory.Location = new System.Drawing.Point(29, 225);
            this.bt_ReadMemory.Name = "bt_ReadMemory";
            this.bt_ReadMemory.Size = new System.Drawing.Size(75, 23);
            this.bt_ReadMemory.TabIndex = 11;
            this.bt_ReadMemory.Text = "Read Mem";
            this.bt_ReadMemory.UseVisualStyleBackColor = true;
            this.bt_ReadMemory.Click += new System.EventHandler(this.bt_ReadMemory_Click);
            // 
            // tB_RWSa
            // 
            this.tB_RWSa.Location = new System.Drawing.Point(154, 227);
            this.tB_RWSa.MaxLength = 4;
            this.tB_RWSa.Name = "tB_RWSa";
            this.tB_RWSa.Size = new System.Drawing.Size(60, 21);
            this.tB_RWSa.TabIndex = 10;
            this.tB_RWSa.Text = "1000";
            // 
            // tB_RWLen
            // 
            this.tB_RWLen.Location = new System.Drawing.Point(247, 227);
            this.tB_RWLen.MaxLength = 4;
            this.tB_RWLen.Name = "tB_RWLen";
            this.tB_RWLen.Size = new System.Drawing.Size(60, 21);
            this.tB_RWLen.TabIndex = 13;
            this.tB_RWLen.Text = "32";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(245, 209);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 12;
            this.label2.Text = "长度:";
            // 
            // bt_StartTLogger
            // 
            this.bt_StartTLogger.Location = new System.Drawing.Point(29, 158);
            this.bt_StartTLogger.Name = "bt_StartTLogger";
            this.bt_StartTLogger.Size = new System.Drawing.Size(75, 23);
            this.bt_StartTLogger.TabIndex = 14;
            this.bt_StartTLogger.Text = "自动测温";
            this.bt_StartTLogger.UseVisualStyleBackColor = true;
            this.bt_StartTLogger.Click += new System.EventHandler(this.bt_StartTLogger_Click);
            // 
            // tB_StartDelay
            // 
            this.tB_StartDelay.Location = new System.Drawing.Point(154, 175);
            this.tB_StartDelay.MaxLength = 4;
            this.tB_StartDelay.Name = "tB_StartDelay";
            this.tB_StartDelay.Size = new System.Drawing.Size(30, 21);
            this.tB_StartDelay.TabIndex = 15;
            this.tB_StartDelay.Text = "1";
            // 
            // tB_interval
            // 
            this.tB_interval.Location = new System.Drawing.Point(247, 175);
            this.tB_interval.MaxLength = 4;
            this.tB_interval.Name = "tB_interval";
            this.tB_interval.Size = new System.Drawing.Size(30, 21);
            this.tB_interval.TabIndex = 16;
            this.tB_interval.Text = "15";
            // 
            // tB_MinLimit
            // 
            this.tB_MinLimit.Location = new System.Drawing.Point(340, 175);
            this.tB_MinLimit.MaxLength = 4;
            this.tB_MinLimit.Name = "tB_MinLimit";
            this.tB_MinLimit.Size = new System.Drawing.Size(45, 21);
            this.tB_MinLimit.TabIndex = 17;
            this.tB_MinLimit.Text = "-35";
            // 
            // tB_count
            // 
            this.tB_count.Location = new System.Drawing.Point(526, 175);
            this.tB_count.MaxLength = 4;
            this.tB_count.Name = "tB_count";
            this.tB_count.Size = new System.Drawing.Size(60, 21);
            this.tB_count.TabIndex = 18;
            this.tB_count.Text = "1000";
            // 
            // tB_MaxLimit
            // 
            this.tB_MaxLimit.Location = new System.Drawing.Point(433, 175);
            this.tB_MaxLimit.MaxLength = 4;
            this.tB_MaxLimit.Name = "tB_MaxLimit";
            this.tB_MaxLimit.Size = new System.Drawing.Size(45, 21);
            this.tB_MaxLimit.TabIndex = 19;
            this.tB_MaxLimit.Text = "50";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(138, 160);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 20;
            this.label3.Text = "StartDelay";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(243, 160);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 21;
            this.label4.Text = "interval";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(338, 160);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 22;
            this.label5.Text = "MinLimit";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(430, 160);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 23;
            this.label6.Text = "MaxLimit";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(534, 160);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 12);
            this.label7.TabIndex = 24;
            this.label7.Text = "count";
            // 
            // bt_StopTLogger
            // 
            this.bt_StopTLogger.Location = new System.Drawing.Point(29, 187);
            this.bt_StopTLogger.Name = "bt_StopTLogger";
            this.bt_StopTLogger.Size = new System.Drawing.Size(75, 23);
            this.bt_StopTLogger.TabIndex = 25;
            this.bt_StopTLogger.Text = "停止";
            this.bt_StopTLogger.UseVisualStyleBackColor = true;
            this.bt_StopTLogger.Click += new System.EventHandler(this.bt_StopTLogger_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(387, 178);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 12);
            this.label8.TabIndex = 26;
            this.label8.Text = "℃";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(480, 178);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 27;
            this.label9.Text = "℃";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(186, 178);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 28;
            this.label10.Text = "Minute";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(279, 178);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 29;
            this.label11.Text = "second";
            // 
            // cB_tempFlag
            // 
            this.cB_tempFlag.AutoSize = true;
            this.cB_tempFlag.Checked = true;
            this.cB_tempFlag.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cB_tempFlag.Location = new System.Drawing.Point(486, 230);
            this.cB_tempFlag.Name = "cB_tempFlag";
            this.cB_tempFlag.Size = new System.Drawing.Size(72, 16);
            this.cB_tempFlag.TabIndex = 10;
            this.cB_tempFlag.Text = "温度显示";
            this.cB_tempFlag.UseVisualStyleBackColor = true;
            // 
            // tB_WriteData
            // 
            this.tB_WriteData.Location = new System.Drawing.Point(247, 273);
            this.tB_WriteData.MaxLength = 8;
            this.tB_WriteData.Name = "tB_WriteData";
            this.tB_WriteData.Size = new System.Drawing.Size(60, 21);
            this.tB_WriteData.TabIndex = 34;
            this.tB_WriteData.Text = "00000000";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(245, 255);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(59, 12);
            this.label12.TabIndex = 33;
            this.label12.Text = "data(HEX)";
            // 
            // tB_WriteSa
            // 
            this.tB_WriteSa.Location = new System.Drawing.Point(154, 273);
            this.tB_WriteSa.MaxLength = 4;
            this.tB_WriteSa.Name = "tB_WriteSa";
            this.tB_WriteSa.Size = new System.Drawing.Size(60, 21);
            this.tB_WriteSa.TabIndex = 31;
            this.tB_WriteSa.Text = "1000";
            // 
            // bt_WriteMemory
            // 
            this.bt_WriteMemory.Location = new System.Drawing.Point(29, 271);
            this.bt_WriteMemory.Name = "bt_WriteMemory";
            this.bt_WriteMemory.Size = new System.Drawing.Size(75, 23);
            this.bt_WriteMemory.TabIndex = 32;
            this.bt_WriteMemory.Text = "Write Mem";
            this.bt_WriteMemory.UseVisualStyleBackColor = true;
            this.bt_WriteMemory.Click += new System.EventHandler(this.bt_WriteMemory_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(152, 255);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 30;
            this.label13.Text = "地址:(HEX)";
            // 
            // FM13DT160
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 412);
            this.Controls.Add(this.tB_WriteData);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.tB_WriteSa);
            this.Controls.Add(this.bt_WriteMemory);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.cB_tempFlag);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.bt_StopTLogger);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tB_MaxLimit);
            this.Controls.Add(this.tB_count);
            this.Controls.Add(this.tB_MinLimit);
            this.Controls.Add(this.tB_interval);
            this.Controls.Add(this.tB_StartDelay);
            this.Controls.Add(this.bt_StartTLogger);
            this.Controls.Add(this.tB_RWLen);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tB_RWSa);
            this.Controls.Add(this.bt_ReadMemory);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bt_LedOFF);
            this.Controls.Add(this.bt_LedON);
            this.Controls.Add(this.bt_epcInit);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.rTB_Info);
            this.Controls.Add(this.bt_clean);
            this.Controls.Add(this.bt_GetVoltage);
            this.Controls.Add(this.bt_GetTemp);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FM13DT160";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FM13DT160";
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button bt_GetTemp;

        private System.Windows.Forms.Button bt_GetVoltage;
        private System.Windows.Forms.Button bt_clean;
        private System.Windows.Forms.RichTextBox rTB_Info;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox tB_SelectTagID;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox comboBox_MMB;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textBox_Mstartadd;
        private System.Windows.Forms.TextBox textBox_Mlength;
        private System.Windows.Forms.CheckBox checkBox_Choose;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button bt_epcInit;
        private System.Windows.Forms.Button bt_LedON;
        private System.Windows.Forms.Button bt_LedOFF;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button bt_ReadMemory;
        private System.Windows.Forms.TextBox tB_RWSa;
        private System.Windows.Forms.TextBox tB_RWLen;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button bt_StartTLogger;
        private System.Windows.Forms.TextBox tB_StartDelay;
        private System.Windows.Forms.TextBox tB_interval;
        private System.Windows.Forms.TextBox tB_MinLimit;
        private System.Windows.Forms.TextBox tB_count;
        private System.Windows.Forms.TextBox tB_MaxLimit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button bt_StopTLogger;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox cB_tempFlag;
        private System.Windows.Forms.TextBox tB_WriteData;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tB_WriteSa;
        private System.Windows.Forms.Button bt_WriteMemory;
        private System.Windows.Forms.Label label13;
    }
}
