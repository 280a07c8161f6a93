// OtherSet: the network module's mode and address, and the first WiFi reads (mode, AP).
using System;
using System.Windows.Forms;

namespace R2000Demo
{
    public partial class OtherSet : Form
    {
        /// <summary>
        /// Reads and writes the wired network settings of either a module reached through framed
        /// requests (rB_NetUsrModule checked) or a CH912x chip, and reads the WiFi mode and
        /// access-point settings. In module mode each handler builds a short frame whose first byte
        /// is a sub-code and sends it under command 0x58 (wired) or 0x5a (WiFi) through
        /// SendFrameAndWaitReply. It then checks and parses the reply from the shared g_Revbuf. In
        /// CH912x mode each setting is a separate mReader.SetCh912xPara call with its own command
        /// code, with 200 ms pauses between most calls, and the sequence stops at the first call
        /// that does not return 1. The two selection handlers keep the address boxes and the WiFi
        /// tab in step with their combo boxes, and the read handlers set those combos from device
        /// replies.
        /// </summary>
        private void bt_SetNetMode_Click(object sender, EventArgs e)
        {
            // len counts the bytes written to sandbuf and becomes the frame length given to
            // SendFrameAndWaitReply; the CH912x branch resets it and reuses it as a write index
            // into each small parameter array.
            UInt16 len = 0;
            byte[] sandbuf = new byte[20];
            byte[] nBuf = new byte[500];
            int port;
            string[] sl;
            int ret;
            byte[] Workingmode;
            byte[] r_data;
            byte[] Sip;
            byte[] RIpPort; //申明端口号
            char[] charSeparators = new char[] { '.' };
            // The radio button chooses the path for the whole handler: checked sends one framed
            // 0x58 request holding mode, address and port together; unchecked writes the mode,
            // then the port or remote address, to the CH912x in separate calls.
            if (rB_NetUsrModule.Checked)
            {
                // Byte 0 is sub-code 0; the accepted reply carries this sub-code plus one in byte
                // 5, which is why the check further down expects 1.
                sandbuf[len++] = 0;
                // Only combo indexes 0 to 3 are sent; -1 (nothing selected) or a higher index
                // stops here with an error box, Chinese when LanguageFlag is 0 and English
                // otherwise.
                if (cB_NetMode.SelectedIndex > 3 || cB_NetMode.SelectedIndex < 0)
                {
                    if (0 == ReaderParams.LanguageFlag)
                    {
                        MessageBox.Show("模式输入有误", "错误",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("Input Mode error", "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return;
                }
                else
                {
                    sandbuf[len++] = (byte)(cB_NetMode.SelectedIndex);
                }
                // The test reads the mode byte just written at index 1. Modes 0 and 2 send four
                // zero address bytes and the local port, modes 1 and 3 send the remote IP and
                // remote port, so the frame is 8 bytes either way.
                if (sandbuf[1] == 0 || sandbuf[1] == 2)//服务器
                {
                    sandbuf[len++] = 0;
                    sandbuf[len++] = 0;
                    sandbuf[len++] = 0;
                    sandbuf[len++] = 0;
                    // The port goes out high byte first: 8080 (0x1F90) becomes 0x1F then 0x90.
                    // Each cast keeps only the low eight bits of the shifted value, so only the
                    // low 16 bits of the port are sent.
                    port = int.Parse(tB_NetLocPort.Text);
                    sandbuf[len++] = (byte)(port >> 8);
                    sandbuf[len++] = (byte)((port >> 0));
                }
                else
                {
                    sl = tB_NetReip.Text.Split(charSeparators);
                    sandbuf[len++] = (byte)(int.Parse(sl[0]));
                    sandbuf[len++] = (byte)(int.Parse(sl[1]));
                    sandbuf[len++] = (byte)(int.Parse(sl[2]));
                    sandbuf[len++] = (byte)(int.Parse(sl[3]));
                    port = int.Parse(tB_NetRemPort.Text);
                    sandbuf[len++] = (byte)(port >> 8);
                    sandbuf[len++] = (byte)((port >> 0));
                }
                // 0x58 is the command code. SendFrameAndWaitReply returns 0 when no reply arrives
                // within the 1500 timeout, and the reply is read from g_Revbuf.
                ret = SendFrameAndWaitReply(1500, sandbuf, 0x58, len);
                if (ret == 0)
                {
                    if (0 == ReaderParams.LanguageFlag)
                    {
                        MessageBox.Show("接收数据超时", "错误",
                          MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("over time", "Error",
                          MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return;
                }
                // nBuf now refers to the g_Revbuf array itself rather than a copy, so the checks
                // below read the reply that SendFrameAndWaitReply left there.
                nBuf = g_Revbuf;
                // The reply is accepted only if byte 0 is 0xaa, byte 2 is 0, byte 4 is 89 (0x59,
                // one above the command 0x58), byte 5 is the sub-code plus one and byte 6 is 1.
                if (nBuf[0] != 0xaa || nBuf[2] != 0 || nBuf[4] != 89
                   || nBuf[5] != 1 || nBuf[6] != 1)
                {
                    // InformationShow is called with 0 after a rejected reply and with 1 after an
                    // accepted one, the same pairing used by every handler here.
                    ReaderParams.InformationShow(0);
                    return;
                }
                else
                    ReaderParams.InformationShow(1);
            }
            else
            {
                // CH912x command codes come in two sets: 0x10, 0x14, 0x15 and 0x16 by default,
                // replaced by 0x40, 0x41, 0x42 and 0x43 when cB_CH912xChNum has index 1.
                byte cmd = 0x10;
                if (cB_CH912xChNum.SelectedIndex == 1)
                {
                    cmd = 0x40;
                }
                Workingmode = new byte[1];
                r_data = new byte[100];
                len = 0;
                // The working mode is sent as the combo index in a one-byte array.
                Workingmode[len++] = (byte)(cB_NetMode.SelectedIndex);
                // SetCh912xPara returning 1 means success; 0 is reported as a timeout and any
                // other value as a failure, and either one ends the handler so none of the later
                // settings are written.
                ret = mReader.SetCh912xPara(cmd, Workingmode, Workingmode.Length, ref r_data);
                if (ret != 1)
                {
                    if (0 == ret)
                        ReaderParams.InformationTimeout();
                    else
                        ReaderParams.InformationShow(0);
                    return;
                }
                // A 200 ms pause separates this write from the next CH912x command.
                System.Threading.Thread.Sleep(200);
                // Same mode split as the module branch: modes 0 and 2 write only the local port,
                // any other mode writes the remote IP and then the remote port.
                if (cB_NetMode.SelectedIndex == 0 || cB_NetMode.SelectedIndex == 2)
                {
                    cmd = 0x14;
                    if (cB_CH912xChNum.SelectedIndex == 1)
                    {
                        cmd = 0x41;
                    }
                    Sip = new byte[2];
                    port = int.Parse(tB_NetLocPort.Text);
                    len = 0;
                    // Unlike the module frame, the CH912x port is sent low byte first: 8080
                    // (0x1F90) becomes 0x90 then 0x1F.
                    Sip[len++] = (byte)(port >> 0);
                    Sip[len++] = (byte)(port >> 8);
                    ret = mReader.SetCh912xPara(cmd, Sip, Sip.Length, ref r_data);
                    if (ret != 1)
                    {
                        if (0 == ret)
                            ReaderParams.InformationTimeout();
                        else
                            ReaderParams.InformationShow(0);
                        return;
                    }
                    System.Threading.Thread.Sleep(200);
                }
                else
                { 
                    cmd = 0x15;
                    if (cB_CH912xChNum.SelectedIndex == 1)
                    {
                        cmd = 0x42;
                    }
                    // The remote IP is sent as four bytes in dotted order and must succeed before
                    // the remote port is written.
                    Sip = new byte[4];
                    sl = tB_NetReip.Text.Split(charSeparators);
                    len = 0;
                    Sip[len++] = (byte)(int.Parse(sl[0]));
                    Sip[len++] = (byte)(int.Parse(sl[1]));
                    Sip[len++] = (byte)(int.Parse(sl[2]));
                    Sip[len++] = (byte)(int.Parse(sl[3]));
                    ret = mReader.SetCh912xPara(cmd, Sip, Sip.Length, ref r_data);
                    if (ret != 1)
                    {
                        if (0 == ret)
                            ReaderParams.InformationTimeout();
                        else
                            ReaderParams.InformationShow(0);
                        return;
                    }
                    cmd = 0x16;
                    if (cB_CH912xChNum.SelectedIndex == 1)
                    {
                        cmd = 0x43;
                    }
                    RIpPort = new byte[2];
                    port = int.Parse(tB_NetRemPort.Text);
                    len = 0;
                    // The remote port is also sent low byte first.
                    RIpPort[len++] = (byte)(port >> 0);
                    RIpPort[len++] = (byte)(port >> 8);
                    ret = mReader.SetCh912xPara(cmd, RIpPort, RIpPort.Length, ref r_data);
                    if (ret != 1)
                    {
                        if (0 == ret)
                            ReaderParams.InformationTimeout();
                        else
                            ReaderParams.InformationShow(0);
                        return;
                    }
                }
                // Success is shown only after every write on the chosen path has returned 1.
                ReaderParams.InformationShow(1);
            }
        }

        /// <summary>
        /// Fills the IP mode and address boxes from the device. In the module path a single
        /// sub-code 6 request under 0x58 returns the mode in byte 7 and, for mode 0, address, mask
        /// and gateway in bytes 8 to 19. In the CH912x path three reads without data, 0x61, 0x62
        /// and 0x63, each return four bytes at the start of nBuf for the IP, mask and gateway boxes
        /// in that order.
        /// </summary>
        private void bt_GetNetLoc_Click(object sender, EventArgs e)
        {
            UInt16 len = 0;
            byte[] sandbuf = new byte[20];
            byte[] nBuf = new byte[500];
            int ret;
            byte cmd;
            if (rB_NetUsrModule.Checked)
            {
                // Sub-code 6 is a one-byte request; the reply check below expects 7 in byte 5.
                sandbuf[len++] = (6);
                ret = SendFrameAndWaitReply(1500, sandbuf, 0x58, len);
                if (ret == 0)
                {
                    if (0 == ReaderParams.LanguageFlag)
                        MessageBox.Show("接收数据超时", "错误",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        MessageBox.Show("over time", "Error",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                nBuf = g_Revbuf;
                if (nBuf[0] != 0xaa || nBuf[2] != 0 || nBuf[4] != 89
                   || nBuf[5] != 7 || nBuf[6] != 1)
                {
                    ReaderParams.InformationShow(0);
                    return;
                }
                // Reply byte 7 is the IP mode: 0 selects the first entry and fills all three
                // address boxes, 1 only selects the second entry.
                switch (nBuf[7])
                {
                    case 0:
                        cB_IPMode.SelectedIndex = 0;
                        // Each address is four reply bytes joined with dots; for example, bytes
                        // 192, 168, 0 and 7 at positions 8 to 11 give 192.168.0.7.
                        tB_Netip.Text = nBuf[8] + "." + nBuf[9] + "." + nBuf[10] + "." + nBuf[11];
                        tB_NetSub.Text = nBuf[12] + "." + nBuf[13] + "." + nBuf[14] + "." + nBuf[15];
                        tB_NetGetway.Text = nBuf[16] + "." + nBuf[17] + "." + nBuf[18] + "." + nBuf[19];
                        break;
                    case 1:
                        cB_IPMode.SelectedIndex = 1;
                        break;
                    // An unknown mode value clears the selection of cB_IPMode, and the address
                    // fields are left unchanged.
                    default:
                        cB_IPMode.SelectedIndex = -1;
                        break;
                }
                ReaderParams.InformationShow(1);
            }
            else
            {
                // 获取ip地址
                cmd = 0x61;
                // A fresh 100-byte buffer is passed by ref and reused for all three reads, so each
                // box is filled from nBuf before the next call reuses it.
                nBuf = new byte[100];
                ret = mReader.SetCh912xPara(cmd, null, 0, ref nBuf);
                if (ret != 1)
                {
                    if (0 == ret)
                        ReaderParams.InformationTimeout();
                    else
                        ReaderParams.InformationShow(0);
                    return;
                }
                // Each box is written as soon as its read succeeds, so a failure on a later read
                // leaves the earlier boxes updated and the later ones as they were.
                tB_Netip.Text = nBuf[0] + "." + nBuf[1] + "." + nBuf[2] + "." + nBuf[3];
                System.Threading.Thread.Sleep(200);
                cmd = 0x62;
                ret = mReader.SetCh912xPara(cmd, null, 0, ref nBuf);
                if (ret != 1)
                {
                    if (0 == ret)
                        ReaderParams.InformationTimeout();
                    else
                        ReaderParams.InformationShow(0);
                    return;
                }
                tB_NetSub.Text = nBuf[0] + "." + nBuf[1] + "." + nBuf[2] + "." + nBuf[3];
                System.Threading.Thread.Sleep(200);
                // 获取网关地址
                cmd = 0x63;
                ret = mReader.SetCh912xPara(cmd, null, 0, ref nBuf);
                if (ret != 1)
                {
                    if (0 == ret)
                        ReaderParams.InformationTimeout();
                    else
                        ReaderParams.InformationShow(0);
                    return;
                }
                tB_NetGetway.Text = nBuf[0] + "." + nBuf[1] + "." + nBuf[2] + "." + nBuf[3];
                ReaderParams.InformationShow(1);
            }
        }

        /// <summary>
        /// Writes the IP mode and, for mode 0, the address, mask and gateway typed into the three
        /// boxes. In the module path this is one 14-byte frame with sub-code 4 under 0x58, whose
        /// reply must carry 5 in byte 5. In the CH912x path command 0x33 goes first with one byte.
        /// That byte is 0 for combo index 0 and 1 otherwise, and for index 0 commands 0x11, 0x12
        /// and 0x13 follow, each carrying one four-byte address.
        /// </summary>
        private void bt_SetNetLoc_Click(object sender, EventArgs e)
        {
            UInt16 len = 0;
            byte[] sandbuf = new byte[20];
            byte[] nBuf = new byte[500];
            string[] sl;
            int ret;
            byte cmd;
            byte[] IpAddr;
            byte[] NetMask;
            byte[] Getway;
            byte[] nDHCP;
            char[] charSeparators = new char[] { '.' };
            if (rB_NetUsrModule.Checked)
            {
                // Frame layout: byte 0 is sub-code 4, byte 1 the IP mode index, bytes 2 to 5 the
                // address, 6 to 9 the mask and 10 to 13 the gateway, giving len 14.
                sandbuf[len++] = (4);
                // Index 0 takes the addresses from the text boxes, parsed dot by dot. Any other
                // index, including -1 when nothing is selected, sends the index byte followed by
                // twelve zeros, so the frame length stays 14.
                if (0 == cB_IPMode.SelectedIndex)
                {
                    sandbuf[len++] = (byte)(cB_IPMode.SelectedIndex);
                    sl = tB_Netip.Text.Split(charSeparators);
                    sandbuf[len++] = (byte)(int.Parse(sl[0]));
                    sandbuf[len++] = (byte)(int.Parse(sl[1]));
                    sandbuf[len++] = (byte)(int.Parse(sl[2]));
                    sandbuf[len++] = (byte)(int.Parse(sl[3]));

                    sl = tB_NetSub.Text.Split(charSeparators);
                    sandbuf[len++] = (byte)(int.Parse(sl[0]));
                    sandbuf[len++] = (byte)(int.Parse(sl[1]));
                    sandbuf[len++] = (byte)(int.Parse(sl[2]));
                    sandbuf[len++] = (byte)(int.Parse(sl[3]));

                    sl = tB_NetGetway.Text.Split(charSeparators);
                    sandbuf[len++] = (byte)(int.Parse(sl[0]));
                    sandbuf[len++] = (byte)(int.Parse(sl[1]));
                    sandbuf[len++] = (byte)(int.Parse(sl[2]));
                    sandbuf[len++] = (byte)(int.Parse(sl[3]));
                }
                else
                {
                    sandbuf[len++] = (byte)(cB_IPMode.SelectedIndex);
                    sandbuf[len++] = (0);
                    sandbuf[len++] = (0);
                    sandbuf[len++] = (0);
                    sandbuf[len++] = (0);

                    sandbuf[len++] = (0);
                    sandbuf[len++] = (0);
                    sandbuf[len++] = (0);
                    sandbuf[len++] = (0);

                    sandbuf[len++] = (0);
                    sandbuf[len++] = (0);
                    sandbuf[len++] = (0);
                    sandbuf[len++] = (0);
                }
                ret = SendFrameAndWaitReply(1500, sandbuf, 0x58, len);
                if (ret == 0)
                {
                    if (0 == ReaderParams.LanguageFlag)
                    {
                        MessageBox.Show("接收数据超时", "错误",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("over time", "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return;
                }
                nBuf = g_Revbuf;
                if (nBuf[0] != 0xaa || nBuf[2] != 0 || nBuf[4] != 89
                   || nBuf[5] != 5 || nBuf[6] != 1)
                {
                    ReaderParams.InformationShow(0);
                    return;
                }
                else
                {
                    ReaderParams.InformationShow(1);
                }
            }
            else
            {
                // Index 0 writes 0 with command 0x33 before the address, mask and gateway; any
                // other index writes 1 with 0x33 and nothing else. This handler always uses the
                // same command codes, whatever cB_CH912xChNum shows.
                if (0 == cB_IPMode.SelectedIndex)
                {
                    cmd = 0x33;
                    nBuf = new byte[100];
                    nDHCP = new byte[1];
                    nDHCP[0] = 0;
                    ret = mReader.SetCh912xPara(cmd, nDHCP, nDHCP.Length, ref nBuf);
                    if (ret != 1)
                    {
                        if (0 == ret)
                            ReaderParams.InformationTimeout();
                        else
                            ReaderParams.InformationShow(0);
                        return;
                    }
                    System.Threading.Thread.Sleep(200);

                    // The IP octets are sent in dotted order only after the 0x33 write has
                    // returned 1 and the pause has elapsed.
                    cmd = 0x11;
                    IpAddr = new byte[4];
                    sl = tB_Netip.Text.Split(charSeparators);
                    len = 0;
                    IpAddr[len++] = (byte)(int.Parse(sl[0]));
                    IpAddr[len++] = (byte)(int.Parse(sl[1]));
                    IpAddr[len++] = (byte)(int.Parse(sl[2]));
                    IpAddr[len++] = (byte)(int.Parse(sl[3]));
                    ret = mReader.SetCh912xPara(cmd, IpAddr, IpAddr.Length, ref nBuf);
                    if (ret != 1)
                    {
                        if (0 == ret)
                            ReaderParams.InformationTimeout();
                        else
                            ReaderParams.InformationShow(0);
                        return;
                    }
                    System.Threading.Thread.Sleep(200);

                    cmd = 0x12;
                    NetMask = new byte[4];
                    sl = tB_NetSub.Text.Split(charSeparators);
                    len = 0;
                    NetMask[len++] = (byte)(int.Parse(sl[0]));
                    NetMask[len++] = (byte)(int.Parse(sl[1]));
                    NetMask[len++] = (byte)(int.Parse(sl[2]));
                    NetMask[len++] = (byte)(int.Parse(sl[3]));
                    ret = mReader.SetCh912xPara(cmd, NetMask, NetMask.Length, ref nBuf);
                    if (ret != 1)
                    {
                        if (0 == ret)
                            ReaderParams.InformationTimeout();
                        else
                            ReaderParams.InformationShow(0);
                        return;
                    }
                    System.Threading.Thread.Sleep(200);

                    cmd = 0x13;
                    Getway = new byte[4];
                    sl = tB_NetGetway.Text.Split(charSeparators);
                    len = 0;
                    Getway[len++] = (byte)(int.Parse(sl[0]));
                    Getway[len++] = (byte)(int.Parse(sl[1]));
                    Getway[len++] = (byte)(int.Parse(sl[2]));
                    Getway[len++] = (byte)(int.Parse(sl[3]));
                    ret = mReader.SetCh912xPara(cmd, Getway, Getway.Length, ref nBuf);
                    if (ret != 1)
                    {
                        if (0 == ret)
                            ReaderParams.InformationTimeout();
                        else
                            ReaderParams.InformationShow(0);
                        return;
                    }
                    // Success is reported only after all four CH912x writes have returned 1.
                    ReaderParams.InformationShow(1);
                }
                else
                {
                    cmd = 0x33;
                    nDHCP = new byte[1];
                    nDHCP[0] = 1;
                    nBuf = new byte[100];
                    ret = mReader.SetCh912xPara(cmd, nDHCP, nDHCP.Length, ref nBuf);
                    if (ret != 1)
                    {
                        if (0 == ret)
                            ReaderParams.InformationTimeout();
                        else
                            ReaderParams.InformationShow(0);
                        return;
                    }
                    ReaderParams.InformationShow(1);
                }
            }
        }

        /// <summary>
        /// The address, mask and gateway boxes are editable only at IP mode index 0; every other
        /// index disables them, including -1, which the read handler sets for an unknown mode.
        /// </summary>
        private void cB_IPMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (0 == cB_IPMode.SelectedIndex)
            {
                tB_Netip.Enabled = true;
                tB_NetSub.Enabled = true;
                tB_NetGetway.Enabled = true;
            }
            else
            {
                tB_Netip.Enabled = false;
                tB_NetSub.Enabled = false;
                tB_NetGetway.Enabled = false;
            }
        }

        /// <summary>
        /// Index 0 shows the first page of tabControlWifi; every other index, including -1 with
        /// nothing selected, shows the second page.
        /// </summary>
        private void cB_WifiMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cB_WifiMode.SelectedIndex == 0)
            {
                tabControlWifi.SelectedIndex = 0;
            }
            else
            {
                tabControlWifi.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Reads the WiFi mode and remote endpoint with two requests under command 0x5a, and each
        /// accepted reply carries 0x5B in byte 4. Sub-code 2 returns the mode in byte 7. Only after
        /// that reply is accepted is sub-code 6 sent; its bytes 7 and 8 pick the WiFi type, and
        /// bytes 9 to 14 carry the remote port and IP.
        /// </summary>
        private void bt_GetWiFiMode_Click(object sender, EventArgs e)
        {
            UInt16 len = 0;
            byte[] sandbuf = new byte[20];
            byte[] nBuf = new byte[500];
            int ret;
            // Sub-code 2 expects 3 in reply byte 5.
            sandbuf[len++] = (2);
            ret = SendFrameAndWaitReply(1500, sandbuf, 0x5a, len);
            if (ret == 0)
            {
                if (0 == ReaderParams.LanguageFlag)
                {
                    MessageBox.Show("接收数据超时", "错误",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("over time", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return;
            }
            nBuf = g_Revbuf;
            if (nBuf[0] != 0xaa || nBuf[2] != 0 || nBuf[4] != 0x5B
               || nBuf[5] != 3 || nBuf[6] != 1)
            {
                ReaderParams.InformationShow(0);
                return;
            }
            else
            {
                // The mode byte is used directly as the combo index, and len is then reset so the
                // same sandbuf carries the next one-byte request.
                cB_WifiMode.SelectedIndex = nBuf[7];
                len = 0;
                sandbuf[len++] = (6);
                ret = SendFrameAndWaitReply(1500, sandbuf, 0x5a, len);
                if (ret == 0)
                {
                    if (0 == ReaderParams.LanguageFlag)
                    {
                        MessageBox.Show("接收数据超时", "错误",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("over time", "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return;
                }
                nBuf = g_Revbuf;
                if (nBuf[0] != 0xaa || nBuf[2] != 0 || nBuf[4] != 0x5B
                    || nBuf[5] != 7 || nBuf[6] != 1)
                {
                    ReaderParams.InformationShow(0);
                    return;
                }
                else
                {
                    // Bytes 7 and 8 form a pair that maps onto four combo entries: (0,0) gives
                    // index 0, (0,1) index 1, (1,0) index 2 and (1,1) index 3; any other pair
                    // clears the selection.
                    if (nBuf[7] == 0)
                    {
                        if (nBuf[8] == 0)
                            cB_WiFiType.SelectedIndex = 0;
                        else if (nBuf[8] == 1)
                            cB_WiFiType.SelectedIndex = 1;
                        else
                            cB_WiFiType.SelectedIndex = -1;
                    }
                    else if (nBuf[7] == 1)
                    {
                        if (nBuf[8] == 0)
                            cB_WiFiType.SelectedIndex = 2;
                        else if (nBuf[8] == 1)
                            cB_WiFiType.SelectedIndex = 3;
                        else
                            cB_WiFiType.SelectedIndex = -1;
                    }
                    else
                    {
                        cB_WiFiType.SelectedIndex = -1;
                    }
                    // The remote port is big-endian in the reply: bytes 0x1F and 0x90 give 31 *
                    // 256 + 144 = 8080.
                    tB_WiFiRemPort.Text = (nBuf[9] * 256 + nBuf[10]).ToString();
                    tB_WiFiRemIP.Text = nBuf[11] + "." + nBuf[12] + "."
                        + nBuf[13] + "." + nBuf[14];
                    ReaderParams.InformationShow(1);
                }
            }
        }

        /// <summary>
        /// Reads the access-point settings with three chained 0x5a requests, sub-codes 10, 14 and
        /// 18, each sent only after the previous reply has passed its check. They return the SSID,
        /// then the authentication mode, encryption and key, then the LAN IP and subnet mask.
        /// </summary>
        private void bt_GetAPPara_Click(object sender, EventArgs e)
        {
            UInt16 len = 0;
            byte[] sandbuf = new byte[20];
            byte[] nBuf = new byte[500];
            int i;
            int ret;
            // The SSID box is cleared before any request, so a timeout or rejected reply leaves it
            // empty; the key box is cleared only once the SSID reply has been accepted.
            tB_APSSID.Text = "";
            sandbuf[len++] = (10);
            ret = SendFrameAndWaitReply(1500, sandbuf, 0x5a, len);
            if (ret == 0)
            {
                if (0 == ReaderParams.LanguageFlag)
                {
                    MessageBox.Show("接收数据超时", "错误",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("over time", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return;
            }
            nBuf = g_Revbuf;
            if (nBuf[0] != 0xaa || nBuf[2] != 0 || nBuf[4] != 0x5B
               || nBuf[5] != 11 || nBuf[6] != 1)
            {
                ReaderParams.InformationShow(0);
                return;
            }
            else
            {
                i = 0;
                // The SSID starts at reply byte 9 and runs up to the first zero byte. Each byte
                // becomes one char with the same code, so ASCII names come through unchanged,
                // while a multi-byte UTF-8 sequence appears as separate characters.
                while (nBuf[9 + i] != 0)
                {
                    tB_APSSID.Text += (char)nBuf[9 + i];
                    i++;
                }

                tB_APkey.Text = "";
                len = 0;
                sandbuf[len++] = (14);
                ret = SendFrameAndWaitReply(1500, sandbuf, 0x5a, len);
                if (ret == 0)
                {
                    if (0 == ReaderParams.LanguageFlag)
                    {
                        MessageBox.Show("接收数据超时", "错误",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("over time", "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return;
                }
                nBuf = g_Revbuf;
                if (nBuf[0] != 0xaa || nBuf[2] != 0 || nBuf[4] != 0x5B
                   || nBuf[5] != 15 || nBuf[6] != 1)
                {
                    ReaderParams.InformationShow(0);
                    return;
                }
                else
                {
                    // Bytes 7 and 8 are used directly as the authentication and encryption combo
                    // indexes.
                    cB_APAuthMode.SelectedIndex = nBuf[7];
                    cB_APEncry.SelectedIndex = nBuf[8];
                    i = 0;
                    // The key is read the same way as the SSID, from byte 9 up to the first zero
                    // byte.
                    while (nBuf[9 + i] != 0)
                    {
                        tB_APkey.Text += (char)nBuf[9 + i];
                        i++;
                    }
                    len = 0;
                    // Sub-code 18 is sent only after the key reply has been accepted, and its
                    // reply must carry 19 in byte 5.
                    sandbuf[len++] = (18);
                    ret = SendFrameAndWaitReply(1500, sandbuf, 0x5a, len);
                    if (ret == 0)
                    {
                        if (0 == ReaderParams.LanguageFlag)
                        {
                            MessageBox.Show("接收数据超时", "错误",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show("over time", "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        return;
                    }
                    nBuf = g_Revbuf;
                    if (nBuf[0] != 0xaa || nBuf[2] != 0 || nBuf[4] != 0x5B
                       || nBuf[5] != 19 || nBuf[6] != 1)
                    {
                        ReaderParams.InformationShow(0);
                        return;
                    }
                    else
                    {
                        // The LAN IP comes from bytes 7 to 10 and the subnet mask from bytes 11 to
                        // 14, each joined with dots.
                        tB_APLanip.Text = nBuf[7] + "." + nBuf[8] + "." + nBuf[9] + "."
                            + nBuf[10];
                        tB_APSub.Text = nBuf[11] + "." + nBuf[12] + "." + nBuf[13] + "."
                            + nBuf[14];
                        ReaderParams.InformationShow(1);
                    }
                }
            }
        }

    }
}
