/*
 * Holds the control fields and some byte-level state for a Windows Forms settings dialog. Its
 * controls are grouped for serial baud rate, wired network, WiFi station and access point, Wiegand
 * output, RS485 and CAN addresses, Bluetooth identity and reset, and 4G socket and HTTP settings.
 * Most groups pair Get and Set buttons with input boxes or combo boxes. Two timers and two
 * progress bars sit beside the Bluetooth reset and the 4G configuration controls. The class is
 * partial, so its other declarations merge with these fields, and the Dispose override releases
 * the shared components container.
 */
using System;
using System.Windows.Forms;

namespace R2000Demo
{
    public partial class OtherSet : Form
    {
        /// <summary>
        /// Only the GroupBox, Button and ComboBox for the serial baud rate sit outside the tab
        /// control declared next; every other settings group belongs to a tab page.
        /// </summary>
        private GroupBox groupBox1;
        private Button bt_BaudSet;
        private ComboBox cbB_Baud;
        /// <summary>
        /// Outer tab control; tabPage1 to tabPage3 and tabPage6 to tabPage10 are declared as its
        /// candidate pages.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private GroupBox groupBox9;
        private Button bt_GetNetLoc;
        private Button bt_SetNetLoc;
        private TextBox tB_Netip;
        private GroupBox groupBox11;
        private ComboBox cB_Netbaud;
        private Button bt_GetNetBaud;
        private Button bt_SetNetBaud;
        private GroupBox groupBox12;
        private Label label17;
        private Label label11;
        private TextBox tB_NetRemPort;
        private Label label8;
        private ComboBox cB_NetMode;
        private Button bt_GetNetMode;
        private Button bt_SetNetMode;
        private TextBox tB_NetReip;
        private TextBox tB_NetLocPort;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private TextBox tB_NetGetway;
        private TextBox tB_NetSub;
        /// <summary>
        /// A ComboBox choosing the IP mode for the wired network, declared next to the subnet and
        /// gateway boxes it sits with.
        /// </summary>
        private ComboBox cB_IPMode;
        private Label label18;
        private GroupBox groupBox10;
        private Button bt_GetWiFiMode;
        private Button bt_SetWiFiMode;
        private ComboBox cB_WifiMode;
        /// <summary>
        /// Nested tab control inside the WiFi settings, with tabPage4 and tabPage5 separating
        /// station fields (STA prefix) from access point fields (AP prefix).
        /// </summary>
        private TabControl tabControlWifi;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private GroupBox groupBox15;
        private Button bt_GetConnStatus;
        private ComboBox cB_STAStatus;
        private GroupBox groupBox13;
        private ComboBox cB_STAIPMode;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private TextBox tB_STAGateway;
        private TextBox tB_STASub;
        private TextBox tB_STAIP;
        private Label label22;
        private Label label21;
        private ComboBox cB_STAEncry;
        private TextBox tB_STAKey;
        private Button bt_GetSTAPara;
        private Label label20;
        private TextBox tB_STASSID;
        private ComboBox cB_STAAuth;
        private Label label19;
        private Button bt_SetSTAPara;
        private GroupBox groupBox16;
        private Label label29;
        private Label label30;
        private TextBox tB_APSub;
        private TextBox tB_APLanip;
        private Label label31;
        private Label label32;
        private ComboBox cB_APEncry;
        private TextBox tB_APkey;
        private Button bt_GetAPPara;
        private Label label33;
        private TextBox tB_APSSID;
        private ComboBox cB_APAuthMode;
        private Label label34;
        private Button bt_SetAPPara;
        private Label label28;
        private TextBox tB_WiFiRemPort;
        private Label label27;
        private ComboBox cB_WiFiType;
        private TextBox tB_WiFiRemIP;
        /// <summary>
        /// One ToolTip component can supply hint text for any number of the controls on this form.
        /// </summary>
        private ToolTip toolTip1;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private TabPage tabPage8;
        /// <summary>
        /// Wiegand settings come as a general group with its own save flag checkbox, plus separate
        /// 26 and 34 groups, each with its own enable checkbox and Get and Set buttons.
        /// </summary>
        private GroupBox groupBox_WieSetting;
        private Button bt_GetWiegand;
        private Button bt_SetWiegand;
        private ComboBox cB_WiegandSW;
        private CheckBox cB_WiegandSaveFlag;
        private GroupBox groupBox_wie34;
        private TextBox tB_Wie34PID2;
        private Label label13;
        private TextBox tB_Wie34PID1;
        private Label label9;
        private TextBox tB_Wie34HID2;
        private Label label10;
        private TextBox tB_Wie34HID1;
        private Label label12;
        private CheckBox cB_Wiegand34Flag;
        private Button bt_GetWie34;
        private Button bt_SetWie34;
        private GroupBox groupBox_wie26;
        private TextBox tB_Wie26PID2;
        private Label label3;
        private TextBox tB_Wie26PID1;
        private Label label2;
        private TextBox tB_Wie26HID;
        private Label label1;
        private CheckBox cB_Wiegand26Flag;
        private Button bt_GetWie26;
        private Button bt_SetWie26;
        private ComboBox cB_WiegandType;
        private Label label14;
        /// <summary>
        /// RS485 and CAN addresses are each a single TextBox with Get and Set buttons.
        /// </summary>
        private GroupBox groupBox_485addr;
        private TextBox tB_RS485Addr;
        private Button bt_GetRS485Addr;
        private Button bt_SetRS485Addr;
        private GroupBox groupBox_Canaddr;
        private TextBox tB_CanAddr;
        private Button bt_GetCanAddr;
        private Button bt_SetCanAddr;
        private TabPage tabPage9;
        private GroupBox groupBox_BlueName;
        private TextBox tB_BlueName;
        private Button bt_GetBlueName;
        private Button bt_SetBlueName;
        private Label label45;
        private Label label44;
        private Label label43;
        private Label label42;
        private Label label40;
        private Label label39;
        private Label label38;
        private Label label37;
        private Label label15;
        private Label label41;
        private Label label36;
        private Label label35;
        private Label label16;
        /// <summary>
        /// Warning labels for the wired network and WiFi pages, declared separately from the
        /// numbered plain labels.
        /// </summary>
        private Label lB_NetWaring;
        private Label lb_WifiWaring;
        private GroupBox groupBox_BlueMAC;
        private TextBox tB_BlueMAC;
        private Button bt_GetBlueMAC;
        private Button bt_SetBlueMAC;
        private GroupBox groupBox_BlueSN;
        private TextBox tB_BlueSN;
        private Button bt_GetBlueSN;
        private Button bt_SetBlueSN;
        private GroupBox groupBox2;
        private Button bt_ResetBluetooth;
        /// <summary>
        /// Progress bar shown next to the Bluetooth reset button.
        /// </summary>
        private ProgressBar pB_FactorySetBluetooth;
        /// <summary>
        /// A System.Windows.Forms.Timer, so its Tick events run on the UI thread and may update
        /// controls such as the progress bars directly.
        /// </summary>
        private Timer timer1;
        private TabPage tabPage10;
        private Label label46;
        /// <summary>
        /// Nested tab control for 4G, with tabPage11 and tabPage12 splitting socket settings from
        /// HTTP settings.
        /// </summary>
        private TabControl tabControl4G;
        private TabPage tabPage11;
        private GroupBox groupBox3;
        private TextBox tB_socketAPort;
        private Button bt_GetSocketPara;
        private TextBox tB_socketAIP;
        private Label label52;
        private Button bt_SetSocketPara;
        private TabPage tabPage12;
        private GroupBox groupBox4;
        private Button bt_Get4GConnStatis;
        private ComboBox cB_4GStatus;
        private GroupBox groupBox5;
        private Label label54;
        private Label label55;
        private Label label56;
        private TextBox tB_httpTimeout;
        private TextBox tB_httpTargetPort;
        private TextBox tB_httpTargetIP;
        private TextBox tB_httpURL;
        private Button bt_GetHttpPara;
        private Label label59;
        private Label label60;
        private Button bt_SetHttpPara;
        private GroupBox groupBox6;
        private Button bt_Get4Gmode;
        private Button bt_Set4Gmode;
        private ComboBox cB_4GWorkMode;
        private ComboBox cB_httpType;
        private Label label53;
        private TextBox tB_httpHeaderURL;
        private ComboBox cB_4GNet;
        private Label label57;
        private CheckBox cB_EnableSocketB;
        private CheckBox cB_EnableSocketA;
        private TextBox tB_HeartbeatTime;
        private Label label51;
        private TextBox tB_HeartbeatData;
        private CheckBox cB_EnableHeartbeat;
        private ComboBox cB_socketBType;
        private TextBox tB_socketBPort;
        private TextBox tB_socketBIP;
        private Label label50;
        private Label label49;
        private Label label48;
        private Label label47;
        private ComboBox cB_socketAType;
        private CheckBox cB_isFilterHttpHead;
        private Button bt_StopCfg4G;
        private Button bt_StartCfg4G;
        private ProgressBar pB_Cfg4Gprocess;
        /// <summary>
        /// Second UI-thread timer, declared next to the 4G configuration progress bar and its Start
        /// and Stop buttons.
        /// </summary>
        private Timer timer2;
        /// <summary>
        /// Two radio buttons and a channel-number combo box for module selection.
        /// </summary>
        private RadioButton rB_WCH912x;
        private RadioButton rB_NetUsrModule;
        private ComboBox cB_CH912xChNum;

        /// <summary>
        /// Byte counters; as byte values they hold 0 to 255 and wrap to 0 if incremented past 255
        /// in unchecked code.
        /// </summary>
        byte u8HeadCnt;
        byte u8DataPointer;
        byte checkbyte;
        /// <summary>
        /// Unsigned 16-bit length, so it can count from 0 to 65535.
        /// </summary>
        UInt16 g_RevDataLen;

        /// <summary>
        /// Boolean fields default to false until assigned.
        /// </summary>
        bool bCheckRet;
        
        /// <summary>
        /// Also false by default, so any code waiting on it sees incomplete until it is set.
        /// </summary>
        bool bGetDataComplete;

        /// <summary>
        /// The disposing flag is true for an explicit Dispose call and false when run from a
        /// finalizer, where other managed objects must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check guards against a form that never created a components container;
            // disposing it releases any components that registered with it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Called in both branches and after the components, so the form's own handle and child
            // controls are released last.
            base.Dispose(disposing);
        }
    }
}
