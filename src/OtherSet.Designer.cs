namespace R2000Demo
{
    partial class OtherSet
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OtherSet));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bt_BaudSet = new System.Windows.Forms.Button();
            this.cbB_Baud = new System.Windows.Forms.ComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.cB_CH912xChNum = new System.Windows.Forms.ComboBox();
            this.rB_WCH912x = new System.Windows.Forms.RadioButton();
            this.rB_NetUsrModule = new System.Windows.Forms.RadioButton();
            this.lB_NetWaring = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.cB_Netbaud = new System.Windows.Forms.ComboBox();
            this.bt_GetNetBaud = new System.Windows.Forms.Button();
            this.bt_SetNetBaud = new System.Windows.Forms.Button();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.tB_NetLocPort = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tB_NetRemPort = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cB_NetMode = new System.Windows.Forms.ComboBox();
            this.bt_GetNetMode = new System.Windows.Forms.Button();
            this.bt_SetNetMode = new System.Windows.Forms.Button();
            this.tB_NetReip = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.cB_IPMode = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tB_NetGetway = new System.Windows.Forms.TextBox();
            this.tB_NetSub = new System.Windows.Forms.TextBox();
            this.bt_GetNetLoc = new System.Windows.Forms.Button();
            this.bt_SetNetLoc = new System.Windows.Forms.Button();
            this.tB_Netip = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.lb_WifiWaring = new System.Windows.Forms.Label();
            this.tabControlWifi = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.tB_APSub = new System.Windows.Forms.TextBox();
            this.tB_APLanip = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.cB_APEncry = new System.Windows.Forms.ComboBox();
            this.tB_APkey = new System.Windows.Forms.TextBox();
            this.bt_GetAPPara = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.tB_APSSID = new System.Windows.Forms.TextBox();
            this.cB_APAuthMode = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.bt_SetAPPara = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.bt_GetConnStatus = new System.Windows.Forms.Button();
            this.cB_STAStatus = new System.Windows.Forms.ComboBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.cB_STAIPMode = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.tB_STAGateway = new System.Windows.Forms.TextBox();
            this.tB_STASub = new System.Windows.Forms.TextBox();
            this.tB_STAIP = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.cB_STAEncry = new System.Windows.Forms.ComboBox();
            this.tB_STAKey = new System.Windows.Forms.TextBox();
            this.bt_GetSTAPara = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.tB_STASSID = new System.Windows.Forms.TextBox();
            this.cB_STAAuth = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.bt_SetSTAPara = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tB_WiFiRemPort = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cB_WiFiType = new System.Windows.Forms.ComboBox();
            this.tB_WiFiRemIP = new System.Windows.Forms.TextBox();
            this.bt_GetWiFiMode = new System.Windows.Forms.Button();
            this.bt_SetWiFiMode = new System.Windows.Forms.Button();
            this.cB_WifiMode = new System.Windows.Forms.ComboBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox_485addr = new System.Windows.Forms.GroupBox();
            this.tB_RS485Addr = new System.Windows.Forms.TextBox();
            this.bt_GetRS485Addr = new System.Windows.Forms.Button();
            this.bt_SetRS485Addr = new System.Windows.Forms.Button();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.groupBox_Canaddr = new System.Windows.Forms.GroupBox();
            this.tB_CanAddr = new System.Windows.Forms.TextBox();
            this.bt_GetCanAddr = new System.Windows.Forms.Button();
            this.bt_SetCanAddr = new System.Windows.Forms.Button();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.groupBox_wie34 = new System.Windows.Forms.GroupBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.tB_Wie34PID2 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tB_Wie34PID1 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tB_Wie34HID2 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tB_Wie34HID1 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cB_Wiegand34Flag = new System.Windows.Forms.CheckBox();
            this.bt_GetWie34 = new System.Windows.Forms.Button();
            this.bt_SetWie34 = new System.Windows.Forms.Button();
            this.groupBox_wie26 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tB_Wie26PID2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tB_Wie26PID1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tB_Wie26HID = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cB_Wiegand26Flag = new System.Windows.Forms.CheckBox();
            this.bt_GetWie26 = new System.Windows.Forms.Button();
            this.bt_SetWie26 = new System.Windows.Forms.Button();
            this.groupBox_WieSetting = new System.Windows.Forms.GroupBox();
            this.cB_WiegandType = new System.Windows.Forms.ComboBox();
            this.cB_WiegandSaveFlag = new System.Windows.Forms.CheckBox();
            this.bt_GetWiegand = new System.Windows.Forms.Button();
            this.bt_SetWiegand = new System.Windows.Forms.Button();
            this.cB_WiegandSW = new System.Windows.Forms.ComboBox();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pB_FactorySetBluetooth = new System.Windows.Forms.ProgressBar();
            this.bt_ResetBluetooth = new System.Windows.Forms.Button();
            this.groupBox_BlueMAC = new System.Windows.Forms.GroupBox();
            this.tB_BlueMAC = new System.Windows.Forms.TextBox();
            this.bt_GetBlueMAC = new System.Windows.Forms.Button();
            this.bt_SetBlueMAC = new System.Windows.Forms.Button();
            this.groupBox_BlueSN = new System.Windows.Forms.GroupBox();
            this.tB_BlueSN = new System.Windows.Forms.TextBox();
            this.bt_GetBlueSN = new System.Windows.Forms.Button();
            this.bt_SetBlueSN = new System.Windows.Forms.Button();
            this.groupBox_BlueName = new System.Windows.Forms.GroupBox();
            this.tB_BlueName = new System.Windows.Forms.TextBox();
            this.bt_GetBlueName = new System.Windows.Forms.Button();
            this.bt_SetBlueName = new System.Windows.Forms.Button();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.bt_StopCfg4G = new System.Windows.Forms.Button();
            this.bt_StartCfg4G = new System.Windows.Forms.Button();
            this.pB_Cfg4Gprocess = new System.Windows.Forms.ProgressBar();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cB_4GNet = new System.Windows.Forms.ComboBox();
            this.bt_Get4GConnStatis = new System.Windows.Forms.Button();
            this.cB_4GStatus = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.tabControl4G = new System.Windows.Forms.TabControl();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label57 = new System.Windows.Forms.Label();
            this.cB_EnableSocketB = new System.Windows.Forms.CheckBox();
            this.cB_EnableSocketA = new System.Windows.Forms.CheckBox();
            this.tB_HeartbeatTime = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.tB_HeartbeatData = new System.Windows.Forms.TextBox();
            this.cB_EnableHeartbeat = new System.Windows.Forms.CheckBox();
            this.cB_socketBType = new System.Windows.Forms.ComboBox();
            this.tB_socketBPort = new System.Windows.Forms.TextBox();
            this.tB_socketBIP = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.cB_socketAType = new System.Windows.Forms.ComboBox();
            this.tB_socketAPort = new System.Windows.Forms.TextBox();
            this.bt_GetSocketPara = new System.Windows.Forms.Button();
            this.tB_socketAIP = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.bt_SetSocketPara = new System.Windows.Forms.Button();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cB_isFilterHttpHead = new System.Windows.Forms.CheckBox();
            this.cB_httpType = new System.Windows.Forms.ComboBox();
            this.label53 = new System.Windows.Forms.Label();
            this.tB_httpHeaderURL = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.tB_httpTimeout = new System.Windows.Forms.TextBox();
            this.tB_httpTargetPort = new System.Windows.Forms.TextBox();
            this.tB_httpTargetIP = new System.Windows.Forms.TextBox();
            this.tB_httpURL = new System.Windows.Forms.TextBox();
            this.bt_GetHttpPara = new System.Windows.Forms.Button();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.bt_SetHttpPara = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.bt_Get4Gmode = new System.Windows.Forms.Button();
            this.bt_Set4Gmode = new System.Windows.Forms.Button();
            this.cB_4GWorkMode = new System.Windows.Forms.ComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabControlWifi.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox_485addr.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox_Canaddr.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.groupBox_wie34.SuspendLayout();
            this.groupBox_wie26.SuspendLayout();
            this.groupBox_WieSetting.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox_BlueMAC.SuspendLayout();
            this.groupBox_BlueSN.SuspendLayout();
            this.groupBox_BlueName.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabControl4G.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bt_BaudSet);
            this.groupBox1.Controls.Add(this.cbB_Baud);
            this.groupBox1.Location = new System.Drawing.Point(6, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(296, 53);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "波特率设置:";
            // 
            // bt_BaudSet
            // 
            this.bt_BaudSet.Location = new System.Drawing.Point(215, 18);
            this.bt_BaudSet.Name = "bt_BaudSet";
            this.bt_BaudSet.Size = new System.Drawing.Size(75, 23);
            this.bt_BaudSet.TabIndex = 1;
            this.bt_BaudSet.Text = "设置";
            this.bt_BaudSet.UseVisualStyleBackColor = true;
            this.bt_BaudSet.Click += new System.EventHandler(this.bt_BaudSet_Click);
            // 
            // cbB_Baud
            // 
            this.cbB_Baud.FormattingEnabled = true;
            this.cbB_Baud.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400",
            "460800",
            "921600"});
            this.cbB_Baud.Location = new System.Drawing.Point(6, 20);
            this.cbB_Baud.Name = "cbB_Baud";
            this.cbB_Baud.Size = new System.Drawing.Size(90, 20);
            this.cbB_Baud.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(620, 460);
            this.tabControl1.TabIndex = 6;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(612, 434);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "串口参数";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.cB_CH912xChNum);
            this.tabPage2.Controls.Add(this.rB_WCH912x);
            this.tabPage2.Controls.Add(this.rB_NetUsrModule);
            this.tabPage2.Controls.Add(this.lB_NetWaring);
            this.tabPage2.Controls.Add(this.groupBox11);
            this.tabPage2.Controls.Add(this.groupBox12);
            this.tabPage2.Controls.Add(this.groupBox9);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(612, 434);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "网口参数";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // cB_CH912xChNum
            // 
            this.cB_CH912xChNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_CH912xChNum.FormattingEnabled = true;
            this.cB_CH912xChNum.Items.AddRange(new object[] {
            "Socket A",
            "Socket B"});
            this.cB_CH912xChNum.Location = new System.Drawing.Point(482, 27);
            this.cB_CH912xChNum.Name = "cB_CH912xChNum";
            this.cB_CH912xChNum.Size = new System.Drawing.Size(118, 20);
            this.cB_CH912xChNum.TabIndex = 14;
            this.cB_CH912xChNum.Visible=false;
            // 
            // rB_WCH912x
            // 
            this.rB_WCH912x.AutoSize = true;
            this.rB_WCH912x.Location = new System.Drawing.Point(306, 27);
            this.rB_WCH912x.Name = "rB_WCH912x";
            this.rB_WCH912x.Size = new System.Drawing.Size(95, 16);
            this.rB_WCH912x.TabIndex = 8;
            this.rB_WCH912x.Text = "南京沁恒912x";
            this.rB_WCH912x.UseVisualStyleBackColor = true;
            this.rB_WCH912x.CheckedChanged += new System.EventHandler(this.rB_WCH912x_CheckedChanged);
            // 
            // rB_NetUsrModule
            // 
            this.rB_NetUsrModule.AutoSize = true;
            this.rB_NetUsrModule.Checked = true;
            this.rB_NetUsrModule.Location = new System.Drawing.Point(114, 27);
            this.rB_NetUsrModule.Name = "rB_NetUsrModule";
            this.rB_NetUsrModule.Size = new System.Drawing.Size(95, 16);
            this.rB_NetUsrModule.TabIndex = 8;
            this.rB_NetUsrModule.TabStop = true;
            this.rB_NetUsrModule.Text = "有人网口模块";
            this.rB_NetUsrModule.UseVisualStyleBackColor = true;
            // 
            // lB_NetWaring
            // 
            this.lB_NetWaring.AutoSize = true;
            this.lB_NetWaring.Font = new System.Drawing.Font("黑体", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lB_NetWaring.ForeColor = System.Drawing.Color.Red;
            this.lB_NetWaring.Location = new System.Drawing.Point(100, 383);
            this.lB_NetWaring.Name = "lB_NetWaring";
            this.lB_NetWaring.Size = new System.Drawing.Size(411, 35);
            this.lB_NetWaring.TabIndex = 7;
            this.lB_NetWaring.Text = "设置成功后，请重启设备";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.cB_Netbaud);
            this.groupBox11.Controls.Add(this.bt_GetNetBaud);
            this.groupBox11.Controls.Add(this.bt_SetNetBaud);
            this.groupBox11.Location = new System.Drawing.Point(6, 267);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(600, 89);
            this.groupBox11.TabIndex = 6;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "网口模块通信波特率:";
            // 
            // cB_Netbaud
            // 
            this.cB_Netbaud.FormattingEnabled = true;
            this.cB_Netbaud.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400",
            "460800"});
            this.cB_Netbaud.Location = new System.Drawing.Point(108, 19);
            this.cB_Netbaud.Name = "cB_Netbaud";
            this.cB_Netbaud.Size = new System.Drawing.Size(118, 20);
            this.cB_Netbaud.TabIndex = 13;
            // 
            // bt_GetNetBaud
            // 
            this.bt_GetNetBaud.Location = new System.Drawing.Point(519, 48);
            this.bt_GetNetBaud.Name = "bt_GetNetBaud";
            this.bt_GetNetBaud.Size = new System.Drawing.Size(75, 23);
            this.bt_GetNetBaud.TabIndex = 3;
            this.bt_GetNetBaud.Text = "获取";
            this.bt_GetNetBaud.UseVisualStyleBackColor = true;
            this.bt_GetNetBaud.Click += new System.EventHandler(this.bt_GetNetBaud_Click);
            // 
            // bt_SetNetBaud
            // 
            this.bt_SetNetBaud.Location = new System.Drawing.Point(519, 17);
            this.bt_SetNetBaud.Name = "bt_SetNetBaud";
            this.bt_SetNetBaud.Size = new System.Drawing.Size(75, 23);
            this.bt_SetNetBaud.TabIndex = 2;
            this.bt_SetNetBaud.Text = "设置";
            this.bt_SetNetBaud.UseVisualStyleBackColor = true;
            this.bt_SetNetBaud.Click += new System.EventHandler(this.bt_SetNetBaud_Click);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.tB_NetLocPort);
            this.groupBox12.Controls.Add(this.label17);
            this.groupBox12.Controls.Add(this.label7);
            this.groupBox12.Controls.Add(this.label11);
            this.groupBox12.Controls.Add(this.tB_NetRemPort);
            this.groupBox12.Controls.Add(this.label8);
            this.groupBox12.Controls.Add(this.cB_NetMode);
            this.groupBox12.Controls.Add(this.bt_GetNetMode);
            this.groupBox12.Controls.Add(this.bt_SetNetMode);
            this.groupBox12.Controls.Add(this.tB_NetReip);
            this.groupBox12.Location = new System.Drawing.Point(6, 161);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(600, 100);
            this.groupBox12.TabIndex = 5;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "工作模式:";
            // 
            // tB_NetLocPort
            // 
            this.tB_NetLocPort.Location = new System.Drawing.Point(387, 23);
            this.tB_NetLocPort.Name = "tB_NetLocPort";
            this.tB_NetLocPort.Size = new System.Drawing.Size(118, 21);
            this.tB_NetLocPort.TabIndex = 10;
            this.tB_NetLocPort.Text = "20108";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 67);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(47, 12);
            this.label17.TabIndex = 11;
            this.label17.Text = "目标IP:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(298, 26);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 9;
            this.label7.Text = "本地端口:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 26);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 12);
            this.label11.TabIndex = 12;
            this.label11.Text = "模式:";
            // 
            // tB_NetRemPort
            // 
            this.tB_NetRemPort.Location = new System.Drawing.Point(387, 64);
            this.tB_NetRemPort.Name = "tB_NetRemPort";
            this.tB_NetRemPort.Size = new System.Drawing.Size(118, 21);
            this.tB_NetRemPort.TabIndex = 11;
            this.tB_NetRemPort.Text = "8234";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(298, 67);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 12);
            this.label8.TabIndex = 10;
            this.label8.Text = "远程端口:";
            // 
            // cB_NetMode
            // 
            this.cB_NetMode.FormattingEnabled = true;
            this.cB_NetMode.Items.AddRange(new object[] {
            "TCP Server",
            "TCP Client",
            "UDP Server",
            "UDP Client"});
            this.cB_NetMode.Location = new System.Drawing.Point(108, 23);
            this.cB_NetMode.Name = "cB_NetMode";
            this.cB_NetMode.Size = new System.Drawing.Size(118, 20);
            this.cB_NetMode.TabIndex = 4;
            this.cB_NetMode.SelectedIndexChanged += new System.EventHandler(this.cB_NetMode_SelectedIndexChanged);
            // 
            // bt_GetNetMode
            // 
            this.bt_GetNetMode.Location = new System.Drawing.Point(519, 62);
            this.bt_GetNetMode.Name = "bt_GetNetMode";
            this.bt_GetNetMode.Size = new System.Drawing.Size(75, 23);
            this.bt_GetNetMode.TabIndex = 3;
            this.bt_GetNetMode.Text = "获取";
            this.bt_GetNetMode.UseVisualStyleBackColor = true;
            this.bt_GetNetMode.Click += new System.EventHandler(this.bt_GetNetMode_Click);
            // 
            // bt_SetNetMode
            // 
            this.bt_SetNetMode.Location = new System.Drawing.Point(519, 21);
            this.bt_SetNetMode.Name = "bt_SetNetMode";
            this.bt_SetNetMode.Size = new System.Drawing.Size(75, 23);
            this.bt_SetNetMode.TabIndex = 2;
            this.bt_SetNetMode.Text = "设置";
            this.bt_SetNetMode.UseVisualStyleBackColor = true;
            this.bt_SetNetMode.Click += new System.EventHandler(this.bt_SetNetMode_Click);
            // 
            // tB_NetReip
            // 
            this.tB_NetReip.Location = new System.Drawing.Point(108, 64);
            this.tB_NetReip.Name = "tB_NetReip";
            this.tB_NetReip.Size = new System.Drawing.Size(118, 21);
            this.tB_NetReip.TabIndex = 0;
            this.tB_NetReip.Text = "192.168.1.10";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.cB_IPMode);
            this.groupBox9.Controls.Add(this.label18);
            this.groupBox9.Controls.Add(this.label6);
            this.groupBox9.Controls.Add(this.label5);
            this.groupBox9.Controls.Add(this.label4);
            this.groupBox9.Controls.Add(this.tB_NetGetway);
            this.groupBox9.Controls.Add(this.tB_NetSub);
            this.groupBox9.Controls.Add(this.bt_GetNetLoc);
            this.groupBox9.Controls.Add(this.bt_SetNetLoc);
            this.groupBox9.Controls.Add(this.tB_Netip);
            this.groupBox9.Location = new System.Drawing.Point(6, 66);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(600, 89);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "本机设置:";
            // 
            // cB_IPMode
            // 
            this.cB_IPMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_IPMode.FormattingEnabled = true;
            this.cB_IPMode.Items.AddRange(new object[] {
            "Static IP",
            "DHCP/Auto IP"});
            this.cB_IPMode.Location = new System.Drawing.Point(108, 22);
            this.cB_IPMode.Name = "cB_IPMode";
            this.cB_IPMode.Size = new System.Drawing.Size(118, 20);
            this.cB_IPMode.TabIndex = 13;
            this.cB_IPMode.SelectedIndexChanged += new System.EventHandler(this.cB_IPMode_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 25);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(47, 12);
            this.label18.TabIndex = 9;
            this.label18.Text = "IP模式:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(298, 56);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 12);
            this.label6.TabIndex = 8;
            this.label6.Text = "网关:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 7;
            this.label5.Text = "子网掩码:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(297, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "IP地址:";
            // 
            // tB_NetGetway
            // 
            this.tB_NetGetway.Location = new System.Drawing.Point(387, 53);
            this.tB_NetGetway.Name = "tB_NetGetway";
            this.tB_NetGetway.Size = new System.Drawing.Size(118, 21);
            this.tB_NetGetway.TabIndex = 5;
            this.tB_NetGetway.Text = "192.168.1.1";
            // 
            // tB_NetSub
            // 
            this.tB_NetSub.Location = new System.Drawing.Point(108, 53);
            this.tB_NetSub.Name = "tB_NetSub";
            this.tB_NetSub.Size = new System.Drawing.Size(118, 21);
            this.tB_NetSub.TabIndex = 4;
            this.tB_NetSub.Text = "255.255.255.0";
            // 
            // bt_GetNetLoc
            // 
            this.bt_GetNetLoc.Location = new System.Drawing.Point(519, 51);
            this.bt_GetNetLoc.Name = "bt_GetNetLoc";
            this.bt_GetNetLoc.Size = new System.Drawing.Size(75, 23);
            this.bt_GetNetLoc.TabIndex = 3;
            this.bt_GetNetLoc.Text = "获取";
            this.bt_GetNetLoc.UseVisualStyleBackColor = true;
            this.bt_GetNetLoc.Click += new System.EventHandler(this.bt_GetNetLoc_Click);
            // 
            // bt_SetNetLoc
            // 
            this.bt_SetNetLoc.Location = new System.Drawing.Point(519, 20);
            this.bt_SetNetLoc.Name = "bt_SetNetLoc";
            this.bt_SetNetLoc.Size = new System.Drawing.Size(75, 23);
            this.bt_SetNetLoc.TabIndex = 2;
            this.bt_SetNetLoc.Text = "设置";
            this.bt_SetNetLoc.UseVisualStyleBackColor = true;
            this.bt_SetNetLoc.Click += new System.EventHandler(this.bt_SetNetLoc_Click);
            // 
            // tB_Netip
            // 
            this.tB_Netip.Location = new System.Drawing.Point(387, 22);
            this.tB_Netip.Name = "tB_Netip";
            this.tB_Netip.Size = new System.Drawing.Size(118, 21);
            this.tB_Netip.TabIndex = 0;
            this.tB_Netip.Text = "192.168.1.10";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.lb_WifiWaring);
            this.tabPage3.Controls.Add(this.tabControlWifi);
            this.tabPage3.Controls.Add(this.groupBox10);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(612, 434);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "WIFI参数";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // lb_WifiWaring
            // 
            this.lb_WifiWaring.AutoSize = true;
            this.lb_WifiWaring.Font = new System.Drawing.Font("黑体", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_WifiWaring.ForeColor = System.Drawing.Color.Red;
            this.lb_WifiWaring.Location = new System.Drawing.Point(107, 370);
            this.lb_WifiWaring.Name = "lb_WifiWaring";
            this.lb_WifiWaring.Size = new System.Drawing.Size(411, 35);
            this.lb_WifiWaring.TabIndex = 23;
            this.lb_WifiWaring.Text = "设置成功后，请重启设备";
            // 
            // tabControlWifi
            // 
            this.tabControlWifi.Controls.Add(this.tabPage4);
            this.tabControlWifi.Controls.Add(this.tabPage5);
            this.tabControlWifi.Location = new System.Drawing.Point(3, 103);
            this.tabControlWifi.Name = "tabControlWifi";
            this.tabControlWifi.SelectedIndex = 0;
            this.tabControlWifi.Size = new System.Drawing.Size(606, 264);
            this.tabControlWifi.TabIndex = 1;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox16);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(598, 238);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "WiFi直连";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.label29);
            this.groupBox16.Controls.Add(this.label30);
            this.groupBox16.Controls.Add(this.tB_APSub);
            this.groupBox16.Controls.Add(this.tB_APLanip);
            this.groupBox16.Controls.Add(this.label31);
            this.groupBox16.Controls.Add(this.label32);
            this.groupBox16.Controls.Add(this.cB_APEncry);
            this.groupBox16.Controls.Add(this.tB_APkey);
            this.groupBox16.Controls.Add(this.bt_GetAPPara);
            this.groupBox16.Controls.Add(this.label33);
            this.groupBox16.Controls.Add(this.tB_APSSID);
            this.groupBox16.Controls.Add(this.cB_APAuthMode);
            this.groupBox16.Controls.Add(this.label34);
            this.groupBox16.Controls.Add(this.bt_SetAPPara);
            this.groupBox16.Location = new System.Drawing.Point(6, 6);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(586, 186);
            this.groupBox16.TabIndex = 9;
            this.groupBox16.TabStop = false;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(337, 49);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(59, 12);
            this.label29.TabIndex = 18;
            this.label29.Text = "子网掩码:";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(337, 22);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(47, 12);
            this.label30.TabIndex = 17;
            this.label30.Text = "LAN IP:";
            // 
            // tB_APSub
            // 
            this.tB_APSub.Location = new System.Drawing.Point(439, 46);
            this.tB_APSub.Name = "tB_APSub";
            this.tB_APSub.Size = new System.Drawing.Size(118, 21);
            this.tB_APSub.TabIndex = 15;
            this.tB_APSub.Text = "255.255.255.0";
            // 
            // tB_APLanip
            // 
            this.tB_APLanip.Location = new System.Drawing.Point(439, 19);
            this.tB_APLanip.Name = "tB_APLanip";
            this.tB_APLanip.Size = new System.Drawing.Size(118, 21);
            this.tB_APLanip.TabIndex = 14;
            this.tB_APLanip.Text = "192.168.1.10";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 102);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(59, 12);
            this.label31.TabIndex = 8;
            this.label31.Text = "加密算法:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 76);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(59, 12);
            this.label32.TabIndex = 7;
            this.label32.Text = "认证模式:";
            // 
            // cB_APEncry
            // 
            this.cB_APEncry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_APEncry.FormattingEnabled = true;
            this.cB_APEncry.Items.AddRange(new object[] {
            "None(推荐)",
            "WEP-H",
            "WEP-A",
            "TKIP",
            "AES",
            "TKIPAES"});
            this.cB_APEncry.Location = new System.Drawing.Point(118, 99);
            this.cB_APEncry.Name = "cB_APEncry";
            this.cB_APEncry.Size = new System.Drawing.Size(118, 20);
            this.cB_APEncry.TabIndex = 6;
            // 
            // tB_APkey
            // 
            this.tB_APkey.Location = new System.Drawing.Point(118, 46);
            this.tB_APkey.MaxLength = 64;
            this.tB_APkey.Name = "tB_APkey";
            this.tB_APkey.Size = new System.Drawing.Size(185, 21);
            this.tB_APkey.TabIndex = 3;
            // 
            // bt_GetAPPara
            // 
            this.bt_GetAPPara.Location = new System.Drawing.Point(482, 97);
            this.bt_GetAPPara.Name = "bt_GetAPPara";
            this.bt_GetAPPara.Size = new System.Drawing.Size(75, 23);
            this.bt_GetAPPara.TabIndex = 6;
            this.bt_GetAPPara.Text = "获取";
            this.bt_GetAPPara.UseVisualStyleBackColor = true;
            this.bt_GetAPPara.Click += new System.EventHandler(this.bt_GetAPPara_Click);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 49);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(47, 12);
            this.label33.TabIndex = 2;
            this.label33.Text = "AP Key:";
            // 
            // tB_APSSID
            // 
            this.tB_APSSID.Location = new System.Drawing.Point(118, 19);
            this.tB_APSSID.MaxLength = 64;
            this.tB_APSSID.Name = "tB_APSSID";
            this.tB_APSSID.Size = new System.Drawing.Size(185, 21);
            this.tB_APSSID.TabIndex = 1;
            this.tB_APSSID.Text = "rfidReader";
            // 
            // cB_APAuthMode
            // 
            this.cB_APAuthMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_APAuthMode.FormattingEnabled = true;
            this.cB_APAuthMode.Items.AddRange(new object[] {
            "Open(推荐)",
            "Shared",
            "WPAPSK",
            "WPA2PSK"});
            this.cB_APAuthMode.Location = new System.Drawing.Point(118, 73);
            this.cB_APAuthMode.Name = "cB_APAuthMode";
            this.cB_APAuthMode.Size = new System.Drawing.Size(118, 20);
            this.cB_APAuthMode.TabIndex = 5;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(6, 22);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(53, 12);
            this.label34.TabIndex = 0;
            this.label34.Text = "AP SSID:";
            // 
            // bt_SetAPPara
            // 
            this.bt_SetAPPara.Location = new System.Drawing.Point(339, 97);
            this.bt_SetAPPara.Name = "bt_SetAPPara";
            this.bt_SetAPPara.Size = new System.Drawing.Size(75, 23);
            this.bt_SetAPPara.TabIndex = 5;
            this.bt_SetAPPara.Text = "设置";
            this.bt_SetAPPara.UseVisualStyleBackColor = true;
            this.bt_SetAPPara.Click += new System.EventHandler(this.bt_SetAPPara_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox15);
            this.tabPage5.Controls.Add(this.groupBox13);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(598, 238);
            this.tabPage5.TabIndex = 1;
            this.tabPage5.Text = "路由器";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.bt_GetConnStatus);
            this.groupBox15.Controls.Add(this.cB_STAStatus);
            this.groupBox15.Location = new System.Drawing.Point(6, 182);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(586, 52);
            this.groupBox15.TabIndex = 9;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "连接状态:";
            // 
            // bt_GetConnStatus
            // 
            this.bt_GetConnStatus.Location = new System.Drawing.Point(482, 18);
            this.bt_GetConnStatus.Name = "bt_GetConnStatus";
            this.bt_GetConnStatus.Size = new System.Drawing.Size(75, 23);
            this.bt_GetConnStatus.TabIndex = 22;
            this.bt_GetConnStatus.Text = "获取";
            this.bt_GetConnStatus.UseVisualStyleBackColor = true;
            this.bt_GetConnStatus.Click += new System.EventHandler(this.bt_GetConnStatus_Click);
            // 
            // cB_STAStatus
            // 
            this.cB_STAStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_STAStatus.FormattingEnabled = true;
            this.cB_STAStatus.Items.AddRange(new object[] {
            "Disconnect",
            "Connect"});
            this.cB_STAStatus.Location = new System.Drawing.Point(118, 20);
            this.cB_STAStatus.Name = "cB_STAStatus";
            this.cB_STAStatus.Size = new System.Drawing.Size(118, 20);
            this.cB_STAStatus.TabIndex = 22;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.cB_STAIPMode);
            this.groupBox13.Controls.Add(this.label23);
            this.groupBox13.Controls.Add(this.label24);
            this.groupBox13.Controls.Add(this.label25);
            this.groupBox13.Controls.Add(this.label26);
            this.groupBox13.Controls.Add(this.tB_STAGateway);
            this.groupBox13.Controls.Add(this.tB_STASub);
            this.groupBox13.Controls.Add(this.tB_STAIP);
            this.groupBox13.Controls.Add(this.label22);
            this.groupBox13.Controls.Add(this.label21);
            this.groupBox13.Controls.Add(this.cB_STAEncry);
            this.groupBox13.Controls.Add(this.tB_STAKey);
            this.groupBox13.Controls.Add(this.bt_GetSTAPara);
            this.groupBox13.Controls.Add(this.label20);
            this.groupBox13.Controls.Add(this.tB_STASSID);
            this.groupBox13.Controls.Add(this.cB_STAAuth);
            this.groupBox13.Controls.Add(this.label19);
            this.groupBox13.Controls.Add(this.bt_SetSTAPara);
            this.groupBox13.Location = new System.Drawing.Point(6, 6);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(586, 170);
            this.groupBox13.TabIndex = 8;
            this.groupBox13.TabStop = false;
            // 
            // cB_STAIPMode
            // 
            this.cB_STAIPMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_STAIPMode.FormattingEnabled = true;
            this.cB_STAIPMode.Items.AddRange(new object[] {
            "Static IP",
            "DHCP/Auto IP"});
            this.cB_STAIPMode.Location = new System.Drawing.Point(439, 19);
            this.cB_STAIPMode.Name = "cB_STAIPMode";
            this.cB_STAIPMode.Size = new System.Drawing.Size(118, 20);
            this.cB_STAIPMode.TabIndex = 21;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(337, 22);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(47, 12);
            this.label23.TabIndex = 20;
            this.label23.Text = "IP模式:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(337, 102);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(35, 12);
            this.label24.TabIndex = 19;
            this.label24.Text = "网关:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(337, 75);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(59, 12);
            this.label25.TabIndex = 18;
            this.label25.Text = "子网掩码:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(337, 48);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(47, 12);
            this.label26.TabIndex = 17;
            this.label26.Text = "IP地址:";
            // 
            // tB_STAGateway
            // 
            this.tB_STAGateway.Location = new System.Drawing.Point(439, 99);
            this.tB_STAGateway.Name = "tB_STAGateway";
            this.tB_STAGateway.Size = new System.Drawing.Size(118, 21);
            this.tB_STAGateway.TabIndex = 16;
            this.tB_STAGateway.Text = "192.168.1.1";
            // 
            // tB_STASub
            // 
            this.tB_STASub.Location = new System.Drawing.Point(439, 72);
            this.tB_STASub.Name = "tB_STASub";
            this.tB_STASub.Size = new System.Drawing.Size(118, 21);
            this.tB_STASub.TabIndex = 15;
            this.tB_STASub.Text = "255.255.255.0";
            // 
            // tB_STAIP
            // 
            this.tB_STAIP.Location = new System.Drawing.Point(439, 45);
            this.tB_STAIP.Name = "tB_STAIP";
            this.tB_STAIP.Size = new System.Drawing.Size(118, 21);
            this.tB_STAIP.TabIndex = 14;
            this.tB_STAIP.Text = "192.168.1.10";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 102);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(59, 12);
            this.label22.TabIndex = 8;
            this.label22.Text = "加密算法:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 76);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(59, 12);
            this.label21.TabIndex = 7;
            this.label21.Text = "认证模式:";
            // 
            // cB_STAEncry
            // 
            this.cB_STAEncry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_STAEncry.FormattingEnabled = true;
            this.cB_STAEncry.Items.AddRange(new object[] {
            "None",
            "WEP-H",
            "WEP-A",
            "TKIP",
            "AES"});
            this.cB_STAEncry.Location = new System.Drawing.Point(118, 99);
            this.cB_STAEncry.Name = "cB_STAEncry";
            this.cB_STAEncry.Size = new System.Drawing.Size(118, 20);
            this.cB_STAEncry.TabIndex = 6;
            // 
            // tB_STAKey
            // 
            this.tB_STAKey.Location = new System.Drawing.Point(118, 46);
            this.tB_STAKey.MaxLength = 64;
            this.tB_STAKey.Name = "tB_STAKey";
            this.tB_STAKey.Size = new System.Drawing.Size(185, 21);
            this.tB_STAKey.TabIndex = 3;
            this.tB_STAKey.Text = "12345678";
            // 
            // bt_GetSTAPara
            // 
            this.bt_GetSTAPara.Location = new System.Drawing.Point(339, 134);
            this.bt_GetSTAPara.Name = "bt_GetSTAPara";
            this.bt_GetSTAPara.Size = new System.Drawing.Size(75, 23);
            this.bt_GetSTAPara.TabIndex = 6;
            this.bt_GetSTAPara.Text = "获取";
            this.bt_GetSTAPara.UseVisualStyleBackColor = true;
            this.bt_GetSTAPara.Click += new System.EventHandler(this.bt_GetSTAPara_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 49);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(71, 12);
            this.label20.TabIndex = 2;
            this.label20.Text = "路由器密码:";
            // 
            // tB_STASSID
            // 
            this.tB_STASSID.Location = new System.Drawing.Point(118, 19);
            this.tB_STASSID.MaxLength = 64;
            this.tB_STASSID.Name = "tB_STASSID";
            this.tB_STASSID.Size = new System.Drawing.Size(185, 21);
            this.tB_STASSID.TabIndex = 1;
            this.tB_STASSID.Text = "YourWifiName";
            // 
            // cB_STAAuth
            // 
            this.cB_STAAuth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_STAAuth.FormattingEnabled = true;
            this.cB_STAAuth.Items.AddRange(new object[] {
            "Open",
            "Shared",
            "WPAPSK",
            "WPA2PSK"});
            this.cB_STAAuth.Location = new System.Drawing.Point(118, 73);
            this.cB_STAAuth.Name = "cB_STAAuth";
            this.cB_STAAuth.Size = new System.Drawing.Size(118, 20);
            this.cB_STAAuth.TabIndex = 5;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 22);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(71, 12);
            this.label19.TabIndex = 0;
            this.label19.Text = "路由器SSID:";
            // 
            // bt_SetSTAPara
            // 
            this.bt_SetSTAPara.Location = new System.Drawing.Point(118, 134);
            this.bt_SetSTAPara.Name = "bt_SetSTAPara";
            this.bt_SetSTAPara.Size = new System.Drawing.Size(75, 23);
            this.bt_SetSTAPara.TabIndex = 5;
            this.bt_SetSTAPara.Text = "设置";
            this.bt_SetSTAPara.UseVisualStyleBackColor = true;
            this.bt_SetSTAPara.Click += new System.EventHandler(this.bt_SetSTAPara_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label28);
            this.groupBox10.Controls.Add(this.tB_WiFiRemPort);
            this.groupBox10.Controls.Add(this.label27);
            this.groupBox10.Controls.Add(this.cB_WiFiType);
            this.groupBox10.Controls.Add(this.tB_WiFiRemIP);
            this.groupBox10.Controls.Add(this.bt_GetWiFiMode);
            this.groupBox10.Controls.Add(this.bt_SetWiFiMode);
            this.groupBox10.Controls.Add(this.cB_WifiMode);
            this.groupBox10.Location = new System.Drawing.Point(3, 3);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(606, 94);
            this.groupBox10.TabIndex = 0;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "工作模式:";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(347, 59);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(59, 12);
            this.label28.TabIndex = 25;
            this.label28.Text = "目标端口:";
            // 
            // tB_WiFiRemPort
            // 
            this.tB_WiFiRemPort.Location = new System.Drawing.Point(449, 56);
            this.tB_WiFiRemPort.Name = "tB_WiFiRemPort";
            this.tB_WiFiRemPort.Size = new System.Drawing.Size(118, 21);
            this.tB_WiFiRemPort.TabIndex = 24;
            this.tB_WiFiRemPort.Text = "8234";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(347, 23);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(47, 12);
            this.label27.TabIndex = 23;
            this.label27.Text = "目标IP:";
            // 
            // cB_WiFiType
            // 
            this.cB_WiFiType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_WiFiType.FormattingEnabled = true;
            this.cB_WiFiType.Items.AddRange(new object[] {
            "TCP Server",
            "TCP Client",
            "UDP Server",
            "UDP Client"});
            this.cB_WiFiType.Location = new System.Drawing.Point(190, 20);
            this.cB_WiFiType.Name = "cB_WiFiType";
            this.cB_WiFiType.Size = new System.Drawing.Size(100, 20);
            this.cB_WiFiType.TabIndex = 5;
            this.cB_WiFiType.SelectedIndexChanged += new System.EventHandler(this.cB_WiFiType_SelectedIndexChanged);
            // 
            // tB_WiFiRemIP
            // 
            this.tB_WiFiRemIP.Location = new System.Drawing.Point(449, 20);
            this.tB_WiFiRemIP.Name = "tB_WiFiRemIP";
            this.tB_WiFiRemIP.Size = new System.Drawing.Size(118, 21);
            this.tB_WiFiRemIP.TabIndex = 22;
            this.tB_WiFiRemIP.Text = "192.168.1.10";
            // 
            // bt_GetWiFiMode
            // 
            this.bt_GetWiFiMode.Location = new System.Drawing.Point(190, 54);
            this.bt_GetWiFiMode.Name = "bt_GetWiFiMode";
            this.bt_GetWiFiMode.Size = new System.Drawing.Size(75, 23);
            this.bt_GetWiFiMode.TabIndex = 4;
            this.bt_GetWiFiMode.Text = "获取";
            this.bt_GetWiFiMode.UseVisualStyleBackColor = true;
            this.bt_GetWiFiMode.Click += new System.EventHandler(this.bt_GetWiFiMode_Click);
            // 
            // bt_SetWiFiMode
            // 
            this.bt_SetWiFiMode.Location = new System.Drawing.Point(49, 54);
            this.bt_SetWiFiMode.Name = "bt_SetWiFiMode";
            this.bt_SetWiFiMode.Size = new System.Drawing.Size(75, 23);
            this.bt_SetWiFiMode.TabIndex = 3;
            this.bt_SetWiFiMode.Text = "设置";
            this.bt_SetWiFiMode.UseVisualStyleBackColor = true;
            this.bt_SetWiFiMode.Click += new System.EventHandler(this.bt_SetWiFiMode_Click);
            // 
            // cB_WifiMode
            // 
            this.cB_WifiMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_WifiMode.FormattingEnabled = true;
            this.cB_WifiMode.Items.AddRange(new object[] {
            "AP",
            "STA"});
            this.cB_WifiMode.Location = new System.Drawing.Point(49, 20);
            this.cB_WifiMode.Name = "cB_WifiMode";
            this.cB_WifiMode.Size = new System.Drawing.Size(75, 20);
            this.cB_WifiMode.TabIndex = 0;
            this.cB_WifiMode.SelectedIndexChanged += new System.EventHandler(this.cB_WifiMode_SelectedIndexChanged);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.groupBox_485addr);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(612, 434);
            this.tabPage6.TabIndex = 3;
            this.tabPage6.Text = "RS485参数";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // groupBox_485addr
            // 
            this.groupBox_485addr.Controls.Add(this.tB_RS485Addr);
            this.groupBox_485addr.Controls.Add(this.bt_GetRS485Addr);
            this.groupBox_485addr.Controls.Add(this.bt_SetRS485Addr);
            this.groupBox_485addr.Location = new System.Drawing.Point(3, 35);
            this.groupBox_485addr.Name = "groupBox_485addr";
            this.groupBox_485addr.Size = new System.Drawing.Size(606, 60);
            this.groupBox_485addr.TabIndex = 1;
            this.groupBox_485addr.TabStop = false;
            this.groupBox_485addr.Text = "RS485地址:";
            // 
            // tB_RS485Addr
            // 
            this.tB_RS485Addr.Location = new System.Drawing.Point(122, 22);
            this.tB_RS485Addr.MaxLength = 3;
            this.tB_RS485Addr.Name = "tB_RS485Addr";
            this.tB_RS485Addr.Size = new System.Drawing.Size(100, 21);
            this.tB_RS485Addr.TabIndex = 3;
            this.tB_RS485Addr.Text = "1";
            // 
            // bt_GetRS485Addr
            // 
            this.bt_GetRS485Addr.Location = new System.Drawing.Point(515, 20);
            this.bt_GetRS485Addr.Name = "bt_GetRS485Addr";
            this.bt_GetRS485Addr.Size = new System.Drawing.Size(75, 23);
            this.bt_GetRS485Addr.TabIndex = 2;
            this.bt_GetRS485Addr.Text = "获取";
            this.bt_GetRS485Addr.UseVisualStyleBackColor = true;
            this.bt_GetRS485Addr.Click += new System.EventHandler(this.bt_GetRS485Addr_Click);
            // 
            // bt_SetRS485Addr
            // 
            this.bt_SetRS485Addr.Location = new System.Drawing.Point(394, 20);
            this.bt_SetRS485Addr.Name = "bt_SetRS485Addr";
            this.bt_SetRS485Addr.Size = new System.Drawing.Size(75, 23);
            this.bt_SetRS485Addr.TabIndex = 1;
            this.bt_SetRS485Addr.Text = "设置";
            this.bt_SetRS485Addr.UseVisualStyleBackColor = true;
            this.bt_SetRS485Addr.Click += new System.EventHandler(this.bt_SetRS485Addr_Click);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.groupBox_Canaddr);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(612, 434);
            this.tabPage7.TabIndex = 4;
            this.tabPage7.Text = "CAN参数";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // groupBox_Canaddr
            // 
            this.groupBox_Canaddr.Controls.Add(this.tB_CanAddr);
            this.groupBox_Canaddr.Controls.Add(this.bt_GetCanAddr);
            this.groupBox_Canaddr.Controls.Add(this.bt_SetCanAddr);
            this.groupBox_Canaddr.Location = new System.Drawing.Point(3, 36);
            this.groupBox_Canaddr.Name = "groupBox_Canaddr";
            this.groupBox_Canaddr.Size = new System.Drawing.Size(606, 60);
            this.groupBox_Canaddr.TabIndex = 2;
            this.groupBox_Canaddr.TabStop = false;
            this.groupBox_Canaddr.Text = "CAN地址:";
            // 
            // tB_CanAddr
            // 
            this.tB_CanAddr.Location = new System.Drawing.Point(122, 22);
            this.tB_CanAddr.MaxLength = 3;
            this.tB_CanAddr.Name = "tB_CanAddr";
            this.tB_CanAddr.Size = new System.Drawing.Size(100, 21);
            this.tB_CanAddr.TabIndex = 3;
            this.tB_CanAddr.Text = "1";
            // 
            // bt_GetCanAddr
            // 
            this.bt_GetCanAddr.Location = new System.Drawing.Point(515, 20);
            this.bt_GetCanAddr.Name = "bt_GetCanAddr";
            this.bt_GetCanAddr.Size = new System.Drawing.Size(75, 23);
            this.bt_GetCanAddr.TabIndex = 2;
            this.bt_GetCanAddr.Text = "获取";
            this.bt_GetCanAddr.UseVisualStyleBackColor = true;
            this.bt_GetCanAddr.Click += new System.EventHandler(this.bt_GetCanAddr_Click);
            // 
            // bt_SetCanAddr
            // 
            this.bt_SetCanAddr.Location = new System.Drawing.Point(394, 20);
            this.bt_SetCanAddr.Name = "bt_SetCanAddr";
            this.bt_SetCanAddr.Size = new System.Drawing.Size(75, 23);
            this.bt_SetCanAddr.TabIndex = 1;
            this.bt_SetCanAddr.Text = "设置";
            this.bt_SetCanAddr.UseVisualStyleBackColor = true;
            this.bt_SetCanAddr.Click += new System.EventHandler(this.bt_SetCanAddr_Click);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.groupBox_wie34);
            this.tabPage8.Controls.Add(this.groupBox_wie26);
            this.tabPage8.Controls.Add(this.groupBox_WieSetting);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(612, 434);
            this.tabPage8.TabIndex = 5;
            this.tabPage8.Text = "韦根参数";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // groupBox_wie34
            // 
            this.groupBox_wie34.Controls.Add(this.label45);
            this.groupBox_wie34.Controls.Add(this.label44);
            this.groupBox_wie34.Controls.Add(this.label43);
            this.groupBox_wie34.Controls.Add(this.label42);
            this.groupBox_wie34.Controls.Add(this.label40);
            this.groupBox_wie34.Controls.Add(this.label39);
            this.groupBox_wie34.Controls.Add(this.label38);
            this.groupBox_wie34.Controls.Add(this.label37);
            this.groupBox_wie34.Controls.Add(this.tB_Wie34PID2);
            this.groupBox_wie34.Controls.Add(this.label13);
            this.groupBox_wie34.Controls.Add(this.tB_Wie34PID1);
            this.groupBox_wie34.Controls.Add(this.label9);
            this.groupBox_wie34.Controls.Add(this.tB_Wie34HID2);
            this.groupBox_wie34.Controls.Add(this.label10);
            this.groupBox_wie34.Controls.Add(this.tB_Wie34HID1);
            this.groupBox_wie34.Controls.Add(this.label12);
            this.groupBox_wie34.Controls.Add(this.cB_Wiegand34Flag);
            this.groupBox_wie34.Controls.Add(this.bt_GetWie34);
            this.groupBox_wie34.Controls.Add(this.bt_SetWie34);
            this.groupBox_wie34.Location = new System.Drawing.Point(3, 176);
            this.groupBox_wie34.Name = "groupBox_wie34";
            this.groupBox_wie34.Size = new System.Drawing.Size(606, 132);
            this.groupBox_wie34.TabIndex = 11;
            this.groupBox_wie34.TabStop = false;
            this.groupBox_wie34.Text = "Wiegand34:";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(319, 104);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(59, 12);
            this.label45.TabIndex = 22;
            this.label45.Text = "个EPC字节";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(319, 77);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(59, 12);
            this.label44.TabIndex = 21;
            this.label44.Text = "个EPC字节";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(319, 50);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(59, 12);
            this.label43.TabIndex = 20;
            this.label43.Text = "个EPC字节";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(319, 23);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(59, 12);
            this.label42.TabIndex = 18;
            this.label42.Text = "个EPC字节";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(250, 104);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(17, 12);
            this.label40.TabIndex = 19;
            this.label40.Text = "第";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(250, 77);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(17, 12);
            this.label39.TabIndex = 18;
            this.label39.Text = "第";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(250, 50);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(17, 12);
            this.label38.TabIndex = 17;
            this.label38.Text = "第";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(250, 23);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(17, 12);
            this.label37.TabIndex = 16;
            this.label37.Text = "第";
            // 
            // tB_Wie34PID2
            // 
            this.tB_Wie34PID2.Location = new System.Drawing.Point(273, 101);
            this.tB_Wie34PID2.MaxLength = 2;
            this.tB_Wie34PID2.Name = "tB_Wie34PID2";
            this.tB_Wie34PID2.Size = new System.Drawing.Size(40, 21);
            this.tB_Wie34PID2.TabIndex = 12;
            this.tB_Wie34PID2.Text = "4";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(199, 104);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 12);
            this.label13.TabIndex = 11;
            this.label13.Text = "PID2:";
            // 
            // tB_Wie34PID1
            // 
            this.tB_Wie34PID1.Location = new System.Drawing.Point(273, 74);
            this.tB_Wie34PID1.MaxLength = 2;
            this.tB_Wie34PID1.Name = "tB_Wie34PID1";
            this.tB_Wie34PID1.Size = new System.Drawing.Size(40, 21);
            this.tB_Wie34PID1.TabIndex = 10;
            this.tB_Wie34PID1.Text = "3";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(199, 77);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 12);
            this.label9.TabIndex = 9;
            this.label9.Text = "PID1:";
            // 
            // tB_Wie34HID2
            // 
            this.tB_Wie34HID2.Location = new System.Drawing.Point(273, 47);
            this.tB_Wie34HID2.MaxLength = 2;
            this.tB_Wie34HID2.Name = "tB_Wie34HID2";
            this.tB_Wie34HID2.Size = new System.Drawing.Size(40, 21);
            this.tB_Wie34HID2.TabIndex = 8;
            this.tB_Wie34HID2.Text = "2";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(199, 50);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 12);
            this.label10.TabIndex = 7;
            this.label10.Text = "HID2:";
            // 
            // tB_Wie34HID1
            // 
            this.tB_Wie34HID1.Location = new System.Drawing.Point(273, 20);
            this.tB_Wie34HID1.MaxLength = 2;
            this.tB_Wie34HID1.Name = "tB_Wie34HID1";
            this.tB_Wie34HID1.Size = new System.Drawing.Size(40, 21);
            this.tB_Wie34HID1.TabIndex = 6;
            this.tB_Wie34HID1.Text = "1";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(199, 23);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 12);
            this.label12.TabIndex = 5;
            this.label12.Text = "HID1:";
            // 
            // cB_Wiegand34Flag
            // 
            this.cB_Wiegand34Flag.AutoSize = true;
            this.cB_Wiegand34Flag.Checked = true;
            this.cB_Wiegand34Flag.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cB_Wiegand34Flag.Location = new System.Drawing.Point(37, 103);
            this.cB_Wiegand34Flag.Name = "cB_Wiegand34Flag";
            this.cB_Wiegand34Flag.Size = new System.Drawing.Size(48, 16);
            this.cB_Wiegand34Flag.TabIndex = 4;
            this.cB_Wiegand34Flag.Text = "保存";
            this.cB_Wiegand34Flag.UseVisualStyleBackColor = true;
            // 
            // bt_GetWie34
            // 
            this.bt_GetWie34.Location = new System.Drawing.Point(525, 99);
            this.bt_GetWie34.Name = "bt_GetWie34";
            this.bt_GetWie34.Size = new System.Drawing.Size(75, 23);
            this.bt_GetWie34.TabIndex = 2;
            this.bt_GetWie34.Text = "获取";
            this.bt_GetWie34.UseVisualStyleBackColor = true;
            this.bt_GetWie34.Click += new System.EventHandler(this.bt_GetWie34_Click);
            // 
            // bt_SetWie34
            // 
            this.bt_SetWie34.Location = new System.Drawing.Point(525, 18);
            this.bt_SetWie34.Name = "bt_SetWie34";
            this.bt_SetWie34.Size = new System.Drawing.Size(75, 23);
            this.bt_SetWie34.TabIndex = 1;
            this.bt_SetWie34.Text = "设置";
            this.bt_SetWie34.UseVisualStyleBackColor = true;
            this.bt_SetWie34.Click += new System.EventHandler(this.bt_SetWie34_Click);
            // 
            // groupBox_wie26
            // 
            this.groupBox_wie26.Controls.Add(this.label15);
            this.groupBox_wie26.Controls.Add(this.label41);
            this.groupBox_wie26.Controls.Add(this.label36);
            this.groupBox_wie26.Controls.Add(this.label35);
            this.groupBox_wie26.Controls.Add(this.label16);
            this.groupBox_wie26.Controls.Add(this.label14);
            this.groupBox_wie26.Controls.Add(this.tB_Wie26PID2);
            this.groupBox_wie26.Controls.Add(this.label3);
            this.groupBox_wie26.Controls.Add(this.tB_Wie26PID1);
            this.groupBox_wie26.Controls.Add(this.label2);
            this.groupBox_wie26.Controls.Add(this.tB_Wie26HID);
            this.groupBox_wie26.Controls.Add(this.label1);
            this.groupBox_wie26.Controls.Add(this.cB_Wiegand26Flag);
            this.groupBox_wie26.Controls.Add(this.bt_GetWie26);
            this.groupBox_wie26.Controls.Add(this.bt_SetWie26);
            this.groupBox_wie26.Location = new System.Drawing.Point(3, 62);
            this.groupBox_wie26.Name = "groupBox_wie26";
            this.groupBox_wie26.Size = new System.Drawing.Size(606, 108);
            this.groupBox_wie26.TabIndex = 6;
            this.groupBox_wie26.TabStop = false;
            this.groupBox_wie26.Text = "Wiegand26:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(319, 77);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(59, 12);
            this.label15.TabIndex = 17;
            this.label15.Text = "个EPC字节";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(319, 50);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(59, 12);
            this.label41.TabIndex = 16;
            this.label41.Text = "个EPC字节";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(250, 77);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(17, 12);
            this.label36.TabIndex = 15;
            this.label36.Text = "第";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(250, 50);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(17, 12);
            this.label35.TabIndex = 14;
            this.label35.Text = "第";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(250, 23);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(17, 12);
            this.label16.TabIndex = 13;
            this.label16.Text = "第";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(319, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(59, 12);
            this.label14.TabIndex = 11;
            this.label14.Text = "个EPC字节";
            // 
            // tB_Wie26PID2
            // 
            this.tB_Wie26PID2.Location = new System.Drawing.Point(273, 74);
            this.tB_Wie26PID2.MaxLength = 2;
            this.tB_Wie26PID2.Name = "tB_Wie26PID2";
            this.tB_Wie26PID2.Size = new System.Drawing.Size(40, 21);
            this.tB_Wie26PID2.TabIndex = 10;
            this.tB_Wie26PID2.Text = "3";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(199, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 12);
            this.label3.TabIndex = 9;
            this.label3.Text = "PID2:";
            // 
            // tB_Wie26PID1
            // 
            this.tB_Wie26PID1.Location = new System.Drawing.Point(273, 47);
            this.tB_Wie26PID1.MaxLength = 2;
            this.tB_Wie26PID1.Name = "tB_Wie26PID1";
            this.tB_Wie26PID1.Size = new System.Drawing.Size(40, 21);
            this.tB_Wie26PID1.TabIndex = 8;
            this.tB_Wie26PID1.Text = "2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(199, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "PID1:";
            // 
            // tB_Wie26HID
            // 
            this.tB_Wie26HID.Location = new System.Drawing.Point(273, 20);
            this.tB_Wie26HID.MaxLength = 2;
            this.tB_Wie26HID.Name = "tB_Wie26HID";
            this.tB_Wie26HID.Size = new System.Drawing.Size(40, 21);
            this.tB_Wie26HID.TabIndex = 6;
            this.tB_Wie26HID.Text = "1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(199, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "HID:";
            // 
            // cB_Wiegand26Flag
            // 
            this.cB_Wiegand26Flag.AutoSize = true;
            this.cB_Wiegand26Flag.Checked = true;
            this.cB_Wiegand26Flag.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cB_Wiegand26Flag.Location = new System.Drawing.Point(37, 76);
            this.cB_Wiegand26Flag.Name = "cB_Wiegand26Flag";
            this.cB_Wiegand26Flag.Size = new System.Drawing.Size(48, 16);
            this.cB_Wiegand26Flag.TabIndex = 4;
            this.cB_Wiegand26Flag.Text = "保存";
            this.cB_Wiegand26Flag.UseVisualStyleBackColor = true;
            // 
            // bt_GetWie26
            // 
            this.bt_GetWie26.Location = new System.Drawing.Point(525, 72);
            this.bt_GetWie26.Name = "bt_GetWie26";
            this.bt_GetWie26.Size = new System.Drawing.Size(75, 23);
            this.bt_GetWie26.TabIndex = 2;
            this.bt_GetWie26.Text = "获取";
            this.bt_GetWie26.UseVisualStyleBackColor = true;
            this.bt_GetWie26.Click += new System.EventHandler(this.bt_GetWie26_Click);
            // 
            // bt_SetWie26
            // 
            this.bt_SetWie26.Location = new System.Drawing.Point(525, 18);
            this.bt_SetWie26.Name = "bt_SetWie26";
            this.bt_SetWie26.Size = new System.Drawing.Size(75, 23);
            this.bt_SetWie26.TabIndex = 1;
            this.bt_SetWie26.Text = "设置";
            this.bt_SetWie26.UseVisualStyleBackColor = true;
            this.bt_SetWie26.Click += new System.EventHandler(this.bt_SetWie26_Click);
            // 
            // groupBox_WieSetting
            // 
            this.groupBox_WieSetting.Controls.Add(this.cB_WiegandType);
            this.groupBox_WieSetting.Controls.Add(this.cB_WiegandSaveFlag);
            this.groupBox_WieSetting.Controls.Add(this.bt_GetWiegand);
            this.groupBox_WieSetting.Controls.Add(this.bt_SetWiegand);
            this.groupBox_WieSetting.Controls.Add(this.cB_WiegandSW);
            this.groupBox_WieSetting.Location = new System.Drawing.Point(3, 3);
            this.groupBox_WieSetting.Name = "groupBox_WieSetting";
            this.groupBox_WieSetting.Size = new System.Drawing.Size(606, 53);
            this.groupBox_WieSetting.TabIndex = 1;
            this.groupBox_WieSetting.TabStop = false;
            this.groupBox_WieSetting.Text = "韦根设置:";
            // 
            // cB_WiegandType
            // 
            this.cB_WiegandType.FormattingEnabled = true;
            this.cB_WiegandType.Items.AddRange(new object[] {
            "Wiegand26",
            "Wiegand34"});
            this.cB_WiegandType.Location = new System.Drawing.Point(273, 20);
            this.cB_WiegandType.Name = "cB_WiegandType";
            this.cB_WiegandType.Size = new System.Drawing.Size(90, 20);
            this.cB_WiegandType.TabIndex = 5;
            // 
            // cB_WiegandSaveFlag
            // 
            this.cB_WiegandSaveFlag.AutoSize = true;
            this.cB_WiegandSaveFlag.Checked = true;
            this.cB_WiegandSaveFlag.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cB_WiegandSaveFlag.Location = new System.Drawing.Point(37, 22);
            this.cB_WiegandSaveFlag.Name = "cB_WiegandSaveFlag";
            this.cB_WiegandSaveFlag.Size = new System.Drawing.Size(48, 16);
            this.cB_WiegandSaveFlag.TabIndex = 4;
            this.cB_WiegandSaveFlag.Text = "保存";
            this.cB_WiegandSaveFlag.UseVisualStyleBackColor = true;
            // 
            // bt_GetWiegand
            // 
            this.bt_GetWiegand.Location = new System.Drawing.Point(525, 18);
            this.bt_GetWiegand.Name = "bt_GetWiegand";
            this.bt_GetWiegand.Size = new System.Drawing.Size(75, 23);
            this.bt_GetWiegand.TabIndex = 2;
            this.bt_GetWiegand.Text = "获取";
            this.bt_GetWiegand.UseVisualStyleBackColor = true;
            this.bt_GetWiegand.Click += new System.EventHandler(this.bt_GetWiegand_Click);
            // 
            // bt_SetWiegand
            // 
            this.bt_SetWiegand.Location = new System.Drawing.Point(412, 18);
            this.bt_SetWiegand.Name = "bt_SetWiegand";
            this.bt_SetWiegand.Size = new System.Drawing.Size(75, 23);
            this.bt_SetWiegand.TabIndex = 1;
            this.bt_SetWiegand.Text = "设置";
            this.bt_SetWiegand.UseVisualStyleBackColor = true;
            this.bt_SetWiegand.Click += new System.EventHandler(this.bt_SetWiegand_Click);
            // 
            // cB_WiegandSW
            // 
            this.cB_WiegandSW.FormattingEnabled = true;
            this.cB_WiegandSW.Items.AddRange(new object[] {
            "Enable",
            "Disable"});
            this.cB_WiegandSW.Location = new System.Drawing.Point(138, 20);
            this.cB_WiegandSW.Name = "cB_WiegandSW";
            this.cB_WiegandSW.Size = new System.Drawing.Size(90, 20);
            this.cB_WiegandSW.TabIndex = 0;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.groupBox2);
            this.tabPage9.Controls.Add(this.groupBox_BlueMAC);
            this.tabPage9.Controls.Add(this.groupBox_BlueSN);
            this.tabPage9.Controls.Add(this.groupBox_BlueName);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(612, 434);
            this.tabPage9.TabIndex = 6;
            this.tabPage9.Text = "蓝牙参数";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pB_FactorySetBluetooth);
            this.groupBox2.Controls.Add(this.bt_ResetBluetooth);
            this.groupBox2.Location = new System.Drawing.Point(3, 212);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(606, 60);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "重置蓝牙模块波特率";
            // 
            // pB_FactorySetBluetooth
            // 
            this.pB_FactorySetBluetooth.Location = new System.Drawing.Point(16, 20);
            this.pB_FactorySetBluetooth.Name = "pB_FactorySetBluetooth";
            this.pB_FactorySetBluetooth.Size = new System.Drawing.Size(206, 23);
            this.pB_FactorySetBluetooth.TabIndex = 2;
            // 
            // bt_ResetBluetooth
            // 
            this.bt_ResetBluetooth.Location = new System.Drawing.Point(394, 20);
            this.bt_ResetBluetooth.Name = "bt_ResetBluetooth";
            this.bt_ResetBluetooth.Size = new System.Drawing.Size(75, 23);
            this.bt_ResetBluetooth.TabIndex = 1;
            this.bt_ResetBluetooth.Text = "重置";
            this.bt_ResetBluetooth.UseVisualStyleBackColor = true;
            this.bt_ResetBluetooth.Click += new System.EventHandler(this.bt_ResetBluetooth_Click);
            // 
            // groupBox_BlueMAC
            // 
            this.groupBox_BlueMAC.Controls.Add(this.tB_BlueMAC);
            this.groupBox_BlueMAC.Controls.Add(this.bt_GetBlueMAC);
            this.groupBox_BlueMAC.Controls.Add(this.bt_SetBlueMAC);
            this.groupBox_BlueMAC.Location = new System.Drawing.Point(3, 146);
            this.groupBox_BlueMAC.Name = "groupBox_BlueMAC";
            this.groupBox_BlueMAC.Size = new System.Drawing.Size(606, 60);
            this.groupBox_BlueMAC.TabIndex = 4;
            this.groupBox_BlueMAC.TabStop = false;
            this.groupBox_BlueMAC.Text = "设置蓝牙Mac号:";
            // 
            // tB_BlueMAC
            // 
            this.tB_BlueMAC.Location = new System.Drawing.Point(16, 22);
            this.tB_BlueMAC.MaxLength = 64;
            this.tB_BlueMAC.Name = "tB_BlueMAC";
            this.tB_BlueMAC.Size = new System.Drawing.Size(206, 21);
            this.tB_BlueMAC.TabIndex = 3;
            this.tB_BlueMAC.Text = "00:21:01:06:D0:55";
            // 
            // bt_GetBlueMAC
            // 
            this.bt_GetBlueMAC.Location = new System.Drawing.Point(515, 20);
            this.bt_GetBlueMAC.Name = "bt_GetBlueMAC";
            this.bt_GetBlueMAC.Size = new System.Drawing.Size(75, 23);
            this.bt_GetBlueMAC.TabIndex = 2;
            this.bt_GetBlueMAC.Text = "获取";
            this.bt_GetBlueMAC.UseVisualStyleBackColor = true;
            this.bt_GetBlueMAC.Click += new System.EventHandler(this.bt_GetBlueMAC_Click);
            // 
            // bt_SetBlueMAC
            // 
            this.bt_SetBlueMAC.Location = new System.Drawing.Point(394, 20);
            this.bt_SetBlueMAC.Name = "bt_SetBlueMAC";
            this.bt_SetBlueMAC.Size = new System.Drawing.Size(75, 23);
            this.bt_SetBlueMAC.TabIndex = 1;
            this.bt_SetBlueMAC.Text = "设置";
            this.bt_SetBlueMAC.UseVisualStyleBackColor = true;
            this.bt_SetBlueMAC.Click += new System.EventHandler(this.bt_SetBlueMAC_Click);
            // 
            // groupBox_BlueSN
            // 
            this.groupBox_BlueSN.Controls.Add(this.tB_BlueSN);
            this.groupBox_BlueSN.Controls.Add(this.bt_GetBlueSN);
            this.groupBox_BlueSN.Controls.Add(this.bt_SetBlueSN);
            this.groupBox_BlueSN.Location = new System.Drawing.Point(3, 80);
            this.groupBox_BlueSN.Name = "groupBox_BlueSN";
            this.groupBox_BlueSN.Size = new System.Drawing.Size(606, 60);
            this.groupBox_BlueSN.TabIndex = 4;
            this.groupBox_BlueSN.TabStop = false;
            this.groupBox_BlueSN.Text = "设置蓝牙SN号:";
            // 
            // tB_BlueSN
            // 
            this.tB_BlueSN.Location = new System.Drawing.Point(16, 22);
            this.tB_BlueSN.MaxLength = 64;
            this.tB_BlueSN.Name = "tB_BlueSN";
            this.tB_BlueSN.Size = new System.Drawing.Size(206, 21);
            this.tB_BlueSN.TabIndex = 3;
            this.tB_BlueSN.Text = "BlueSN0001";
            // 
            // bt_GetBlueSN
            // 
            this.bt_GetBlueSN.Location = new System.Drawing.Point(515, 20);
            this.bt_GetBlueSN.Name = "bt_GetBlueSN";
            this.bt_GetBlueSN.Size = new System.Drawing.Size(75, 23);
            this.bt_GetBlueSN.TabIndex = 2;
            this.bt_GetBlueSN.Text = "获取";
            this.bt_GetBlueSN.UseVisualStyleBackColor = true;
            this.bt_GetBlueSN.Click += new System.EventHandler(this.bt_GetBlueSN_Click);
            // 
            // bt_SetBlueSN
            // 
            this.bt_SetBlueSN.Location = new System.Drawing.Point(394, 20);
            this.bt_SetBlueSN.Name = "bt_SetBlueSN";
            this.bt_SetBlueSN.Size = new System.Drawing.Size(75, 23);
            this.bt_SetBlueSN.TabIndex = 1;
            this.bt_SetBlueSN.Text = "设置";
            this.bt_SetBlueSN.UseVisualStyleBackColor = true;
            this.bt_SetBlueSN.Click += new System.EventHandler(this.bt_SetBlueSN_Click);
            // 
            // groupBox_BlueName
            // 
            this.groupBox_BlueName.Controls.Add(this.tB_BlueName);
            this.groupBox_BlueName.Controls.Add(this.bt_GetBlueName);
            this.groupBox_BlueName.Controls.Add(this.bt_SetBlueName);
            this.groupBox_BlueName.Location = new System.Drawing.Point(3, 14);
            this.groupBox_BlueName.Name = "groupBox_BlueName";
            this.groupBox_BlueName.Size = new System.Drawing.Size(606, 60);
            this.groupBox_BlueName.TabIndex = 2;
            this.groupBox_BlueName.TabStop = false;
            this.groupBox_BlueName.Text = "设置蓝牙名称:";
            // 
            // tB_BlueName
            // 
            this.tB_BlueName.Location = new System.Drawing.Point(16, 22);
            this.tB_BlueName.MaxLength = 64;
            this.tB_BlueName.Name = "tB_BlueName";
            this.tB_BlueName.Size = new System.Drawing.Size(206, 21);
            this.tB_BlueName.TabIndex = 3;
            this.tB_BlueName.Text = "BlueReader001";
            // 
            // bt_GetBlueName
            // 
            this.bt_GetBlueName.Location = new System.Drawing.Point(515, 20);
            this.bt_GetBlueName.Name = "bt_GetBlueName";
            this.bt_GetBlueName.Size = new System.Drawing.Size(75, 23);
            this.bt_GetBlueName.TabIndex = 2;
            this.bt_GetBlueName.Text = "获取";
            this.bt_GetBlueName.UseVisualStyleBackColor = true;
            this.bt_GetBlueName.Click += new System.EventHandler(this.bt_GetBlueName_Click);
            // 
            // bt_SetBlueName
            // 
            this.bt_SetBlueName.Location = new System.Drawing.Point(394, 20);
            this.bt_SetBlueName.Name = "bt_SetBlueName";
            this.bt_SetBlueName.Size = new System.Drawing.Size(75, 23);
            this.bt_SetBlueName.TabIndex = 1;
            this.bt_SetBlueName.Text = "设置";
            this.bt_SetBlueName.UseVisualStyleBackColor = true;
            this.bt_SetBlueName.Click += new System.EventHandler(this.bt_SetBlueName_Click);
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.bt_StopCfg4G);
            this.tabPage10.Controls.Add(this.bt_StartCfg4G);
            this.tabPage10.Controls.Add(this.pB_Cfg4Gprocess);
            this.tabPage10.Controls.Add(this.groupBox4);
            this.tabPage10.Controls.Add(this.label46);
            this.tabPage10.Controls.Add(this.tabControl4G);
            this.tabPage10.Controls.Add(this.groupBox6);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Size = new System.Drawing.Size(612, 434);
            this.tabPage10.TabIndex = 7;
            this.tabPage10.Text = "4G";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // bt_StopCfg4G
            // 
            this.bt_StopCfg4G.Location = new System.Drawing.Point(401, 22);
            this.bt_StopCfg4G.Name = "bt_StopCfg4G";
            this.bt_StopCfg4G.Size = new System.Drawing.Size(75, 23);
            this.bt_StopCfg4G.TabIndex = 29;
            this.bt_StopCfg4G.Text = "退出配置";
            this.bt_StopCfg4G.UseVisualStyleBackColor = true;
            this.bt_StopCfg4G.Click += new System.EventHandler(this.bt_StopCfg4G_Click);
            // 
            // bt_StartCfg4G
            // 
            this.bt_StartCfg4G.Location = new System.Drawing.Point(257, 22);
            this.bt_StartCfg4G.Name = "bt_StartCfg4G";
            this.bt_StartCfg4G.Size = new System.Drawing.Size(75, 23);
            this.bt_StartCfg4G.TabIndex = 5;
            this.bt_StartCfg4G.Text = "配置模式";
            this.bt_StartCfg4G.UseVisualStyleBackColor = true;
            this.bt_StartCfg4G.Click += new System.EventHandler(this.bt_StartCfg4G_Click);
            // 
            // pB_Cfg4Gprocess
            // 
            this.pB_Cfg4Gprocess.Location = new System.Drawing.Point(13, 22);
            this.pB_Cfg4Gprocess.Maximum = 150;
            this.pB_Cfg4Gprocess.Name = "pB_Cfg4Gprocess";
            this.pB_Cfg4Gprocess.Size = new System.Drawing.Size(206, 23);
            this.pB_Cfg4Gprocess.TabIndex = 27;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cB_4GNet);
            this.groupBox4.Controls.Add(this.bt_Get4GConnStatis);
            this.groupBox4.Controls.Add(this.cB_4GStatus);
            this.groupBox4.Location = new System.Drawing.Point(309, 63);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(300, 82);
            this.groupBox4.TabIndex = 9;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "连接状态:";
            // 
            // cB_4GNet
            // 
            this.cB_4GNet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_4GNet.FormattingEnabled = true;
            this.cB_4GNet.Items.AddRange(new object[] {
            "0：无服务",
            "1：GSM/GPRS 模式",
            "2：WCDMA 模式",
            "3：TD-SCDMA 模式",
            "4：LTE 模式"});
            this.cB_4GNet.Location = new System.Drawing.Point(6, 49);
            this.cB_4GNet.Name = "cB_4GNet";
            this.cB_4GNet.Size = new System.Drawing.Size(154, 20);
            this.cB_4GNet.TabIndex = 23;
            // 
            // bt_Get4GConnStatis
            // 
            this.bt_Get4GConnStatis.Location = new System.Drawing.Point(196, 47);
            this.bt_Get4GConnStatis.Name = "bt_Get4GConnStatis";
            this.bt_Get4GConnStatis.Size = new System.Drawing.Size(75, 23);
            this.bt_Get4GConnStatis.TabIndex = 22;
            this.bt_Get4GConnStatis.Text = "获取";
            this.bt_Get4GConnStatis.UseVisualStyleBackColor = true;
            this.bt_Get4GConnStatis.Click += new System.EventHandler(this.bt_Get4GConnStatis_Click);
            // 
            // cB_4GStatus
            // 
            this.cB_4GStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_4GStatus.FormattingEnabled = true;
            this.cB_4GStatus.Items.AddRange(new object[] {
            "0：无服务",
            "1：有限制服务",
            "2：有服务",
            "3：有限制区域服务",
            "4：省电状态"});
            this.cB_4GStatus.Location = new System.Drawing.Point(6, 20);
            this.cB_4GStatus.Name = "cB_4GStatus";
            this.cB_4GStatus.Size = new System.Drawing.Size(154, 20);
            this.cB_4GStatus.TabIndex = 22;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("黑体", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label46.ForeColor = System.Drawing.Color.Red;
            this.label46.Location = new System.Drawing.Point(107, 383);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(411, 35);
            this.label46.TabIndex = 26;
            this.label46.Text = "设置成功后，请重启设备";
            // 
            // tabControl4G
            // 
            this.tabControl4G.Controls.Add(this.tabPage11);
            this.tabControl4G.Controls.Add(this.tabPage12);
            this.tabControl4G.Location = new System.Drawing.Point(3, 152);
            this.tabControl4G.Name = "tabControl4G";
            this.tabControl4G.SelectedIndex = 0;
            this.tabControl4G.Size = new System.Drawing.Size(606, 228);
            this.tabControl4G.TabIndex = 25;
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.groupBox3);
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(598, 202);
            this.tabPage11.TabIndex = 0;
            this.tabPage11.Text = "网络透传模式";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label57);
            this.groupBox3.Controls.Add(this.cB_EnableSocketB);
            this.groupBox3.Controls.Add(this.cB_EnableSocketA);
            this.groupBox3.Controls.Add(this.tB_HeartbeatTime);
            this.groupBox3.Controls.Add(this.label51);
            this.groupBox3.Controls.Add(this.tB_HeartbeatData);
            this.groupBox3.Controls.Add(this.cB_EnableHeartbeat);
            this.groupBox3.Controls.Add(this.cB_socketBType);
            this.groupBox3.Controls.Add(this.tB_socketBPort);
            this.groupBox3.Controls.Add(this.tB_socketBIP);
            this.groupBox3.Controls.Add(this.label50);
            this.groupBox3.Controls.Add(this.label49);
            this.groupBox3.Controls.Add(this.label48);
            this.groupBox3.Controls.Add(this.label47);
            this.groupBox3.Controls.Add(this.cB_socketAType);
            this.groupBox3.Controls.Add(this.tB_socketAPort);
            this.groupBox3.Controls.Add(this.bt_GetSocketPara);
            this.groupBox3.Controls.Add(this.tB_socketAIP);
            this.groupBox3.Controls.Add(this.label52);
            this.groupBox3.Controls.Add(this.bt_SetSocketPara);
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(586, 238);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(6, 121);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(59, 12);
            this.label57.TabIndex = 28;
            this.label57.Text = "心跳数据:";
            // 
            // cB_EnableSocketB
            // 
            this.cB_EnableSocketB.AutoSize = true;
            this.cB_EnableSocketB.Location = new System.Drawing.Point(505, 78);
            this.cB_EnableSocketB.Name = "cB_EnableSocketB";
            this.cB_EnableSocketB.Size = new System.Drawing.Size(48, 16);
            this.cB_EnableSocketB.TabIndex = 27;
            this.cB_EnableSocketB.Text = "启用";
            this.cB_EnableSocketB.UseVisualStyleBackColor = true;
            // 
            // cB_EnableSocketA
            // 
            this.cB_EnableSocketA.AutoSize = true;
            this.cB_EnableSocketA.Checked = true;
            this.cB_EnableSocketA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cB_EnableSocketA.Location = new System.Drawing.Point(505, 47);
            this.cB_EnableSocketA.Name = "cB_EnableSocketA";
            this.cB_EnableSocketA.Size = new System.Drawing.Size(48, 16);
            this.cB_EnableSocketA.TabIndex = 26;
            this.cB_EnableSocketA.Text = "启用";
            this.cB_EnableSocketA.UseVisualStyleBackColor = true;
            // 
            // tB_HeartbeatTime
            // 
            this.tB_HeartbeatTime.Location = new System.Drawing.Point(118, 156);
            this.tB_HeartbeatTime.Name = "tB_HeartbeatTime";
            this.tB_HeartbeatTime.Size = new System.Drawing.Size(52, 21);
            this.tB_HeartbeatTime.TabIndex = 25;
            this.tB_HeartbeatTime.Text = "30";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(6, 159);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(83, 12);
            this.label51.TabIndex = 24;
            this.label51.Text = "心跳周期(秒):";
            // 
            // tB_HeartbeatData
            // 
            this.tB_HeartbeatData.Location = new System.Drawing.Point(118, 118);
            this.tB_HeartbeatData.MaxLength = 64;
            this.tB_HeartbeatData.Name = "tB_HeartbeatData";
            this.tB_HeartbeatData.Size = new System.Drawing.Size(354, 21);
            this.tB_HeartbeatData.TabIndex = 23;
            this.tB_HeartbeatData.Text = "heartbeat";
            // 
            // cB_EnableHeartbeat
            // 
            this.cB_EnableHeartbeat.AutoSize = true;
            this.cB_EnableHeartbeat.Location = new System.Drawing.Point(505, 120);
            this.cB_EnableHeartbeat.Name = "cB_EnableHeartbeat";
            this.cB_EnableHeartbeat.Size = new System.Drawing.Size(48, 16);
            this.cB_EnableHeartbeat.TabIndex = 22;
            this.cB_EnableHeartbeat.Text = "启用";
            this.cB_EnableHeartbeat.UseVisualStyleBackColor = true;
            // 
            // cB_socketBType
            // 
            this.cB_socketBType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_socketBType.FormattingEnabled = true;
            this.cB_socketBType.Items.AddRange(new object[] {
            "TCP",
            "UDP"});
            this.cB_socketBType.Location = new System.Drawing.Point(388, 76);
            this.cB_socketBType.Name = "cB_socketBType";
            this.cB_socketBType.Size = new System.Drawing.Size(84, 20);
            this.cB_socketBType.TabIndex = 20;
            // 
            // tB_socketBPort
            // 
            this.tB_socketBPort.Location = new System.Drawing.Point(267, 76);
            this.tB_socketBPort.Name = "tB_socketBPort";
            this.tB_socketBPort.Size = new System.Drawing.Size(52, 21);
            this.tB_socketBPort.TabIndex = 21;
            this.tB_socketBPort.Text = "8899";
            // 
            // tB_socketBIP
            // 
            this.tB_socketBIP.Location = new System.Drawing.Point(118, 76);
            this.tB_socketBIP.MaxLength = 64;
            this.tB_socketBIP.Name = "tB_socketBIP";
            this.tB_socketBIP.Size = new System.Drawing.Size(118, 21);
            this.tB_socketBIP.TabIndex = 19;
            this.tB_socketBIP.Text = "203.0.113.10";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(6, 79);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(59, 12);
            this.label50.TabIndex = 18;
            this.label50.Text = "Socket B:";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(400, 24);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(53, 12);
            this.label49.TabIndex = 17;
            this.label49.Text = "连接类型";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(265, 24);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(53, 12);
            this.label48.TabIndex = 16;
            this.label48.Text = "目标端口";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(145, 24);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(53, 12);
            this.label47.TabIndex = 15;
            this.label47.Text = "目标地址";
            // 
            // cB_socketAType
            // 
            this.cB_socketAType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_socketAType.FormattingEnabled = true;
            this.cB_socketAType.Items.AddRange(new object[] {
            "TCP",
            "UDP"});
            this.cB_socketAType.Location = new System.Drawing.Point(388, 45);
            this.cB_socketAType.Name = "cB_socketAType";
            this.cB_socketAType.Size = new System.Drawing.Size(84, 20);
            this.cB_socketAType.TabIndex = 5;
            // 
            // tB_socketAPort
            // 
            this.tB_socketAPort.Location = new System.Drawing.Point(267, 45);
            this.tB_socketAPort.Name = "tB_socketAPort";
            this.tB_socketAPort.Size = new System.Drawing.Size(52, 21);
            this.tB_socketAPort.TabIndex = 14;
            this.tB_socketAPort.Text = "8899";
            // 
            // bt_GetSocketPara
            // 
            this.bt_GetSocketPara.Location = new System.Drawing.Point(388, 156);
            this.bt_GetSocketPara.Name = "bt_GetSocketPara";
            this.bt_GetSocketPara.Size = new System.Drawing.Size(75, 23);
            this.bt_GetSocketPara.TabIndex = 6;
            this.bt_GetSocketPara.Text = "获取";
            this.bt_GetSocketPara.UseVisualStyleBackColor = true;
            this.bt_GetSocketPara.Click += new System.EventHandler(this.bt_GetSocketPara_Click);
            // 
            // tB_socketAIP
            // 
            this.tB_socketAIP.Location = new System.Drawing.Point(118, 45);
            this.tB_socketAIP.MaxLength = 64;
            this.tB_socketAIP.Name = "tB_socketAIP";
            this.tB_socketAIP.Size = new System.Drawing.Size(118, 21);
            this.tB_socketAIP.TabIndex = 1;
            this.tB_socketAIP.Text = "203.0.113.10";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(6, 48);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(59, 12);
            this.label52.TabIndex = 0;
            this.label52.Text = "Socket A:";
            // 
            // bt_SetSocketPara
            // 
            this.bt_SetSocketPara.Location = new System.Drawing.Point(244, 156);
            this.bt_SetSocketPara.Name = "bt_SetSocketPara";
            this.bt_SetSocketPara.Size = new System.Drawing.Size(75, 23);
            this.bt_SetSocketPara.TabIndex = 5;
            this.bt_SetSocketPara.Text = "设置";
            this.bt_SetSocketPara.UseVisualStyleBackColor = true;
            this.bt_SetSocketPara.Click += new System.EventHandler(this.bt_SetSocketPara_Click);
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.groupBox5);
            this.tabPage12.Location = new System.Drawing.Point(4, 22);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12.Size = new System.Drawing.Size(598, 202);
            this.tabPage12.TabIndex = 1;
            this.tabPage12.Text = "HTTPD模式";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cB_isFilterHttpHead);
            this.groupBox5.Controls.Add(this.cB_httpType);
            this.groupBox5.Controls.Add(this.label53);
            this.groupBox5.Controls.Add(this.tB_httpHeaderURL);
            this.groupBox5.Controls.Add(this.label54);
            this.groupBox5.Controls.Add(this.label55);
            this.groupBox5.Controls.Add(this.label56);
            this.groupBox5.Controls.Add(this.tB_httpTimeout);
            this.groupBox5.Controls.Add(this.tB_httpTargetPort);
            this.groupBox5.Controls.Add(this.tB_httpTargetIP);
            this.groupBox5.Controls.Add(this.tB_httpURL);
            this.groupBox5.Controls.Add(this.bt_GetHttpPara);
            this.groupBox5.Controls.Add(this.label59);
            this.groupBox5.Controls.Add(this.label60);
            this.groupBox5.Controls.Add(this.bt_SetHttpPara);
            this.groupBox5.Location = new System.Drawing.Point(6, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(586, 238);
            this.groupBox5.TabIndex = 8;
            this.groupBox5.TabStop = false;
            // 
            // cB_isFilterHttpHead
            // 
            this.cB_isFilterHttpHead.AutoSize = true;
            this.cB_isFilterHttpHead.Location = new System.Drawing.Point(299, 132);
            this.cB_isFilterHttpHead.Name = "cB_isFilterHttpHead";
            this.cB_isFilterHttpHead.Size = new System.Drawing.Size(84, 16);
            this.cB_isFilterHttpHead.TabIndex = 23;
            this.cB_isFilterHttpHead.Text = "过滤HTTP头";
            this.cB_isFilterHttpHead.UseVisualStyleBackColor = true;
            // 
            // cB_httpType
            // 
            this.cB_httpType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_httpType.FormattingEnabled = true;
            this.cB_httpType.Items.AddRange(new object[] {
            "GET",
            "POST"});
            this.cB_httpType.Location = new System.Drawing.Point(118, 19);
            this.cB_httpType.Name = "cB_httpType";
            this.cB_httpType.Size = new System.Drawing.Size(118, 20);
            this.cB_httpType.TabIndex = 22;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(6, 164);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(95, 12);
            this.label53.TabIndex = 21;
            this.label53.Text = "HTTP请求头信息:";
            // 
            // tB_httpHeaderURL
            // 
            this.tB_httpHeaderURL.Location = new System.Drawing.Point(118, 161);
            this.tB_httpHeaderURL.Name = "tB_httpHeaderURL";
            this.tB_httpHeaderURL.Size = new System.Drawing.Size(335, 21);
            this.tB_httpHeaderURL.TabIndex = 20;
            this.tB_httpHeaderURL.Text = "Content-Type:application/json";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(6, 132);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(83, 12);
            this.label54.TabIndex = 19;
            this.label54.Text = "超时时间(秒):";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(6, 105);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(71, 12);
            this.label55.TabIndex = 18;
            this.label55.Text = "服务器端口:";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(6, 78);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(71, 12);
            this.label56.TabIndex = 17;
            this.label56.Text = "服务器地址:";
            // 
            // tB_httpTimeout
            // 
            this.tB_httpTimeout.Location = new System.Drawing.Point(118, 129);
            this.tB_httpTimeout.Name = "tB_httpTimeout";
            this.tB_httpTimeout.Size = new System.Drawing.Size(118, 21);
            this.tB_httpTimeout.TabIndex = 16;
            this.tB_httpTimeout.Text = "10";
            // 
            // tB_httpTargetPort
            // 
            this.tB_httpTargetPort.Location = new System.Drawing.Point(118, 102);
            this.tB_httpTargetPort.Name = "tB_httpTargetPort";
            this.tB_httpTargetPort.Size = new System.Drawing.Size(118, 21);
            this.tB_httpTargetPort.TabIndex = 15;
            this.tB_httpTargetPort.Text = "8899";
            // 
            // tB_httpTargetIP
            // 
            this.tB_httpTargetIP.Location = new System.Drawing.Point(118, 75);
            this.tB_httpTargetIP.Name = "tB_httpTargetIP";
            this.tB_httpTargetIP.Size = new System.Drawing.Size(335, 21);
            this.tB_httpTargetIP.TabIndex = 14;
            this.tB_httpTargetIP.Text = "203.0.113.10";
            // 
            // tB_httpURL
            // 
            this.tB_httpURL.Location = new System.Drawing.Point(118, 46);
            this.tB_httpURL.MaxLength = 64;
            this.tB_httpURL.Name = "tB_httpURL";
            this.tB_httpURL.Size = new System.Drawing.Size(335, 21);
            this.tB_httpURL.TabIndex = 3;
            this.tB_httpURL.Text = "/reader";
            // 
            // bt_GetHttpPara
            // 
            this.bt_GetHttpPara.Location = new System.Drawing.Point(489, 159);
            this.bt_GetHttpPara.Name = "bt_GetHttpPara";
            this.bt_GetHttpPara.Size = new System.Drawing.Size(75, 23);
            this.bt_GetHttpPara.TabIndex = 6;
            this.bt_GetHttpPara.Text = "获取";
            this.bt_GetHttpPara.UseVisualStyleBackColor = true;
            this.bt_GetHttpPara.Click += new System.EventHandler(this.bt_GetHttpPara_Click);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(6, 49);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(89, 12);
            this.label59.TabIndex = 2;
            this.label59.Text = "HTTP请求的URL:";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(6, 22);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(83, 12);
            this.label60.TabIndex = 0;
            this.label60.Text = "HTTP请求方式:";
            // 
            // bt_SetHttpPara
            // 
            this.bt_SetHttpPara.Location = new System.Drawing.Point(489, 44);
            this.bt_SetHttpPara.Name = "bt_SetHttpPara";
            this.bt_SetHttpPara.Size = new System.Drawing.Size(75, 23);
            this.bt_SetHttpPara.TabIndex = 5;
            this.bt_SetHttpPara.Text = "设置";
            this.bt_SetHttpPara.UseVisualStyleBackColor = true;
            this.bt_SetHttpPara.Click += new System.EventHandler(this.bt_SetHttpPara_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.bt_Get4Gmode);
            this.groupBox6.Controls.Add(this.bt_Set4Gmode);
            this.groupBox6.Controls.Add(this.cB_4GWorkMode);
            this.groupBox6.Location = new System.Drawing.Point(3, 63);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(300, 82);
            this.groupBox6.TabIndex = 24;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "工作模式:";
            // 
            // bt_Get4Gmode
            // 
            this.bt_Get4Gmode.Location = new System.Drawing.Point(191, 47);
            this.bt_Get4Gmode.Name = "bt_Get4Gmode";
            this.bt_Get4Gmode.Size = new System.Drawing.Size(75, 23);
            this.bt_Get4Gmode.TabIndex = 4;
            this.bt_Get4Gmode.Text = "获取";
            this.bt_Get4Gmode.UseVisualStyleBackColor = true;
            this.bt_Get4Gmode.Click += new System.EventHandler(this.bt_Get4Gmode_Click);
            // 
            // bt_Set4Gmode
            // 
            this.bt_Set4Gmode.Location = new System.Drawing.Point(191, 18);
            this.bt_Set4Gmode.Name = "bt_Set4Gmode";
            this.bt_Set4Gmode.Size = new System.Drawing.Size(75, 23);
            this.bt_Set4Gmode.TabIndex = 3;
            this.bt_Set4Gmode.Text = "设置";
            this.bt_Set4Gmode.UseVisualStyleBackColor = true;
            this.bt_Set4Gmode.Click += new System.EventHandler(this.bt_Set4Gmode_Click);
            // 
            // cB_4GWorkMode
            // 
            this.cB_4GWorkMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_4GWorkMode.FormattingEnabled = true;
            this.cB_4GWorkMode.Items.AddRange(new object[] {
            "网络透传模式",
            "HTTPD模式"});
            this.cB_4GWorkMode.Location = new System.Drawing.Point(10, 20);
            this.cB_4GWorkMode.Name = "cB_4GWorkMode";
            this.cB_4GWorkMode.Size = new System.Drawing.Size(114, 20);
            this.cB_4GWorkMode.TabIndex = 0;
            this.cB_4GWorkMode.SelectedIndexChanged += new System.EventHandler(this.cB_4GWorkMode_SelectedIndexChanged);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 20000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // OtherSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(644, 485);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OtherSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = resources.GetString("$this.Text");
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OtherSet_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabControlWifi.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.groupBox_485addr.ResumeLayout(false);
            this.groupBox_485addr.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.groupBox_Canaddr.ResumeLayout(false);
            this.groupBox_Canaddr.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.groupBox_wie34.ResumeLayout(false);
            this.groupBox_wie34.PerformLayout();
            this.groupBox_wie26.ResumeLayout(false);
            this.groupBox_wie26.PerformLayout();
            this.groupBox_WieSetting.ResumeLayout(false);
            this.groupBox_WieSetting.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox_BlueMAC.ResumeLayout(false);
            this.groupBox_BlueMAC.PerformLayout();
            this.groupBox_BlueSN.ResumeLayout(false);
            this.groupBox_BlueSN.PerformLayout();
            this.groupBox_BlueName.ResumeLayout(false);
            this.groupBox_BlueName.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.tabControl4G.ResumeLayout(false);
            this.tabPage11.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage12.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
