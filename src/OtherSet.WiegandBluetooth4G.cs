// OtherSet: the Wiegand, Bluetooth and 4G tabs, and the network tab's CH912x choice.
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace R2000Demo
{
    public partial class OtherSet : Form
    {
        /// <summary>
        /// Delegate type for a receive routine that takes an int named overtime and returns an int.
        /// </summary>
        public delegate int ReceiveDataHandler(int overtime);

        /// <summary>
        /// Sends the Wiegand settings as two frames with command 0x7c, each waiting with a value of
        /// 1500 for a reply. Subcommand 0x00 carries the save flag and the on/off choice, and
        /// subcommand 0x04 then carries the save flag and the output type. The second frame goes
        /// out only after the first reply passes the header check. A timeout or a bad first reply
        /// therefore leaves the type unsent and shows a single message.
        /// </summary>
        private void bt_SetWiegand_Click(object sender, EventArgs e)
        {
            // index counts the bytes written into frame_buff and is passed as the frame length, so
            // each frame here is three of the 20 bytes long.
            UInt16 index = 0;
            byte[] frame_buff = new byte[20];
            byte[] message = new byte[500];
            //填充帧
            frame_buff[index++] = 0;
            // The save-flag byte is 1 when the box is ticked, else 0, and the same box supplies
            // the flag for both frames.
            if (cB_WiegandSaveFlag.Checked)
                frame_buff[index++] = 1;
            else
                frame_buff[index++] = 0;
            // The mapping is inverted against the list position. Entry 0 sends 1, and any other
            // entry, including no selection (-1), sends 0. bt_GetWiegand_Click reverses this and
            // selects entry 0 when it reads back 1.
            if (cB_WiegandSW.SelectedIndex == 0)
                frame_buff[index++] = 1;
            else
                frame_buff[index++] = 0;
            //3.------发送帧------
            int res = SendFrameAndWaitReply(1500, frame_buff, 0x7c, index);
            // A return of 0 from SendFrameAndWaitReply is handled as a timeout, and any other
            // value means a reply is waiting in g_Revbuf. The message language follows
            // ReaderParams.LanguageFlag: 0 picks Chinese text and any other value English.
            if (res == 0)
            {
                if (ReaderParams.LanguageFlag == 0)
                {
                    MessageBox.Show("接收数据超时", "错误",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("over time", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            else
            {
                // message now refers to the shared receive buffer g_Revbuf, so the bytes checked
                // are whatever the latest reply left there.
                message = g_Revbuf;
                // A reply counts as good only if byte 0 is 0xaa, byte 2 is 0x00, byte 4 is 0x7d
                // (one more than the 0x7c command sent) and byte 6 is 0x01. Any mismatch shows the
                // failure message and stops.
                if (message[0] != 0xaa || message[2] != 0x00 || message[4] != 0x7d || message[6] != 0x01)
                {
                    ReaderParams.InformationShow(0);
                }
                else
                {
                    // index is reset to 0, so the second frame overwrites the first three bytes of
                    // frame_buff from the start.
                    index = 0;
                    frame_buff[index++] = 0x04;
                    if (cB_WiegandSaveFlag.Checked)
                        frame_buff[index++] = 1;
                    else
                        frame_buff[index++] = 0;
                    // List entry 0 sends 0, and any other entry, or no selection, sends 1.
                    if (cB_WiegandType.SelectedIndex == 0)
                        frame_buff[index++] = 0;
                    else
                        frame_buff[index++] = 1;
                    //3.------发送帧------
                    res = SendFrameAndWaitReply(1500, frame_buff, 0x7c, index);
                    if (res == 0)
                    {
                        if (ReaderParams.LanguageFlag == 0)
                        {
                            MessageBox.Show("接收数据超时", "错误",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show("over time", "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                    }
                    else
                    {
                        message = g_Revbuf;
                        // Only this second check decides between the success and failure message
                        // for the whole operation.
                        if (message[0] != 0xaa || message[2] != 0x00 || message[4] != 0x7d || message[6] != 0x01)
                        {
                            ReaderParams.InformationShow(0);
                        }
                        else ReaderParams.InformationShow(1);
                    }
                }
            }
        }

        /// <summary>
        /// Sends tB_BlueName with mode 0. Encoding.ASCII turns each character outside ASCII into
        /// '?', so such a name reaches the reader with question marks. The result follows the
        /// convention used by every mReader call in these handlers: 1 is success, 0 is a timeout,
        /// and any other value is a failure.
        /// </summary>
        private void bt_SetBlueName_Click(object sender, EventArgs e)
        {
            byte mode = 0x00;
           
            byte[] str_bytes = System.Text.Encoding.ASCII.GetBytes(tB_BlueName.Text);
            int res = mReader.SetBluetoothName(mode, str_bytes);
            if (res != 1)
            {
                if (res == 0)
                    ReaderParams.InformationTimeout();
                else
                    ReaderParams.InformationShow(0);
                return;
            }
            else
                ReaderParams.InformationShow(1);
        }

        /// <summary>
        /// Clears the box before asking, so after a timeout or failure it stays empty rather than
        /// showing a stale name. The name is written only when the call returns 1.
        /// </summary>
        private void bt_GetBlueName_Click(object sender, EventArgs e)
        {
            byte Mode = 0x00;
            string BlueName = "";
            tB_BlueName.Text = "";
            int res = mReader.GetBluetoothName(Mode, ref BlueName);
            if (res != 1)
            {
                if (res == 0)
                    ReaderParams.InformationTimeout();
                else
                    ReaderParams.InformationShow(0);
                return;
            }
            else
            {
                tB_BlueName.Text = BlueName;
                ReaderParams.InformationShow(1);
            }
        }

        /// <summary>
        /// Reads back what bt_SetWiegand_Click writes, using get subcommands 0x02 and 0x06, each
        /// two above the matching set subcommand. Both answers come in reply byte 7. The on/off
        /// list is updated from the first reply before the second frame is sent. A failure on the
        /// second frame therefore leaves the switch updated but the type unchanged.
        /// </summary>
        private void bt_GetWiegand_Click(object sender, EventArgs e)
        {
            UInt16 index = 0;
            byte[] frame_buff = new byte[20];
            byte[] message = new byte[500];
            //填充帧
            frame_buff[index++] = 0x02;
            //3.------发送帧------
            int res = SendFrameAndWaitReply(1500, frame_buff, 0x7c, index);
            if (res == 0)
            {
                if (ReaderParams.LanguageFlag == 0)
                {
                    MessageBox.Show("接收数据超时", "错误",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("over time", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            else
            {
                message = g_Revbuf;
                if (message[0] != 0xaa || message[2] != 0x00 || message[4] != 0x7d || message[6] != 0x01)
                {
                    ReaderParams.InformationShow(0);
                }
                else
                {
                    // Byte 7 equal to 1 selects entry 0, and any other value selects entry 1, the
                    // reverse of the mapping used when setting.
                    if (message[7] == 0x01)
                        cB_WiegandSW.SelectedIndex = 0;
                    else
                        cB_WiegandSW.SelectedIndex = 1;

                    index = 0;
                    frame_buff[index++] = 0x06;
                    //3.------发送帧------
                    res = SendFrameAndWaitReply(1500, frame_buff, 0x7c, index);
                    if (res == 0)
                    {
                        if (ReaderParams.LanguageFlag == 0)
                        {
                            MessageBox.Show("接收数据超时", "错误",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show("over time", "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                    }
                    else
                    {
                        message = g_Revbuf;
                        if (message[0] != 0xaa || message[2] != 0x00 || message[4] != 0x7d || message[6] != 0x01)
                        {
                            ReaderParams.InformationShow(0);
                        }
                        else
                        {
                            // Values 0 and 1 select the matching entry. Any other byte clears the
                            // selection with -1 instead of raising an error.
                            if (message[7] == 0x00)
                                cB_WiegandType.SelectedIndex = 0;
                            else if (message[7] == 0x01)
                                cB_WiegandType.SelectedIndex = 1;
                            else
                                cB_WiegandType.SelectedIndex = -1;
                            ReaderParams.InformationShow(1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends the Wiegand 26 layout with subcommand 0x08: the save flag, three positions typed
        /// counting from 1, and three zero bytes, seven bytes in all. For example, fields 1, 9 and
        /// 17 go out as 0, 8 and 16.
        /// </summary>
        private void bt_SetWie26_Click(object sender, EventArgs e)
        {
            UInt16 index = 0;
            byte[] frame_buff = new byte[20];
            byte[] message = new byte[500];
            //填充帧
            frame_buff[index++] = 0x08;
            if (cB_Wiegand26Flag.Checked)
                frame_buff[index++] = 1;
            else
                frame_buff[index++] = 0;
            // int.Parse throws on empty or non-numeric text and on values outside int, so the
            // handler stops here before anything is sent.
            int num = int.Parse(tB_Wie26HID.Text);
            // The number - 1 is sent (positions count from 1); the cast keeps the low 8 bits: 0 goes as 255.
            frame_buff[index++] = (byte)(num - 1);
            num = int.Parse(tB_Wie26PID1.Text);
            frame_buff[index++] = (byte)(num - 1);

            num = int.Parse(tB_Wie26PID2.Text);
            frame_buff[index++] = (byte)(num - 1);

            // Three trailing zero bytes pad the frame to seven bytes and are sent with every
            // request.
            frame_buff[index++] = 0;
            frame_buff[index++] = 0;
            frame_buff[index++] = 0;
            //3.------发送帧------
            int res = SendFrameAndWaitReply(1500, frame_buff, 0x7c, index);
            if (res == 0)
            {
                if (ReaderParams.LanguageFlag == 0)
                {
                    MessageBox.Show("接收数据超时", "错误",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("over time", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            else
            {
                message = g_Revbuf;
                if (message[0] != 0xaa || message[2] != 0x00 || message[4] != 0x7d || message[6] != 0x01)
                {
                    ReaderParams.InformationShow(0);
                }
                else ReaderParams.InformationShow(1);
            }
        }

        /// <summary>
        /// Reads the Wiegand 26 layout with subcommand 0x0a, two above the set subcommand. The
        /// three positions arrive in reply bytes 7, 8 and 9, in the order the set handler sends
        /// them.
        /// </summary>
        private void bt_GetWie26_Click(object sender, EventArgs e)
        {
            UInt16 index = 0;
            byte[] frame_buff = new byte[20];
            byte[] message = new byte[500];
            //填充帧
            frame_buff[index++] = 0x0a;

            //3.------发送帧------
            int res = SendFrameAndWaitReply(1500, frame_buff, 0x7c, index);
            if (res == 0)
            {
                if (ReaderParams.LanguageFlag == 0)
                {
                    MessageBox.Show("接收数据超时", "错误",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("over time", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            else
            {
                message = g_Revbuf;
                if (message[0] != 0xaa || message[2] != 0x00 || message[4] != 0x7d || message[6] != 0x01)
                {
                    ReaderParams.InformationShow(0);
                }
                else
                {
                    // Each displayed value is the received byte plus 1. A byte of 0 shows as "1"
                    // and 255 shows as "256". The set handler sends the typed number - 1.
                    tB_Wie26HID.Text = (message[7] + 1).ToString();
                    tB_Wie26PID1.Text = (message[8] + 1).ToString();
                    tB_Wie26PID2.Text = (message[9] + 1).ToString();
                    ReaderParams.InformationShow(1);
                }
            }
        }

        /// <summary>
        /// Sends the Wiegand 34 layout with subcommand 0x0c: the save flag, four positions and two
        /// zero bytes, eight bytes in all. For example, fields 1, 9, 17 and 25 go out as 0, 8, 16
        /// and 24.
        /// </summary>
        private void bt_SetWie34_Click(object sender, EventArgs e)
        {
            UInt16 index = 0;
            byte[] frame_buff = new byte[20];
            byte[] message = new byte[500];
            //填充帧
            frame_buff[index++] = 0x0c;
            if (cB_Wiegand34Flag.Checked)
                frame_buff[index++] = 1;
            else
                frame_buff[index++] = 0;
            // Each field goes through int.Parse, - 1 (the positions count from 1) and a byte cast.
            // Non-numeric text throws before sending, and the cast keeps only the low 8 bits.
            int num = int.Parse(tB_Wie34HID1.Text);
            frame_buff[index++] = (byte)(num - 1);

            num = int.Parse(tB_Wie34HID2.Text);
            frame_buff[index++] = (byte)(num - 1);

            num = int.Parse(tB_Wie34PID1.Text);
            frame_buff[index++] = (byte)(num - 1);

            num = int.Parse(tB_Wie34PID2.Text);
            frame_buff[index++] = (byte)(num - 1);

            // Two trailing zero bytes pad the frame to eight bytes.
            frame_buff[index++] = 0;
            frame_buff[index++] = 0;
            //3.------发送帧------
            int res = SendFrameAndWaitReply(1500, frame_buff, 0x7c, index);
            if (res == 0)
            {
                if (ReaderParams.LanguageFlag == 0)
                {
                    MessageBox.Show("接收数据超时", "错误",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("over time", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            else
            {
                message = g_Revbuf;
                if (message[0] != 0xaa || message[2] != 0x00 || message[4] != 0x7d || message[6] != 0x01)
                {
                    ReaderParams.InformationShow(0);
                }
                else ReaderParams.InformationShow(1);
            }
        }

        /// <summary>
        /// Reads the Wiegand 34 layout with subcommand 0x0e. It shows reply bytes 7 to 10 plus one,
        /// in the same order the set handler sends them, so a byte of 7 shows as 8.
        /// </summary>
        private void bt_GetWie34_Click(object sender, EventArgs e)
        {
            UInt16 index = 0;
            byte[] frame_buff = new byte[20];
            byte[] message = new byte[500];
            //填充帧
            frame_buff[index++] = 0x0e;

            //3.------发送帧------
            int res = SendFrameAndWaitReply(1500, frame_buff, 0x7c, index);
            if (res == 0)
            {
                if (ReaderParams.LanguageFlag == 0)
                {
                    MessageBox.Show("接收数据超时", "错误",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("over time", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            else
            {
                message = g_Revbuf;
                if (message[0] != 0xaa || message[2] != 0x00 || message[4] != 0x7d || message[6] != 0x01)
                {
                    ReaderParams.InformationShow(0);
                }
                else
                {
                    tB_Wie34HID1.Text = (message[7] + 1).ToString();
                    tB_Wie34HID2.Text = (message[8] + 1).ToString();
                    tB_Wie34PID1.Text = (message[9] + 1).ToString();
                    tB_Wie34PID2.Text = (message[10] + 1).ToString();
                    ReaderParams.InformationShow(1);
                }
            }
        }

        /// <summary>
        /// Sends tB_BlueSN as ASCII bytes. As with the name, characters outside ASCII go out as
        /// '?'.
        /// </summary>
        private void bt_SetBlueSN_Click(object sender, EventArgs e)
        {
            byte[] str_bytes = System.Text.Encoding.ASCII.GetBytes(tB_BlueSN.Text);
            int res = mReader.SetBluetoothSN(str_bytes);
            if (res != 1)
            {
                if (res == 0)
                    ReaderParams.InformationTimeout();
                else
                    ReaderParams.InformationShow(0);
                return;
            }
            else
                ReaderParams.InformationShow(1);
        }

        /// <summary>
        /// The box is cleared first, so a failed read leaves it empty.
        /// </summary>
        private void bt_GetBlueSN_Click(object sender, EventArgs e)
        {
            string BlueSN = "";
            tB_BlueSN.Text = "";
            int res = mReader.GetBluetoothSN(ref BlueSN);
            if (res != 1)
            {
                if (res == 0)
                    ReaderParams.InformationTimeout();
                else
                    ReaderParams.InformationShow(0);
                return;
            }
            else
            {
                tB_BlueSN.Text = BlueSN;
                ReaderParams.InformationShow(1);
            }
        }

        /// <summary>
        /// At least 17 characters are needed, the length of six two-digit groups joined by five
        /// colons. Shorter text shows a notice and returns without contacting the reader.
        /// </summary>
        private void bt_SetBlueMAC_Click(object sender, EventArgs e)
        {
            if(tB_BlueMAC.Text.Length<17)
            {
                if (ReaderParams.LanguageFlag == 0)
                {
                    MessageBox.Show("MAC长度不够，应该为12个字符", "有提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("MAC length error", "info",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return;
            }
            // Colons are stripped before encoding, so "AA:BB:CC:DD:EE:FF" goes out as the twelve
            // characters "AABBCCDDEEFF". Text without colons passes through unchanged.
            string Mac = tB_BlueMAC.Text.Replace(":", "");
            byte[] str_bytes = System.Text.Encoding.ASCII.GetBytes(Mac);
            int res = mReader.SetBluetoothMAC(str_bytes);
            if (res != 1)
            {
                if (res == 0)
                    ReaderParams.InformationTimeout();
                else
                    ReaderParams.InformationShow(0);
                return;
            }
            else
                ReaderParams.InformationShow(1);
        }

        private void bt_GetBlueMAC_Click(object sender, EventArgs e)
        {
            string BlueMAC = "";
            // Cleared first, so only a successful read fills the box.
            tB_BlueMAC.Text = "";
            int res = mReader.GetBluetoothMAC(ref BlueMAC);
            if (res != 1)
            {
                if (res == 0)
                    ReaderParams.InformationTimeout();
                else
                    ReaderParams.InformationShow(0);
                return;
            }
            else
            {
                tB_BlueMAC.Text = BlueMAC;
                ReaderParams.InformationShow(1);
            }
        }
        /// <summary>
        /// 恢复蓝牙参数
        /// </summary>
        private void ResetBluetooth()
        {
            // Runs on the worker thread started by bt_ResetBluetooth_Click. Both outcomes stop
            // timer1, so the bar halts where it stands even if it has not reached 100.
            int res = mReader.ResetBluetoothPara();
            if (res != 1)
            {
                if (res == 0)
                    ReaderParams.InformationTimeout();
                else
                    ReaderParams.InformationShow(0);
                timer1.Enabled = false;
                return;
            }
            else
            {
                ReaderParams.InformationShow(1);
                timer1.Enabled = false;
            }
        }
        /// <summary>
        /// Resets the bar to 0 of 100 and starts timer1. ResetBluetooth then runs on a new thread,
        /// so the click handler returns at once and the timer keeps ticking while the reader works.
        /// </summary>
        private void bt_ResetBluetooth_Click(object sender, EventArgs e)
        {
            pB_FactorySetBluetooth.Value = 0;
            pB_FactorySetBluetooth.Minimum = 0;
            pB_FactorySetBluetooth.Maximum = 100;
            timer1.Enabled = true;
            System.Threading.Thread t1 = new System.Threading.Thread(new System.Threading.ThreadStart(ResetBluetooth));
            t1.Start();
        }

        /// <summary>
        /// Advances the bar one step per tick and stops timer1 once it reaches Maximum. With
        /// Maximum 100, the bar fills after 100 ticks unless ResetBluetooth stops the timer first.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (pB_FactorySetBluetooth.Value < pB_FactorySetBluetooth.Maximum)
            {
                pB_FactorySetBluetooth.Value += 1;
            }
            else
            {
                timer1.Enabled = false;
            }
        }

        /// <summary>
        /// Entry 0 shows the first 4G tab page. Any other entry, and also no selection (-1), shows
        /// the second.
        /// </summary>
        private void cB_4GWorkMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cB_4GWorkMode.SelectedIndex == 0)
            {
                tabControl4G.SelectedIndex = 0;
            }
            else
            {
                tabControl4G.SelectedIndex = 1;
            }
        }
        /// <summary>
        /// Reads the 4G connection state and network state and shows each byte as a position in its
        /// list. Each value must lie within its list's items, since a SelectedIndex past the last
        /// item throws ArgumentOutOfRangeException before success is shown.
        /// </summary>
        private void bt_Get4GConnStatis_Click(object sender, EventArgs e)
        {
            byte Status = 0;
            byte Net = 0;
            int res;
            res = mReader.Get4GNetConnectStatus(ref Status, ref Net);
            if (res != 1)
            {
                if (res == 0)
                    ReaderParams.InformationTimeout();
                else
                    ReaderParams.InformationShow(0);
                return;
            }
            //连接状态和网络状态
            cB_4GStatus.SelectedIndex = Status;
            cB_4GNet.SelectedIndex = Net;

            ReaderParams.InformationShow(1);
        }
        //用于设置《4G扩展板的工作模式》
        private void bt_Set4Gmode_Click(object sender, EventArgs e)
        {
            // No selection is rejected with the failure message before anything is sent.
            byte work_mode = 0x00;
            if (cB_4GWorkMode.SelectedIndex == -1)
            {
                ReaderParams.InformationShow(0);
                return;
            }
            // The list position itself is the mode byte, so entry 2 sends 2.
            work_mode = (byte)(cB_4GWorkMode.SelectedIndex);
            int res = mReader.Set4GWorkMode(work_mode);
            if (res != 1)
            {
                if (res == 0)
                    ReaderParams.InformationTimeout();
                else
                    ReaderParams.InformationShow(0);
                return;
            }
            else
            {
                // Once the mode is accepted, the 4G parameters are saved to flash and success is
                // shown. The save call's own result does not change which message appears.
                mReader.Set4GSaveParaToFlash();
                ReaderParams.InformationShow(1);
            }
        }
        //用于获取《4G扩展板的工作模式》
        private void bt_Get4Gmode_Click(object sender, EventArgs e)
        {
            byte work_mode = 0;
            int res = mReader.Get4GWorkMode(ref work_mode);
            if (res != 1)
            {
                if (res == 0)
                    ReaderParams.InformationTimeout();
                else
                    ReaderParams.InformationShow(0);
                return;
            }
            else
            {
                // The returned byte is used directly as the list position, so it has to be a valid
                // item index of cB_4GWorkMode.
                cB_4GWorkMode.SelectedIndex = work_mode;
                ReaderParams.InformationShow(1);
            }
        }
        //获取HTTP参数
        private void bt_GetHttpPara_Click(object sender, EventArgs e)
        {
            // Reads six HTTP settings in a fixed order: request type, URL, target IP and port,
            // timeout, request header and header filter switch. A 50 ms pause separates the reads.
            // Each value is shown as soon as it arrives, and the first failing read returns.
            // Earlier fields therefore keep their new values and later ones keep their old ones.
            byte TYPE = 0x00;
            int res = mReader.Get4GHttpdGetType(ref TYPE);
            if (res != 1)
            {
                if (res == 0)
                    ReaderParams.InformationTimeout();
                else
                    ReaderParams.InformationShow(0);
                return;
            }
            else
            {
                // The type byte is used directly as the list position.
                cB_httpType.SelectedIndex = TYPE;
                System.Threading.Thread.Sleep(50);
                string URL = "";
                res = mReader.Get4GHttpdURL(ref URL);
                if (res != 1)
                {
                    if (res == 0)
                        ReaderParams.InformationTimeout();
                    else
                        ReaderParams.InformationShow(0);
                    return;
                }
                else
                {
                    tB_httpURL.Text = URL;
                    System.Threading.Thread.Sleep(50);
                    string IP = "";
                    int Port = -1;
                    res = mReader.Get4GHttpdTargetIPAndPort(ref Port, ref IP);
                    if (res != 1)
                    {
                        if (res == 0)
                            ReaderParams.InformationTimeout();
                        else
                            ReaderParams.InformationShow(0);
                        return;
                    }
                    else
                    {
                        tB_httpTargetIP.Text = IP;
                        // The port starts at -1, so -1 appears only if the call reports success
                        // without filling it.
                        tB_httpTargetPort.Text = Port.ToString();
                        System.Threading.Thread.Sleep(50);
                        int TimeOut = -1;
                        res = mReader.Get4GHttpTimeout(ref TimeOut);
                        if (res != 1)
                        {
                            if (res == 0)
                                ReaderParams.InformationTimeout();
                            else
                                ReaderParams.InformationShow(0);
                            return;
                        }
                        else
                        {
                            tB_httpTimeout.Text = TimeOut.ToString();
                            System.Threading.Thread.Sleep(50);
                            URL = "";
                            res = mReader.Get4GHttpdRequestHeader(ref URL);
                            if (res != 1)
                            {
                                if (res == 0)
                                    ReaderParams.InformationTimeout();
                                else
                                    ReaderParams.InformationShow(0);
                                return;
                            }
                            else
                            {
                                tB_httpHeaderURL.Text = URL;
                                // A header of just "\r\n" is shown as an empty box.
                                if (tB_httpHeaderURL.Text == "\r\n")
                                    tB_httpHeaderURL.Text = "";
                                System.Threading.Thread.Sleep(50);
                                // 100 is only a starting value. After a successful read, 0 unticks
                                // the filter box and any other value ticks it.
                                byte swFilter = 100;
                                res = mReader.Get4GHttpFilterHeader(ref swFilter);
                                if (res != 1)
                                {
                                    if (res == 0)
                                        ReaderParams.InformationTimeout();
                                    else
                                        ReaderParams.InformationShow(0);
                                    return;
                                }
                                else
                                {
                                    if (swFilter == 0)
                                        cB_isFilterHttpHead.Checked = false;
                                    else
                                        cB_isFilterHttpHead.Checked = true;
                                    ReaderParams.InformationShow(1);
                                }
                            }

                        }

                    }
                }
            }
        }
        //设置HTTP参数
        private void bt_SetHttpPara_Click(object sender, EventArgs e)
        {
            // Writes the same six settings in the same order, then saves to flash. Each step runs
            // only if the previous one returned 1. A failure part way leaves the earlier settings
            // written but not saved to flash by this handler.
            byte TYPE = 0x00;
            // No type selected fails before anything is sent, and otherwise the list position is
            // the type byte.
            if (cB_httpType.SelectedIndex < 0)
            {
                ReaderParams.InformationShow(0);
                return;
            }
            TYPE = (byte)(cB_httpType.SelectedIndex);
            int res = mReader.Set4GHttpdGetType(TYPE);
            if (res != 1)
            {
                if (res == 0)
                    ReaderParams.InformationTimeout();
                else
                    ReaderParams.InformationShow(0);
                return;
            }
            else
            {
                byte[] URL = System.Text.Encoding.ASCII.GetBytes(tB_httpURL.Text);
                res = mReader.Set4GHttpdURL(URL);
                if (res != 1)
                {
                    if (res == 0)
                        ReaderParams.InformationTimeout();
                    else
                        ReaderParams.InformationShow(0);
                    return;
                }
                else
                {
                    // int.Parse throws on empty or non-numeric port text, and by then the type and
                    // URL have already been sent.
                    int targetPort = int.Parse(tB_httpTargetPort.Text);
                    byte[] targetIP = System.Text.Encoding.ASCII.GetBytes(tB_httpTargetIP.Text);
                    res = mReader.Set4GHttpdTargetIPAndPort(targetPort, targetIP);
                    if (res != 1)
                    {
                        if (res == 0)
                            ReaderParams.InformationTimeout();
                        else
                            ReaderParams.InformationShow(0);
                        return;
                    }
                    else
                    {
                        // The timeout text is parsed only after the type, URL and target have been
                        // sent, so bad text here throws with those already changed.
                        int TimeOut = int.Parse(tB_httpTimeout.Text);
                        res = mReader.Set4GHttpTimeout(TimeOut);
                        if (res != 1)
                        {
                            if (res == 0)
                                ReaderParams.InformationTimeout();
                            else
                                ReaderParams.InformationShow(0);
                            return;
                        }
                        else
                        {
                            // Thread.Sleep runs on the UI thread, so the form does not repaint or
                            // respond during this 1000 ms pause or the one before the filter
                            // switch.
                            System.Threading.Thread.Sleep(1000);
                            byte[] header = System.Text.Encoding.ASCII.GetBytes(tB_httpHeaderURL.Text);
                            res = mReader.Set4GHttpdRequestHeader(header);
                            if (res != 1)
                            {
                                if (res == 0)
                                    ReaderParams.InformationTimeout();
                                else
                                    ReaderParams.InformationShow(0);
                                return;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(1000);
                                byte swFilter;
                                // A ticked box sends 1 and an unticked box sends 0, matching the
                                // read side, where 0 means unticked.
                                if (cB_isFilterHttpHead.Checked)
                                    swFilter = 0x01;
                                else
                                    swFilter = 0x00;
                                res = mReader.Set4GHttpFilterHeader(swFilter);
                                if (res != 1)
                                {
                                    if (res == 0)
                                        ReaderParams.InformationTimeout();
                                    else
                                        ReaderParams.InformationShow(0);
                                    return;
                                }
                                else
                                {
                                    mReader.Set4GSaveParaToFlash();
                                    ReaderParams.InformationShow(1);
                                }

                            }

                        }
                    }
                }
            }
        }
        //获取 SOCKET A、B链接
        private void bt_GetSocketPara_Click(object sender, EventArgs e)
        {
            // Reads channel A (0x00) and then channel B (0x01), taking the type, IP and port of
            // each. It then reads each channel's on/off state, followed by the transparent-mode
            // heartbeat switch, data and interval, with a 200 ms pause between requests. sType,
            // sPort and sIP are reused across the reads, and the first failure returns with
            // earlier fields already updated.
            byte sA_B = 0x00;
            byte sType = 0x00;
            int sPort = -1;
            string sIP = "";

            sA_B = 0x00;//通道A
            int res = mReader.Get4GSocketPara(sA_B, ref sType, ref sPort, ref sIP);
            if (res != 1)
            {
                if (res == 0)
                    ReaderParams.InformationTimeout();
                else
                    ReaderParams.InformationShow(0);
                return;
            }
            else
            {
                // The type byte is used directly as the list position.
                cB_socketAType.SelectedIndex = sType;
                tB_socketAIP.Text = sIP;
                tB_socketAPort.Text = sPort.ToString();
                System.Threading.Thread.Sleep(200);

                sA_B = 0x01;//通道B
                res = mReader.Get4GSocketPara(sA_B, ref sType, ref sPort, ref sIP);
                if (res != 1)
                {
                    if (res == 0)
                        ReaderParams.InformationTimeout();
                    else
                        ReaderParams.InformationShow(0);
                    return;
                }
                else
                {
                    cB_socketBType.SelectedIndex = sType;
                    tB_socketBIP.Text = sIP;
                    tB_socketBPort.Text = sPort.ToString();
                    System.Threading.Thread.Sleep(200);

                    sA_B = 0x00;//通道A 开关状态
                    sType = 0x00;
                    res = mReader.Get4GSocketOnOff(sA_B, ref sType);
                    if (res != 1)
                    {
                        if (res == 0)
                            ReaderParams.InformationTimeout();
                        else
                            ReaderParams.InformationShow(0);
                        return;
                    }
                    else
                    {
                        // 0 unticks the box and any other value ticks it. The same rule applies to
                        // channel B and to the heartbeat switch below.
                        if (sType == 0)
                            cB_EnableSocketA.Checked = false;
                        else
                            cB_EnableSocketA.Checked = true;
                        System.Threading.Thread.Sleep(200);

                        sA_B = 0x01;//通道B 开关状态
                        sType = 0x00;
                        res = mReader.Get4GSocketOnOff(sA_B, ref sType);
                        if (res != 1)
                        {
                            if (res == 0)
                                ReaderParams.InformationTimeout();
                            else
                                ReaderParams.InformationShow(0);
                            return;
                        }
                        else
                        {
                            if (sType == 0)
                                cB_EnableSocketB.Checked = false;
                            else
                                cB_EnableSocketB.Checked = true;
                            System.Threading.Thread.Sleep(200);
                            //透传模式下的心跳开关/内容/间隔
                            sType = 0x00;//心跳状态
                            res = mReader.Get4GTransparentHeartbeatSW(ref sType);
                            if (res != 1)
                            {
                                if (res == 0)
                                    ReaderParams.InformationTimeout();
                                else
                                    ReaderParams.InformationShow(0);
                                return;
                            }
                            else
                            {
                                if (sType == 0)
                                    cB_EnableHeartbeat.Checked = false;
                                else
                                    cB_EnableHeartbeat.Checked = true;
                                System.Threading.Thread.Sleep(200);

                                sIP = "";//心跳数据
                                res = mReader.Get4GTransparentHeartbeatValue(ref sIP);

                                if (res != 1)
                                {
                                    if (res == 0)
                                        ReaderParams.InformationTimeout();
                                    else
                                        ReaderParams.InformationShow(0);
                                    return;
                                }
                                else
                                {
                                    tB_HeartbeatData.Text = sIP;
                                    System.Threading.Thread.Sleep(200);

                                    sPort = -1;//心跳间隔
                                    res = mReader.Get4GTransparentHeartbeatTime(ref sPort);
                                    if (res != 1)
                                    {
                                        if (res == 0)
                                            ReaderParams.InformationTimeout();
                                        else
                                            ReaderParams.InformationShow(0);
                                        return;
                                    }
                                    else
                                    {
                                        tB_HeartbeatTime.Text = sPort.ToString();
                                        ReaderParams.InformationShow(1);
                                    }

                                }
                            }
                        }
                    }
                }

            }
        }
        //设置 SOCKET A、B链接
        private void bt_SetSocketPara_Click(object sender, EventArgs e)
        {
            // Writes channel A's type, port and IP, then A's on/off state, then the same for
            // channel B. It then writes the heartbeat switch, data and interval, and saves to
            // flash only after all of them succeed. A failure returns at once, leaving earlier
            // writes on the reader.
            byte sA_B = 0x00;
            byte sType = 0x00;
            int sPort = -1;
            sA_B = 0x00;//通道A
            // The list position is the type byte, and no selection (-1) becomes 255 through the
            // unchecked byte cast.
            sType = (byte)(cB_socketAType.SelectedIndex);
            sPort = int.Parse(tB_socketAPort.Text);
            byte[] sIP = System.Text.Encoding.ASCII.GetBytes(tB_socketAIP.Text);

            int res = mReader.Set4GSocketPara(sA_B, sType, sPort, sIP);
            if (res != 1)
            {
                if (res == 0)
                    ReaderParams.InformationTimeout();
                else
                    ReaderParams.InformationShow(0);
                return;
            }
            else
            {
                byte type_OnOff;
                if (cB_EnableSocketA.Checked)
                    type_OnOff = 0x01;
                else
                    type_OnOff = 0x00;
                sA_B = 0x00;//通道A 开关状态
                res = mReader.Set4GSocketOnOff(sA_B, type_OnOff);
                if (res != 1)
                {
                    if (res == 0)
                        ReaderParams.InformationTimeout();
                    else
                        ReaderParams.InformationShow(0);
                    return;
                }
                else
                {
                    sA_B = 0x01;//通道B
                    sType = (byte)(cB_socketBType.SelectedIndex);
                    // Channel B's port is parsed only after channel A is written, so bad text here
                    // throws with A already changed.
                    sPort = int.Parse(tB_socketBPort.Text);
                    byte[] sIP_B = System.Text.Encoding.ASCII.GetBytes(tB_socketBIP.Text);

                    res = mReader.Set4GSocketPara(sA_B, sType, sPort, sIP_B);
                    if (res != 1)
                    {
                        if (res == 0)
                            ReaderParams.InformationTimeout();
                        else
                            ReaderParams.InformationShow(0);
                        return;
                    }
                    else
                    {
                        if (cB_EnableSocketB.Checked)
                            type_OnOff = 0x01;
                        else
                            type_OnOff = 0x00;
                        sA_B = 0x01;//通道B 开关状态
                        res = mReader.Set4GSocketOnOff(sA_B, type_OnOff);
                        if (res != 1)
                        {
                            if (res == 0)
                                ReaderParams.InformationTimeout();
                            else
                                ReaderParams.InformationShow(0);
                            return;
                        }
                        else
                        {
                            // A ticked heartbeat box sends 1, otherwise 0.
                            if (cB_EnableHeartbeat.Checked)
                                type_OnOff = 0x01;
                            else
                                type_OnOff = 0x00;
                            //开关
                            res = mReader.Set4GTransparentHeartbeatSW(type_OnOff);
                            if (res != 1)
                            {
                                if (res == 0)
                                    ReaderParams.InformationTimeout();
                                else
                                    ReaderParams.InformationShow(0);
                                return;
                            }
                            else
                            {
                                //内容
                                byte[] heart = System.Text.Encoding.ASCII.GetBytes(tB_HeartbeatData.Text);
                                // The heartbeat data goes as ASCII bytes, with characters outside
                                // ASCII sent as '?'.
                                res = mReader.Set4GTransparentHeartbeatValue(heart);
                                if (res != 1)
                                {
                                    if (res == 0)
                                        ReaderParams.InformationTimeout();
                                    else
                                        ReaderParams.InformationShow(0);
                                    return;
                                }
                                else
                                {
                                    //间隔
                                    int sTime = int.Parse(tB_HeartbeatTime.Text);
                                    // The interval text is parsed just before this call, so
                                    // non-numeric text throws after the switch and data are
                                    // already written.
                                    res = mReader.Set4GTransparentHeartbeatTime(sTime);
                                    if (res != 1)
                                    {
                                        if (res == 0)
                                            ReaderParams.InformationTimeout();
                                        else
                                            ReaderParams.InformationShow(0);
                                        return;
                                    }
                                    else
                                    {
                                        mReader.Set4GSaveParaToFlash();
                                        ReaderParams.InformationShow(1);
                                    }
                                }
                            }

                        }
                    }
                }
            }
        }
        //配置4G,第一步
        private void Config4GStatus()
        {
            // Runs on the worker thread from bt_StartCfg4G_Click and calls
            // Set4GAndRS232Transparent with 0 and 1. bt_StopCfg4G_Click sends 0 and 0.
            int res = mReader.Set4GAndRS232Transparent(0, 1);
            if (res != 1)
            {
                if (res == 0)
                    ReaderParams.InformationTimeout();
                else
                    ReaderParams.InformationShow(0);
                // Only a failure stops timer2 here, and frees the start button. On success the bar
                // keeps running to 150.
                timer2.Enabled = false;
                bt_StartCfg4G.Enabled = true;
                return;
            }
            else
            {
                ReaderParams.InformationShow(1);
            }
        }
        private void bt_StartCfg4G_Click(object sender, EventArgs e)
        {
            pB_Cfg4Gprocess.Value = 0;
            pB_Cfg4Gprocess.Minimum = 0;
            // The bar runs to 150 ticks. The start button stays disabled until timer2_Tick sees
            // the bar full, or the start fails.
            pB_Cfg4Gprocess.Maximum = 150;
            bt_StartCfg4G.Enabled = false;
            timer2.Enabled = true;
            // The request runs on a new thread, so the UI thread stays free to run timer2 and move
            // the bar.
            System.Threading.Thread t1 = new System.Threading.Thread(new System.Threading.ThreadStart(Config4GStatus));
            t1.Start();
        }
        /// <summary>
        /// Moves the bar one step per tick. With Maximum 150, the bar fills after 150 ticks.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (pB_Cfg4Gprocess.Value < pB_Cfg4Gprocess.Maximum)
            {
                pB_Cfg4Gprocess.Value += 1;
            }
            else
            {
                // The start button is re-enabled here, when the bar reaches Maximum.
                timer2.Enabled = false;
                bt_StartCfg4G.Enabled = true;
            }
        }
        /// <summary>
        /// Sends 0 and 0 on the UI thread, without the progress bar. It leaves timer2 and the start
        /// button alone, so a running bar keeps going.
        /// </summary>
        private void bt_StopCfg4G_Click(object sender, EventArgs e)
        {
            int res = mReader.Set4GAndRS232Transparent(0, 0);

            if (res != 1)
            {
                if (res == 0)
                    ReaderParams.InformationTimeout();
                else
                    ReaderParams.InformationShow(0);
                return;
            }
            else
            {
                ReaderParams.InformationShow(1);
            }
        }

        /// <summary>
        /// The channel-number list is visible only while the CH912x option is checked, and
        /// unchecking hides it again.
        /// </summary>
        private void rB_WCH912x_CheckedChanged(object sender, EventArgs e)
        {
            if (rB_WCH912x.Checked)
                cB_CH912xChNum.Visible = true;
            else cB_CH912xChNum.Visible = false;
        }
    }
}
