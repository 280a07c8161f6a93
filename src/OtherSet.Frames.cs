// OtherSet: the constructor, the window's own frame exchange with the reader, the serial tab's
// baud rate and the network module's baud rate and mode reads.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace R2000Demo
{
    public partial class OtherSet : Form
    {
        /// <summary>
        /// This reader is used for the CH912x commands. The USR path sends frames through
        /// SendFrameAndWaitReply instead.
        /// </summary>
        private RFIDReader mReader = new RFIDReader();
        private string epctype = string.Empty;
        /// <summary>
        /// Filled by ParseMFrameData and read by the button handlers after SendFrameAndWaitReply
        /// returns 1. It holds only the latest complete frame.
        /// </summary>
        private byte[] g_Revbuf = new byte[1024];        //接收缓冲区

        /*--------------------------------------------------------------
        *函数名：OtherSet()
        *参  数：无
        *描  述：构造函数
        *备  注：
        ---------------------------------------------------------------*/
        public OtherSet()
        {
            // InitializeComponent has to run first, because it creates every control that the rest
            // of the constructor renames, fills or preselects. Touching any of them before this
            // call would throw a NullReferenceException.
            this.InitializeComponent();
            // FixedSingle keeps a single-line border and stops the user from resizing the window
            // by dragging its edges.
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            // A LanguageFlag of 0 selects the Chinese captions and any other value selects
            // English. Both branches only set captions and combo box data sources. The default
            // selections are applied after the if/else, once the lists are bound.
            if (0 == ReaderParams.LanguageFlag)
            {
                this.Text = "连接设置";

                //设备连接修改页面显示中文
                tabControl1.TabPages[0].Text = "串口参数";
                tabControl1.TabPages[1].Text = "网口参数";
                tabControl1.TabPages[2].Text = "WIFI参数";
                tabControl1.TabPages[3].Text = "RS485参数";
                tabControl1.TabPages[4].Text = "CAN参数";
                tabControl1.TabPages[5].Text = "韦根参数";
                tabControl1.TabPages[6].Text = "蓝牙参数";
                // Only the Chinese branch assigns tabControl1 as the parent of the eighth page;
                // the English branch sets captions for pages 0 to 6 only.
                tabControl1.TabPages[7].Parent = this.tabControl1;
                groupBox1.Text = "波特率设置";
                bt_BaudSet.Text = "设置";
                rB_NetUsrModule.Text = "有人网口模块";
                rB_WCH912x.Text = "南京沁恒912x";
                groupBox9.Text = "本机设置:";
                label18.Text = "IP模式:";
                label4.Text = "IP地址:";
                label5.Text = "子网掩码:";
                label6.Text = "网关:";
                bt_SetNetLoc.Text = "设置";
                bt_GetNetLoc.Text = "获取";
                groupBox12.Text = "工作模式:";
                label11.Text = "模式:";
                label7.Text = "本地端口:";
                label17.Text = "目标IP:";
                label8.Text = "远程端口:";
                bt_SetNetMode.Text = "设置";
                bt_GetNetMode.Text = "获取";
                groupBox11.Text = "网口模块通信波特率:";
                bt_SetNetBaud.Text = "设置";
                bt_GetNetBaud.Text = "获取";
                groupBox10.Text = "工作模式:";
                //AP和STA模式：
                tabControlWifi.TabPages[0].Text = "WiFi直连";
                tabControlWifi.TabPages[1].Text = "路由器";
                bt_SetWiFiMode.Text = "设置";
                bt_GetWiFiMode.Text = "获取";
                label27.Text = "目标IP:";
                label28.Text = "目标端口:";
                label29.Text = "子网掩码:";
                label32.Text = "认证模式:";
                label31.Text = "加密算法:";
                bt_SetAPPara.Text = "设置";
                bt_GetAPPara.Text = "获取";
                // These two arrays become the whole item lists of the AP combo boxes. The position
                // of each entry is the SelectedIndex that shows it. The defaults set later pick
                // index 0, the first entry in each list.
                string[] s_APAuthMode = { "无密码(推荐)", "Shared", "WPAPSK", "WPA2PSK" };
                string[] s_APEncry = { "无(推荐)", "WEP-H", "WEP-A", "TKIP", "AES", "TKIPAES" };
                cB_APAuthMode.DataSource = s_APAuthMode;
                cB_APEncry.DataSource = s_APEncry;
                label19.Text = "路由器SSID:";
                label20.Text = "路由器密码:";
                label21.Text = "认证模式:";
                label22.Text = "加密算法:";
                label23.Text = "IP模式:";
                label26.Text = "IP地址:";
                label25.Text = "子网掩码:";
                label24.Text = "网关:";
                bt_SetSTAPara.Text = "设置";
                bt_GetSTAPara.Text = "获取";
                groupBox15.Text = "连接状态:";
                bt_GetConnStatus.Text = "获取";
                lB_NetWaring.Text = "设置成功后，请重启设备";
                lb_WifiWaring.Text = "设置成功后，请重启设备";

                groupBox_485addr.Text = "RS485地址:";
                bt_SetRS485Addr.Text = "设置";
                bt_GetRS485Addr.Text = "获取";

                groupBox_Canaddr.Text = "CAN地址:";
                bt_SetCanAddr.Text = "设置";
                bt_GetCanAddr.Text = "获取";

                groupBox_BlueName.Text = "设置蓝牙名称:";
                bt_SetBlueName.Text = "设置";
                bt_GetBlueName.Text = "获取";
                groupBox_BlueSN.Text = "设置蓝牙SN:";
                bt_SetBlueSN.Text = "设置";
                bt_GetBlueSN.Text = "获取";
                groupBox_BlueMAC.Text = "设置蓝牙MAC:";
                bt_SetBlueMAC.Text = "设置";
                bt_GetBlueMAC.Text = "获取";
                groupBox2.Text = "重置蓝牙模块波特率";
                bt_ResetBluetooth.Text = "重置";

                groupBox_WieSetting.Text = "韦根设置:";
                cB_WiegandSaveFlag.Text = "保存";
                bt_SetWiegand.Text = "设置";
                bt_GetWiegand.Text = "获取";

                cB_Wiegand26Flag.Text = "保存";
                bt_SetWie26.Text = "设置";
                bt_GetWie26.Text = "获取";

                cB_Wiegand34Flag.Text = "保存";
                bt_SetWie34.Text = "设置";
                bt_GetWie34.Text = "获取";
                label16.Text = "第";
                label35.Text = "第";
                label36.Text = "第";
                label37.Text = "第";
                label38.Text = "第";
                label39.Text = "第";
                label40.Text = "第";
                label14.Text = "个EPC字节";
                label41.Text = "个EPC字节";
                label42.Text = "个EPC字节";
                label43.Text = "个EPC字节";
                label44.Text = "个EPC字节";
                label45.Text = "个EPC字节";
                label15.Text = "个EPC字节";

                groupBox6.Text = "工作模式:";
                bt_Set4Gmode.Text = "设置";
                bt_Get4Gmode.Text = "获取";
                // The 4G work mode list has two entries in both languages. The later default of
                // SelectedIndex 1 therefore shows the HTTPD entry whichever language is active.
                string[] s_4GWorkMode = { "网络透传模式", "HTTPD模式" };
                cB_4GWorkMode.DataSource = s_4GWorkMode;

                groupBox4.Text = "连接状态:";
                bt_Get4GConnStatis.Text = "获取";
                // Each status text starts with its own position number, so SelectedIndex 2 shows
                // the entry prefixed "2". The network type list below follows the same scheme.
                string[] s_4GStatus = { "0：无服务", "1：有限制服务", "2：有服务", "3：有限制区域服务", "4：省电状态" };
                cB_4GStatus.DataSource = s_4GStatus;
                string[] s_4GNet = { "0：无服务", "1：GSM/GPRS 模式", "2：WCDMA 模式", "3：TD-SCDMA 模式", "4：LTE 模式" };
                cB_4GNet.DataSource = s_4GNet;

                tabControl4G.TabPages[0].Text = "网络透传模式";
                tabControl4G.TabPages[1].Text = "HTTPD模式";
                label47.Text = "目标地址";
                label48.Text = "目标端口";
                label49.Text = "连接类型";
                cB_EnableSocketA.Text = "启用";
                cB_EnableSocketB.Text = "启用";
                cB_EnableHeartbeat.Text = "启用";
                label57.Text = "心跳数据:";
                label51.Text = "心跳周期(秒):";
                bt_SetSocketPara.Text = "设置";
                bt_GetSocketPara.Text = "获取";
                label60.Text = "HTTP请求方式:";
                label59.Text = "HTTP请求的URL:";
                label56.Text = "服务器地址:";
                label55.Text = "服务器端口:";
                label54.Text = "超时时间(秒):";
                label53.Text = "HTTP请求头信息:";
                cB_isFilterHttpHead.Text = "过滤HTTP头";
                bt_SetHttpPara.Text = "设置";
                bt_GetHttpPara.Text = "获取";

                label46.Text = "设置成功后，请重启设备";
            }
            else
            {
                this.Text = "Connect Setting";
                //设备连接修改页面为英文
                tabControl1.TabPages[0].Text = "Serial Para";
                tabControl1.TabPages[1].Text = "Net Para";
                tabControl1.TabPages[2].Text = "WIFI Para";
                tabControl1.TabPages[3].Text = "RS485 Para";
                tabControl1.TabPages[4].Text = "CAN Para";
                tabControl1.TabPages[5].Text = "Wiegand Para";
                tabControl1.TabPages[6].Text = "Bluetooth Para";

                groupBox1.Text = "Baud rate setting";
                bt_BaudSet.Text = "set";
                rB_NetUsrModule.Text = "USR Module";
                rB_WCH912x.Text = "WCH 912x chip";
                groupBox9.Text = "Local Setting:";
                label18.Text = "IP Type:";
                label4.Text = "IP Address:";
                label5.Text = "Sub net mask:";
                label6.Text = "Gateway:";
                bt_SetNetLoc.Text = "Set";
                bt_GetNetLoc.Text = "Get";
                groupBox12.Text = "Port Parameter:";
                label11.Text = "Mode:";
                label7.Text = "Local port:";
                label17.Text = "Remote IP:";
                label8.Text = "Remote port:";
                bt_SetNetMode.Text = "Set";
                bt_GetNetMode.Text = "Get";
                groupBox11.Text = "Baud of Net module:";
                bt_SetNetBaud.Text = "Set";
                bt_GetNetBaud.Text = "Get";
                groupBox10.Text = "Working mode:";
                //AP和STA模式：
                tabControlWifi.TabPages[0].Text = "AP";
                tabControlWifi.TabPages[1].Text = "STA";
                bt_SetWiFiMode.Text = "Set";
                bt_GetWiFiMode.Text = "Get";
                label27.Text = "Remote IP:";
                label28.Text = "Remote Port:";
                label29.Text = "Subnet mask:";
                label32.Text = "Auth Mode:";
                label31.Text = "Encry algorithm:";
                bt_SetAPPara.Text = "Set";
                bt_GetAPPara.Text = "Get";
                // These are the English counterparts of the arrays in the Chinese branch. They
                // have the same number of entries in the same order, so a given SelectedIndex
                // means the same choice in either language.
                string[] s_APAuthMode = { "Open(Recommend)", "Shared", "WPAPSK", "WPA2PSK" };
                string[] s_APEncry = { "NONE(Recommend)", "WEP-H", "WEP-A", "TKIP", "AES", "TKIPAES" };
                cB_APAuthMode.DataSource = s_APAuthMode;
                cB_APEncry.DataSource = s_APEncry;
                label19.Text = "Router SSID:";
                label20.Text = "Router Key:";
                label21.Text = "Auth Mode:";
                label22.Text = "Encry algorithm:";
                label23.Text = "IP Mode:";
                label26.Text = "IP Addr:";
                label25.Text = "Subnet mask:";
                label24.Text = "Gateway:";
                bt_SetSTAPara.Text = "Set";
                bt_GetSTAPara.Text = "Get";
                groupBox15.Text = "Connection status:";
                bt_GetConnStatus.Text = "Get";
                lB_NetWaring.Text = "if set ok, please reset";
                lb_WifiWaring.Text = "if set ok, please reset";

                groupBox_485addr.Text = "RS485 Addr:";
                bt_SetRS485Addr.Text = "Set";
                bt_GetRS485Addr.Text = "Get";

                groupBox_Canaddr.Text = "CAN Addr:";
                bt_SetCanAddr.Text = "Set";
                bt_GetCanAddr.Text = "Get";

                groupBox_BlueName.Text = "Set Bluetooth Name:";
                bt_SetBlueName.Text = "Set";
                bt_GetBlueName.Text = "Get";
                groupBox_BlueSN.Text = "Set Bluetooth SN:";
                bt_SetBlueSN.Text = "Set";
                bt_GetBlueSN.Text = "Get";
                groupBox_BlueMAC.Text = "Set Bluetooth MAC:";
                bt_SetBlueMAC.Text = "Set";
                bt_GetBlueMAC.Text = "Get";
                groupBox2.Text = "Reset Bluetooth module baud rate";
                bt_ResetBluetooth.Text = "Reset";

                groupBox_WieSetting.Text = "Wiegand setting:";
                cB_WiegandSaveFlag.Text = "Saved";
                bt_SetWiegand.Text = "Set";
                bt_GetWiegand.Text = "Get";

                cB_Wiegand26Flag.Text = "Saved";
                bt_SetWie26.Text = "Set";
                bt_GetWie26.Text = "Get";

                cB_Wiegand34Flag.Text = "Saved";
                bt_SetWie34.Text = "Set";
                bt_GetWie34.Text = "Get";
                label16.Text = "the";
                label35.Text = "the";
                label36.Text = "the";
                label37.Text = "the";
                label38.Text = "the";
                label39.Text = "the";
                label40.Text = "the";
                label14.Text = "EPC Byte";
                label41.Text = "EPC Byte";
                label42.Text = "EPC Byte";
                label43.Text = "EPC Byte";
                label44.Text = "EPC Byte";
                label45.Text = "EPC Byte";
                label15.Text = "EPC Byte";

                groupBox6.Text = "work mode:";
                bt_Set4Gmode.Text = "Set";
                bt_Get4Gmode.Text = "Get";
                string[] s_4GWorkMode = { "TCP mode", "HTTPD mode" };
                cB_4GWorkMode.DataSource = s_4GWorkMode;

                groupBox4.Text = "Connection status:";
                bt_Get4GConnStatis.Text = "Get";
                // Separate English arrays are bound here; the entry count and order match the
                // Chinese lists, so index-based defaults and reads behave the same.
                string[] s_4GStatus_En = { "0：No Service", "1：Restricted services", "2：Service", "3：Restricted area services", "4：Power saving status" };
                cB_4GStatus.DataSource = s_4GStatus_En;
                string[] s_4GNet_En = { "0：No Service", "1：GSM/GPRS", "2：WCDMA", "3：TD-SCDMA", "4：LTE" };
                cB_4GNet.DataSource = s_4GNet_En;

                tabControl4G.TabPages[0].Text = "TCP mode";
                tabControl4G.TabPages[1].Text = "HTTPD mode";
                label47.Text = "Target IP";
                label48.Text = "Target Port";
                label49.Text = "Type";
                cB_EnableSocketA.Text = "Enable";
                cB_EnableSocketB.Text = "Enable";
                cB_EnableHeartbeat.Text = "Enable";
                label57.Text = "Heartbeat Data:";
                label51.Text = "Heartbeat cycle(s):";
                bt_SetSocketPara.Text = "Set";
                bt_GetSocketPara.Text = "Get";
                label60.Text = "HTTP Request Mode:";
                label59.Text = "HTTP URL:";
                label56.Text = "Server IP:";
                label55.Text = "Server Port:";
                label54.Text = "Time out(s):";
                label53.Text = "HTTP Header:";
                cB_isFilterHttpHead.Text = "Filter HTTP Header";
                bt_SetHttpPara.Text = "Set";
                bt_GetHttpPara.Text = "Get";

                label46.Text = "if set ok, please reset";
            }

            /* 设备连接设置页面用的数组，用于显示默认值用 */
            cbB_Baud.SelectedIndex = 4;
            // The channel selector drives command choice in the WCH 912x handlers. Index 0 uses
            // the first set of command codes and index 1 switches each handler to its alternate
            // code.
            cB_CH912xChNum.SelectedIndex = 0;

            // Index 0 is one of the modes in which cB_NetMode_SelectedIndexChanged enables only
            // the local port box.
            cB_NetMode.SelectedIndex = 0;  //设置默认值
            // The baud box is editable text rather than an index. The Set handler parses this
            // text, so 115200 is what gets sent if the user changes nothing.
            cB_Netbaud.Text = "115200";

            cB_IPMode.SelectedIndex = 0;

            cB_WifiMode.SelectedIndex = 0;
            cB_WiFiType.SelectedIndex = 0;
            cB_APAuthMode.SelectedIndex = 0;
            cB_APEncry.SelectedIndex = 0;
            cB_STAAuth.SelectedIndex = 3;
            cB_STAEncry.SelectedIndex = 4;
            cB_STAIPMode.SelectedIndex = 0;
            cB_WiegandSW.SelectedIndex = 1;
            cB_WiegandType.SelectedIndex = 0;

            // These defaults are applied after the language branch has bound the DataSource lists.
            // Index 1 of the 4G mode list is the HTTPD entry in both languages.
            cB_4GWorkMode.SelectedIndex = 1;
            cB_httpType.SelectedIndex = 1;
            cB_socketAType.SelectedIndex = 0;
            cB_socketBType.SelectedIndex = 0;

            // The tooltip appears 200 milliseconds after the pointer comes to rest on a control.
            toolTip1.InitialDelay = 200;
        }

        /// <summary>
        /// The property is a plain read/write wrapper around epctype with no checks. Nothing in
        /// this class reads it.
        /// </summary>
        public string Epctype
        {
            get { return epctype; }
            set { epctype = value; }
        }
        /*--------------------------------------------------------------
        *函数名：SendFrameAndWaitReply()
        *参  数：输入参数1：overtime，超时返回时间，ms为单位
                输入参数2：WriteBuf，设置中的参数
        *描  述：
        *备  注：
        ---------------------------------------------------------------*/
        private int SendFrameAndWaitReply(int overtime, byte[] WriteBuf, Byte cmd, UInt16 len)
        {
            // sendFrameBuild fills the shared RFIDReader.SendBuf from WriteBuf, cmd and len. The
            // writes below send len + 8 bytes, so the frame is the payload plus eight bytes of
            // framing. For example, a one-byte query puts nine bytes on the wire.
            RFIDReader.sendFrameBuild(WriteBuf, cmd, len); //构建发送缓冲区

            Byte[] tempcomBuffer;

            // A CommIntSelectFlag of 1 selects the serial port; any other value uses the network
            // stream in ReaderParams.nsStream.
            if (1 == ReaderParams.CommIntSelectFlag)  //串口通信
            {
                if (RFIDReader.comm.IsOpen)
                {
                    // Both serial buffers are cleared before writing. Otherwise leftover bytes
                    // from an earlier reply would be fed to ParseMFrameData and could be taken as
                    // the answer to this frame.
                    RFIDReader.comm.DiscardInBuffer();
                    RFIDReader.comm.DiscardOutBuffer();         //清空输入输出缓存区

                    RFIDReader.comm.Write(RFIDReader.SendBuf, 0, len + 8);  //写数据
                }
                else
                {
                    if (0 == ReaderParams.LanguageFlag)
                    {
                        MessageBox.Show("端口未打开，操作失败", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("Do not open the port", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    // Returning 0 is the same value as a receive timeout, so callers handle a
                    // closed port through their timeout branch after this box is dismissed.
                    return 0;
                }
            }
            else                //网口通信
            {
                if (ReaderParams.nsStream.CanRead)
                {
                    // Stale network bytes are read and thrown away, up to 500 per Read, until
                    // DataAvailable turns false. This keeps old replies from reaching the parser.
                    tempcomBuffer = new Byte[500];
                    while (true == ReaderParams.nsStream.DataAvailable)  //如果之前又数据，先读出来扔了啊
                    {
                        ReaderParams.nsStream.Read(tempcomBuffer, 0, tempcomBuffer.Length);
                    }
                    ReaderParams.nsStream.Write(RFIDReader.SendBuf, 0, (len + 8));  //写数据
                }
                else
                {
                    if (0 == ReaderParams.LanguageFlag)
                    {
                        MessageBox.Show("网口未连接，操作失败", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("Network port is not connected", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return 0;
                }
            }

            // The delegate type is declared elsewhere; here it wraps ReceiveDataFromReader so that
            // the wait for a reply runs through BeginInvoke on another thread.
            ReceiveDataHandler ReceiveDataDelgt = new ReceiveDataHandler(ReceiveDataFromReader);

            IAsyncResult myIAsyncResult = ReceiveDataDelgt.BeginInvoke(overtime, null, null);
            // The calling thread spins until the worker finishes, so this method returns only
            // after a full frame or a timeout. While it spins, the form processes no window
            // messages.
            while (myIAsyncResult.IsCompleted != true)
            {

            }
            // EndInvoke hands back the worker's 1 (frame complete) or 0 (timeout). It also
            // rethrows any exception raised while reading the port or stream.
            return ReceiveDataDelgt.EndInvoke(myIAsyncResult);
        }

        /// <summary>
        /// Bytes are fed one at a time into ParseMFrameData until the parser reports a complete
        /// frame or overtime milliseconds have passed. The clock is checked only at the top of each
        /// pass, and IsReceiveData can poll many times per pass, so the real wait can run past
        /// overtime.
        /// </summary>
        private int ReceiveDataFromReader(Int32 overtime)
        {
            Byte[] tempcomBuffer = new Byte[2];
            DateTime beforTime = System.DateTime.Now;          //获取当前时间作为初始时间

            while (true)
            {
                if ((DateTime.Now - beforTime).TotalMilliseconds > overtime) //接收超时
                {
                    // A result of 0 means no complete frame arrived in time. g_Revbuf may then
                    // still hold bytes from a partial or earlier frame, which is why callers check
                    // the result before reading it.
                    return 0;
                }
                if (IsReceiveData())
                {
                    if (GetOneByteRxData(tempcomBuffer))
                        ParseMFrameData(tempcomBuffer[0]);
                }

                // ParseMFrameData raises both flags only after the closing 0x0A of a valid frame.
                // Clearing them here ensures the next call waits for a new frame instead of
                // returning at once.
                if ((true == bGetDataComplete) && (true == bCheckRet))
                {
                    bCheckRet = false;
                    bGetDataComplete = false;
                    break;
                }
            }
            return 1;
        }

        /*--------------------------------------------------------------
        *函数名：IsReceiveData()
        *参  数：无
        *描  述：串口数据是否可读，超时则返回不可读
        *备  注：
        ---------------------------------------------------------------*/
        private bool IsReceiveData()
        {
            // Here overtime is a count of polls, not milliseconds: the loops below check for data
            // at most 50000 times before giving up.
            Int32 overtime = 50000;     //无数据时最多轮询50000次
            int ntRxBytes = 0;
            bool flag = false;          //有无数据可读标识
            if (1 == ReaderParams.CommIntSelectFlag) //串口通信
            {
                while ((ntRxBytes == 0) && 0 != overtime)
                {
                    overtime--;      //给scanSerial线程一定延时
                    ntRxBytes = RFIDReader.comm.BytesToRead;
                }
                // The serial result is true if the poll count did not run out, or if bytes
                // appeared on the very last poll. So any data present when the loop stops counts
                // as readable.
                if (overtime != 0 || ntRxBytes != 0)
                {
                    flag = true;
                }
            }
            else                   //网口通信	
            {
                // The network branch counts down while DataAvailable is false. It reports true
                // only if data showed up before the count reached zero; the caller's loop simply
                // polls again otherwise.
                while ((0 != overtime) && (!ReaderParams.nsStream.DataAvailable))
                {
                    overtime--;       //给scanSerial线程一定延时
                }
                if (overtime != 0)
                {
                    flag = true;
                }
            }
            return flag;
        }
        /**********************************************************
        *获取一个字节的数据
        *ch为指向接收数据缓冲的指针（uint8_t *）
        *成功则返回TRUE,否则返回FALSE
        ***********************************************************/
        private bool GetOneByteRxData(Byte[] ch)
        {
            // The temporary buffer is larger than needed, but only one byte is requested. On
            // success that byte is copied into ch[0].
            Byte[] tempch = new Byte[10];
            int readsize = 0;
            if (1 == ReaderParams.CommIntSelectFlag)
            {
                // A serial Read of one byte blocks until a byte arrives or the port's read timeout
                // expires.
                readsize = RFIDReader.comm.Read(tempch, 0, 1);
            }
            else
            {
                // A network Read returning 0 means no byte was delivered, and the method reports
                // false.
                readsize = ReaderParams.nsStream.Read(tempch, 0, 1);  //.net帮助中写的Read读取数据大小为网络流可用数据多少个字节
            }
            if (1 == readsize)
            {
                ch[0] = tempch[0];
                return true;
            }
            return false;
        }

        /// <summary>
        /// A byte-by-byte state machine for reply frames. The layout is: 0xAA, packet number, frame
        /// type, length L, command, L - 8 data bytes, an XOR check byte, then 0x0D and 0x0A. The
        /// whole frame is L bytes long. For example, L = 14 carries 6 data bytes in
        /// g_Revbuf[5..10], with the check byte at index 11 and CR LF at 12 and 13.
        /// </summary>
        private void ParseMFrameData(byte ch)
        {
            if (u8HeadCnt < 5)                            //构建读取的数据缓存帧报头
            {
                switch (u8HeadCnt)
                {
                    case 0:
                        // Any byte other than 0xAA is dropped while waiting for a header. This is
                        // how the parser resynchronises after noise or a rejected frame.
                        if (0xAA == ch)
                        {
                            g_Revbuf[0] = ch;
                            u8HeadCnt++;
                        }
                        break;
                    case 1:     //包号
                        g_Revbuf[1] = ch;
                        u8HeadCnt++;
                        // The check value restarts here, after the packet number. The XOR
                        // therefore covers frame type, length, command and data, but not the 0xAA
                        // or the packet number.
                        checkbyte = 0;
                        break;
                    case 2:     //帧类型
                        g_Revbuf[2] = ch;
                        checkbyte ^= ch;
                        // The length is zeroed here and added at the next byte, so g_RevDataLen
                        // ends up equal to the length byte itself.
                        g_RevDataLen = 0;
                        u8HeadCnt++;
                        break;
                    case 3:     //帧数据长度
                        g_Revbuf[3] = ch;
                        checkbyte ^= ch;
                        g_RevDataLen += ch;
                        u8HeadCnt++;
                        break;
                    case 4:     //命令
                        g_Revbuf[4] = ch;
                        u8HeadCnt++;
                        checkbyte ^= ch;
                        // Resetting the data pointer here makes the data bytes start at
                        // g_Revbuf[5].
                        u8DataPointer = 0;
                        break;
                    default:
                        break;
                }
            }
            else if ((u8DataPointer) < (g_RevDataLen - 8))            //获取数据
            {
                g_Revbuf[5 + u8DataPointer] = ch;
                checkbyte ^= ch;
                u8DataPointer++;
            }
            else if ((u8DataPointer) == (g_RevDataLen - 8))
            {
                // If the received check byte does not match the running XOR, the frame is
                // abandoned and the parser waits for the next 0xAA. Bytes already in g_Revbuf are
                // left as they are.
                if (checkbyte == ch)
                {
                    g_Revbuf[5 + u8DataPointer] = ch;
                    u8DataPointer++;
                }
                else
                {
                    u8HeadCnt = 0;
                    u8DataPointer = 0;
                }
            }
            else if (u8DataPointer == ((g_RevDataLen - 8) + 1))
            {
                // The byte after the check byte must be 0x0D; anything else restarts the search
                // for a header.
                if (0x0D == ch)
                {
                    g_Revbuf[5 + u8DataPointer] = ch;
                    u8DataPointer++;
                }
                else
                {
                    u8HeadCnt = 0;
                    u8DataPointer = 0;
                }
            }
            else if (u8DataPointer == ((g_RevDataLen - 8) + 2))
            {
                if (0x0A == ch)
                {
                    g_Revbuf[5 + u8DataPointer] = ch;
                    // A frame counts as complete only if L is at least 8 and the command byte is
                    // not 0x0F. A frame with command 0x0F is consumed without ending the wait, so
                    // ReceiveDataFromReader keeps reading for another frame.
                    if ((g_RevDataLen >= 8) && (g_Revbuf[4] != 0x0F))
                    {
                        bCheckRet = true;
                        bGetDataComplete = true;
                    }
                }
                // After the final byte, the state returns to header search whether or not it was
                // 0x0A. A wrong terminator simply leaves the completion flags unset.
                u8HeadCnt = 0;
                u8DataPointer = 0;
            }
            else
            {
                // Any other pointer position is outside the frame layout, so the state resets to
                // header search.
                u8HeadCnt = 0;
                u8DataPointer = 0;
            }
        }

        /*--------------------------------------------------------------
        *函数名：bt_BaudSet_Click()
        *参  数：sender,e
        *描  述：波特率设置
        *备  注：
        ---------------------------------------------------------------*/
        private void bt_BaudSet_Click(object sender, EventArgs e)
        {
            // The selected index of cbB_Baud itself is sent as the baud code, so the order of that
            // list's items decides the code. The constructor's default is index 4.
            Byte Baudrate = 0;
            RFIDReader r2k = new RFIDReader();
            Baudrate = (Byte)(cbB_Baud.SelectedIndex);  //获取波特率
            // A fresh RFIDReader is used for this call rather than mReader. A result of 1 means
            // success, 0 means timeout, and any other value is shown as a failure.
            Int32 nRet = r2k.SetSerialBaudrate(Baudrate);         //波特率设置
            if (1 == nRet)
            {
                if (0 == ReaderParams.LanguageFlag)
                {
                    MessageBox.Show("设置成功，请重启");
                }
                else
                {
                    MessageBox.Show("Set Ok, please restart");
                }
            }
            else if (0 == nRet)     //超时返回
            {
                ReaderParams.InformationTimeout();
            }
            else
            {
                ReaderParams.InformationShow(0);    //故障
            }
        }

        private void OtherSet_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Leaving Cancel false lets the form close whenever the user asks.
            e.Cancel = false;
        }

        /*--------------------------------------------------------------
        *函数名：cB_NetMode_SelectedIndexChanged()
        *参  数：sender,e
        *描  述：网口端模式修改响应
        *备  注：
        ---------------------------------------------------------------*/
        private void cB_NetMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Modes 0 and 2 use only the local port, so the remote IP and port boxes are disabled.
            // Modes 1 and 3 use the remote endpoint, so the local port box is disabled instead.
            // bt_GetNetMode decodes the port into the matching box using the same grouping.
            if ((0 == cB_NetMode.SelectedIndex) || (2 == cB_NetMode.SelectedIndex)) //本地端口
            {
                tB_NetReip.Enabled = false; //目标IP只读
                tB_NetRemPort.Enabled = false; //目标端口只读
                tB_NetLocPort.Enabled = true;
            }
            else  //远程端口
            {
                tB_NetReip.Enabled = true;
                tB_NetRemPort.Enabled = true;
                tB_NetLocPort.Enabled = false;  //本地端口只读
            }

        }

        /*--------------------------------------------------------------
        *函数名：bt_GetNetBaud_Click()
        *参  数：sender,e
        *描  述：获取端口波特率
        *备  注：
        ---------------------------------------------------------------*/
        private void bt_GetNetBaud_Click(object sender, EventArgs e)
        {
            // Two module types are supported. The USR path sends a one-byte sub-command inside
            // command 0x58 and reads the reply from g_Revbuf. The WCH 912x path goes through
            // mReader.SetCh912xPara and reads the reply from r_data.
            UInt16 u16Length = 0;
            Byte[] u8SendData = new Byte[20];      //发送的缓冲区
            Int32 nRet;

            if (rB_NetUsrModule.Checked)
            {
                // The post-increment leaves u16Length at 1, so a nine-byte frame is sent.
                u8SendData[u16Length++] = 0x0E;

                nRet = SendFrameAndWaitReply(1500, u8SendData, 0x58, u16Length);
                if (0 == nRet)
                {
                    if (0 == ReaderParams.LanguageFlag)
                    {
                        MessageBox.Show("接收数据超时", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("over time", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else //否则读数据到结构体中去
                {
                    // The reply must start with 0xAA, have frame type 0 and command 0x59, echo
                    // 0x0F (the request 0x0E plus one) and carry status 0x01. Any mismatch shows
                    // the failure message even though a frame did arrive.
                    if ((0xAA != g_Revbuf[0]) || (0x00 != g_Revbuf[2])
                        || (0x59 != g_Revbuf[4]) || (0x0F != g_Revbuf[5])
                        || (0x01 != g_Revbuf[6]))
                    {
                        ReaderParams.InformationShow(0);
                    }
                    else
                    {
                        UInt32 Baud;
                        // The USR module sends the baud rate big-endian in g_Revbuf[7..10]. For
                        // example, 00 01 C2 00 gives 0x0001C200, which is 115200.
                        Baud = ((UInt32)g_Revbuf[7] << 24) + ((UInt32)g_Revbuf[8] << 16) + ((UInt32)g_Revbuf[9] << 8) + (g_Revbuf[10]);
                        cB_Netbaud.Text = Baud.ToString();
                        ReaderParams.InformationShow(1);
                    }
                }

            }
            else   //WCH 912x  
            {
                // Command 0x71 reads the first channel's baud rate, and 0x94 is used when the
                // second channel (index 1) is selected.
                Byte cmd = 0x71;
                if (1 == cB_CH912xChNum.SelectedIndex)
                    cmd = 0x94;

                Byte[] r_data = new Byte[100];
                // A query sends no data, so a null buffer with length 0 is passed. The reply comes
                // back through r_data, passed by ref.
                nRet = mReader.SetCh912xPara(cmd, null, 0, ref r_data);   //波特率 配置参数
                if (1 == nRet)     //正常 
                {
                    UInt32 Baud;
                    // The WCH reply is little-endian in r_data[0..3]. For example, 00 C2 01 00
                    // gives 115200.
                    Baud = ((UInt32)r_data[3] << 24) + ((UInt32)r_data[2] << 16) + ((UInt32)r_data[1] << 8) + (r_data[0]);
                    cB_Netbaud.Text = Baud.ToString();
                    ReaderParams.InformationShow(1);
                    return;
                }
                else if (0 == nRet)     //超时返回
                {
                    ReaderParams.InformationTimeout();
                    return;
                }
                else
                {
                    ReaderParams.InformationShow(0);    //故障
                    return;
                }
            }



        }
        /*--------------------------------------------------------------
        *函数名：bt_SetNetBaud_Click()
        *参  数：sender,e
        *描  述：设置波特率
        *备  注：
        ---------------------------------------------------------------*/
        private void bt_SetNetBaud_Click(object sender, EventArgs e)
        {
            UInt16 u16Length = 0;
            Byte[] u8SendData = new Byte[20];      //发送的缓冲区
            UInt32 Baud;
            Int32 nRet;

            if (rB_NetUsrModule.Checked)
            {
                // Sub-command 0x0C is followed by the four baud bytes, which makes a five-byte
                // payload.
                u8SendData[u16Length++] = 0x0C;

                // The combo box is editable, so text that is empty or not a number shows the
                // failure box and sends nothing.
                if (!UInt32.TryParse(cB_Netbaud.Text, out Baud))
                {
                    ReaderParams.InformationShow(0);
                    return;
                }
                // The USR module expects the baud rate most significant byte first. For example,
                // 115200 is sent as 00 01 C2 00.
                u8SendData[u16Length++] = (Byte)(Baud >> 24);
                u8SendData[u16Length++] = (Byte)(Baud >> 16);
                u8SendData[u16Length++] = (Byte)(Baud >> 8);
                u8SendData[u16Length++] = (Byte)(Baud);

                nRet = SendFrameAndWaitReply(1500, u8SendData, 0x58, u16Length);
                if (0 == nRet)
                {
                    if (0 == ReaderParams.LanguageFlag)
                    {
                        MessageBox.Show("接收数据超时", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("over time", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else //否则读数据到结构体中去
                {
                    // A successful set is acknowledged by echoing 0x0D (the request 0x0C plus one)
                    // with status 0x01, under reply command 0x59.
                    if ((0xAA != g_Revbuf[0]) || (0x00 != g_Revbuf[2])
                        || (0x59 != g_Revbuf[4]) || (0x0D != g_Revbuf[5])
                        || (0x01 != g_Revbuf[6]))
                    {
                        ReaderParams.InformationShow(0);
                    }
                    else
                        ReaderParams.InformationShow(1);

                }


            }
            else   //WCH 912x  
            {
                // Command 0x21 writes the first channel's baud rate, and 0x44 the second
                // channel's.
                Byte cmd = 0x21;
                if (1 == cB_CH912xChNum.SelectedIndex)
                    cmd = 0x44;
                Byte[] w_data;
                Byte[] r_data;


                w_data = new Byte[4];
                r_data = new Byte[100];
                if (!UInt32.TryParse(cB_Netbaud.Text, out Baud))
                {
                    ReaderParams.InformationShow(0);
                    return;
                }

                u16Length = 0;
                // The WCH chip takes the baud rate least significant byte first, the reverse of
                // the USR order. For example, 115200 is sent as 00 C2 01 00.
                w_data[u16Length++] = (Byte)(Baud);
                w_data[u16Length++] = (Byte)(Baud >> 8);
                w_data[u16Length++] = (Byte)(Baud >> 16);
                w_data[u16Length++] = (Byte)(Baud >> 24);
                u16Length = 0;
                nRet = mReader.SetCh912xPara(cmd, w_data, w_data.Length, ref r_data);   //波特率 配置参数
                if (1 == nRet)     //正常 
                {
                    ReaderParams.InformationShow(1);
                    return;
                }
                else if (0 == nRet)     //超时返回
                {
                    ReaderParams.InformationTimeout();
                    return;
                }
                else
                {
                    ReaderParams.InformationShow(0);    //故障
                    return;
                }
            }

        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tabs 1 and 2 (network and WiFi) only show a notice when opened. The notice says
            // these settings work through the serial link and need a device restart. The tab
            // change itself is not blocked.
            if ((1 == tabControl1.SelectedIndex) || (2 == tabControl1.SelectedIndex))
            {
                if (0 == ReaderParams.LanguageFlag)
                {
                    MessageBox.Show("本页只能通过串口进行操作\n设置成功后，请重启设备\n");
                }
                else
                {
                    MessageBox.Show("It can only be operated through serial port\nif set ok, please power off and restart ");
                }
            }

        }

        private void bt_GetNetMode_Click(object sender, EventArgs e)
        {
            UInt16 u16Length = 0;
            Byte[] u8SendData = new Byte[20];      //发送的缓冲区
            Int32 nRet;
            if (rB_NetUsrModule.Checked)
            {
                // Sub-command 0x02 asks the USR module for its mode, remote IP and port in a
                // single reply.
                u8SendData[u16Length++] = 0x02;

                nRet = SendFrameAndWaitReply(1500, u8SendData, 0x58, u16Length);
                if (0 == nRet)
                {
                    if (0 == ReaderParams.LanguageFlag)
                    {
                        MessageBox.Show("接收数据超时", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("over time", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else //否则读数据到结构体中去
                {
                    // The reply is accepted when it echoes 0x03 with status 0x01. g_Revbuf[7]
                    // holds the mode, [8..11] the IP and [12..13] a big-endian port.
                    if ((0xAA != g_Revbuf[0]) || (0x00 != g_Revbuf[2])
                        || (0x59 != g_Revbuf[4]) || (0x03 != g_Revbuf[5])
                        || (0x01 != g_Revbuf[6]))
                    {
                        ReaderParams.InformationShow(0);
                    }
                    else
                    {
                        switch (g_Revbuf[7])
                        {
                            case 0:
                            case 2:
                                cB_NetMode.SelectedIndex = g_Revbuf[7];
                                // The port is decoded big-endian. For example, bytes 0x1F 0x90
                                // give 31 × 256 + 144 = 8080. For modes 0 and 2 it goes into the
                                // local port box.
                                tB_NetLocPort.Text = (g_Revbuf[8 + 4] * 256 * 1 + g_Revbuf[8 + 5]).ToString();
                                break;
                            case 1:
                            case 3:
                                cB_NetMode.SelectedIndex = g_Revbuf[7];
                                // For modes 1 and 3 the same two bytes fill the remote port box
                                // instead.
                                tB_NetRemPort.Text = (g_Revbuf[8 + 4] * 256 * 1 + g_Revbuf[8 + 5]).ToString();
                                break;
                            default:
                                // An unknown mode clears the selection, but the IP below is still
                                // shown.
                                cB_NetMode.SelectedIndex = -1;
                                break;
                        }
                        // The IP is always written from g_Revbuf[8..11] as four decimal parts,
                        // whatever the mode.
                        tB_NetReip.Text = g_Revbuf[8 + 0].ToString() + "." + g_Revbuf[8 + 1].ToString() + "." + g_Revbuf[8 + 2].ToString() + "." + g_Revbuf[8 + 3].ToString();
                        ReaderParams.InformationShow(1);
                    }
                }
            }
            else   //WCH 912x  
            {
                // The WCH path makes four separate queries in a row: mode, local port, target IP
                // and target port. Each query has a first-channel and a second-channel command
                // code.
                Byte cmd = 0x60;
                if (1 == cB_CH912xChNum.SelectedIndex)
                    cmd = 0x90;
                Byte[] r_data;
                r_data = new Byte[100];
                nRet = mReader.SetCh912xPara(cmd, null, 0, ref r_data);   //工作模式
                if (1 == nRet)     //正常 
                {
                    // The mode byte is used directly as the combo box index, so the chip's mode
                    // numbers must match the order of the list items.
                    cB_NetMode.SelectedIndex = r_data[0];

                    // There is a 200 millisecond pause between queries. If a later query fails,
                    // the boxes already filled keep their new values and the method returns.
                    System.Threading.Thread.Sleep(200);

                    cmd = 0x64;
                    if (1 == cB_CH912xChNum.SelectedIndex) //通道2
                        cmd = 0x91;
                    nRet = mReader.SetCh912xPara(cmd, null, 0, ref r_data);
                    if (1 == nRet)     //正常 
                    {
                        // Ports from the WCH chip are little-endian. For example, r_data[0] = 0x90
                        // and r_data[1] = 0x1F give 8080.
                        tB_NetLocPort.Text = ((r_data[1] * 256) + r_data[0]).ToString();
                    }
                    else if (0 == nRet)     //超时返回
                    {
                        ReaderParams.InformationTimeout();
                        return;
                    }
                    else
                    {
                        ReaderParams.InformationShow(0);    //故障
                        return;
                    }

                    System.Threading.Thread.Sleep(200);

                    cmd = 0x65;
                    if (1 == cB_CH912xChNum.SelectedIndex) //通道2
                        cmd = 0x92;
                    nRet = mReader.SetCh912xPara(cmd, null, 0, ref r_data);   //目标IP
                    if (1 == nRet)     //正常 
                    {
                        // The target IP arrives in r_data[0..3] and is shown in that order as four
                        // decimal parts.
                        tB_NetReip.Text = r_data[0].ToString() + "." + r_data[1].ToString() + "." + r_data[2].ToString() + "." + r_data[3].ToString();
                    }
                    else if (0 == nRet)     //超时返回
                    {
                        ReaderParams.InformationTimeout();
                        return;
                    }
                    else
                    {
                        ReaderParams.InformationShow(0);    //故障
                        return;
                    }

                    System.Threading.Thread.Sleep(200);

                    cmd = 0x66;
                    if (1 == cB_CH912xChNum.SelectedIndex) //通道2
                        cmd = 0x93;
                    nRet = mReader.SetCh912xPara(cmd, null, 0, ref r_data);   //目标端口
                    if (1 == nRet)     //正常 
                    {
                        tB_NetRemPort.Text = ((r_data[1] * 256) + r_data[0]).ToString();
                        // The success message appears only here, after all four queries have
                        // succeeded.
                        ReaderParams.InformationShow(1);
                        return;
                    }
                    else if (0 == nRet)     //超时返回
                    {
                        ReaderParams.InformationTimeout();
                        return;
                    }
                    else
                    {
                        ReaderParams.InformationShow(0);    //故障
                        return;
                    }

                }
                else if (0 == nRet)     //超时返回
                {
                    ReaderParams.InformationTimeout();
                    return;
                }
                else
                {
                    ReaderParams.InformationShow(0);    //故障
                    return;
                }
            }
        }



    }
}
