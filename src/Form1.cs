/*
 * Main window that opens the link to the reader, either a serial port through RFIDReader.comm or a
 * TCP connection whose stream goes into ReaderParams.nsStream, and records the choice in
 * ReaderParams.CommIntSelectFlag. The language list and log box write their values straight into
 * ReaderParams. The other windows read these settings from there. The four lower buttons each open
 * a new non-modal window owned by this form.
 */
using System;
using System.Net.Sockets;
using System.IO.Ports;
using System.Windows.Forms;



namespace R2000Demo
{
    /// <summary>
    /// 主窗口：串口或网口连接读写器，选择语言和日志，打开各功能窗口
    /// </summary>
    public class Form1 : Form
    {
        private System.ComponentModel.IContainer components = null;

        // 网口连接
        private TcpClient tcpClient;

        private RadioButton rB_Serial;
        private RadioButton rB_Net;
        private ComboBox cB_Port;
        private ComboBox cB_Baud;
        private TextBox tB_IP;
        private TextBox tB_NetPort;
        private Button bt_Connect;
        private ComboBox cB_Language;
        private CheckBox cB_Log;
        private Button bt_OtherSet;
        private Button bt_CustomConfig;
        private Button bt_WriteTag;
        private Button bt_FM13DT160;

        public Form1()
        {
            InitializeComponent();
            // Port names are read once, when the form is built, so a port added later only appears
            // after a restart. The port box accepts typed text, so a name can also be entered by
            // hand.
            cB_Port.Items.AddRange(SerialPort.GetPortNames());
            // The SelectedIndexChanged handler is already attached, so this line writes the index
            // back into LanguageFlag. A stored flag of 2, for example, becomes 1 here.
            cB_Language.SelectedIndex = ReaderParams.LanguageFlag == 0 ? 0 : 1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.rB_Serial = new System.Windows.Forms.RadioButton();
            this.rB_Net = new System.Windows.Forms.RadioButton();
            this.cB_Port = new System.Windows.Forms.ComboBox();
            this.cB_Baud = new System.Windows.Forms.ComboBox();
            this.tB_IP = new System.Windows.Forms.TextBox();
            this.tB_NetPort = new System.Windows.Forms.TextBox();
            this.bt_Connect = new System.Windows.Forms.Button();
            this.cB_Language = new System.Windows.Forms.ComboBox();
            this.cB_Log = new System.Windows.Forms.CheckBox();
            this.bt_OtherSet = new System.Windows.Forms.Button();
            this.bt_CustomConfig = new System.Windows.Forms.Button();
            this.bt_WriteTag = new System.Windows.Forms.Button();
            this.bt_FM13DT160 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // rB_Serial
            // 
            this.rB_Serial.AutoSize = true;
            this.rB_Serial.Checked = true;
            this.rB_Serial.Location = new System.Drawing.Point(12, 15);
            this.rB_Serial.Name = "rB_Serial";
            this.rB_Serial.Size = new System.Drawing.Size(60, 16);
            this.rB_Serial.TabIndex = 0;
            this.rB_Serial.Text = "串口";
            // 
            // cB_Port
            // 
            this.cB_Port.Location = new System.Drawing.Point(90, 12);
            this.cB_Port.Name = "cB_Port";
            this.cB_Port.Size = new System.Drawing.Size(120, 20);
            this.cB_Port.TabIndex = 1;
            // 
            // cB_Baud
            // 
            this.cB_Baud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_Baud.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
            this.cB_Baud.Location = new System.Drawing.Point(220, 12);
            this.cB_Baud.Name = "cB_Baud";
            this.cB_Baud.Size = new System.Drawing.Size(100, 20);
            this.cB_Baud.TabIndex = 2;
            this.cB_Baud.SelectedIndex = 4;
            // 
            // rB_Net
            // 
            this.rB_Net.AutoSize = true;
            this.rB_Net.Location = new System.Drawing.Point(12, 45);
            this.rB_Net.Name = "rB_Net";
            this.rB_Net.Size = new System.Drawing.Size(60, 16);
            this.rB_Net.TabIndex = 3;
            this.rB_Net.Text = "网口";
            // 
            // tB_IP
            // 
            this.tB_IP.Location = new System.Drawing.Point(90, 42);
            this.tB_IP.Name = "tB_IP";
            this.tB_IP.Size = new System.Drawing.Size(120, 21);
            this.tB_IP.TabIndex = 4;
            this.tB_IP.Text = "127.0.0.1";
            // 
            // tB_NetPort
            // 
            this.tB_NetPort.Location = new System.Drawing.Point(220, 42);
            this.tB_NetPort.Name = "tB_NetPort";
            this.tB_NetPort.Size = new System.Drawing.Size(100, 21);
            this.tB_NetPort.TabIndex = 5;
            this.tB_NetPort.Text = "4001";
            // 
            // bt_Connect
            // 
            this.bt_Connect.Location = new System.Drawing.Point(340, 25);
            this.bt_Connect.Name = "bt_Connect";
            this.bt_Connect.Size = new System.Drawing.Size(75, 30);
            this.bt_Connect.TabIndex = 6;
            this.bt_Connect.Text = "连接";
            this.bt_Connect.UseVisualStyleBackColor = true;
            this.bt_Connect.Click += new System.EventHandler(this.bt_Connect_Click);
            // 
            // cB_Language
            // 
            this.cB_Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_Language.Items.AddRange(new object[] { "中文", "English" });
            this.cB_Language.Location = new System.Drawing.Point(12, 80);
            this.cB_Language.Name = "cB_Language";
            this.cB_Language.Size = new System.Drawing.Size(100, 20);
            this.cB_Language.TabIndex = 7;
            this.cB_Language.SelectedIndexChanged += new System.EventHandler(this.cB_Language_SelectedIndexChanged);
            // 
            // cB_Log
            // 
            this.cB_Log.AutoSize = true;
            this.cB_Log.Location = new System.Drawing.Point(130, 82);
            this.cB_Log.Name = "cB_Log";
            this.cB_Log.Size = new System.Drawing.Size(60, 16);
            this.cB_Log.TabIndex = 8;
            this.cB_Log.Text = "日志";
            this.cB_Log.CheckedChanged += new System.EventHandler(this.cB_Log_CheckedChanged);
            // 
            // bt_OtherSet
            // 
            this.bt_OtherSet.Location = new System.Drawing.Point(12, 115);
            this.bt_OtherSet.Name = "bt_OtherSet";
            this.bt_OtherSet.Size = new System.Drawing.Size(95, 30);
            this.bt_OtherSet.TabIndex = 9;
            this.bt_OtherSet.Text = "连接设置";
            this.bt_OtherSet.UseVisualStyleBackColor = true;
            this.bt_OtherSet.Click += new System.EventHandler(this.bt_OtherSet_Click);
            // 
            // bt_CustomConfig
            // 
            this.bt_CustomConfig.Location = new System.Drawing.Point(115, 115);
            this.bt_CustomConfig.Name = "bt_CustomConfig";
            this.bt_CustomConfig.Size = new System.Drawing.Size(95, 30);
            this.bt_CustomConfig.TabIndex = 10;
            this.bt_CustomConfig.Text = "批量配置";
            this.bt_CustomConfig.UseVisualStyleBackColor = true;
            this.bt_CustomConfig.Click += new System.EventHandler(this.bt_CustomConfig_Click);
            // 
            // bt_WriteTag
            // 
            this.bt_WriteTag.Location = new System.Drawing.Point(218, 115);
            this.bt_WriteTag.Name = "bt_WriteTag";
            this.bt_WriteTag.Size = new System.Drawing.Size(95, 30);
            this.bt_WriteTag.TabIndex = 11;
            this.bt_WriteTag.Text = "发卡功能";
            this.bt_WriteTag.UseVisualStyleBackColor = true;
            this.bt_WriteTag.Click += new System.EventHandler(this.bt_WriteTag_Click);
            // 
            // bt_FM13DT160
            // 
            this.bt_FM13DT160.Location = new System.Drawing.Point(321, 115);
            this.bt_FM13DT160.Name = "bt_FM13DT160";
            this.bt_FM13DT160.Size = new System.Drawing.Size(95, 30);
            this.bt_FM13DT160.TabIndex = 12;
            this.bt_FM13DT160.Text = "FM13DT160";
            this.bt_FM13DT160.UseVisualStyleBackColor = true;
            this.bt_FM13DT160.Click += new System.EventHandler(this.bt_FM13DT160_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 160);
            this.Controls.Add(this.rB_Serial);
            this.Controls.Add(this.cB_Port);
            this.Controls.Add(this.cB_Baud);
            this.Controls.Add(this.rB_Net);
            this.Controls.Add(this.tB_IP);
            this.Controls.Add(this.tB_NetPort);
            this.Controls.Add(this.bt_Connect);
            this.Controls.Add(this.cB_Language);
            this.Controls.Add(this.cB_Log);
            this.Controls.Add(this.bt_OtherSet);
            this.Controls.Add(this.bt_CustomConfig);
            this.Controls.Add(this.bt_WriteTag);
            this.Controls.Add(this.bt_FM13DT160);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "R2000Demo";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 连接/断开：串口打开RFIDReader.comm，网口的流交给ReaderParams.nsStream
        /// </summary>
        private void bt_Connect_Click(object sender, EventArgs e)
        {
            // The button caption holds the connection state: "断开" means a link is open. The
            // language choice never changes the caption, so this test stays valid.
            if (bt_Connect.Text == "断开")
            {
                // SerialPort.Close does nothing on a port that is not open, so this runs even when
                // the link was TCP.
                RFIDReader.comm.Close();
                if (tcpClient != null)
                {
                    tcpClient.Close();
                    tcpClient = null;
                }
                bt_Connect.Text = "连接";
                return;
            }
            try
            {
                if (rB_Serial.Checked)
                {
                    RFIDReader.comm.PortName = cB_Port.Text;
                    // The baud list is a fixed drop-down of numbers, so this parse cannot fail.
                    // The default is index 4, which is 115200.
                    RFIDReader.comm.BaudRate = int.Parse(cB_Baud.Text);
                    RFIDReader.comm.Open();
                    ReaderParams.CommIntSelectFlag = 1;
                }
                else
                {
                    tcpClient = new TcpClient();
                    // A non-numeric port text throws FormatException and a refused connection
                    // throws SocketException. Both reach the catch below.
                    tcpClient.Connect(tB_IP.Text, int.Parse(tB_NetPort.Text));
                    ReaderParams.nsStream = tcpClient.GetStream();
                    ReaderParams.CommIntSelectFlag = 0;
                }
                bt_Connect.Text = "断开";
            }
            catch (Exception ex)
            {
                // The half-built client is dropped, so the next attempt starts from null. A serial
                // failure leaves tcpClient untouched.
                if (tcpClient != null)
                {
                    tcpClient.Close();
                    tcpClient = null;
                }
                MessageBox.Show(ex.Message, ReaderParams.LanguageFlag == 0 ? "连接失败" : "Connect failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cB_Language_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReaderParams.LanguageFlag = cB_Language.SelectedIndex;
        }

        private void cB_Log_CheckedChanged(object sender, EventArgs e)
        {
            ReaderParams.g_isLogEnable = cB_Log.Checked;
        }

        private void bt_OtherSet_Click(object sender, EventArgs e)
        {
            // Each click opens another instance of the window, and the earlier ones stay open.
            new OtherSet().Show(this);
        }

        private void bt_CustomConfig_Click(object sender, EventArgs e)
        {
            new CustomConfig().Show(this);
        }

        private void bt_WriteTag_Click(object sender, EventArgs e)
        {
            new WriteTag().Show(this);
        }

        private void bt_FM13DT160_Click(object sender, EventArgs e)
        {
            new FM13DT160().Show(this);
        }
    }
}
