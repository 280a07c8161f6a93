using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace R2000Demo.Tests
{
    // OtherSet's RS485, CAN, Wiegand, Bluetooth and 4G tabs, opened from Form1 on the reader stand-in.
    public class OtherSetBusTests
    {
        private const string Ok = "有提示: 操作成功";

        // Opens OtherSet on the given tab (3 RS485, 4 CAN, 5 Wiegand, 6 Bluetooth, 7 4G): buttons click only when shown.
        private static void With(int tab, Action<OtherSet> test)
        {
            using (var rig = new Rig())
            {
                var f = rig.Open<OtherSet>("bt_OtherSet");
                Ui.Run(() => Ui.Field<TabControl>(f, "tabControl1").SelectedIndex = tab);
                test(f);
            }
        }

        private static Control C(OtherSet f, string name)
        {
            return Ui.Field<Control>(f, name);
        }

        // Fills boxes by name: "tB_X", "text", ...
        private static void Fill(OtherSet f, params string[] pairs)
        {
            Ui.Run(() => { for (int i = 0; i < pairs.Length; i += 2) C(f, pairs[i]).Text = pairs[i + 1]; });
        }

        private static string[] Texts(OtherSet f, params string[] names)
        {
            return Ui.Run(() => names.Select(n => C(f, n).Text).ToArray());
        }

        private static int Index(OtherSet f, string combo)
        {
            return Ui.Run(() => ((ComboBox)C(f, combo)).SelectedIndex);
        }

        // Sets combo indexes and check boxes by name: "cB_X", 1, "cB_Y", true, ...
        private static void Pick(OtherSet f, params object[] pairs)
        {
            Ui.Run(() =>
            {
                for (int i = 0; i < pairs.Length; i += 2)
                {
                    Control c = C(f, (string)pairs[i]);
                    if (c is ComboBox) ((ComboBox)c).SelectedIndex = (int)pairs[i + 1];
                    else ((CheckBox)c).Checked = (bool)pairs[i + 1];
                }
            });
        }

        private static bool Checked(OtherSet f, string box)
        {
            return Ui.Run(() => ((CheckBox)C(f, box)).Checked);
        }

        // Clicks each button in turn; each must end in the success box alone.
        private static void Click(OtherSet f, params string[] buttons)
        {
            foreach (string b in buttons) Assert.Equal(new[] { Ok }, Ui.Boxes(() => Ui.Click(f, b)));
        }

        // Lets the window's timers run while a worker thread's box stays open.
        private static void Spin(int ms)
        {
            for (int t = 0; t < ms; t += 20) Ui.Pump(20);
        }

        [Fact]
        public void Rs485AndCanAddressesComeBackAndZeroBecomesOne()
        {
            With(3, f =>
            {
                Fill(f, "tB_RS485Addr", "0");
                Click(f, "bt_SetRS485Addr");
                Assert.Equal("1", Texts(f, "tB_RS485Addr")[0]);
                Fill(f, "tB_RS485Addr", "");
                Click(f, "bt_GetRS485Addr");
                Assert.Equal("1", Texts(f, "tB_RS485Addr")[0]);
                Ui.Run(() => Ui.Field<TabControl>(f, "tabControl1").SelectedIndex = 4);
                Fill(f, "tB_CanAddr", "37");
                Click(f, "bt_SetCanAddr", "bt_GetCanAddr");
                Assert.Equal("37", Texts(f, "tB_CanAddr")[0]);
            });
        }

        [Fact]
        public void WiegandSwitchTypeAndPositionsComeBack()
        {
            string[] w26 = { "tB_Wie26HID", "tB_Wie26PID1", "tB_Wie26PID2" };
            string[] w34 = { "tB_Wie34HID1", "tB_Wie34HID2", "tB_Wie34PID1", "tB_Wie34PID2" };
            With(5, f =>
            {
                Pick(f, "cB_WiegandSW", 0, "cB_WiegandType", 1, "cB_WiegandSaveFlag", true);
                Fill(f, "tB_Wie26HID", "1", "tB_Wie26PID1", "7", "tB_Wie26PID2", "256");
                Fill(f, "tB_Wie34HID1", "2", "tB_Wie34HID2", "3", "tB_Wie34PID1", "4", "tB_Wie34PID2", "5");
                Click(f, "bt_SetWiegand", "bt_SetWie26", "bt_SetWie34");
                Pick(f, "cB_WiegandSW", 1, "cB_WiegandType", 0);
                Fill(f, "tB_Wie26HID", "", "tB_Wie26PID1", "", "tB_Wie26PID2", "");
                Fill(f, "tB_Wie34HID1", "", "tB_Wie34HID2", "", "tB_Wie34PID1", "", "tB_Wie34PID2", "");
                Click(f, "bt_GetWiegand", "bt_GetWie26", "bt_GetWie34");
                Assert.Equal(0, Index(f, "cB_WiegandSW"));
                Assert.Equal(1, Index(f, "cB_WiegandType"));
                Assert.Equal(new[] { "1", "7", "256" }, Texts(f, w26));
                Assert.Equal(new[] { "2", "3", "4", "5" }, Texts(f, w34));
            });
        }

        [Fact]
        public void BluetoothNameSnAndMacComeBackAndAShortMacIsRefused()
        {
            With(6, f =>
            {
                Fill(f, "tB_BlueMAC", "A1:B2:C3");
                Assert.Equal(new[] { "有提示: MAC长度不够，应该为12个字符" }, Ui.Boxes(() => Ui.Click(f, "bt_SetBlueMAC")));
                Fill(f, "tB_BlueName", "Gate-7", "tB_BlueSN", "SN0042", "tB_BlueMAC", "A1:B2:C3:D4:E5:F6");
                Click(f, "bt_SetBlueName", "bt_SetBlueSN", "bt_SetBlueMAC", "bt_GetBlueName", "bt_GetBlueSN", "bt_GetBlueMAC");
                Assert.Equal(new[] { "Gate-7", "SN0042", "A1:B2:C3:D4:E5:F6" }, Texts(f, "tB_BlueName", "tB_BlueSN", "tB_BlueMAC"));
            });
        }

        [Fact]
        public void BluetoothResetRunsItsProgressAndEndsInTheSuccessBox()
        {
            With(6, f =>
            {
                Ui.Run(() => Ui.Click(f, "bt_ResetBluetooth"));
                Spin(400);
                Assert.Equal(new[] { Ok }, Ui.Boxes(() => Spin(300)));
                Spin(200);
                int bar = Ui.Run(() => ((ProgressBar)C(f, "pB_FactorySetBluetooth")).Value);
                Spin(300);
                Assert.InRange(bar, 1, 99);
                Assert.Equal(bar, Ui.Run(() => ((ProgressBar)C(f, "pB_FactorySetBluetooth")).Value));
            });
        }

        [Fact]
        public void FourGWorkModeAndConnectionStatusComeBack()
        {
            With(7, f =>
            {
                Pick(f, "cB_4GWorkMode", 0);
                Click(f, "bt_Set4Gmode");
                Pick(f, "cB_4GWorkMode", 1);
                Click(f, "bt_Get4Gmode", "bt_Get4GConnStatis");
                Assert.Equal(0, Index(f, "cB_4GWorkMode"));
                Assert.Equal(0, Ui.Run(() => Ui.Field<TabControl>(f, "tabControl4G").SelectedIndex));
                // The stand-in's own status: in service, LTE.
                Assert.Equal(new[] { 2, 4 }, new[] { Index(f, "cB_4GStatus"), Index(f, "cB_4GNet") });
            });
        }

        [Fact]
        public void FourGSocketsAndHeartbeatComeBack()
        {
            string[] boxes = { "tB_socketAIP", "tB_socketAPort", "tB_socketBIP", "tB_socketBPort", "tB_HeartbeatData", "tB_HeartbeatTime" };
            With(7, f =>
            {
                Pick(f, "cB_4GWorkMode", 0, "cB_socketAType", 1, "cB_socketBType", 0);
                Pick(f, "cB_EnableSocketA", true, "cB_EnableSocketB", false, "cB_EnableHeartbeat", true);
                Fill(f, "tB_socketAIP", "10.0.0.9", "tB_socketAPort", "5000", "tB_socketBIP", "b.example.org",
                    "tB_socketBPort", "6001", "tB_HeartbeatData", "HB-7", "tB_HeartbeatTime", "300");
                Click(f, "bt_SetSocketPara");
                Pick(f, "cB_socketAType", 0, "cB_socketBType", 1);
                Pick(f, "cB_EnableSocketA", false, "cB_EnableSocketB", true, "cB_EnableHeartbeat", false);
                Fill(f, boxes.SelectMany(b => new[] { b, "" }).ToArray());
                Click(f, "bt_GetSocketPara");
                Assert.Equal(new[] { 1, 0 }, new[] { Index(f, "cB_socketAType"), Index(f, "cB_socketBType") });
                Assert.Equal(new[] { true, false, true },
                    new[] { "cB_EnableSocketA", "cB_EnableSocketB", "cB_EnableHeartbeat" }.Select(b => Checked(f, b)));
                Assert.Equal(new[] { "10.0.0.9", "5000", "b.example.org", "6001", "HB-7", "300" }, Texts(f, boxes));
            });
        }

        [Fact]
        public void FourGHttpdSettingsComeBack()
        {
            string[] boxes = { "tB_httpURL", "tB_httpTargetIP", "tB_httpTargetPort", "tB_httpTimeout", "tB_httpHeaderURL" };
            With(7, f =>
            {
                Pick(f, "cB_4GWorkMode", 1, "cB_httpType", 0, "cB_isFilterHttpHead", true);
                Fill(f, "tB_httpURL", "/reader/post", "tB_httpTargetIP", "192.0.2.5", "tB_httpTargetPort", "8080",
                    "tB_httpTimeout", "15", "tB_httpHeaderURL", "X-Reader:7");
                Click(f, "bt_SetHttpPara");
                Pick(f, "cB_httpType", 1, "cB_isFilterHttpHead", false);
                Fill(f, boxes.SelectMany(b => new[] { b, "" }).ToArray());
                Click(f, "bt_GetHttpPara");
                Assert.Equal(0, Index(f, "cB_httpType"));
                Assert.True(Checked(f, "cB_isFilterHttpHead"));
                Assert.Equal(new[] { "/reader/post", "192.0.2.5", "8080", "15", "X-Reader:7" }, Texts(f, boxes));
            });
        }

        [Fact]
        public void FourGConfigurationStartsRunsItsBarAndStops()
        {
            byte on = 9, cfg = 9;
            With(7, f =>
            {
                Ui.Run(() => Ui.Click(f, "bt_StartCfg4G"));
                Assert.Equal(new[] { Ok }, Ui.Boxes(() => Spin(300)));
                Assert.Equal(1, new RFIDReader().Get4GAndRS232Transparent(ref on, ref cfg));
                Assert.Equal(new byte[] { 0, 1 }, new[] { on, cfg });
                Assert.False(Ui.Run(() => C(f, "bt_StartCfg4G").Enabled));
                Click(f, "bt_StopCfg4G");
                Assert.Equal(1, new RFIDReader().Get4GAndRS232Transparent(ref on, ref cfg));
                Assert.Equal(new byte[] { 0, 0 }, new[] { on, cfg });
                // The bar runs to 150 ticks of 100 ms; quicker ticks take it to the end, which frees the start button.
                Ui.Run(() => Ui.Field<Timer>(f, "timer2").Interval = 1);
                for (int t = 0; t < 10000 && !Ui.Run(() => C(f, "bt_StartCfg4G").Enabled); t += 20) Ui.Pump(20);
                Assert.Equal(150, Ui.Run(() => ((ProgressBar)C(f, "pB_Cfg4Gprocess")).Value));
                Assert.True(Ui.Run(() => C(f, "bt_StartCfg4G").Enabled));

                // With the reader gone the start fails, and the start button is freed at once.
                Ui.Run(() => { Ui.Field<Timer>(f, "timer2").Interval = 100; Ui.Click(Ui.Open<Form1>(), "bt_Connect"); });
                Ui.Run(() => Ui.Click(f, "bt_StartCfg4G"));
                Assert.Equal(new[] { "错误: 接收数据超时" }, Ui.Boxes(() => Spin(300)));
                Assert.True(Ui.Run(() => C(f, "bt_StartCfg4G").Enabled));
            });
        }
    }
}
