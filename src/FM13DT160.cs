/*
 * Runs a test form for one tag type. Each command button's handler reads the optional select
 * filter from the filter group, packs the mask text into bytes and passes it, with a numeric
 * option code, to one of three methods of the shared RFIDReader. The real-time info call takes
 * option 0 for temperature, 1 for battery voltage, 2 for EPC init, 3 for LED on and 4 for LED off.
 * The memory call takes 0 to read and 1 to write, and the logger call takes 0 to start and 1 to
 * stop. The mask box keeps its text as dash-separated uppercase hex pairs, and the handlers'
 * pair-counting arithmetic relies on that layout. Results go to the rich text log through Textadd,
 * in Chinese when ReaderParams.LanguageFlag is 0 and in English otherwise.
 */
using System;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;

namespace R2000Demo
{
    public partial class FM13DT160 : Form
    {

        /// <summary>
        /// One reader instance serves every handler, so all commands from this form go through the
        /// same object.
        /// </summary>
        RFIDReader mReader = new RFIDReader();

        public FM13DT160()
        {
            // Builds the controls and attaches the click and text-changed handlers. No handler can
            // run before this returns.
            InitializeComponent();
        }
        void bt_clean_Click(object sender, EventArgs e)
        {
            // Empties the log. The steps after it put the caret at the end, which after Clear is
            // position 0, so the next Textadd starts from a known spot.
            rTB_Info.Clear();
            rTB_Info.Focus();
            this.rTB_Info.Select(rTB_Info.TextLength, 0);
            this.rTB_Info.ScrollToCaret();
        }
        /// <summary>
        /// Appends one timestamped line to the log in the color clr. A flag of 0 drops the line
        /// entirely, and every call in this form passes 1.
        /// </summary>
        public void Textadd(string str, Color clr, int flag)
        {
            if (flag == 0) return;
            this.rTB_Info.Focus();
            this.rTB_Info.Select(rTB_Info.TextLength, 0);
            this.rTB_Info.ScrollToCaret();
            // The empty selection at the end, followed by SelectionColor, makes the color apply to
            // the text that AppendText adds next. Without these steps, new text would take
            // whatever color sits at the caret.
            this.rTB_Info.SelectionColor = clr;

            // "HH" is the 24-hour clock, so afternoon times do not read as morning ones.
            string strdatetime = System.DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss:fff");
            // Each entry is the timestamp, a tab, the message and CRLF. The timestamp has dashes
            // between hour, minute and second and a colon before the milliseconds.
            this.rTB_Info.AppendText(strdatetime + "\t" + str + "\r\n");
        }

        /// <summary>
        /// Reads the tag's real-time temperature with option 0 of the real-time info call and logs
        /// it in degrees Celsius.
        /// </summary>
        private void bt_GetTemp_Click(object sender, EventArgs e)
        {
            // When filtering is off, the else branch below sends bank 0 with a start and bit
            // length of 0.
            byte p_MB = 0;
            int p_Temp = 0;
            string info = "";
            ushort SelectBits_StartAddress = 0;
            ushort SelectBits_Length = 0;
            ushort SelectBits_Array_Length = 0;

            // These are the mask bytes sent to the reader. With filtering off the array stays
            // zero-filled and goes out with a bit length of 0.
            byte[] SelectBytes_Data = new byte[500];

            byte p_UserOption = 0;

            byte[] SelectStr = new byte[500];
            byte[] SelectBytes_Data_UInt8 = new byte[500];

            p_UserOption = 0;

            if (checkBox_Choose.Checked)
            {
                // Maps the combo index to a bank number: EPC gives 1, TID 2 and USR 3. With no
                // item selected, SelectedIndex is -1, which yields 0, the same value sent when
                // filtering is off.
                p_MB = (byte)(comboBox_MMB.SelectedIndex + 1);

                // ushort.Parse reads decimal text. It throws FormatException on empty or
                // non-numeric text and OverflowException above 65535. Nothing here catches these,
                // so a bad field ends the handler before any reader call.
                SelectBits_StartAddress = ushort.Parse(this.textBox_Mstartadd.Text);
                SelectBits_Length = ushort.Parse(this.textBox_Mlength.Text);
                // The mask text is stored in shared ReaderParams fields, so other code sees the
                // last mask used even if the length check below rejects it.
                ReaderParams.select_TagID = this.tB_SelectTagID.Text;
                ReaderParams.select_mask = ReaderParams.select_TagID;

                // The mask is taken as the text's character bytes, not as parsed hex. The
                // arithmetic below works only on the "XX-XX-XX" layout that
                // tB_SelectTagID_TextChanged keeps.
                SelectStr = Encoding.Default.GetBytes(ReaderParams.select_mask);
                // (Length + 1) / 3 counts hex pairs. For "E2-00-34" (8 chars), (8+1)/3 gives 3
                // pairs, which is 24 bits. Against the default length of 96 bits the check fails
                // and the handler returns. 96 bits needs 12 pairs, which is 35 characters.
                if ((SelectStr.Length + 1) / 3 * 8 < SelectBits_Length)
                {
                    if (0 == ReaderParams.LanguageFlag)
                        MessageBox.Show("Mask Data长度不够", "有提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        MessageBox.Show("Mask data length error", "info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Fills SelectBytes_Data_UInt8 from the text bytes. The loop reads the entries at
                // 3*i and 3*i+1 as the high and low half of each pair and skips the dash at 3*i+2.
                ReaderParams.ByteArrayToUInt8Array(SelectStr, SelectBytes_Data_UInt8, SelectStr.Length);
                // A trailing single character is ignored. For "E2-00-3" (7 chars), (7+1)/3 gives
                // 2, so only two bytes are built.
                for (int i = 0; i < (SelectStr.Length + 1) / 3; i++)
                {
                    // Joins two entries into one byte. For example, entries 14 and 2 give (14 <<
                    // 4) + 2 = 0xE2.
                    SelectBytes_Data[SelectBits_Array_Length++] = (byte)((SelectBytes_Data_UInt8[3 * i] << 4) + SelectBytes_Data_UInt8[3 * i + 1]);

                    // The byte is written before this test. With a 16-bit length and 20 pairs, i
                    // runs 0 to 3, and 24 > 16 stops the loop after the fourth byte.
                    if (i * 8 > SelectBits_Length)
                        break;
                }
            }
            else
            {
                p_MB = 0;
                SelectBits_StartAddress = 0;
                SelectBits_Length = 0;
            }

            // A return of 1 means success, and any other value is reported as failure. The reading
            // comes back through p_Temp.
            int iret = mReader.FM13DT160GetRealTimeInfo(p_MB, SelectBits_StartAddress, SelectBits_Length, SelectBytes_Data, p_UserOption, ref p_Temp);
            if (iret != 1)
            {
                if (0 == ReaderParams.LanguageFlag)
                    Textadd("获取实时温度失败", System.Drawing.Color.Red, 1);
                else
                    Textadd("Get real-time temperature failed", System.Drawing.Color.Red, 1);
            }
            else
            {
                if (0 == ReaderParams.LanguageFlag)
                    info = "获取实时温度成功, ";
                else
                    info = "Get real-time temperature success, ";
                // The raw value is in hundredths of a degree, so 2537 is logged as 25.37℃.
                info += (((float)p_Temp) / 100d).ToString();
                info += "℃";
                Textadd(info, System.Drawing.Color.Black, 1);
            }
        }

        /// <summary>
        /// Reads the battery voltage. It uses the same filter handling as the temperature handler
        /// and option 1 of the same call.
        /// </summary>
        private void bt_GetVoltage_Click(object sender, EventArgs e)
        {
            byte p_MB = 0;
            int p_Voltage = 0;
            string info = "";
            ushort SelectBits_StartAddress = 0;
            ushort SelectBits_Length = 0;
            ushort SelectBits_Array_Length = 0;

            byte[] SelectBytes_Data = new byte[500];

            byte p_UserOption = 0;

            byte[] SelectStr = new byte[500];
            byte[] SelectBytes_Data_UInt8 = new byte[500];

            // Option 1 makes the real-time info call return the voltage instead of the
            // temperature.
            p_UserOption = 1;

            if (checkBox_Choose.Checked)
            {
                p_MB = (byte)(comboBox_MMB.SelectedIndex + 1);

                SelectBits_StartAddress = ushort.Parse(this.textBox_Mstartadd.Text);
                SelectBits_Length = ushort.Parse(this.textBox_Mlength.Text);
                ReaderParams.select_TagID = this.tB_SelectTagID.Text;
                ReaderParams.select_mask = ReaderParams.select_TagID;

                SelectStr = Encoding.Default.GetBytes(ReaderParams.select_mask);
                if ((SelectStr.Length + 1) / 3 * 8 < SelectBits_Length)
                {
                    if (0 == ReaderParams.LanguageFlag)
                        MessageBox.Show("Mask Data长度不够", "有提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        MessageBox.Show("Mask data length error", "info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                ReaderParams.ByteArrayToUInt8Array(SelectStr, SelectBytes_Data_UInt8, SelectStr.Length);
                for (int i = 0; i < (SelectStr.Length + 1) / 3; i++)
                {
                    SelectBytes_Data[SelectBits_Array_Length++] = (byte)((SelectBytes_Data_UInt8[3 * i] << 4) + SelectBytes_Data_UInt8[3 * i + 1]);

                    if (i * 8 > SelectBits_Length)
                        break;
                }
            }
            else
            {
                p_MB = 0;
                SelectBits_StartAddress = 0;
                SelectBits_Length = 0;
            }

            // The voltage comes back through p_Voltage. Only a return value of 1 counts as
            // success.
            int iret = mReader.FM13DT160GetRealTimeInfo(p_MB, SelectBits_StartAddress, SelectBits_Length, SelectBytes_Data, p_UserOption, ref p_Voltage);
            if (iret != 1)
            {
                if (0 == ReaderParams.LanguageFlag)
                    Textadd("获取实时电池电压失败", System.Drawing.Color.Red, 1);
                else
                    Textadd("Get real-time battery voltage failed", System.Drawing.Color.Red, 1);
            }
            else
            {
                if (0 == ReaderParams.LanguageFlag)
                    info = "获取实时电池电压成功, ";
                else
                    info = "Get real-time battery voltage success, ";
                // The raw value is in millivolts, so 3012 is logged as 3.012V.
                info += (((float)p_Voltage) / 1000d).ToString();
                info += "V";
                Textadd(info, System.Drawing.Color.Black, 1);
            }
        }

        /// <summary>
        /// Rewrites the mask box as uppercase hex pairs separated by dashes, so the handlers can
        /// count pairs as (Length + 1) / 3.
        /// </summary>
        private void tB_SelectTagID_TextChanged(object sender, EventArgs e)
        {
            int i;
            int groupLen = 0;
            string str1 = "";
            string str = "";
            string tmper;
            byte[] value = new byte[500];
            string hexDigits = "0123456789abcdefABCDEF";

            // An empty box is left as it is, which lets the user clear the mask.
            if (tB_SelectTagID.Text == "")
                return;

            // Keeps only hex digits and drops dashes, spaces and anything else. Reformatting text
            // that is already formatted therefore gives the same string.
            for (i = 0; i < tB_SelectTagID.TextLength; i++)
            {
                tmper = tB_SelectTagID.Text.Substring(i, 1);
                if (hexDigits.Contains(tmper))
                {
                    str += tmper;
                }
            }
            // Upper case keeps the stored mask in one form whatever case was typed.
            str = str.ToUpper();

            for (i = 0; i < str.Length; i++)
            {
                tmper = str.Substring(i, 1);
                // groupLen counts the characters in the current group. When it reaches 3, a dash
                // is placed before the character and the count restarts at 1, which gives pairs
                // split by dashes.
                groupLen++;
                if (groupLen >= 3)
                {
                    str1 += "-";
                    groupLen = 1;
                }
                str1 += tmper;
            }
            // For example, "e2 00 3" becomes "E2003" and then "E2-00-3". Assigning Text can raise
            // TextChanged again, and that pass rebuilds the same string because the dashes are
            // filtered out. Text made only of non-hex characters empties the box.
            tB_SelectTagID.Text = str1;
            // Replacing Text moves the caret, so it is put back at the end. Otherwise the next
            // keystroke would land in the middle of the mask.
            tB_SelectTagID.Select(tB_SelectTagID.TextLength, 0);
        }

        /// <summary>
        /// Sends the EPC initialization command with option 2 of the real-time info call, using the
        /// same filter handling as the temperature handler.
        /// </summary>
        private void bt_epcInit_Click(object sender, EventArgs e)
        {
            byte p_MB = 0;
            int p_Temp = 0;
            string info = "";
            ushort SelectBits_StartAddress = 0;
            ushort SelectBits_Length = 0;
            ushort SelectBits_Array_Length = 0;

            byte[] SelectBytes_Data = new byte[500];

            byte p_UserOption = 0;

            byte[] SelectStr = new byte[500];
            byte[] SelectBytes_Data_UInt8 = new byte[500];

            // Option 2 selects EPC initialization on the real-time info call.
            p_UserOption = 2;

            if (checkBox_Choose.Checked)
            {
                p_MB = (byte)(comboBox_MMB.SelectedIndex + 1);

                SelectBits_StartAddress = ushort.Parse(this.textBox_Mstartadd.Text);
                SelectBits_Length = ushort.Parse(this.textBox_Mlength.Text);
                ReaderParams.select_TagID = this.tB_SelectTagID.Text;
                ReaderParams.select_mask = ReaderParams.select_TagID;

                SelectStr = Encoding.Default.GetBytes(ReaderParams.select_mask);
                if ((SelectStr.Length + 1) / 3 * 8 < SelectBits_Length)
                {
                    if (0 == ReaderParams.LanguageFlag)
                        MessageBox.Show("Mask Data长度不够", "有提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        MessageBox.Show("Mask data length error", "info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                ReaderParams.ByteArrayToUInt8Array(SelectStr, SelectBytes_Data_UInt8, SelectStr.Length);
                for (int i = 0; i < (SelectStr.Length + 1) / 3; i++)
                {
                    SelectBytes_Data[SelectBits_Array_Length++] = (byte)((SelectBytes_Data_UInt8[3 * i] << 4) + SelectBytes_Data_UInt8[3 * i + 1]);

                    if (i * 8 > SelectBits_Length)
                        break;
                }
            }
            else
            {
                p_MB = 0;
                SelectBits_StartAddress = 0;
                SelectBits_Length = 0;
            }

            // p_Temp is filled by the call, but this handler logs only success or failure.
            int iret = mReader.FM13DT160GetRealTimeInfo(p_MB, SelectBits_StartAddress, SelectBits_Length, SelectBytes_Data, p_UserOption, ref p_Temp);
            if (iret != 1)
            {
                if (0 == ReaderParams.LanguageFlag)
                    Textadd("EPC Initialization 失败", System.Drawing.Color.Red, 1);
                else
                    Textadd("EPC Initialization failed", System.Drawing.Color.Red, 1);
            }
            else
            {
                if (0 == ReaderParams.LanguageFlag)
                    info = "EPC Initialization 成功, ";
                else
                    info = "EPC Initialization success, ";
                // The success line carries no value, only the status text.
                Textadd(info, System.Drawing.Color.Black, 1);
            }
        }

        /// <summary>
        /// Turns the tag LED on with option 3 of the real-time info call. It uses the same filter
        /// handling as the other real-time commands.
        /// </summary>
        private void bt_LedON_Click(object sender, EventArgs e)
        {
            byte p_MB = 0;
            int p_Temp = 0;
            string info = "";
            ushort SelectBits_StartAddress = 0;
            ushort SelectBits_Length = 0;
            ushort SelectBits_Array_Length = 0;

            byte[] SelectBytes_Data = new byte[500];

            byte p_UserOption = 0;

            byte[] SelectStr = new byte[500];
            byte[] SelectBytes_Data_UInt8 = new byte[500];

            // Option 3 selects LED on.
            p_UserOption = 3;

            if (checkBox_Choose.Checked)
            {
                p_MB = (byte)(comboBox_MMB.SelectedIndex + 1);

                SelectBits_StartAddress = ushort.Parse(this.textBox_Mstartadd.Text);
                SelectBits_Length = ushort.Parse(this.textBox_Mlength.Text);
                ReaderParams.select_TagID = this.tB_SelectTagID.Text;
                ReaderParams.select_mask = ReaderParams.select_TagID;

                SelectStr = Encoding.Default.GetBytes(ReaderParams.select_mask);
                if ((SelectStr.Length + 1) / 3 * 8 < SelectBits_Length)
                {
                    if (0 == ReaderParams.LanguageFlag)
                        MessageBox.Show("Mask Data长度不够", "有提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        MessageBox.Show("Mask data length error", "info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                ReaderParams.ByteArrayToUInt8Array(SelectStr, SelectBytes_Data_UInt8, SelectStr.Length);
                for (int i = 0; i < (SelectStr.Length + 1) / 3; i++)
                {
                    SelectBytes_Data[SelectBits_Array_Length++] = (byte)((SelectBytes_Data_UInt8[3 * i] << 4) + SelectBytes_Data_UInt8[3 * i + 1]);

                    if (i * 8 > SelectBits_Length)
                        break;
                }
            }
            else
            {
                p_MB = 0;
                SelectBits_StartAddress = 0;
                SelectBits_Length = 0;
            }

            // Only a return value of 1 counts as success. The value written to p_Temp is not
            // shown.
            int iret = mReader.FM13DT160GetRealTimeInfo(p_MB, SelectBits_StartAddress, SelectBits_Length, SelectBytes_Data, p_UserOption, ref p_Temp);
            if (iret != 1)
            {
                if (0 == ReaderParams.LanguageFlag)
                    Textadd("点亮LED 失败", System.Drawing.Color.Red, 1);
                else
                    Textadd("LED ON failed", System.Drawing.Color.Red, 1);
            }
            else
            {
                if (0 == ReaderParams.LanguageFlag)
                    info = "点亮LED 成功, ";
                else
                    info = "LED ON success, ";
                Textadd(info, System.Drawing.Color.Black, 1);
            }
        }

        /// <summary>
        /// Turns the tag LED off with option 4 of the real-time info call. It uses the same filter
        /// handling as the other real-time commands.
        /// </summary>
        private void bt_LedOFF_Click(object sender, EventArgs e)
        {
            byte p_MB = 0;
            int p_Temp = 0;
            string info = "";
            ushort SelectBits_StartAddress = 0;
            ushort SelectBits_Length = 0;
            ushort SelectBits_Array_Length = 0;

            byte[] SelectBytes_Data = new byte[500];

            byte p_UserOption = 0;

            byte[] SelectStr = new byte[500];
            byte[] SelectBytes_Data_UInt8 = new byte[500];

            // Option 4 selects LED off, the counterpart of option 3.
            p_UserOption = 4;

            if (checkBox_Choose.Checked)
            {
                p_MB = (byte)(comboBox_MMB.SelectedIndex + 1);

                SelectBits_StartAddress = ushort.Parse(this.textBox_Mstartadd.Text);
                SelectBits_Length = ushort.Parse(this.textBox_Mlength.Text);
                ReaderParams.select_TagID = this.tB_SelectTagID.Text;
                ReaderParams.select_mask = ReaderParams.select_TagID;

                SelectStr = Encoding.Default.GetBytes(ReaderParams.select_mask);
                if ((SelectStr.Length + 1) / 3 * 8 < SelectBits_Length)
                {
                    if (0 == ReaderParams.LanguageFlag)
                        MessageBox.Show("Mask Data长度不够", "有提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        MessageBox.Show("Mask data length error", "info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                ReaderParams.ByteArrayToUInt8Array(SelectStr, SelectBytes_Data_UInt8, SelectStr.Length);
                for (int i = 0; i < (SelectStr.Length + 1) / 3; i++)
                {
                    SelectBytes_Data[SelectBits_Array_Length++] = (byte)((SelectBytes_Data_UInt8[3 * i] << 4) + SelectBytes_Data_UInt8[3 * i + 1]);

                    if (i * 8 > SelectBits_Length)
                        break;
                }
            }
            else
            {
                p_MB = 0;
                SelectBits_StartAddress = 0;
                SelectBits_Length = 0;
            }

            // Only a return value of 1 counts as success, and only the status is logged.
            int iret = mReader.FM13DT160GetRealTimeInfo(p_MB, SelectBits_StartAddress, SelectBits_Length, SelectBytes_Data, p_UserOption, ref p_Temp);
            if (iret != 1)
            {
                if (0 == ReaderParams.LanguageFlag)
                    Textadd("熄灭LED 失败", System.Drawing.Color.Red, 1);
                else
                    Textadd("LED OFF failed", System.Drawing.Color.Red, 1);
            }
            else
            {
                if (0 == ReaderParams.LanguageFlag)
                    info = "熄灭LED 成功, ";
                else
                    info = "LED OFF success, ";
                Textadd(info, System.Drawing.Color.Black, 1);
            }
        }

        /// <summary>
        /// Reads tag memory through the memory call with option 0 and logs each four-byte group
        /// either as hex or as a decoded temperature.
        /// </summary>
        private void bt_ReadMemory_Click(object sender, EventArgs e)
        {
            byte p_MB = 0;
            // Receives the read data. The display loop indexes p_Data[i] for every i below p_Len,
            // so p_Len is bounded by these 500 entries.
            byte[] p_Data = new byte[500];
            string info = "";
            ushort SelectBits_StartAddress = 0;
            ushort SelectBits_Length = 0;
            ushort SelectBits_Array_Length = 0;

            byte[] SelectBytes_Data = new byte[500];
            byte[] SelectStr = new byte[500];

            byte p_UserOption = 0;
            ushort p_StartAddress = 0;
            ushort p_Len = 0;

            byte[] SelectBytes_Data_UInt8 = new byte[500];
            byte[] p_WriteData = new byte[500];

            p_UserOption = 0;

            if (checkBox_Choose.Checked)
            {
                p_MB = (byte)(comboBox_MMB.SelectedIndex + 1);

                SelectBits_StartAddress = ushort.Parse(this.textBox_Mstartadd.Text);
                SelectBits_Length = ushort.Parse(this.textBox_Mlength.Text);
                ReaderParams.select_TagID = this.tB_SelectTagID.Text;
                ReaderParams.select_mask = ReaderParams.select_TagID;

                SelectStr = Encoding.Default.GetBytes(ReaderParams.select_mask);
                if ((SelectStr.Length + 1) / 3 * 8 < SelectBits_Length)
                {
                    if (0 == ReaderParams.LanguageFlag)
                        MessageBox.Show("Mask Data长度不够", "有提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        MessageBox.Show("Mask data length error", "info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                ReaderParams.ByteArrayToUInt8Array(SelectStr, SelectBytes_Data_UInt8, SelectStr.Length);
                for (int i = 0; i < (SelectStr.Length + 1) / 3; i++)
                {
                    SelectBytes_Data[SelectBits_Array_Length++] = (byte)((SelectBytes_Data_UInt8[3 * i] << 4) + SelectBytes_Data_UInt8[3 * i + 1]);

                    if (i * 8 > SelectBits_Length)
                        break;
                }
            }
            else
            {
                p_MB = 0;
                SelectBits_StartAddress = 0;
                SelectBits_Length = 0;
            }

            // The address is parsed as hex, so the default "1000" is 0x1000, which is 4096.
            // MaxLength 4 keeps it within four hex digits, which fits a ushort.
            p_StartAddress = ushort.Parse(this.tB_RWSa.Text, System.Globalization.NumberStyles.HexNumber);
            // The length is parsed as decimal, unlike the address, so "32" means 32.
            p_Len = ushort.Parse(this.tB_RWLen.Text);


            // Option 0 reads p_Len words starting at p_StartAddress into p_Data. p_WriteData
            // carries write data only and is left empty for a read.
            int iret = mReader.FM13DT160RWMemory(p_MB, SelectBits_StartAddress, SelectBits_Length, SelectBytes_Data, p_UserOption, p_StartAddress, p_Len, p_WriteData, ref p_Data);
            if (iret != 1)
            {
                if (0 == ReaderParams.LanguageFlag)
                    Textadd("操作失败", System.Drawing.Color.Red, 1);
                else
                    Textadd("command failed", System.Drawing.Color.Red, 1);
            }
            else
            {
                if (0 == ReaderParams.LanguageFlag)
                    info = "操作成功, ";
                else
                    info = "command success, ";
                Textadd(info, System.Drawing.Color.Black, 1);

                // Each log line starts with the address of its first byte, as four hex digits.
                info = "addr=" + p_StartAddress.ToString("X4") + ": ";
                // Walks p_Len entries of p_Data and groups them by four.
                for (int i = 0; i < p_Len; i++)
                {
                    info += p_Data[i].ToString("X2") + " ";
                    // i % 4 == 3 closes each group of four. i is never 0 at that point, so the
                    // second test never changes the result.
                    if (i % 4 == 3 && (i != 0))
                    {
                        if (cB_tempFlag.Checked)
                        {
                            // Shifts bind more loosely than +, so this is (((b[i-2] & 0x0F) << 8)
                            // + (b[i-3] & 0xFC)) >> 2. Together with the next line it equals the
                            // 12-bit value divided by 4. For b[i-3] = 0x65 and b[i-2] = 0x01,
                            // 0x164 >> 2 gives 89, and adding 1 * 0.25 gives 89.25. Bytes i-1 and
                            // i are not used.
                            double te = ((p_Data[i - 2] & 0x0F) << 8) + (p_Data[i - 3] & 0xFC) >> 2;
                            te += (p_Data[i - 3] & 0x03) * 0.25;

                            // (i + 3) / 4 numbers the groups from 1: i = 3 gives 1 and i = 7 gives
                            // 2. In this mode the hex text built up in info is not logged.
                            Textadd("\t" + ((i + 3) / 4).ToString() + " = " + te + "℃", System.Drawing.Color.Black, 1);
                        }
                        else
                        {

                            // With temperature display off, the whole hex line for the group is
                            // logged.
                            Textadd(info, System.Drawing.Color.Black, 1);
                        }
                        info = "";
                        // The label moves forward by the bytes already shown, so from 0x1000 the
                        // second line reads addr=1004. When p_Len is not a multiple of 4, the last
                        // partial group builds up in info but is never logged.
                        info = "addr=" + (p_StartAddress + i + 1).ToString("X4") + ": ";
                    }
                }
            }
        }

        /// <summary>
        /// Starts periodic temperature logging with option 0 of the logger call, sending delay,
        /// interval, limits and count from the form.
        /// </summary>
        private void bt_StartTLogger_Click(object sender, EventArgs e)
        {
            byte p_MB = 0;
            byte CmdStatus = 0;
            string info = "";
            ushort SelectBits_StartAddress = 0;
            ushort SelectBits_Length = 0;
            ushort SelectBits_Array_Length = 0;

            byte[] SelectBytes_Data = new byte[500];

            byte p_UserOption = 0;
            ushort StartDelay = 0;
            ushort Interval = 0;
            ushort MinLimit = 0;
            ushort MaxLimit = 0;
            ushort Count = 0;

            byte[] SelectStr = new byte[500];
            byte[] SelectBytes_Data_UInt8 = new byte[500];

            p_UserOption = 0;

            if (checkBox_Choose.Checked)
            {
                p_MB = (byte)(comboBox_MMB.SelectedIndex + 1);

                SelectBits_StartAddress = ushort.Parse(this.textBox_Mstartadd.Text);
                SelectBits_Length = ushort.Parse(this.textBox_Mlength.Text);
                ReaderParams.select_TagID = this.tB_SelectTagID.Text;
                ReaderParams.select_mask = ReaderParams.select_TagID;

                SelectStr = Encoding.Default.GetBytes(ReaderParams.select_mask);
                if ((SelectStr.Length + 1) / 3 * 8 < SelectBits_Length)
                {
                    if (0 == ReaderParams.LanguageFlag)
                        MessageBox.Show("Mask Data长度不够", "有提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        MessageBox.Show("Mask data length error", "info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                ReaderParams.ByteArrayToUInt8Array(SelectStr, SelectBytes_Data_UInt8, SelectStr.Length);
                for (int i = 0; i < (SelectStr.Length + 1) / 3; i++)
                {
                    SelectBytes_Data[SelectBits_Array_Length++] = (byte)((SelectBytes_Data_UInt8[3 * i] << 4) + SelectBytes_Data_UInt8[3 * i + 1]);

                    if (i * 8 > SelectBits_Length)
                        break;
                }
            }
            else
            {
                p_MB = 0;
                SelectBits_StartAddress = 0;
                SelectBits_Length = 0;
            }

            // Delay and interval are sent as whole numbers in the units the form labels show,
            // minutes and seconds.
            StartDelay = ushort.Parse(this.tB_StartDelay.Text);
            Interval = ushort.Parse(this.tB_interval.Text);
            // The limits are parsed as signed values and then cast. The default -35 becomes 65501
            // (0xFFDD), the same 16-bit pattern.
            MinLimit = (ushort)int.Parse(this.tB_MinLimit.Text);
            MaxLimit = (ushort)int.Parse(this.tB_MaxLimit.Text);
            // The count is parsed as decimal and must fit in 0 to 65535.
            Count = ushort.Parse(this.tB_count.Text);

            int iret = mReader.FM13DT160StartOrStopTlogger(p_MB, SelectBits_StartAddress, SelectBits_Length, SelectBytes_Data, p_UserOption, StartDelay, Interval, MinLimit, MaxLimit, Count, ref CmdStatus);
            if (iret != 1)
            {
                if (0 == ReaderParams.LanguageFlag)
                    Textadd("开启周期测温失败", System.Drawing.Color.Red, 1);
                else
                    Textadd("Start Tlogger failed", System.Drawing.Color.Red, 1);
                // The status byte is logged only on failure, as a plain number.
                Textadd("error flag = " + CmdStatus.ToString(), System.Drawing.Color.Red, 1);
            }
            else
            {
                if (0 == ReaderParams.LanguageFlag)
                    info = "开启周期测温成功, ";
                else
                    info = "Start Tlogger success, ";
                Textadd(info, System.Drawing.Color.Black, 1);
            }
        }

        /// <summary>
        /// Stops periodic logging with option 1 of the logger call. The delay, interval, limits and
        /// count stay at their declared 0.
        /// </summary>
        private void bt_StopTLogger_Click(object sender, EventArgs e)
        {
            byte p_MB = 0;
            byte CmdStatus = 0;
            string info = "";
            ushort SelectBits_StartAddress = 0;
            ushort SelectBits_Length = 0;
            ushort SelectBits_Array_Length = 0;

            byte[] SelectBytes_Data = new byte[500];

            byte p_UserOption = 0;
            ushort StartDelay = 0;
            ushort Interval = 0;
            ushort MinLimit = 0;
            ushort MaxLimit = 0;
            ushort Count = 0;

            byte[] SelectStr = new byte[500];
            byte[] SelectBytes_Data_UInt8 = new byte[500];

            // Option 1 selects stop on the logger call that the start handler calls with 0.
            p_UserOption = 1;

            if (checkBox_Choose.Checked)
            {
                p_MB = (byte)(comboBox_MMB.SelectedIndex + 1);

                SelectBits_StartAddress = ushort.Parse(this.textBox_Mstartadd.Text);
                SelectBits_Length = ushort.Parse(this.textBox_Mlength.Text);
                ReaderParams.select_TagID = this.tB_SelectTagID.Text;
                ReaderParams.select_mask = ReaderParams.select_TagID;

                SelectStr = Encoding.Default.GetBytes(ReaderParams.select_mask);
                if ((SelectStr.Length + 1) / 3 * 8 < SelectBits_Length)
                {
                    if (0 == ReaderParams.LanguageFlag)
                        MessageBox.Show("Mask Data长度不够", "有提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        MessageBox.Show("Mask data length error", "info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                ReaderParams.ByteArrayToUInt8Array(SelectStr, SelectBytes_Data_UInt8, SelectStr.Length);
                for (int i = 0; i < (SelectStr.Length + 1) / 3; i++)
                {
                    SelectBytes_Data[SelectBits_Array_Length++] = (byte)((SelectBytes_Data_UInt8[3 * i] << 4) + SelectBytes_Data_UInt8[3 * i + 1]);

                    if (i * 8 > SelectBits_Length)
                        break;
                }
            }
            else
            {
                p_MB = 0;
                SelectBits_StartAddress = 0;
                SelectBits_Length = 0;
            }

            // CmdStatus is filled but not logged here. Only the status line shows the result.
            int iret = mReader.FM13DT160StartOrStopTlogger(p_MB, SelectBits_StartAddress, SelectBits_Length, SelectBytes_Data, p_UserOption, StartDelay, Interval, MinLimit, MaxLimit, Count, ref CmdStatus);
            if (iret != 1)
            {
                if (0 == ReaderParams.LanguageFlag)
                    Textadd("停止周期测温失败", System.Drawing.Color.Red, 1);
                else
                    Textadd("Stop Tlogger failed", System.Drawing.Color.Red, 1);
            }
            else
            {
                if (0 == ReaderParams.LanguageFlag)
                    info = "停止周期测温成功, ";
                else
                    info = "Stop Tlogger success, ";
                Textadd(info, System.Drawing.Color.Black, 1);
            }
        }

        /// <summary>
        /// Writes four bytes to tag memory with option 1 of the memory call, using the same filter
        /// handling as the read handler.
        /// </summary>
        private void bt_WriteMemory_Click(object sender, EventArgs e)
        {
            byte p_MB = 0;
            byte[] p_Data = new byte[500];
            string info = "";
            ushort SelectBits_StartAddress = 0;
            ushort SelectBits_Length = 0;
            ushort SelectBits_Array_Length = 0;

            byte[] SelectBytes_Data = new byte[500];
            byte[] SelectStr = new byte[500];

            byte p_UserOption = 0;
            ushort p_StartAddress = 0;
            ushort p_Len = 0;

            byte[] SelectBytes_Data_UInt8 = new byte[500];
            byte[] p_WriteData = new byte[500];

            // In the shared memory call, option 1 writes p_WriteData and option 0 reads.
            p_UserOption = 1;

            if (checkBox_Choose.Checked)
            {
                p_MB = (byte)(comboBox_MMB.SelectedIndex + 1);

                SelectBits_StartAddress = ushort.Parse(this.textBox_Mstartadd.Text);
                SelectBits_Length = ushort.Parse(this.textBox_Mlength.Text);
                ReaderParams.select_TagID = this.tB_SelectTagID.Text;
                ReaderParams.select_mask = ReaderParams.select_TagID;

                SelectStr = Encoding.Default.GetBytes(ReaderParams.select_mask);
                if ((SelectStr.Length + 1) / 3 * 8 < SelectBits_Length)
                {
                    if (0 == ReaderParams.LanguageFlag)
                        MessageBox.Show("Mask Data长度不够", "有提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        MessageBox.Show("Mask data length error", "info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                ReaderParams.ByteArrayToUInt8Array(SelectStr, SelectBytes_Data_UInt8, SelectStr.Length);
                for (int i = 0; i < (SelectStr.Length + 1) / 3; i++)
                {
                    SelectBytes_Data[SelectBits_Array_Length++] = (byte)((SelectBytes_Data_UInt8[3 * i] << 4) + SelectBytes_Data_UInt8[3 * i + 1]);

                    if (i * 8 > SelectBits_Length)
                        break;
                }
            }
            else
            {
                p_MB = 0;
                SelectBits_StartAddress = 0;
                SelectBits_Length = 0;
            }

            // The write address is parsed as hex, like the read address.
            p_StartAddress = ushort.Parse(this.tB_WriteSa.Text, System.Globalization.NumberStyles.HexNumber);
            // A write always covers four bytes, two 16-bit words; p_Len counts words.
            p_Len = 2;


            // The data field allows up to eight hex digits, so the value fits a uint.
            uint writedata = uint.Parse(this.tB_WriteData.Text, System.Globalization.NumberStyles.HexNumber);
            // Splits the value high byte first. For example, 0x12345678 becomes 0x12, 0x34, 0x56,
            // 0x78 in p_WriteData[0..3].
            p_WriteData[0] = (byte)(writedata >> 24);
            p_WriteData[1] = (byte)(writedata >> 16);
            p_WriteData[2] = (byte)(writedata >> 8);
            p_WriteData[3] = (byte)(writedata);
            // p_Data is passed for the call's output, but this handler logs only success or
            // failure.
            int iret = mReader.FM13DT160RWMemory(p_MB, SelectBits_StartAddress, SelectBits_Length, SelectBytes_Data, p_UserOption, p_StartAddress, p_Len, p_WriteData, ref p_Data);

            if (iret != 1)
            {
                if (0 == ReaderParams.LanguageFlag)
                    Textadd("操作失败", System.Drawing.Color.Red, 1);
                else
                    Textadd("command failed", System.Drawing.Color.Red, 1);
            }
            else
            {
                if (0 == ReaderParams.LanguageFlag)
                    info = "操作成功, ";
                else
                    info = "command success, ";
                // Unlike the read handler, no data follows the status line.
                Textadd(info, System.Drawing.Color.Black, 1);

            }
        }
    }

}
