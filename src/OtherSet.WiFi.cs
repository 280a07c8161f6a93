// OtherSet: the WiFi settings (AP, mode, STA, connection status) and the RS485 and CAN addresses.
using System;
using System.Windows.Forms;
using System.Timers;
using System.Text;
using System.Net.Sockets;
using System.Windows.Forms.DataVisualization.Charting;

namespace R2000Demo
{
    public partial class OtherSet : System.Windows.Forms.Form
    {
        // Set ap parameter
        private void bt_SetAPPara_Click(object sender, System.EventArgs e)
        {
            // i is the write position in data_in, and its final count is passed as the last
            // argument of each send. Three frames go out in order: the SSID, then the
            // authentication and key, then the LAN address and subnet. Each later frame is built
            // only after the previous reply passes its check, so a timeout or rejected reply
            // leaves the later settings unsent and skips the success message.
            UInt16 i = 0;
            int j;
            byte[] data_in = new byte[200];
            byte[] data_out = new byte[500];
            // The SSID frame opens with three fixed bytes (8, 3, 0) before the text. The reply
            // check expects 9 in byte 5, one more than this first byte, and every request in this
            // file follows that pairing.
            data_in[i++] = 8;
            data_in[i++] = 3;
            data_in[i++] = 0;
            // For plain ASCII text, GetBytes yields one byte per character, so TextLength can
            // bound the copy loop.
            byte[] AP_SSID = System.Text.Encoding.ASCII.GetBytes(tB_APSSID.Text);
            for (j = 0; j < tB_APSSID.TextLength; j++)
            {
                data_in[i++] = AP_SSID[j];
            }
            // Zero padding fills the SSID field out to 64 bytes. A 10-character SSID is followed
            // by 54 zeros, giving 3 + 10 + 54 = 67 bytes before sending.
            for (j = tB_APSSID.TextLength; j < 64; j++)
            {
                data_in[i++] = 0x00;
            }
            // SendFrameAndWaitReply returns 0 when no reply arrives within the given milliseconds.
            // Set commands wait 2000 ms and get commands wait 1500 ms.
            int revstatues = SendFrameAndWaitReply(2000, data_in, 0x5a, i);
            if (revstatues == 0)
            {
                // LanguageFlag 0 selects the Chinese message texts and any other value selects the
                // English ones. Every request in this file makes the same choice after a timeout.
                if (0 == ReaderParams.LanguageFlag)
                    MessageBox.Show("接收数据超时", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show("over time", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The reply is read through g_Revbuf after the call, not from the return value. The
            // array allocated for data_out above is replaced here.
            data_out = g_Revbuf;

            // A reply is accepted only if byte 0 is 0xaa, byte 2 is 0, byte 4 is 0x5B (one above
            // the 0x5a passed to the send), byte 5 is 9 and byte 6 is 1. Any mismatch shows
            // InformationShow(0) and ends the whole sequence.
            if (data_out[0] != 0xaa || data_out[2] != 0x00 || data_out[4] != 0X5B || data_out[5] != 0x09
                    || data_out[6] != 1)
            {
                ReaderParams.InformationShow(0);
                return;
            }
            // Resetting i reuses data_in from index 0 for the next frame. The final i is again the
            // byte count passed to the send.
            i = 0;
            // The second frame is 0x0c, then the authentication and encryption combo indexes as
            // raw bytes, then the key zero-padded to 64 bytes like the SSID. With nothing
            // selected, SelectedIndex is -1 and the byte cast sends 255.
            data_in[i++] = 0x0c;
            data_in[i++] = (byte)cB_APAuthMode.SelectedIndex; //接入模式
            data_in[i++] = (byte)cB_APEncry.SelectedIndex;
            // key
            byte[] AP_key = System.Text.Encoding.ASCII.GetBytes(tB_APkey.Text);
            for (j = 0; j < tB_APkey.TextLength; j++)
            {
                data_in[i++] = AP_key[j];
            }
            for (j = tB_APkey.TextLength; j < 64; j++)
            {
                data_in[i++] = 0x00;
            }

            revstatues = SendFrameAndWaitReply(2000, data_in, 0x5a, i);
            if (revstatues == 0)
            {
                if (0 == ReaderParams.LanguageFlag)
                    MessageBox.Show("接收数据超时", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show("over time", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            data_out = g_Revbuf;

            // The expected byte 5 here is 0x0d, one above the 0x0c that opened this frame.
            if (data_out[0] != 0xaa || data_out[2] != 0x00 || data_out[4] != 0X5B || data_out[5] != 0x0d
                    || data_out[6] != 1)
            {
                ReaderParams.InformationShow(0);
                return;
            }

            // The third frame is 0x10 followed by the four LAN address octets and the four subnet
            // octets, 9 bytes in all.
            i = 0;
            data_in[i++] = 0x10;
            string[] ipParts = tB_APLanip.Text.Split('.');
            data_in[i++] = (byte)int.Parse(ipParts[0]);
            data_in[i++] = (byte)int.Parse(ipParts[1]);
            data_in[i++] = (byte)int.Parse(ipParts[2]);
            data_in[i++] = (byte)int.Parse(ipParts[3]);
            ipParts = tB_APSub.Text.Split('.');
            data_in[i++] = (byte)int.Parse(ipParts[0]);
            data_in[i++] = (byte)int.Parse(ipParts[1]);
            data_in[i++] = (byte)int.Parse(ipParts[2]);
            data_in[i++] = (byte)int.Parse(ipParts[3]);

            revstatues = SendFrameAndWaitReply(2000, data_in, 0x5a, i);
            if (revstatues == 0)
            {
                if (0 == ReaderParams.LanguageFlag)
                    MessageBox.Show("接收数据超时", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show("over time", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            data_out = g_Revbuf;

            // The expected byte 5 is 0x11, one above the 0x10 command byte.
            if (data_out[0] != 0xaa || data_out[2] != 0x00 || data_out[4] != 0X5B || data_out[5] != 0x11
                    || data_out[6] != 1)
            {
                ReaderParams.InformationShow(0);
                return;
            }
            // This point is reached only after all three replies passed their checks.
            ReaderParams.InformationShow(1);
        }
        // Select WiFi work type
        private void cB_WiFiType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // For work types 0 and 2, the remote IP box is disabled and the shared port box is
            // labelled as local. For types 1 and 3, the box is enabled and the same port box is
            // labelled as remote. bt_SetWiFiMode_Click reads that port box in every case.
            if (cB_WiFiType.SelectedIndex == 0 || cB_WiFiType.SelectedIndex == 2)
            {
                tB_WiFiRemIP.Enabled = false;
                if (0 == ReaderParams.LanguageFlag)
                    label28.Text = "本机端口";
                else
                    label28.Text = "Local Port";
            }
            else
            {
                tB_WiFiRemIP.Enabled = true;
                if (0 == ReaderParams.LanguageFlag)
                    label28.Text = "目标端口";
                else
                    label28.Text = "Remote Port";
            }
        }
        // Set WiFi workmode and netwok parameter
        private void bt_SetWiFiMode_Click(object sender, System.EventArgs e)
        {
            // Two frames go out in order: the WiFi mode, then the work type with port and remote
            // address. The second is built only if the first reply passes, and success is shown
            // only after both.
            UInt16 i = 0;
            byte[] data_in = new byte[200];
            byte[] data_out = new byte[500];
            // The first frame is two bytes: 0 and the mode combo index. Its accepted reply must
            // carry 1 in byte 5.
            data_in[i++] = 0;
            data_in[i++] = (byte)cB_WifiMode.SelectedIndex;
            int revstatues = SendFrameAndWaitReply(2000, data_in, 0x5a, i);
            if (revstatues == 0)
            {
                if (0 == ReaderParams.LanguageFlag)
                    MessageBox.Show("接收数据超时", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show("over time", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            data_out = g_Revbuf;

            if (data_out[0] != 0xaa || data_out[2] != 0x00 || data_out[4] != 0X5B || data_out[5] != 0x01
                    || data_out[6] != 1)
            {
                ReaderParams.InformationShow(0);
                return;
            }
            i = 0;
            data_in[i++] = 0x04;
            // The four work types map to two bytes equal to index / 2 and index % 2. Index 1 sends
            // 00 01, index 2 sends 01 00 and index 3 sends 01 01.
            switch (cB_WiFiType.SelectedIndex)  //根据WiFi工作模式选择设置
            {
                case 0: data_in[i++] = 0x00; data_in[i++] = 0x00; break;
                case 1: data_in[i++] = 0x00; data_in[i++] = 0x01; break;
                case 2: data_in[i++] = 0x01; data_in[i++] = 0x00; break;
                case 3: data_in[i++] = 0x01; data_in[i++] = 0x01; break;
                // Any other index shows the failure message and sends nothing more.
                default: ReaderParams.InformationShow(0); return;

            }
            // The port goes out high byte first. 8080 (0x1F90) is sent as 0x1F then 0x90. Only the
            // low 16 bits survive the two casts, so 65536 would be sent as 00 00.
            int Port = int.Parse(tB_WiFiRemPort.Text);
            //端口
            data_in[i++] = (byte)(Port >> 8);
            data_in[i++] = (byte)(Port);

            // The remote address is parsed and sent for every work type, including 0 and 2 where
            // its box is disabled. That box therefore still needs four dotted numbers for the
            // frame to be built.
            string[] ipParts = tB_WiFiRemIP.Text.Split('.');
            data_in[i++] = (byte)int.Parse(ipParts[0]);
            data_in[i++] = (byte)int.Parse(ipParts[1]);
            data_in[i++] = (byte)int.Parse(ipParts[2]);
            data_in[i++] = (byte)int.Parse(ipParts[3]);

            revstatues = SendFrameAndWaitReply(2000, data_in, 0x5a, i);
            if (revstatues == 0)
            {
                if (0 == ReaderParams.LanguageFlag)
                    MessageBox.Show("接收数据超时", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show("over time", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            data_out = g_Revbuf;

            // The expected byte 5 is 0x05, one above the 0x04 that opened this frame.
            if (data_out[0] != 0xaa || data_out[2] != 0x00 || data_out[4] != 0X5B || data_out[5] != 0x05
                    || data_out[6] != 1)
            {
                ReaderParams.InformationShow(0);
                return;
            }
            ReaderParams.InformationShow(1);
        }
        //Get STA parameter
        private void bt_GetSTAPara_Click(object sender, System.EventArgs e)
        {
            byte[] data_out = new byte[500];
            byte[] data_in = new byte[20];
            // Three one-byte get requests run in order: 0x16 for the SSID, 0x1a for the key and
            // 0x1e for the IP settings, each waiting 1500 ms. When one fails, the boxes filled by
            // earlier requests keep their new values. Boxes for later requests keep what they
            // showed before, apart from a box cleared just before the failed request.
            UInt16 i = 0;
            //get sta SSID
            tB_STASSID.Text = "";
            data_in[i++] = 0x16;
            int revstatues = SendFrameAndWaitReply(1500, data_in, 0x5a, i);
            if (revstatues == 0)
            {
                if (0 == ReaderParams.LanguageFlag)
                    MessageBox.Show("接收数据超时", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show("over time", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            data_out = g_Revbuf;

            if (data_out[0] != 0xaa || data_out[2] != 0x00 || data_out[4] != 0X5B || data_out[5] != 0x17
                   || data_out[6] != 1)
            {
                ReaderParams.InformationShow(0);
                return;
            }
            i = 0;
            // The SSID text starts at reply byte 7 and runs to the first zero byte, each byte
            // appended as one character. A reply whose byte 7 is zero leaves the box empty.
            while (data_out[7 + i] != 0)
            {
                tB_STASSID.Text = tB_STASSID.Text + (char)data_out[7 + i];
                i++;
            }
            //get sta key
            tB_STAKey.Text = "";
            i = 0;
            data_in[i++] = 0x1a;
            revstatues = SendFrameAndWaitReply(1500, data_in, 0x5a, i);
            if (revstatues == 0)
            {
                if (0 == ReaderParams.LanguageFlag)
                    MessageBox.Show("接收数据超时", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show("over time", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            data_out = g_Revbuf;

            // 验证
            if (data_out[0] != 0xaa || data_out[2] != 0x00 || data_out[4] != 0X5B || data_out[5] != 0x1b
                   || data_out[6] != 1)
            {
                ReaderParams.InformationShow(0);
                return;
            }
            // Reply bytes 7 and 8 are written straight into the combo indexes, so the combos' item
            // order must line up with the values the reply carries. The key text then starts at
            // byte 9 and ends at the first zero byte.
            cB_STAAuth.SelectedIndex = data_out[7];
            cB_STAEncry.SelectedIndex = data_out[8];
            i = 0;
            while (data_out[9 + i] != 0)
            {
                tB_STAKey.Text = tB_STAKey.Text + (char)data_out[9 + i];
                i++;
            }
            // The IP settings reply holds the IP mode index in byte 7. Then come four octets each
            // for the address (8–11), subnet (12–15) and gateway (16–19).
            i = 0;
            data_in[i++] = 0x1e;
            revstatues = SendFrameAndWaitReply(1500, data_in, 0x5a, i);
            if (revstatues == 0)
            {
                if (0 == ReaderParams.LanguageFlag)
                    MessageBox.Show("接收数据超时", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show("over time", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            data_out = g_Revbuf;

            if (data_out[0] != 0xaa || data_out[2] != 0x00 || data_out[4] != 0X5B || data_out[5] != 0x1f
                   || data_out[6] != 1)
            {
                ReaderParams.InformationShow(0);
                return;
            }
            cB_STAIPMode.SelectedIndex = data_out[7];
            // Each octet is a byte concatenated as a number, so the boxes show dotted decimal
            // values 0–255 with no leading zeros.
            tB_STAIP.Text = data_out[8] + "." + data_out[9] + "." + data_out[10] + "." + data_out[11];
            tB_STASub.Text = data_out[12] + "." + data_out[13] + "." + data_out[14] + "." + data_out[15];
            tB_STAGateway.Text = data_out[16] + "." + data_out[17] + "." + data_out[18] + "." + data_out[19];
            ReaderParams.InformationShow(1);
        }
        //Set sta parameter
        private void bt_SetSTAPara_Click(object sender, System.EventArgs e)
        {
            // This follows the pattern of the AP setter. Three frames (SSID 0x14, authentication
            // and key 0x18, IP settings 0x1c) go out in order. Each waits for an accepted reply
            // whose byte 5 is the command byte plus one before the next is built.
            UInt16 i = 0;
            int j;
            byte[] data_in = new byte[200];
            byte[] data_out = new byte[500];
            // Unlike the AP SSID frame, this one has no fixed bytes between the command and the
            // text. With an SSID of up to 64 characters, it totals 1 + 64 = 65 bytes.
            data_in[i++] = 0x14;
            // ssid
            byte[] staSsid = System.Text.Encoding.ASCII.GetBytes(tB_STASSID.Text);
            for (j = 0; j < tB_STASSID.TextLength; j++)
            {
                data_in[i++] = staSsid[j];
            }
            for (j = tB_STASSID.TextLength; j < 64; j++)
            {
                data_in[i++] = 0x00;
            }
            int revstatues = SendFrameAndWaitReply(2000, data_in, 0x5a, i);
            if (revstatues == 0)
            {
                if (0 == ReaderParams.LanguageFlag)
                    MessageBox.Show("接收数据超时", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show("over time", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            data_out = g_Revbuf;

            if (data_out[0] != 0xaa || data_out[2] != 0x00 || data_out[4] != 0X5B || data_out[5] != 0x15
                    || data_out[6] != 1)
            {
                ReaderParams.InformationShow(0);
                return;
            }
            // This uses the same layout as the AP key frame: command byte, authentication index,
            // encryption index, then the key padded with zeros to 64 bytes.
            i = 0;
            data_in[i++] = 0x18;
            data_in[i++] = (byte)cB_STAAuth.SelectedIndex; //接入模式
            data_in[i++] = (byte)cB_STAEncry.SelectedIndex;
            // key
            byte[] staSKEY = System.Text.Encoding.ASCII.GetBytes(tB_STAKey.Text);
            for (j = 0; j < tB_STAKey.TextLength; j++)
            {
                data_in[i++] = staSKEY[j];
            }
            for (j = tB_STAKey.TextLength; j < 64; j++)
            {
                data_in[i++] = 0x00;
            }

            revstatues = SendFrameAndWaitReply(2000, data_in, 0x5a, i);
            if (revstatues == 0)
            {
                if (0 == ReaderParams.LanguageFlag)
                    MessageBox.Show("接收数据超时", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show("over time", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            data_out = g_Revbuf;

            if (data_out[0] != 0xaa || data_out[2] != 0x00 || data_out[4] != 0X5B || data_out[5] != 0x19
                    || data_out[6] != 1)
            {
                ReaderParams.InformationShow(0);
                return;
            }
            // The IP mode, address, subnet and gateway are laid out in the same order in which
            // bt_GetSTAPara_Click reads the 0x1e reply.
            i = 0;
            data_in[i++] = 0x1c;
            data_in[i++] = (byte)cB_STAIPMode.SelectedIndex; //网络模式

            string[] ipParts = tB_STAIP.Text.Split('.');
            data_in[i++] = (byte)int.Parse(ipParts[0]);
            data_in[i++] = (byte)int.Parse(ipParts[1]);
            data_in[i++] = (byte)int.Parse(ipParts[2]);
            data_in[i++] = (byte)int.Parse(ipParts[3]);
            ipParts = tB_STASub.Text.Split('.');
            data_in[i++] = (byte)int.Parse(ipParts[0]);
            data_in[i++] = (byte)int.Parse(ipParts[1]);
            data_in[i++] = (byte)int.Parse(ipParts[2]);
            data_in[i++] = (byte)int.Parse(ipParts[3]);
            ipParts = tB_STAGateway.Text.Split('.');
            data_in[i++] = (byte)int.Parse(ipParts[0]);
            data_in[i++] = (byte)int.Parse(ipParts[1]);
            data_in[i++] = (byte)int.Parse(ipParts[2]);
            data_in[i++] = (byte)int.Parse(ipParts[3]);
            // Four trailing zero bytes bring the frame to 1 + 1 + 4 + 4 + 4 + 4 = 18 bytes.
            data_in[i++] = 0;
            data_in[i++] = 0;
            data_in[i++] = 0;
            data_in[i++] = 0;

            revstatues = SendFrameAndWaitReply(2000, data_in, 0x5a, i);
            if (revstatues == 0)
            {
                if (0 == ReaderParams.LanguageFlag)
                    MessageBox.Show("接收数据超时", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show("over time", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            data_out = g_Revbuf;

            if (data_out[0] != 0xaa || data_out[2] != 0x00 || data_out[4] != 0X5B || data_out[5] != 0x1d
                    || data_out[6] != 1)
            {
                ReaderParams.InformationShow(0);
                return;
            }
            ReaderParams.InformationShow(1);
        }
        //Get STA connection status
        private void bt_GetConnStatus_Click(object sender, System.EventArgs e)
        {
            // This sends a single one-byte request. Reply byte 7 becomes the status combo index
            // directly, so the combo's item order must match the status values returned.
            UInt16 i = 0;
            byte[] data_out = new byte[500];
            byte[] data_in = new byte[20];
            data_in[i++] = 0x20;
            int revstatues = SendFrameAndWaitReply(1500, data_in, 0x5a, i);
            if (revstatues == 0)
            {
                if (0 == ReaderParams.LanguageFlag)
                    MessageBox.Show("接收数据超时", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show("over time", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            data_out = g_Revbuf;

            if (data_out[0] != 0xaa || data_out[2] != 0x00 || data_out[4] != 0X5B || data_out[5] != 0x21
                   || data_out[6] != 1)
            {
                ReaderParams.InformationShow(0);
                return;
            }
            cB_STAStatus.SelectedIndex = data_out[7];
            ReaderParams.InformationShow(1);
        }
        //设置RS232-485寻址地址
        private void bt_SetRS485Addr_Click(object sender, System.EventArgs e)
        {
            // This frame is sent with 0x7a as the third argument instead of 0x5a, and the reply
            // check matches byte 4 against 0x7b. Bytes 2 and 5 of the reply are not checked here.
            UInt16 i = 0;
            byte[] data_in = new byte[20];
            byte[] data_out = new byte[500];
            data_in[i++] = 0x14;
            // Zero is raised to 1 and anything above 255 is lowered to 255, with the box rewritten
            // to match, so 300 is sent as 255. A negative number passes both tests, and the byte
            // cast keeps its low 8 bits, so -1 goes out as 255.
            int param = int.Parse(tB_RS485Addr.Text);
            if (param == 0)
            {
                param = 1;
                tB_RS485Addr.Text = "1";
            }
            else if (param > 255)
            {
                param = 255;
                tB_RS485Addr.Text = "255";
            }
            // The frame is 0x14, the address byte, then four zero bytes, 6 bytes in all.
            data_in[i++] = (byte)param;
            data_in[i++] = 0x00;
            data_in[i++] = 0x00;
            data_in[i++] = 0x00;
            data_in[i++] = 0x00;
            int revstatues = SendFrameAndWaitReply(1500, data_in, 0x7a, i);
            if (revstatues == 0)
            {
                if (0 == ReaderParams.LanguageFlag)
                    MessageBox.Show("接收数据超时", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show("over time", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            data_out = g_Revbuf;

            if (data_out[0] != 0xaa || data_out[4] != 0x7b
                    || data_out[6] != 1)
            {
                ReaderParams.InformationShow(0);
                return;
            }
            ReaderParams.InformationShow(1);

        }
        //获取RS232-485寻址地址
        private void bt_GetRS485Addr_Click(object sender, System.EventArgs e)
        {
            UInt16 i = 0;
            byte[] data_in = new byte[20];
            byte[] data_out = new byte[500];

            data_in[i++] = 0x16;
            // The box is cleared before the request, so a timeout or rejected reply leaves it
            // empty. On success, reply byte 7 is shown as a decimal number.
            tB_RS485Addr.Text = "";
            int revstatues = SendFrameAndWaitReply(1500, data_in, 0x7a, i);
            if (revstatues == 0)
            {
                if (0 == ReaderParams.LanguageFlag)
                    MessageBox.Show("接收数据超时", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show("over time", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            data_out = g_Revbuf;

            if (data_out[0] != 0xaa || data_out[4] != 0x7b
                    || data_out[6] != 1)
            {
                ReaderParams.InformationShow(0);
                return;
            }
            tB_RS485Addr.Text = "" + data_out[7];
            ReaderParams.InformationShow(1);
        }
        //设置can总线主机地址
        private void bt_SetCanAddr_Click(object sender, System.EventArgs e)
        {
            // This builds the same 6-byte layout as the RS485 setter (0x14, address, four zeros,
            // sent with 0x7a) with the same 1 to 255 clamping. The only difference in handling is
            // that the reply check here also requires byte 2 to be 0.
            UInt16 i = 0;
            byte[] data_in = new byte[20];
            byte[] data_out = new byte[500];
            data_in[i++] = 0x14;
            int param = int.Parse(tB_CanAddr.Text);
            if (param == 0)
            {
                param = 1;
                tB_CanAddr.Text = "1";
            }
            else if (param > 255)
            {
                param = 255;
                tB_CanAddr.Text = "255";
            }
            data_in[i++] = (byte)param;
            data_in[i++] = 0x00;
            data_in[i++] = 0x00;
            data_in[i++] = 0x00;
            data_in[i++] = 0x00;
            int revstatues = SendFrameAndWaitReply(1500, data_in, 0x7a, i);
            if (revstatues == 0)
            {
                if (0 == ReaderParams.LanguageFlag)
                    MessageBox.Show("接收数据超时", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show("over time", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            data_out = g_Revbuf;

            if (data_out[0] != 0xaa || data_out[2] != 0x00 || data_out[4] != 0x7b
                    || data_out[6] != 1)
            {
                ReaderParams.InformationShow(0);
                return;
            }
            ReaderParams.InformationShow(1);
        }
        //获取can总线主机地址
        private void bt_GetCanAddr_Click(object sender, System.EventArgs e)
        {
            // This sends the same one-byte 0x16 request with 0x7a as the RS485 getter. Here the
            // reply check also requires byte 2 to be 0, and byte 7 fills the CAN address box,
            // which stays empty on any failure.
            UInt16 i = 0;
            byte[] data_in = new byte[20];
            byte[] data_out = new byte[500];
            data_in[i++] = 0x16;
            tB_CanAddr.Text = "";
            int revstatues = SendFrameAndWaitReply(1500, data_in, 0x7a, i);
            if (revstatues == 0)
            {
                if (0 == ReaderParams.LanguageFlag)
                    MessageBox.Show("接收数据超时", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show("over time", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            data_out = g_Revbuf;

            if (data_out[0] != 0xaa || data_out[2] != 0x00 || data_out[4] != 0x7b
                    || data_out[6] != 1)
            {
                ReaderParams.InformationShow(0);
                return;
            }
            tB_CanAddr.Text = "" + data_out[7];
            ReaderParams.InformationShow(1);
        }
    }
}
