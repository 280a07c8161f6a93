/*
 * Exercises the FM13DT160 window and the 6B memory calls against a Rig loaded with tag lines.
 * Press clears rTB_Info, clicks a button and returns each non-empty log line with everything up to
 * its first tab removed, so the timestamp never enters a comparison. Filter turns on the select
 * mask so that commands reach the matching tag; without it, the first line of Sensors answers.
 * Type writes one text box.
 */
using System.Linq;
using System.Windows.Forms;
using ReaderStub;
using Xunit;

namespace R2000Demo.Tests
{
    public class SensorTests
    {
        // Two sensor tags: the first at 23.5 °C and 3.012 V, the second below zero.
        const string Sensors =
            "E20000000000000000000001 E2003412012345678901ABCD - 00000000 00000000 23.5 3.012\n" +
            "E20000000000000000000002 E2003412012345678901ABCE - 00000000 00000000 -5.5 2.9\n";

        // Clicks a button of the window and returns the log lines it wrote, without their time.
        static string[] Press(FM13DT160 w, string button)
        {
            return Ui.Run(() =>
            {
                var log = Ui.Field<RichTextBox>(w, "rTB_Info");
                log.Clear();
                Ui.Click(w, button);
                // IndexOf gives -1 for a line with no tab, so Substring(0) keeps such a line
                // whole.
                return log.Lines.Where(l => l.Length > 0).Select(l => l.Substring(l.IndexOf('\t') + 1)).ToArray();
            });
        }

        // Turns the select filter on: bank EPC, start 32, the given length and mask.
        static void Filter(FM13DT160 w, string length, string mask)
        {
            Ui.Run(() =>
            {
                Ui.Field<CheckBox>(w, "checkBox_Choose").Checked = true;
                Ui.Field<ComboBox>(w, "comboBox_MMB").SelectedIndex = 0;
                Ui.Field<TextBox>(w, "textBox_Mlength").Text = length;
                Ui.Field<TextBox>(w, "tB_SelectTagID").Text = mask;
            });
        }

        static void Type(Form w, string box, string text)
        {
            Ui.Run(() => Ui.Field<TextBox>(w, box).Text = text);
        }

        [Fact]
        public void TemperatureAndVoltageOfTheFirstTagOrOfTheFilteredOne()
        {
            using (var rig = new Rig(Sensors))
            {
                var w = rig.Open<FM13DT160>("bt_FM13DT160");
                // With no filter the first Sensors line answers, giving 23.5 and 3.012.
                Assert.Equal(new[] { "获取实时温度成功, 23.5℃" }, Press(w, "bt_GetTemp"));
                Assert.Equal(new[] { "获取实时电池电压成功, 3.012V" }, Press(w, "bt_GetVoltage"));
                // Length 96 covers all 24 hex digits of the mask, which selects the second tag and
                // its -5.5.
                Filter(w, "96", "E20000000000000000000002");
                Assert.Equal(new[] { "获取实时温度成功, -5.5℃" }, Press(w, "bt_GetTemp"));
            }
        }

        [Fact]
        public void WriteMemThenReadMemShowsTheValueAtItsAddress()
        {
            using (var rig = new Rig(Sensors))
            {
                var w = rig.Open<FM13DT160>("bt_FM13DT160");
                Type(w, "tB_WriteSa", "1004");
                Type(w, "tB_WriteData", "CAFEBABE");
                // A successful write logs 操作成功 followed by an empty detail.
                Assert.Equal(new[] { "操作成功, " }, Press(w, "bt_WriteMemory"));
                // A write beside it leaves it as it is.
                Type(w, "tB_WriteSa", "1000");
                Type(w, "tB_WriteData", "12345678");
                Assert.Equal(new[] { "操作成功, " }, Press(w, "bt_WriteMemory"));
                Type(w, "tB_RWLen", "8");
                // With cB_tempFlag cleared and tB_RWLen 8, the read lists two four-byte rows, at
                // 1000 and 1004, and each row shows its own write.
                Ui.Run(() => Ui.Field<CheckBox>(w, "cB_tempFlag").Checked = false);
                Assert.Equal(new[] { "操作成功, ", "addr=1000: 12 34 56 78 ", "addr=1004: CA FE BA BE " }, Press(w, "bt_ReadMemory"));
            }
        }

        [Fact]
        public void TagCommandsAndLoggerLogSuccessInEnglish()
        {
            using (var rig = new Rig(Sensors))
            {
                var w = rig.Open<FM13DT160>("bt_FM13DT160");
                // The language is switched after the window has opened, and the messages below are
                // still expected in English.
                ReaderParams.LanguageFlag = 1;
                Assert.Equal(new[] { "EPC Initialization success, " }, Press(w, "bt_epcInit"));
                Assert.Equal(new[] { "LED ON success, " }, Press(w, "bt_LedON"));
                Assert.Equal(new[] { "LED OFF success, " }, Press(w, "bt_LedOFF"));
                Assert.Equal(new[] { "Start Tlogger success, " }, Press(w, "bt_StartTLogger"));
                Assert.Equal(new[] { "Stop Tlogger success, " }, Press(w, "bt_StopTLogger"));
            }
        }

        [Fact]
        public void ShortMaskIsRefusedAndAMaskOfNoTagFailsWithTheReadersErrorFlag()
        {
            using (var rig = new Rig(Sensors))
            {
                var w = rig.Open<FM13DT160>("bt_FM13DT160");
                Filter(w, "96", "E200");
                // A four-digit mask against length 96 is refused with an info box, checked through
                // Ui.Boxes rather than the log.
                Assert.Equal(new[] { "有提示: Mask Data长度不够" }, Ui.Boxes(() => Ui.Click(w, "bt_GetTemp")));
                Filter(w, "96", "E20000000000000000000009");
                // A full-length mask that matches no tag makes the logger start fail, and the
                // second log line carries Stub.ErrNoTag.
                Assert.Equal(new[] { "开启周期测温失败", "error flag = " + Stub.ErrNoTag }, Press(w, "bt_StartTLogger"));
            }
        }

        [Fact]
        public void Iso6BWriteReadsBackAndALockedByteRefusesAWrite()
        {
            byte[] uid = { 1, 2, 3, 4, 5, 6, 7, 8 }, data = { 9, 8, 7, 6 }, read = new byte[4];
            byte flag = 0xFF;
            // Loads one 6B tag with UID 0102030405060708 and its memory all zeros.
            using (new Rig("6B 0102030405060708 00000000000000000000000000000000\n"))
            {
                var r = new RFIDReader();
                // Writes and reads four bytes from address 4; the read must return data unchanged.
                Assert.Equal(1, r.Write6BMemoryData(uid, 4, 4, data, ref flag));
                Assert.Equal(1, r.Read6BMemoryData(uid, 4, 4, ref read, ref flag));
                Assert.Equal(data, read);
                // Byte 5 lies inside the range 4..7 used above, so the same write afterwards
                // returns -1 with flag set to Stub.ErrLocked.
                Assert.Equal(1, r.Lock6BMemoryData(uid, 5, ref flag));
                Assert.Equal(1, r.GetLockStatus6BMemoryData(uid, 5, ref flag));
                // A lock status of 1 is expected for byte 5 after the lock.
                Assert.Equal(1, flag);
                Assert.Equal(-1, r.Write6BMemoryData(uid, 4, 4, data, ref flag));
                Assert.Equal(Stub.ErrLocked, flag);
            }
        }
    }
}
