/*
 * Tests inventory, Gen2 memory access and the WriteTag window against Rig tag lines such as Tag1
 * and Tag2. As the tests use them, the fourth field of a line is the password that grants access
 * and the fifth is the one that kills. Inventory turns one SingleInventory call into "PC EPC RSSI
 * antenna", and Rounds collects ContinueInventory records up to FinishInventory. The WriteTag
 * tests click buttons and poll labels, and Until calls Ui.Pump between checks so the window's
 * timer can run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace R2000Demo.Tests
{
    public class TagTests
    {
        private const string Tag1 = "E20000000000000000000001 E2003412012345678901ABCD 00000000000000000000000000000000 00000000 00000000\n";
        private const string Tag2 = "E20000000000000000000002 E2003412012345678901ABCE 00000000000000000000000000000000 12345678 87654321\n";
        private static readonly byte[] NoMask = new byte[0];

        // SingleInventory as "PC EPC RSSI antenna", or its return code when it fails.
        private static string Inventory()
        {
            ushort pc = 0, other = 0;
            byte[] epc = new byte[62], extra = new byte[100];
            float rssi = 0;
            byte ant = 0;
            uint freq = 0;
            int r = new RFIDReader().SingleInventory(100, ref pc, ref epc, ref other, ref extra, ref rssi, ref ant, ref freq, 0);
            // The EPC length in words is the top five bits of the PC. For example, PC 0x3000 >> 11
            // is 6 words, so 12 bytes are printed. A failed call yields "ret " plus its code,
            // which is how a killed tag shows as "ret 0".
            return r != 1 ? "ret " + r : pc.ToString("X4") + " " + BitConverter.ToString(epc, 0, (pc >> 11) * 2).Replace("-", "") + " " + rssi + " " + ant;
        }

        private static WriteTag OpenWriteTag(Rig rig, int language)
        {
            // The language is set before the window opens, so the label texts checked later come
            // out in that language.
            ReaderParams.LanguageFlag = language;
            return rig.Open<WriteTag>("bt_WriteTag");
        }

        private static string Text(Form f, string control)
        {
            return Ui.Run(() => Ui.Field<Control>(f, control).Text);
        }

        private static void SetText(Form f, string control, string text)
        {
            Ui.Run(() => Ui.Field<Control>(f, control).Text = text);
        }

        // Lets WriteTag's timer run until done holds (at most 20 s).
        private static void Until(Func<bool> done)
        {
            // At most 200 pumps. The assertion after the loop fails if done never held.
            for (int i = 0; i < 200 && !done(); i++) Ui.Pump(100);
            Assert.True(done());
        }

        // ContinueInventory's records, joined by "|", up to FinishInventory.
        private static string Rounds(RFIDReader reader, int times)
        {
            Assert.Equal(1, reader.ContinueInventory(times));
            var records = new List<string>();
            // The record is added before the condition is tested, so FinishInventory ends up as
            // the last joined record. The 20-record cap stops a stream that never finishes.
            for (string r = ""; r != "FinishInventory" && records.Count < 20; records.Add(r))
                r = string.Join(",", reader.GetContinueInventoryTagInfo(0));
            return string.Join("|", records);
        }

        [Fact]
        public void SingleInventoryAnswersWithTheFirstTagTheSelectMaskMatches()
        {
            using (new Rig(Tag1 + Tag2))
            {
                // With no mask the first tag answers: PC 3000, EPC ending 01, RSSI -65.5, antenna
                // 1.
                Assert.Equal("3000 E20000000000000000000001 -65.5 1", Inventory());
                // The EPC starts at bit 32 of the EPC bank, after the CRC and PC words: select by its last byte.
                Assert.Equal(1, new RFIDReader().SetSelectMaskRule(1, 32 + 88, 8, new byte[] { 0x02 }, 0));
                Assert.Equal("3000 E20000000000000000000002 -65.5 1", Inventory());
            }
        }

        [Fact]
        public void ContinueInventoryReportsEachRoundUntilFinishedAndStopEndsIt()
        {
            using (new Rig(Tag1 + Tag2))
            {
                var reader = new RFIDReader();
                // One round reports both tags and then a temperature record. The empty field
                // between EPC and RSSI is the additional data, which stays empty until the TID is
                // asked for below.
                string round = "Tag,3000,E2-00-00-00-00-00-00-00-00-00-00-01,,-65.5,1|Tag,3000,E2-00-00-00-00-00-00-00-00-00-00-02,,-65.5,1|Temperature,-12.5|";
                Assert.Equal(round + round + "FinishInventory", Rounds(reader, 2));

                // The select mask holds in every round: only the second tag is reported.
                Assert.Equal(1, reader.SetSelectMaskRule(1, 32 + 88, 8, new byte[] { 0x02 }, 0));
                // Cutting everything up to the first "|" drops the first tag's record from the
                // round.
                Assert.Equal(round.Substring(round.IndexOf("|") + 1) + "FinishInventory", Rounds(reader, 1));
                // A zero-length mask with NoMask clears the filter for the rest of the test.
                Assert.Equal(1, reader.SetSelectMaskRule(1, 0, 0, NoMask, 0));

                Assert.Equal(1, reader.ContinueInventory(1000));
                Assert.Equal("Tag", reader.GetContinueInventoryTagInfo(0)[0]);
                Assert.Equal(1, reader.StopContinueInventory());
                // The pause after stopping lets pending records arrive. The inventory then reads
                // through them, and after the second pause nothing may remain unread on
                // ReaderParams.nsStream.
                Thread.Sleep(200);
                Assert.StartsWith("3000", Inventory()); // takes in what is waiting
                Thread.Sleep(200);
                Assert.False(ReaderParams.nsStream.DataAvailable);

                // With the TID asked for and the frequency included, a record carries both.
                Assert.Equal(1, reader.SetEPCAndAdditionalMemoryData(1, 0, 0, 0));
                Assert.Equal(1, reader.SetIncludeOrNotFrequencyInformation(1));
                Assert.Equal(1, reader.ContinueInventory(1));
                // The TID field and the trailing frequency 920625 appear only once both settings
                // are on.
                Assert.Equal("Tag,3000,E2-00-00-00-00-00-00-00-00-00-00-01,E2-00-34-12-01-23-45-67-89-01-AB-CD,-65.5,1,920625",
                    string.Join(",", reader.GetContinueInventoryTagInfo(1)));
            }
        }

        [Fact]
        public void Gen2MemoryWritesReadsLocksAndKills()
        {
            using (new Rig(Tag2))
            {
                var r = new RFIDReader();
                byte err = 0xFF;
                byte[] data = { 0xDE, 0xAD, 0xBE, 0xEF }, read = new byte[4];
                // Bank 3, word address 2, two words: four bytes, written with password 0 while the
                // tag is unlocked.
                Assert.Equal(1, r.WriteMemoryData(0, 0, 0, 0, NoMask, 3, 2, 2, data, ref err));
                Assert.Equal(1, r.ReadMemoryData(0, 0, 0, 0, NoMask, 3, 2, 2, ref read, ref err));
                Assert.Equal(data, read);

                // Lock the user bank: a write then needs the access password.
                Assert.Equal(-1, r.LockMemory(0x11111111, 0, 0, 0, NoMask, 4, 0, ref err));
                Assert.Equal(1, r.LockMemory(0x12345678, 0, 0, 0, NoMask, 4, 0, ref err));
                Assert.Equal(-1, r.WriteMemoryData(0, 0, 0, 0, NoMask, 3, 2, 2, data, ref err));
                // With the bank locked, a write without a password returns -1 and error code 0x04.
                Assert.Equal(0x04, err);
                Assert.Equal(1, r.WriteMemoryData(0x12345678, 0, 0, 0, NoMask, 3, 2, 2, data, ref err));
                Assert.Equal(1, r.UnLockMemory(0x12345678, 0, 0, 0, NoMask, 4, 0, ref err));
                Assert.Equal(1, r.WriteMemoryData(0, 0, 0, 0, NoMask, 3, 2, 2, data, ref err));

                // Kill refuses the access password and needs 87654321. Once killed, the tag no
                // longer answers, so Inventory gives "ret 0".
                Assert.Equal(-1, r.KillTag(0x12345678, 0, 0, 0, NoMask, ref err));
                Assert.Equal(1, r.KillTag(0x87654321, 0, 0, 0, NoMask, ref err));
                Assert.Equal("ret 0", Inventory());
            }
        }

        [Fact]
        public void ManualWriteWritesTheStartNumberKeepingThePCsLowBits()
        {
            using (var rig = new Rig(Tag1))
            {
                WriteTag w = OpenWriteTag(rig, 0);
                // A manual write shows no box. The labels report success and the read-back EPC,
                // and SingleInventory confirms that the PC stays 3000.
                Assert.Empty(Ui.Boxes(() => Ui.Click(w, "bt_manualwrite")));
                Assert.Equal("写卡结果：Success!", Text(w, "label34"));
                Assert.Equal("读取校验：E20520000000000000000001", Text(w, "label35"));
                Assert.Equal("3000 E20520000000000000000001 -65.5 1", Inventory());

                // Emptying the tags file leaves no tag to answer, so the verification label reads
                // Failed!.
                File.WriteAllText(rig.TagsFile, "");
                Assert.Empty(Ui.Boxes(() => Ui.Click(w, "bt_manualwrite")));
                Assert.Equal("Failed!", Text(w, "label35"));

                // A longer EPC written shorter is still verified.
                File.WriteAllText(rig.TagsFile, "FEDCBA9876543210FEDCBA9876543210 - - 00000000 00000000\n");
                // The 16-byte EPC tag still verifies against the 12-byte number written to it.
                Assert.Empty(Ui.Boxes(() => Ui.Click(w, "bt_manualwrite")));
                Assert.Equal("读取校验：E20520000000000000000001", Text(w, "label35"));
            }
        }

        [Fact]
        public void AutoWriteWritesEachNewTagOnceWithTheNextNumber()
        {
            using (var rig = new Rig(Tag1))
            {
                WriteTag w = OpenWriteTag(rig, 0);
                Ui.Run(() => Ui.Click(w, "bt_autowrite"));
                // The timer writes the tag once. Two more seconds of pumping leave the count at 1,
                // so a tag already written is not written again.
                Until(() => Text(w, "label_WriteSucCnt") == "1");
                Assert.Equal("读取校验：E20520000000000000000001", Text(w, "label35"));
                Ui.Pump(2000);
                Assert.Equal("1", Text(w, "label_WriteSucCnt"));

                // Replacing the file with Tag2 brings a new tag, which is written with the next
                // number, ending 0002.
                File.WriteAllText(rig.TagsFile, Tag2);
                Until(() => Text(w, "label_WriteSucCnt") == "2");
                Assert.Equal("读取校验：E20520000000000000000002", Text(w, "label35"));
                // A second click stops auto write: the caption returns to 自动写卡 and timer1 is
                // disabled.
                Ui.Run(() => Ui.Click(w, "bt_autowrite"));
                Assert.Equal("自动写卡", Text(w, "bt_autowrite"));
                Assert.False(Ui.Run(() => Ui.Field<System.Windows.Forms.Timer>(w, "timer1").Enabled));
                Assert.Equal("3000 E20520000000000000000002 -65.5 1", Inventory());
            }
        }

        [Fact]
        public void EnglishAutoWriteReadsHexStartKeepsThePrefixAndResetsTheCount()
        {
            using (var rig = new Rig("E20000000099 - - 00000000 00000000\n"))
            {
                WriteTag w = OpenWriteTag(rig, 1);
                // Prefix E2052, ID length 12 and start 1234567 read as hex give E20521234567. The
                // prefix is kept and the start fills the remaining seven digits.
                SetText(w, "textBox4", "E2052");
                SetText(w, "textBox3", "12");
                SetText(w, "textBox1", "1234567");
                Ui.Run(() => Ui.Field<CheckBox>(w, "cB_HexFlag").Checked = true);
                Ui.Run(() => Ui.Click(w, "bt_autowrite"));
                Until(() => Text(w, "label_WriteSucCnt") == "1");
                Assert.Equal("Read verification：E20521234567", Text(w, "label35"));
                // Stopping and starting again resets label_WriteSucCnt to 0. The final click stops
                // auto write before the Rig is disposed.
                Ui.Run(() => Ui.Click(w, "bt_autowrite"));
                Ui.Run(() => Ui.Click(w, "bt_autowrite"));
                Assert.Equal("0", Text(w, "label_WriteSucCnt"));
                Ui.Run(() => Ui.Click(w, "bt_autowrite"));
            }
        }

        [Fact]
        public void BadInputShowsItsBox()
        {
            using (var rig = new Rig())
            {
                WriteTag w = OpenWriteTag(rig, 1);
                SetText(w, "textBox3", "3");
                // Length 3 fails the minimum of 4. Length 7 passes that minimum but fails the
                // check against the prefix length plus 2.
                Assert.Equal(new[] { "错误: ID长度不能小于4" }, Ui.Boxes(() => Ui.Click(w, "bt_autowrite")));
                SetText(w, "textBox3", "7");
                Assert.Equal(new[] { "错误: ID长度不能小于前缀+2" }, Ui.Boxes(() => Ui.Click(w, "bt_autowrite")));
                SetText(w, "textBox3", "");
                // An empty length fails the same minimum, for both buttons, and auto write never
                // starts, so the caption stays Auto Write.
                Assert.Equal(new[] { "错误: ID长度不能小于4" }, Ui.Boxes(() => Ui.Click(w, "bt_autowrite")));
                Assert.Equal(new[] { "错误: ID长度不能小于4" }, Ui.Boxes(() => Ui.Click(w, "bt_manualwrite")));
                Assert.Equal("Auto Write", Text(w, "bt_autowrite"));

                // OnKeyPress is protected, so reflection calls it with a typed character. textBox4
                // refuses a non-hex 'g' and textBox5 refuses a non-digit 'x', each with an info
                // box.
                MethodInfo press = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
                Assert.Equal(new[] { "Info: please input hex data" }, Ui.Boxes(() => press.Invoke(Ui.Field<TextBox>(w, "textBox4"), new object[] { new KeyPressEventArgs('g') })));
                Assert.Equal(new[] { "Info: please input Arabic numerals" }, Ui.Boxes(() => press.Invoke(Ui.Field<TextBox>(w, "textBox5"), new object[] { new KeyPressEventArgs('x') })));
            }
        }
    }
}
