/*
 * Drives the OtherSet window through its serial-baud tab, its network-module tab and its WiFi tab,
 * in both languages (LanguageFlag 0 and 1). Open sets the language, opens the window and switches
 * tabs, then checks that every tab except 0 raises one warning box. RoundTrip fills controls,
 * presses set, blanks them, presses get and compares, so each setting must go out and come back
 * unchanged. Put and Value use the type of the expected value to choose how a control is handled:
 * an int is a ComboBox index and anything else is its text. Each test builds and disposes its own
 * Rig.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace R2000Demo.Tests
{
    // OtherSet's serial baud rate, network module (USR and CH912x) and WiFi tabs, opened from Form1.
    public class OtherSetNetworkTests
    {
        /// <summary>
        /// Returns the success box text for language 0, or for any other value. Every successful
        /// set or get click below expects exactly this one box.
        /// </summary>
        private static string Ok(int lang)
        {
            return lang == 0 ? "有提示: 操作成功" : "Info: Operation success";
        }

        // Opens OtherSet in the given language on tab `tab` (and WiFi sub-tab `wifiTab`), checking
        // the "serial port only" warning the network and WiFi tabs show.
        private static OtherSet Open(Rig rig, int lang, int tab, int wifiTab = 0)
        {
            // The flag is set before the window is opened, and the warning text checked below is
            // then expected in that same language.
            Ui.Run(() => ReaderParams.LanguageFlag = lang);
            var w = rig.Open<OtherSet>("bt_OtherSet");
            // Both tab switches run inside one Ui.Boxes call, so their boxes are counted together.
            // The WiFi sub-tab index is set even when tab 0 is chosen.
            var boxes = Ui.Boxes(() =>
            {
                Ui.Field<TabControl>(w, "tabControl1").SelectedIndex = tab;
                Ui.Field<TabControl>(w, "tabControlWifi").SelectedIndex = wifiTab;
            });
            // Tab 0 must give no box and tabs 1 and 2 exactly one. For example, tab 2 with lang 1
            // must give a single box that contains the English warning.
            Assert.Equal(tab == 0 ? 0 : 1, boxes.Count);
            if (tab != 0)
                Assert.Contains(lang == 0 ? "本页只能通过串口进行操作" : "It can only be operated through serial port", boxes[0]);
            return w;
        }

        // A control's value: a combo's index where an index is expected, else the text.
        private static object Value(OtherSet w, string name, object like)
        {
            var c = Ui.Field<Control>(w, name);
            // The type of like chooses how the control is read, not the control's own type. An int
            // compares SelectedIndex, and anything else compares Text, so cB_Netbaud given "57600"
            // is checked by its text.
            return like is int ? (object)((ComboBox)c).SelectedIndex : c.Text;
        }

        /// <summary>
        /// Mirrors Value: an int sets SelectedIndex and any other value is cast to string and put
        /// in Text.
        /// </summary>
        private static void Put(OtherSet w, string name, object v)
        {
            var c = Ui.Field<Control>(w, name);
            if (v is int) ((ComboBox)c).SelectedIndex = (int)v;
            else c.Text = (string)v;
        }

        private static void Click(OtherSet w, string button, params string[] boxes)
        {
            // The full list of boxes the click produced must equal the given texts in order.
            // Passing no texts asserts that the click shows nothing.
            Assert.Equal(boxes, Ui.Boxes(() => Ui.Click(w, button)));
        }

        // Fills the controls (name, value pairs), clicks set, clears them, clicks get, and checks
        // each came back; each click shows the one success box.
        private static void RoundTrip(OtherSet w, int lang, string set, string get, params object[] pairs)
        {
            // pairs alternates control name and value, so its length must be even. i steps by 2
            // and pairs[i + 1] is the value.
            Ui.Run(() => { for (int i = 0; i < pairs.Length; i += 2) Put(w, (string)pairs[i], pairs[i + 1]); });
            Click(w, set, Ok(lang));
            // Blanking uses -1 for controls checked by index and "" for controls checked by text.
            // The final comparison can then pass only if get really refilled each control.
            Ui.Run(() => { for (int i = 0; i < pairs.Length; i += 2) Put(w, (string)pairs[i], pairs[i + 1] is int ? (object)-1 : ""); });
            Click(w, get, Ok(lang));
            Ui.Run(() => { for (int i = 0; i < pairs.Length; i += 2) Assert.Equal(pairs[i + 1], Value(w, (string)pairs[i], pairs[i + 1])); });
        }

        [Theory, InlineData(0), InlineData(1)]
        public void SerialBaudSetAsksForARestart(int lang)
        {
            using (var rig = new Rig())
            {
                var w = Open(rig, lang, 0);
                Ui.Run(() => Ui.Field<ComboBox>(w, "cbB_Baud").SelectedIndex = 6);
                // A baud set expects its own restart message, not the generic success box used
                // elsewhere.
                Click(w, "bt_BaudSet", lang == 0 ? ": 设置成功，请重启" : ": Set Ok, please restart");
                // The Wiegand tab's caption is left alone.
                Assert.Equal("HID:", Ui.Run(() => Ui.Field<Label>(w, "label1").Text));
            }
        }

        [Theory, InlineData(0), InlineData(1)]
        public void UsrModuleSettingsComeBack(int lang)
        {
            using (var rig = new Rig())
            {
                var w = Open(rig, lang, 1);
                // No module radio is touched, so this runs through the USR module, including its
                // IP-mode combo.
                RoundTrip(w, lang, "bt_SetNetLoc", "bt_GetNetLoc", "cB_IPMode", 0,
                    "tB_Netip", "192.168.1.50", "tB_NetSub", "255.255.255.0", "tB_NetGetway", "192.168.1.1");
                // Modes 0 and 2 are round-tripped with the local port, and modes 1 and 3 with the
                // remote IP and port. Port 65535 tests the top of the port range.
                RoundTrip(w, lang, "bt_SetNetMode", "bt_GetNetMode", "cB_NetMode", 0, "tB_NetLocPort", "8080");
                RoundTrip(w, lang, "bt_SetNetMode", "bt_GetNetMode", "cB_NetMode", 1, "tB_NetReip", "10.0.0.9", "tB_NetRemPort", "9000");
                RoundTrip(w, lang, "bt_SetNetMode", "bt_GetNetMode", "cB_NetMode", 2, "tB_NetLocPort", "502");
                RoundTrip(w, lang, "bt_SetNetMode", "bt_GetNetMode", "cB_NetMode", 3, "tB_NetReip", "172.16.5.4", "tB_NetRemPort", "65535");
                RoundTrip(w, lang, "bt_SetNetBaud", "bt_GetNetBaud", "cB_Netbaud", "57600");
            }
        }

        [Theory, InlineData(0), InlineData(1)]
        public void Ch912xSettingsComeBack(int lang)
        {
            using (var rig = new Rig())
            {
                var w = Open(rig, lang, 1);
                // Checking rB_WCH912x routes the same set and get buttons to the CH912x module.
                // Its location round trip leaves cB_IPMode out.
                Ui.Run(() => Ui.Field<RadioButton>(w, "rB_WCH912x").Checked = true);
                RoundTrip(w, lang, "bt_SetNetLoc", "bt_GetNetLoc",
                    "tB_Netip", "192.168.0.7", "tB_NetSub", "255.255.0.0", "tB_NetGetway", "192.168.0.254");
                RoundTrip(w, lang, "bt_SetNetMode", "bt_GetNetMode", "cB_NetMode", 2, "tB_NetLocPort", "8080");
                RoundTrip(w, lang, "bt_SetNetMode", "bt_GetNetMode", "cB_NetMode", 1, "tB_NetReip", "10.1.2.3", "tB_NetRemPort", "4001");
                RoundTrip(w, lang, "bt_SetNetBaud", "bt_GetNetBaud", "cB_Netbaud", "230400");
            }
        }

        [Theory, InlineData(0), InlineData(1)]
        public void WifiModeAndEndpointComeBack(int lang)
        {
            using (var rig = new Rig())
            {
                var w = Open(rig, lang, 2);
                RoundTrip(w, lang, "bt_SetWiFiMode", "bt_GetWiFiMode", "cB_WifiMode", 1, "cB_WiFiType", 3,
                    "tB_WiFiRemPort", "8080", "tB_WiFiRemIP", "192.168.4.2");
            }
        }

        [Theory, InlineData(0), InlineData(1)]
        public void WifiApSettingsComeBack(int lang)
        {
            using (var rig = new Rig())
            {
                var w = Open(rig, lang, 2);
                // A 64-character key must survive the AP round trip whole, next to the combo
                // indexes 3 and 4.
                RoundTrip(w, lang, "bt_SetAPPara", "bt_GetAPPara", "tB_APSSID", "Reader-AP", "cB_APAuthMode", 3,
                    "cB_APEncry", 4, "tB_APkey", new string('k', 64), "tB_APLanip", "192.168.4.1", "tB_APSub", "255.255.255.0");
            }
        }

        [Theory, InlineData(0), InlineData(1)]
        public void WifiStaSettingsAndStatusComeBack(int lang)
        {
            using (var rig = new Rig())
            {
                // wifiTab 1 selects the STA sub-tab before the STA controls are used.
                var w = Open(rig, lang, 2, 1);
                RoundTrip(w, lang, "bt_SetSTAPara", "bt_GetSTAPara", "tB_STASSID", "Office", "cB_STAAuth", 2,
                    "cB_STAEncry", 3, "tB_STAKey", "secret12", "cB_STAIPMode", 0,
                    "tB_STAIP", "10.0.0.20", "tB_STASub", "255.0.0.0", "tB_STAGateway", "10.0.0.1");
                Click(w, "bt_GetConnStatus", Ok(lang));
                // After the status get, the combo index must equal the stub's StaLinkStatus cast
                // to int.
                Assert.Equal((int)ReaderStub.Stub.StaLinkStatus, Ui.Run(() => Ui.Field<ComboBox>(w, "cB_STAStatus").SelectedIndex));
            }
        }

        // A work mode outside the list and a WiFi type outside the list show their box and send
        // nothing; an IP mode the module does not know clears the IP mode, not the work mode.
        [Theory, InlineData(0), InlineData(1)]
        public void ModesOutsideTheListsSendNothing(int lang)
        {
            using (var rig = new Rig())
            {
                var w = Open(rig, lang, 1);
                // Putting -1 and then the text "7" leaves the combo with no valid selection and a
                // text that is not one of its items.
                Ui.Run(() => { Put(w, "cB_NetMode", -1); Put(w, "cB_NetMode", "7"); });
                Click(w, "bt_SetNetMode", lang == 0 ? "错误: 模式输入有误" : "Error: Input Mode error");
                // So does a baud rate that is not a number, on either module.
                Ui.Run(() => Put(w, "cB_Netbaud", ""));
                Click(w, "bt_SetNetBaud", lang == 0 ? "错误: 操作失败" : "Error: Operation failed");
                Ui.Run(() => Ui.Field<RadioButton>(w, "rB_WCH912x").Checked = true);
                Click(w, "bt_SetNetBaud", lang == 0 ? "错误: 操作失败" : "Error: Operation failed");
                // Switching back to USR keeps the rest of the test on that module.
                Ui.Run(() => Ui.Field<RadioButton>(w, "rB_NetUsrModule").Checked = true);

                Ui.Run(() => { Put(w, "cB_IPMode", -1); Put(w, "cB_NetMode", 3); });
                Click(w, "bt_SetNetLoc", Ok(lang));
                // IP mode is set to 0 before the get, so reading back -1 shows that the get itself
                // changed it while work mode stayed at 3.
                Ui.Run(() => Put(w, "cB_IPMode", 0));
                Click(w, "bt_GetNetLoc", Ok(lang));
                Assert.Equal(new[] { -1, 3 }, Ui.Run(() => new[] { Ui.Field<ComboBox>(w, "cB_IPMode").SelectedIndex, Ui.Field<ComboBox>(w, "cB_NetMode").SelectedIndex }));

                // Moving to tab 2 must raise exactly one box, the serial-only warning.
                Assert.Single(Ui.Boxes(() => Ui.Field<TabControl>(w, "tabControl1").SelectedIndex = 2));
                Ui.Run(() => Put(w, "cB_WiFiType", -1));
                // With no WiFi type selected, the set is refused with the generic failure box.
                Click(w, "bt_SetWiFiMode", lang == 0 ? "错误: 操作失败" : "Error: Operation failed");
            }
        }
    }
}
