/*
 * Checks reader settings in two ways. The first is the CustomConfig window, which reads a file of
 * labelled lines, applies each line and logs a set line and a verify line for it. The second is
 * direct RFIDReader calls that set a value and read it back inside one Rig. Configure writes the
 * lines to a temporary file, puts its path into the private fPathName field by reflection, presses
 * bt_config and returns the non-empty log lines; the file is deleted even when the click throws.
 * The Ok helper requires every listed reader call to return 1, and each read is expected to give
 * back what was just written.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace R2000Demo.Tests
{
    public class ReaderSettingsTests
    {
        // One line of every label, with values a reader that answers zeros would not verify.
        private static readonly string[] GoodFile =
        {
            "区域设置:{Europe}",
            "功率设置:{30,25}",
            "跳频设置:{920.125,920.375,920.625}",
            "OEM寄存器设置:{0x1234,0x00AB}",
            "Gen2设置:{01,02,13,04}",
            "天线设置:{1,2,9,17}",
            "占空比设置:{1000,100}",
            "GPIO设置:{03,01}",
            "链路设置:{PR _ASK /Miller4/ 250KHz}",
            "数据上报模式设置:{EPC+TID,2,4}",
            "盘点模式设置:{模式5：自适应模式(推荐模式)}",
        };

        /// <summary>Writes the lines to a file, points CustomConfig at it and presses 开始配置; the log.</summary>
        private static string[] Configure(CustomConfig form, params string[] lines)
        {
            // Each call gets its own temporary file, so one run never sees the lines of an earlier
            // one.
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, lines);
            try
            {
                return Ui.Run(() =>
                {
                    // fPathName is private, so reflection sets it. The button is enabled and the
                    // log cleared so that the returned lines come only from this click.
                    typeof(CustomConfig).GetField("fPathName", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, path);
                    Ui.Field<Button>(form, "bt_config").Enabled = true;
                    Ui.Field<RichTextBox>(form, "rTB_Info").Clear();
                    Ui.Click(form, "bt_config");
                    // Blank log lines are dropped, so the comparison sees only messages.
                    return Ui.Field<RichTextBox>(form, "rTB_Info").Lines.Where(l => l.Length > 0).ToArray();
                });
            }
            finally { File.Delete(path); }
        }

        private static string Count(CustomConfig form)
        {
            return Ui.Run(() => Ui.Field<Label>(form, "label_CNT").Text);
        }

        [Fact]
        public void CustomConfigSetsAndVerifiesEveryLabelAndCountsEachRun()
        {
            using (var rig = new Rig())
            {
                var form = rig.Open<CustomConfig>("bt_CustomConfig");
                // For every good line, the log must show the line itself, then name===>>  设置成功,
                // then name===>>  读取校验成功. Here name is the text before the first ':', with 功率设置
                // logged as 发射功率设置. One overall success line ends the run.
                var expected = GoodFile.SelectMany(l =>
                {
                    string name = l.Substring(0, l.IndexOf(':')).Replace("功率设置", "发射功率设置");
                    return new[] { l, name + "===>>  设置成功", name + "===>>  读取校验成功" };
                }).Concat(new[] { "配置成功 + 校验成功！" });
                Assert.Equal(expected, Configure(form, GoodFile));
                // A fully successful run raises label_CNT from 0 to 1.
                Assert.Equal("1", Count(form));
                // A blank line is passed over.
                Assert.Equal("配置成功 + 校验成功！", Configure(form, GoodFile[0], "", GoodFile[1]).Last());
                // The count rises once per successful run, so it is 2 after the second.
                Assert.Equal("2", Count(form));
            }
        }

        [Fact]
        public void CustomConfigStopsAtABadLineAndKeepsTheCount()
        {
            using (var rig = new Rig())
            {
                var form = rig.Open<CustomConfig>("bt_CustomConfig");
                // Work stops at the first bad line. 功率设置:{30} has one value where GoodFile has
                // two, so its format error is the last log line and the duty-cycle line after it
                // is never echoed.
                Assert.Equal(new[] { "区域设置:{China2}", "区域设置===>>  设置成功", "区域设置===>>  读取校验成功",
                    "功率设置:{30}", "发射功率设置===>>  格式有误" },
                    Configure(form, "区域设置:{China2}", "功率设置:{30}", "占空比设置:{1000,100}"));
                // An unknown label, and a value that is cut off, fail too.
                Assert.Equal(new[] { "功率:{30,25}" }, Configure(form, "功率:{30,25}", "区域设置:{China2}"));
                // A value with no closing brace yields only the echoed line, with no set line or
                // error line after it.
                Assert.Equal(new[] { "功率设置:{" }, Configure(form, "功率设置:{"));
                // Failed runs leave label_CNT at 0.
                Assert.Equal("0", Count(form));
            }
        }

        [Fact]
        public void InformationCallsGiveTheReadersValues()
        {
            using (new Rig())
            {
                // The version calls take an argument (1 and 0 here) and return strings. The
                // remaining calls fill ref values with the stub's fixed answers.
                var r = new RFIDReader();
                float temperature = 0, rssi = 0;
                int revPower = 0;
                byte bod = 0;
                ulong ports = 0;
                Assert.Equal("1.2.3", r.GetHardWareVersion(1));
                Assert.Equal("2.1.7", r.GetFirmWareVersion(0));
                Assert.Equal("2271560481", r.GetDeviceID());
                // Ok checks all five return codes before any of the filled values is inspected.
                Ok(r.GetTemperature(ref temperature), r.GetRevPower(ref revPower), r.GetEnvironmentRSSI(ref rssi),
                    r.GetBODStatus(ref bod), r.GetPortCheckResult(ref ports));
                Assert.Equal(-12.5f, temperature);
                Assert.Equal(-3, revPower);
                Assert.Equal(-90.5f, rssi);
                Assert.Equal(1, bod);
                Assert.Equal(0x0123456789ABCDEFUL, ports);
            }
        }

        [Fact]
        public void RFSettingsReadBackWhatWasSet()
        {
            using (new Rig())
            {
                var r = new RFIDReader();
                byte n = 0, b = 0;
                ushort[] rd = new ushort[4], wr = new ushort[4];
                uint[] freq = new uint[8];
                uint reg = 0;
                byte[] gen2 = new byte[8];
                ulong ant = 0, ant65 = 0;
                ushort work = 0, idle = 0, t = 0;
                // The get reports one power entry in n, and rd[0] and wr[0] hold the 3000 and 2500
                // just set.
                Ok(r.SetTxPower(0, 3000, 2500, 0), r.GetTxPower(ref n, ref rd, ref wr));
                Assert.Equal(new[] { 1, 3000, 2500 }, new int[] { n, rd[0], wr[0] });
                Ok(r.SetFreqList(3, new uint[] { 920125, 920375, 920625 }, 0), r.GetFreqList(ref n, ref freq));
                // Only the first n entries of the eight-slot array are compared.
                Assert.Equal(new uint[] { 920125, 920375, 920625 }, freq.Take(n));
                Ok(r.WriteReg(1, 0x1234, 0xDEADBEEF), r.ReadReg(1, 0x1234, ref reg));
                Assert.Equal(0xDEADBEEF, reg);
                // Setting session and target after the Gen2 parameters must turn byte 3 from 0x10
                // into 0x28 while the other seven bytes stay as sent. The get therefore reflects
                // both calls.
                Ok(r.SetGen2Para(new byte[] { 1, 2, 3, 0x10, 5, 6, 7, 0 }, 0), r.SetSessionAndTarget(2, 1), r.GetGen2Para(ref gen2));
                Assert.Equal(new byte[] { 1, 2, 3, 0x28, 5, 6, 7, 0 }, gen2);
                Ok(r.SetContinueWave(1), r.GetContinueWave(ref b), r.SetTestContinueWave(1));
                Assert.Equal(1, b);
                // Both 64-bit antenna masks must come back bit for bit.
                Ok(r.SetAntenna(0x0102030405060708, 0x1112131415161718, 0), r.GetAntenna(ref ant, ref ant65));
                Assert.Equal(new[] { 0x0102030405060708UL, 0x1112131415161718UL }, new[] { ant, ant65 });
                Ok(r.SetRegion(0x33, 0), r.GetRegion(ref b));
                Assert.Equal(0x33, b);
                Ok(r.SetSinglePortDutyCycle(1000, 100, 0), r.GetSinglePortDutyCycle(ref work, ref idle));
                Assert.Equal(new[] { 1000, 100 }, new int[] { work, idle });
                // Work time is kept per antenna, so it is both set and read for antenna 2.
                Ok(r.SetAntWorkTime(2, 500, 1), r.GetAntWorkTime(2, ref t));
                Assert.Equal(500, t);
                Ok(r.SetAntIntervalTime(300, 0), r.GetAntIntervalTime(ref t));
                Assert.Equal(300, t);
                Ok(r.SetRFLinkCombination(4, 0), r.GetRFLinkCombination(ref b));
                Assert.Equal(4, b);
                Ok(r.SetDualOrSingle(1, 0), r.GetDualOrSingle(ref b));
                Assert.Equal(1, b);
                Ok(r.SetAirInterfaceProtocol(1, 0), r.GetAirInterfaceProtocol(ref b));
                Assert.Equal(1, b);
            }
        }

        [Fact]
        public void BehaviourSettingsReadBackWhatWasSet()
        {
            using (new Rig())
            {
                var r = new RFIDReader();
                byte b = 0, c = 0, d = 0;
                ushort gpio = 0, value = 0;
                int start = 0, stop = 0;
                byte[] pins = new byte[4], epc = new byte[12];
                int[] high = new int[4], low = new int[4];
                byte[] sent = Enumerable.Range(1, 12).Select(i => (byte)i).ToArray();
                // b, c and d are shared by every pair below, so each get overwrites them before
                // its own assertion.
                Ok(r.SetHeartbeatsw(1, 0), r.GetHeartbeatsw(ref b));
                Assert.Equal(1, b);
                Ok(r.SetTemperatureProtect(1), r.GetTemperatureProtect(ref b));
                Assert.Equal(1, b);
                Ok(r.SetGPIOValue(0x0103, 0x0201, 0), r.GetGPIOValue(ref gpio, ref value));
                Assert.Equal(new[] { 0x0103, 0x0201 }, new int[] { gpio, value });
                Ok(r.SetFastID(1), r.GetFastID(ref b), r.SetTagFocus(1), r.GetTagFocus(ref c));
                Assert.Equal(new byte[] { 1, 1 }, new[] { b, c });
                Ok(r.SetEPCAndAdditionalMemoryData(3, 2, 4, 0), r.GetEPCAndAdditionalMemoryData(ref b, ref c, ref d));
                Assert.Equal(new byte[] { 3, 2, 4 }, new[] { b, c, d });
                Ok(r.SetInventoryMode(4, 0), r.GetInventoryMode(ref b));
                Assert.Equal(4, b);
                Ok(r.SetSoundAndLightNotify(1, 1, 0), r.GetSoundAndLightNotify(ref b, ref c));
                Assert.Equal(new byte[] { 1, 1 }, new[] { b, c });
                Ok(r.SetGPIOTriggerContinuousInventory(1, 1, 2, 300, 400, 0), r.GetGPIOTriggerContinuousInventory(ref b, ref c, ref d, ref start, ref stop));
                // All five trigger values come back: 1, 1 and 2, then start 300 and stop 400.
                Assert.Equal(new[] { 1, 1, 2, 300, 400 }, new[] { b, c, d, start, stop });
                Ok(r.SetStartInventoryPowerON(1, 2, 0), r.GetStartInventoryPowerON(ref b, ref c));
                Assert.Equal(new byte[] { 1, 2 }, new[] { b, c });
                Ok(r.SetIncludeOrNotFrequencyInformation(1), r.GetIncludeOrNotFrequencyInformation(ref b));
                Assert.Equal(1, b);
                Ok(r.SetGPIOActionWhenInventorySuccess(2, 1, 100, 200, 0), r.GetGPIOActionWhenInventorySuccess(ref b, ref pins, ref high, ref low));
                // The get reports 1 in b and, in the first slot of each array, pin 2 with 100 and
                // 200. This order differs from the order of the setter's arguments.
                Assert.Equal(new[] { 1, 2, 100, 200 }, new[] { b, pins[0], high[0], low[0] });
                // Whitelist entry 5 is written with length 96 and the twelve bytes 1..12. The get
                // must return 1 and 96 in b and c, and the same bytes in epc.
                Ok(r.SetWhiteList(5, 96, sent), r.GetWhiteList(5, ref b, ref c, ref epc));
                Assert.Equal(new[] { 1, 96 }, new int[] { b, c });
                Assert.Equal(sent, epc);
                // These three calls are checked only for a return of 1; nothing is read back.
                Ok(r.SetLedAction(2, 3), r.SetSoftwareReset(), r.RestoreFactorySetting());
            }
        }

        /// <summary>Every call returned 1.</summary>
        private static void Ok(params int[] rets)
        {
            // With no arguments this passes, since Assert.All accepts an empty collection.
            Assert.All(rets, ret => Assert.Equal(1, ret));
        }
    }
}
