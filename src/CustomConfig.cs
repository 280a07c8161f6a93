/*
 * Applies reader settings from a text file that holds one setting per line, and checks each
 * setting by reading it back from the reader. Choosing a file enables the configure button.
 * Clicking it reads all lines and logs each one. ParseCMD maps the label before ":" to a command
 * byte, and SetAndCheck cuts out the value between "{" and the last character and passes it to one
 * Process handler. Each handler parses the value, calls a Set method on mReader, calls the
 * matching Get method, compares the two and logs coloured results through Textadd, returning 1
 * only if all of that passes. The run stops at the first line that does not return 1, and the
 * counter on the form rises only when the run ends on a success.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;



namespace R2000Demo
{
    /// <summary>
    /// 0x10: 功率配置
    /// 0x14: 跳频配置
    /// 0x18: OEM寄存器配置
    /// 0x20: Gen2参数
    /// 0x28: 天线配置
    /// 0x2C: 区域设置
    /// 0x3C: 单端口占空比设置
    /// 0x46: GPIO设置
    /// 0x52: 链路设置
    /// 0x70: EPC+附加数据设置
    /// 0x78: 盘点模式设置
    /// </summary>
    public class CustomConfig : Form
    {
        /// <summary>
        /// Designer container that Dispose releases when it is non-null; InitializeComponent here
        /// does not assign it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // 配置计数
        private int g_count = 0;

        /// <summary>
        /// Each Process handler writes its setting through this one object and then reads it back
        /// through the same object to verify it, so the object lives as long as the form does.
        /// </summary>
        RFIDReader mReader = new RFIDReader();

        /// <summary>
        /// Receives all output through the two Textadd overloads; bt_clean_Click empties it.
        /// </summary>
        private RichTextBox rTB_Info;
        private OpenFileDialog openFileDialog1;
        /// <summary>
        /// Shows the full path of the chosen file. fPathName is copied from it only when a file is
        /// selected, so typing in the box afterwards does not change which file is read.
        /// </summary>
        private TextBox tB_filePath;
        private Button bt_SelectFile;
        /// <summary>
        /// Disabled at start and enabled only after a file is chosen, which keeps bt_config_Click
        /// from calling File.ReadAllLines while fPathName is still null.
        /// </summary>
        private Button bt_config;
        private Button bt_clean;
        /// <summary>
        /// Shows g_count, the number of runs since the form opened that ended in success.
        /// </summary>
        private Label label_CNT;
        // 完整文件名
        private string fName;
        // 完整路径
        private string fPathName;
        private Button bt_export;

        public CustomConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Releases the designer container only on an explicit dispose and only if it exists, then
        /// lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls, starts bt_config disabled, and attaches the three click
        /// handlers and the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.rTB_Info = new System.Windows.Forms.RichTextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tB_filePath = new System.Windows.Forms.TextBox();
            this.bt_SelectFile = new System.Windows.Forms.Button();
            this.bt_config = new System.Windows.Forms.Button();
            this.bt_clean = new System.Windows.Forms.Button();
            this.label_CNT = new System.Windows.Forms.Label();
            this.bt_export = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // rTB_Info
            // 
            this.rTB_Info.Location = new System.Drawing.Point(12, 118);
            this.rTB_Info.Name = "rTB_Info";
            this.rTB_Info.Size = new System.Drawing.Size(567, 196);
            this.rTB_Info.TabIndex = 0;
            this.rTB_Info.Text = "";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // tB_filePath
            // 
            this.tB_filePath.Location = new System.Drawing.Point(12, 33);
            this.tB_filePath.Name = "tB_filePath";
            this.tB_filePath.Size = new System.Drawing.Size(567, 21);
            this.tB_filePath.TabIndex = 1;
            // 
            // bt_SelectFile
            // 
            this.bt_SelectFile.Location = new System.Drawing.Point(12, 71);
            this.bt_SelectFile.Name = "bt_SelectFile";
            this.bt_SelectFile.Size = new System.Drawing.Size(75, 30);
            this.bt_SelectFile.TabIndex = 2;
            this.bt_SelectFile.Text = "选择文件";
            this.bt_SelectFile.UseVisualStyleBackColor = true;
            this.bt_SelectFile.Click += new System.EventHandler(this.bt_SelectFile_Click);
            // 
            // bt_config
            // 
            this.bt_config.Enabled = false;
            this.bt_config.Location = new System.Drawing.Point(135, 71);
            this.bt_config.Name = "bt_config";
            this.bt_config.Size = new System.Drawing.Size(75, 30);
            this.bt_config.TabIndex = 3;
            this.bt_config.Text = "开始配置";
            this.bt_config.UseVisualStyleBackColor = true;
            this.bt_config.Click += new System.EventHandler(this.bt_config_Click);
            // 
            // bt_clean
            // 
            this.bt_clean.Location = new System.Drawing.Point(381, 71);
            this.bt_clean.Name = "bt_clean";
            this.bt_clean.Size = new System.Drawing.Size(75, 30);
            this.bt_clean.TabIndex = 3;
            this.bt_clean.Text = "清    除";
            this.bt_clean.UseVisualStyleBackColor = true;
            this.bt_clean.Click += new System.EventHandler(this.bt_clean_Click);
            // 
            // label_CNT
            // 
            this.label_CNT.AutoSize = true;
            this.label_CNT.Font = new System.Drawing.Font("宋体", 35F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.label_CNT.ForeColor = System.Drawing.Color.Crimson;
            this.label_CNT.Location = new System.Drawing.Point(473, 63);
            this.label_CNT.Name = "label_CNT";
            this.label_CNT.Size = new System.Drawing.Size(45, 47);
            this.label_CNT.TabIndex = 4;
            this.label_CNT.Text = "0";
            // 
            // bt_export
            // 
            this.bt_export.Location = new System.Drawing.Point(258, 71);
            this.bt_export.Name = "bt_export";
            this.bt_export.Size = new System.Drawing.Size(75, 30);
            this.bt_export.TabIndex = 5;
            this.bt_export.Text = "导出配置";
            this.bt_export.UseVisualStyleBackColor = true;
            // 
            // CustomConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(591, 326);
            this.Controls.Add(this.bt_export);
            this.Controls.Add(this.label_CNT);
            this.Controls.Add(this.bt_clean);
            this.Controls.Add(this.bt_config);
            this.Controls.Add(this.bt_SelectFile);
            this.Controls.Add(this.tB_filePath);
            this.Controls.Add(this.rTB_Info);
            this.Name = "CustomConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CustomConfig";
            this.Load += new System.EventHandler(this.CustomConfig_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        /// <summary>
        /// 加字符
        /// </summary>
        /// <param name="str"></param>
        public void Textadd(string str)
        {
            // Focusing the box and placing a zero-length selection after the last character puts
            // the caret at the end, so ScrollToCaret shows the bottom before the new line is
            // appended.
            rTB_Info.Focus();
            rTB_Info.Select(rTB_Info.TextLength, 0); //设置光标的位置到文本尾  
            rTB_Info.ScrollToCaret(); //滚动到控件光标处
            // Each call writes exactly one line ending in CRLF.
            rTB_Info.AppendText(str + "\r\n");
        }

        // add color for char text
        /// <summary>
        /// 加颜色字符
        /// </summary>
        /// <param name="str"></param>
        /// <param name="clr"></param>
        public void Textadd(string str, System.Drawing.Color clr)
        {
            rTB_Info.Focus();
            rTB_Info.Select(rTB_Info.TextLength, 0);  //设置光标的位置到文本尾  
            rTB_Info.ScrollToCaret(); //滚动到控件光标处
            // Setting SelectionColor on the empty selection at the end makes the appended text
            // take that colour. The handlers use red for failures, and green or dark green for
            // passes.
            rTB_Info.SelectionColor = clr;
            rTB_Info.AppendText(str + "\r\n");
        }

        private void bt_SelectFile_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog disables bt_config again, so a run cannot start without a
            // fresh selection.
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                tB_filePath.Text = Path.GetFullPath(openFileDialog1.FileName);
                // fName ends up as the file name with its extension and without its folder, for
                // example "cfg.txt".
                fName = Path.GetFileNameWithoutExtension(openFileDialog1.FileName);
                fName += Path.GetExtension(openFileDialog1.FileName);
                // This is the path bt_config_Click reads on every click.
                fPathName = tB_filePath.Text;
                bt_config.Enabled = true;
            }
            else
            {
                bt_config.Enabled = false;
            }
        }

        private void bt_config_Click(object sender, EventArgs e)
        {
            // The file is read again on each click, so edits saved after it was chosen are picked
            // up. ReadAllLines removes line endings, and this call sits outside any try block, so
            // a file that can no longer be read throws out of this handler.
            string[] lines = File.ReadAllLines(fPathName);        //获取已导入的配置命令
            // If the file has no non-blank line, ret stays -1. Such a file is echoed to the log
            // but is neither counted nor reported as a success.
            int ret = -1;
            for (int i = 0; i < lines.Length; i++)
            {
                // Every line, blank ones included, is echoed before it is parsed, so the messages
                // a handler writes appear directly under the line that caused them.
                Textadd(lines[i]);
                string str = lines[i];
                if (str.Trim().Length == 0)
                    continue;                                    //空行跳过
                byte cmd = ParseCMD(str);                        //解析命令
                ret = SetAndCheck(cmd, str);        //设置并校验，并把解析完成后的内容打印

                // Settings from earlier lines are already written to the reader and stay in place;
                // the lines after the failing one are not tried.
                if (ret != 1)
                {
                    break;
                }
            }
            // Blank lines skip without changing ret, so trailing blank lines do not undo a
            // success. Lines "功率设置:{30,30}" and "" leave ret at 1, and the counter goes from 0 to
            // 1.
            if (ret == 1)
            {
                // The counter rises once per successful run, not once per line.
                g_count++;
                label_CNT.Text = g_count.ToString();
                Textadd("配置成功 + 校验成功！", System.Drawing.Color.DarkGreen);
            }

        }



        /// <summary>
        /// 发射功率配置 0x10
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private int ProcessTxPower(string value)
        {
            // Returns 1 only when parsing, writing and readback all pass. Every other path logs a
            // red message and returns -1, the same contract each Process handler below follows.
            int ret = -1;
            ushort rdPower;
            ushort wrPower;
            try
            {
                // The expected format is "rd,wr" in whole units. Each value is scaled by 100 for
                // the reader, so 30 becomes 3000. A missing comma makes IndexOf return -1, and the
                // Substring throw is reported as a format error.
                rdPower = UInt16.Parse(value.Substring(0, value.IndexOf(",")));
                // The second value is everything after the first comma, so "30,30,5" leaves
                // "30,5", which UInt16.Parse rejects as a format error. Negative numbers are
                // rejected too.
                wrPower = UInt16.Parse(value.Substring(value.IndexOf(",") + 1));
            }
            catch
            {
                Textadd("发射功率设置===>>  格式有误", System.Drawing.Color.Red);
                return ret;
            }
            // power*100 is truncated to ushort. Any value above 655 wraps, and the readback check
            // would then fail.
            int result = mReader.SetTxPower(0, (ushort)(rdPower * 100), (ushort)(wrPower * 100), 1);
            if (result != 1)
            {
                Textadd("发射功率设置===>>  设置失败", System.Drawing.Color.Red);
                return ret;
            }
            else
            {
                Textadd("发射功率设置===>>  设置成功", System.Drawing.Color.Green);
            }
            // The buffers are sized for up to 100 entries. Only the first entry of each is
            // compared, and antNum is ignored.
            ushort[] rdPowers = new ushort[100];
            ushort[] wrPowers = new ushort[100];
            byte antNum = 0;
            mReader.GetTxPower(ref antNum, ref rdPowers, ref wrPowers);
            // With the value "30,27", the check expects 3000 in rdPowers[0] and 2700 in
            // wrPowers[0].
            if (rdPowers[0] == rdPower * 100 && wrPowers[0] == wrPower * 100)
            {
                Textadd("发射功率设置===>>  读取校验成功", System.Drawing.Color.Green);
            }
            else
            {
                Textadd("发射功率设置===>>  读取校验失败", System.Drawing.Color.Red);
                return ret;
            }
            ret = 1;
            return ret;
        }

        // 比较数组内容是否相同
        private bool CompareArrayValue(uint[] arr1, byte cnt1, uint[] arr2, byte cnt2)
        {
            // Different counts fail at once. Otherwise the first cnt1 entries are compared in
            // order, so the same frequencies in another order do not match.
            if (cnt1 != cnt2)
                return false;
            for (int i = 0; i < cnt1; i++)
            {
                if (arr1[i] != arr2[i])
                    return false;
            }
            return true;
        }

        /// <summary>
        /// 跳频内容配置 0x14
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private int ProcessSetFHSS(string value)
        {
            int ret = -1;
            // Holds up to 100 frequencies. A 101st entry throws IndexOutOfRangeException inside
            // the try and is reported as a format error.
            uint[] freq = new uint[100];
            byte cnt = 0;
            try
            {
                // An empty value such as "{}" splits into one empty string, which float.Parse
                // rejects. float.Parse follows the current culture, so the decimal separator must
                // match the system setting.
                string[] str = value.Split(',');//解析出频点
                foreach (string i in str)
                {
                    // Frequencies are given with decimals and stored times 1000. 920.625 becomes
                    // 920625. The product is rounded, since float cannot hold every tenth exactly.
                    freq[cnt++] = (uint)Math.Round(float.Parse(i) * 1000);
                }
            }
            catch
            {
                Textadd("跳频设置===>>  格式有误", System.Drawing.Color.Red);
                return ret;
            }
            // cnt is the number of parsed entries, so only the filled start of the 100-slot array
            // is sent.
            int result = mReader.SetFreqList(cnt, freq, 1);//下发设置命令
            if (result != 1)
            {
                Textadd("跳频设置===>>  设置失败", System.Drawing.Color.Red);
                return ret;
            }
            else
            {
                Textadd("跳频设置===>>  设置成功", System.Drawing.Color.Green);
                uint[] f = new uint[100];
                byte fCnt = 0;
                mReader.GetFreqList(ref fCnt, ref f);
                // The readback must give the same number of frequencies with equal values in the
                // same order.
                if (fCnt == cnt && CompareArrayValue(f, fCnt, freq, cnt))
                {
                    Textadd("跳频设置===>>  读取校验成功", System.Drawing.Color.Green);
                }
                else
                {
                    Textadd("跳频设置===>>  读取校验失败", System.Drawing.Color.Red);
                    return ret;
                }
            }
            ret = 1;
            return ret;
        }

        /// <summary>
        /// 指定偏移量的OEM寄存器配置 0x18
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private int ProcessSetReg(string value)
        {
            int ret = -1;
            uint addr;
            uint val;
            try
            {
                // Expects "0x<addr>,0x<value>" in hex: the code skips two characters before the
                // address and two after the comma. "0x0010,0x0000FFFF" gives addr 0x10 and val
                // 0xFFFF. Without a comma the length becomes -3, Substring throws, and the line is
                // reported as a format error.
                addr = Convert.ToUInt32(value.Substring(2, value.IndexOf(",") - 2), 16);
                val = Convert.ToUInt32(value.Substring(value.IndexOf(",") + 3), 16);
            }
            catch
            {
                Textadd("OEM寄存器设置===>>  格式有误", System.Drawing.Color.Red);
                return ret;
            }
            int result = mReader.WriteReg(1, addr, val);
            if (result != 1)
            {
                Textadd("OEM寄存器设置===>>  设置失败", System.Drawing.Color.Red);
                return ret;
            }
            else
            {
                Textadd("OEM寄存器设置===>>  设置成功", System.Drawing.Color.Green);
                uint v = 0;
                mReader.ReadReg(1, addr, ref v);
                // Passes only if the register reads back exactly the written 32-bit value.
                if (v == val)
                {
                    Textadd("OEM寄存器设置===>>  读取校验成功", System.Drawing.Color.Green);
                }
                else
                {
                    Textadd("OEM寄存器设置===>>  读取校验失败", System.Drawing.Color.Red);
                    return ret;
                }
            }
            ret = 1;
            return ret;
        }

        /// <summary>
        /// Compares only the first cnt entries and does not check lengths, so both arrays must hold
        /// at least cnt bytes or the loop throws.
        /// </summary>
        private bool CompareByteArrayValue(byte[] arr1, byte[] arr2, byte cnt)
        {
            for (int i = 0; i < cnt; i++)
            {
                if (arr1[i] != arr2[i])
                    return false;
            }
            return true;
        }

        // Gen2参数配置 0x20
        private int ProcessSetGen2(string value)
        {
            int ret = -1;
            // Eight bytes are sent, but only the first four come from the text; bytes 4 to 7 stay
            // 0.
            byte[] arry = new byte[8];
            try
            {
                string[] arrValue = value.Split(',');
                // Each field is hex, so "0A,01,02,03" fills 0x0A, 0x01, 0x02, 0x03. Fewer than
                // four fields throws IndexOutOfRangeException, reported as a format error, and
                // fields after the fourth are ignored.
                for (int i = 0; i < 4; i++)
                {
                    arry[i] = Convert.ToByte(arrValue[i], 16);
                }
            }
            catch
            {
                Textadd("Gen2设置===>>  格式有误", System.Drawing.Color.Red);
                return ret;
            }
            int result = mReader.SetGen2Para(arry, 1);
            if (result != 1)
            {
                Textadd("Gen2设置===>>  设置失败", System.Drawing.Color.Red);
                return ret;
            }
            else
            {
                Textadd("Gen2设置===>>  设置成功", System.Drawing.Color.Green);
                byte[] get = new byte[8];
                mReader.GetGen2Para(ref get);
                // All eight bytes are compared, so the check passes only if the reader also
                // reports zeros in the last four.
                if (CompareByteArrayValue(get, arry, 8))
                {
                    Textadd("Gen2设置===>>  读取校验成功", System.Drawing.Color.Green);
                }
                else
                {
                    Textadd("Gen2设置===>>  读取校验失败", System.Drawing.Color.Red);
                    return ret;
                }
            }
            ret = 1;
            return ret;
        }

        /// <summary>
        /// 天线配置 0x28
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private int ProcessSetAntenna(string value)
        {
            int ret = -1;
            // Entry n-1 holds the single bit for antenna n, so the text lists antennas by their
            // 1-based numbers.
            ulong[] antList = {
                0x0001000000000000, 0x0002000000000000, 0x0004000000000000, 0x0008000000000000,
                0x0010000000000000, 0x0020000000000000, 0x0040000000000000, 0x0080000000000000,
                0x0100000000000000, 0x0200000000000000, 0x0400000000000000, 0x0800000000000000,
                0x1000000000000000, 0x2000000000000000, 0x4000000000000000, 0x8000000000000000,
                0x0000010000000000, 0x0000020000000000, 0x0000040000000000, 0x0000080000000000,
                0x0000100000000000, 0x0000200000000000, 0x0000400000000000, 0x0000800000000000,
                0x0000000100000000, 0x0000000200000000, 0x0000000400000000, 0x0000000800000000,
                0x0000001000000000, 0x0000002000000000, 0x0000004000000000, 0x0000008000000000,
                0x0000000001000000, 0x0000000002000000, 0x0000000004000000, 0x0000000008000000,
                0x0000000010000000, 0x0000000020000000, 0x0000000040000000, 0x0000000080000000,
                0x0000000000010000, 0x0000000000020000, 0x0000000000040000, 0x0000000000080000,
                0x0000000000100000, 0x0000000000200000, 0x0000000000400000, 0x0000000000800000,
                0x0000000000000100, 0x0000000000000200, 0x0000000000000400, 0x0000000000000800,
                0x0000000000001000, 0x0000000000002000, 0x0000000000004000, 0x0000000000008000,
                0x0000000000000001, 0x0000000000000002, 0x0000000000000004, 0x0000000000000008,
                0x0000000000000010, 0x0000000000000020, 0x0000000000000040, 0x0000000000000080 };
            ulong port0Ant = 0;
            // Nothing from the text goes into this second mask, so it is always sent as 0.
            ulong port1Ant = 0;
            try//解析命令--根据天线的顺序，通过下标访问数组直接进行天线的配置。
            {
                // "1,2" ORs entries 0 and 1 into 0x0003000000000000. A number of 0 or above 64
                // indexes outside the table and throws, and so does non-numeric text; both are
                // reported as a format error. A repeated number sets the same bit again and
                // changes nothing.
                foreach (string s in value.Split(','))
                {
                    int index = int.Parse(s) - 1;
                    port0Ant |= antList[index];
                }
            }
            catch
            {
                Textadd("天线设置===>>  格式有误", System.Drawing.Color.Red);
                return ret;
            }
            int result = mReader.SetAntenna(port0Ant, port1Ant, 1);//配置天线
            if (result != 1)
            {
                Textadd("天线设置===>>  设置失败", System.Drawing.Color.Red);
                return ret;
            }
            else
            {
                Textadd("天线设置===>>  设置成功", System.Drawing.Color.Green);
                ulong port0 = 0;
                ulong port1 = 0;
                mReader.GetAntenna(ref port0, ref port1);
                // Only the first port mask is compared after readback; port1 is read but not
                // checked.
                if (port0 == port0Ant)
                {
                    Textadd("天线设置===>>  读取校验成功", System.Drawing.Color.Green);
                }
                else
                {
                    Textadd("天线设置===>>  读取校验失败", System.Drawing.Color.Red);
                    return ret;
                }
            }
            ret = 1;
            return ret;
        }

        /// <summary>
        /// 单端口盘点等待时间配置 0x3C
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private int ProcessSetDutyCycle(string value)
        {
            int ret = -1;
            ushort workTime;
            ushort idleTime;
            try
            {
                // The value is "workTime,idleTime" in decimal ushort. Both are compared exactly
                // after readback.
                workTime = ushort.Parse(value.Substring(0, value.IndexOf(",")));
                idleTime = ushort.Parse(value.Substring(value.IndexOf(",") + 1));
            }
            catch
            {
                Textadd("占空比设置===>>  格式有误", System.Drawing.Color.Red);
                return ret;
            }
            int result = mReader.SetSinglePortDutyCycle(workTime, idleTime, 1);
            if (result != 1)
            {
                Textadd("占空比设置===>>  设置失败", System.Drawing.Color.Red);
                return ret;
            }
            else
            {
                Textadd("占空比设置===>>  设置成功", System.Drawing.Color.Green);
                ushort t = 0;
                ushort ot = 0;
                mReader.GetSinglePortDutyCycle(ref t, ref ot);
                // "100,50" passes only if the reader returns 100 and 50.
                if (t == workTime && ot == idleTime)
                {
                    Textadd("占空比设置===>>  读取校验成功", System.Drawing.Color.Green);
                }
                else
                {
                    Textadd("占空比设置===>>  读取校验失败", System.Drawing.Color.Red);
                    return ret;
                }
            }
            ret = 1;
            return ret;
        }

        /// <summary>
        /// 区域配置项 0x2C
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private int ProcessSetRegion(string value)
        {
            int ret = -1;
            byte regionCode = 0;
            try
            {
                // Matching is exact and case-sensitive: "China1" works, but "china1" falls to
                // default.
                switch (value)
                {
                    case "China1":
                        regionCode = 0x01;
                        break;
                    case "China2":
                        regionCode = 0x02;
                        break;
                    case "Europe":
                        regionCode = 0x04;
                        break;
                    case "USA":
                        regionCode = 0x08;
                        break;
                    case "Korea":
                        regionCode = 0x16;
                        break;
                    case "Japan":
                        regionCode = 0x32;
                        break;
                    case "BRAZIL":
                        regionCode = 0x33;//51
                        break;
                    case "WR1":
                        regionCode = 0x34;//52
                        break;
                    case "SOUTHAFRICA":
                        regionCode = 0x35;//53
                        break;
                    case "VIETNAM":
                        regionCode = 0x36;//54
                        break;
                    case "INDIA":
                        regionCode = 0x37;//55
                        break;
                    case "TAIWAN":
                        regionCode = 0x38;//56
                        break;
                    case "CHILE":
                        regionCode = 0x39;//57
                        break;
                    case "URUGUAY":
                        regionCode = 0x3a;//58
                        break;
                    case "AUSTRALIA":
                        regionCode = 0x3b;//59
                        break;
                    case "NEWZEALAND":
                        regionCode = 0x3c;//60
                        break;
                    case "Europe2":
                        regionCode = 0x3d;//61
                    break;
                    default:
                        // An unknown name returns here before any reader call is made.
                        Textadd("区域设置===>>  格式有误", System.Drawing.Color.Red);
                        return ret;
                }
            }
            catch
            {
                Textadd("区域设置===>>  格式有误", System.Drawing.Color.Red);
                return ret;
            }
            int result = mReader.SetRegion(regionCode, 1);
            if (result != 1)
            {
                Textadd("区域设置===>>  设置失败", System.Drawing.Color.Red);
                return ret;
            }
            else
            {
                Textadd("区域设置===>>  设置成功", System.Drawing.Color.Green);
                byte region = 0;
                mReader.GetRegion(ref region);
                // Passes only if the reader reports back the same code byte that was sent.
                if (region == regionCode)
                {
                    Textadd("区域设置===>>  读取校验成功", System.Drawing.Color.Green);
                }
                else
                {
                    Textadd("区域设置===>>  读取校验失败", System.Drawing.Color.Red);
                    return ret;
                }
            }
            ret = 1;
            return ret;
        }

        // 配置GPIO 0x46
        private int ProcessSetGPIO(string value)
        {

            int ret = -1;
            ushort mask = 0;
            ushort dat = 0;
            try
            {
                string[] get = value.Split(',');
                // Both fields are hex, so "00FF,0001" gives mask 0x00FF and dat 0x0001. A missing
                // second field throws and is reported as a format error.
                mask = Convert.ToUInt16(get[0], 16);
                dat = Convert.ToUInt16(get[1], 16);
            }
            catch
            {
                Textadd("GPIO设置===>>  格式有误", System.Drawing.Color.Red);
                return ret;
            }
            int result = mReader.SetGPIOValue(mask, dat, 1);
            if (result != 1)
            {
                Textadd("GPIO设置===>>  设置失败", System.Drawing.Color.Red);
                return ret;
            }
            else
            {
                Textadd("GPIO设置===>>  设置成功", System.Drawing.Color.Green);
                ushort r = 0;
                // GetGPIOValue overwrites mask through its ref parameter.
                mReader.GetGPIOValue(ref mask, ref r);
                // Only the read data is compared, and it must equal dat in all 16 bits, not only
                // in the bits set in the mask.
                if (r == dat)
                {
                    Textadd("GPIO设置===>>  读取校验成功", System.Drawing.Color.Green);
                }
                else
                {
                    Textadd("GPIO设置===>>  读取校验失败", System.Drawing.Color.Red);
                    return ret;
                }
            }
            ret = 1;
            return ret;
        }

        /// <summary>
        /// 链路设置 0x52
        ///========DSB_ASK /FM0/ 40 KHz
        ///========PR _ASK /Miller4/ 250KHz
        ///========PR _ASK /Miller4/ 300KHz
        ///========DSB_ASK /FM0/ 400KHz
        ///========PR_ASK /Miller2/ 250KHz
        ///========PR_ASK /FM0/ 250KHz
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private int ProcessSetRFLink(string value)
        {
            int ret = -1;
            byte mode = 0;

            try
            {
                // The text must match one of these labels exactly, spaces included. "PR _ASK",
                // with a space before the underscore, is not the same label as "PR_ASK". mode is
                // the label's position in the list, from 0 to 5.
                switch (value)
                {
                    case "DSB_ASK /FM0/ 40 KHz":
                        mode = 0;
                        break;
                    case "PR _ASK /Miller4/ 250KHz":
                        mode = 1;
                        break;
                    case "PR _ASK /Miller4/ 300KHz":
                        mode = 2;
                        break;
                    case "DSB_ASK /FM0/ 400KHz":
                        mode = 3;
                        break;
                    case "PR_ASK /Miller2/ 250KHz":
                        mode = 4;
                        break;
                    case "PR_ASK /FM0/ 250KHz":
                        mode = 5;
                        break;
                    default:
                        Textadd("链路设置===>>  格式有误", System.Drawing.Color.Red);
                        return ret;
                }
            }
            catch
            {
                Textadd("链路设置===>>  格式有误", System.Drawing.Color.Red);
                return ret;
            }
            int result = mReader.SetRFLinkCombination(mode, 1);
            if (result != 1)
            {
                Textadd("链路设置===>>  设置失败", System.Drawing.Color.Red);
                return ret;
            }
            else
            {
                Textadd("链路设置===>>  设置成功", System.Drawing.Color.Green);
                byte m = 0;
                mReader.GetRFLinkCombination(ref m);
                // Passes only if the reader reports back the same mode number.
                if (m == mode)
                {
                    Textadd("链路设置===>>  读取校验成功", System.Drawing.Color.Green);
                }
                else
                {
                    Textadd("链路设置===>>  读取校验失败", System.Drawing.Color.Red);
                    return ret;
                }
            }
            ret = 1;
            return ret;
        }

        /// <summary>
        /// EPC+附加数据一起返回 0x70
        /// 0=EPC
        /// 1=EPC+TID
        /// 2=EPC+USR
        /// 3=EPC+TID+USR
        /// 4=EPC+TID+RFU
        /// 5=EPC+RFU
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private int ProcessSetEPCAndOtherDataTogether(string value)
        {
            int ret = -1;
            byte model = 0;
            byte tid = 0;
            byte usr = 0;

            try
            {
                string[] temp = value.Split(',');
                // Expects "mode,tid,usr". tid and usr are decimal bytes parsed before the mode
                // name is checked, so "EPC,300,0" fails in Byte.Parse. Fewer than three fields
                // throws IndexOutOfRangeException; both cases are reported as a format error.
                tid = Byte.Parse(temp[1]);
                usr = Byte.Parse(temp[2]);
                // model follows the numbering in the summary, for example "EPC+TID+USR" gives 3.
                switch (temp[0])
                {
                    case "EPC":
                        model = 0;
                        break;
                    case "EPC+TID":
                        model = 1;
                        break;
                    case "EPC+USR":
                        model = 2;
                        break;
                    case "EPC+TID+USR":
                        model = 3;
                        break;
                    case "EPC+TID+RFU":
                        model = 4;
                        break;
                    case "EPC+RFU":
                        model = 5;
                        break;
                    default:
                        Textadd("数据上报模式设置===>>  格式有误", System.Drawing.Color.Red);
                        return ret;
                }
            }
            catch
            {
                Textadd("数据上报模式设置===>>  格式有误", System.Drawing.Color.Red);
                return ret;
            }
            int result = mReader.SetEPCAndAdditionalMemoryData(model, tid, usr, 1);
            if (result != 1)
            {
                Textadd("数据上报模式设置===>>  设置失败", System.Drawing.Color.Red);
                return ret;
            }
            else
            {
                Textadd("数据上报模式设置===>>  设置成功", System.Drawing.Color.Green);
                byte m = 0;
                byte t = 0;
                byte u = 0;
                mReader.GetEPCAndAdditionalMemoryData(ref m, ref t, ref u);
                // All three values read back must equal the ones sent.
                if (m == model && t == tid && u == usr)
                {
                    Textadd("数据上报模式设置===>>  读取校验成功", System.Drawing.Color.Green);
                }
                else
                {
                    Textadd("数据上报模式设置===>>  读取校验失败", System.Drawing.Color.Red);
                    return ret;
                }
            }
            ret = 1;
            return ret;
        }

        /// <summary>
        /// 盘点模式设置 0x78
        /// 模式1：多标签模式------
        /// 模式2：快速读取模式------
        /// 模式3：超低功耗模式------
        /// 模式4：测试模式------
        /// 模式5：自适应模式（推荐模式）------
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private int ProcessSetInventoryMode(string value)
        {
            int ret = -1;
            byte model = 0;
            try
            {
                // The labels use full-width colons, which ParseCMD's search for an ASCII ":" does
                // not catch, so they stay intact in the value. Mode 5 must end in ASCII
                // parentheses to match. model is the mode number minus 1, so "模式3：超低功耗模式" sends 2.
                switch (value)
                {
                    case "模式1：多标签模式":
                        model = 0;
                        break;
                    case "模式2：快速读取模式":
                        model = 1;
                        break;
                    case "模式3：超低功耗模式":
                        model = 2;
                        break;
                    case "模式4：测试模式":
                        model = 3;
                        break;
                    case "模式5：自适应模式(推荐模式)":
                        model = 4;
                        break;
                    default:
                        Textadd("盘点模式设置===>>  格式有误", System.Drawing.Color.Red);
                        return ret;
                }
            }
            catch
            {
                Textadd("盘点模式设置===>>  格式有误", System.Drawing.Color.Red);
                return ret;
            }
            int result = mReader.SetInventoryMode(model, 1);
            if (result != 1)
            {
                Textadd("盘点模式设置===>>  设置失败", System.Drawing.Color.Red);
                return ret;
            }
            else
            {
                Textadd("盘点模式设置===>>  设置成功", System.Drawing.Color.Green);
                byte m = 0;
                mReader.GetInventoryMode(ref m);
                // Passes only if the reader reports back the same mode index.
                if (m == model)
                {
                    Textadd("盘点模式设置===>>  读取校验成功", System.Drawing.Color.Green);
                }
                else
                {
                    Textadd("盘点模式设置===>>  读取校验失败", System.Drawing.Color.Red);
                    return ret;
                }
            }
            ret = 1;
            return ret;
        }

        private int SetAndCheck(byte cmd, string value)//--------配置参数
        {
            int ret = -1;
            try
            {
                // The value is the text after the first "{" with its last character dropped.
                // "功率设置:{30,30}" gives "30,30". If a line has no "{", IndexOf returns -1 and the
                // whole line is kept. If the text is empty, Substring throws and the line fails.
                string str = value.Substring(value.IndexOf("{") + 1);
                // Dropping the last character assumes the line ends in "}". "区域设置:{USA} " loses
                // the space instead, leaving "USA}", which matches no region.
                str = str.Substring(0, str.Length - 1);
                // Each case returns the handler's -1 at once, so bt_config_Click sees the failure
                // directly. A command byte of 0 lands in default.
                switch (cmd)
                {
                    case 0x10:
                        ret = ProcessTxPower(str);
                        if (ret != 1)
                            return ret;
                        break;
                    case 0x14:
                        ret = ProcessSetFHSS(str);
                        if (ret != 1)
                            return ret;
                        break;
                    case 0x18:
                        ret = ProcessSetReg(str);
                        if (ret != 1)
                            return ret;
                        break;
                    case 0x20:
                        ret = ProcessSetGen2(str);
                        if (ret != 1)
                            return ret;
                        break;
                    case 0x28:
                        ret = ProcessSetAntenna(str);
                        if (ret != 1)
                            return ret;
                        break;
                    case 0x2C:
                        ret = ProcessSetRegion(str);
                        if (ret != 1)
                            return ret;
                        break;
                    case 0x3C:
                        ret = ProcessSetDutyCycle(str);
                        if (ret != 1)
                            return ret;
                        break;
                    case 0x46:
                        ret = ProcessSetGPIO(str);
                        if (ret != 1)
                            return ret;
                        break;
                    case 0x52:
                        ret = ProcessSetRFLink(str);
                        if (ret != 1)
                            return ret;
                        break;
                    case 0x70:
                        ret = ProcessSetEPCAndOtherDataTogether(str);
                        if (ret != 1)
                            return ret;
                        break;
                    case 0x78:
                        ret = ProcessSetInventoryMode(str);
                        if (ret != 1)
                            return ret;
                        break;
                    default:
                        return ret;
                }
            }
            catch
            {
                // Catches the Substring failure on an empty value and any exception from a
                // handler's reader calls, and turns both into -1 without writing to the log.
                return ret;
            }

            // Only a handler that returned 1 gets here. An exception, and a command byte of 0 from
            // an unrecognised label, fail the line.
            ret = 1;
            return ret;
        }

        /// <summary>
        /// Maps the label before the first ":" to a command byte. An unknown label or a line with
        /// no ":" yields 0, which SetAndCheck fails. The caller skips blank lines.
        /// </summary>
        private byte ParseCMD(string value)
        {
            byte cmd = 0;

            try
            {
                // The label is everything before the first ASCII ":" and is compared exactly, so a
                // leading space or a full-width "：" gives 0. "天线设置:{1,2}" gives "天线设置" and so
                // 0x28.
                string valueCMD = value.Substring(0, value.IndexOf(":"));

                switch (valueCMD)
                {

                    case "功率设置":
                        cmd = 0x10;
                        break;
                    case "跳频设置":
                        cmd = 0x14;
                        break;
                    case "OEM寄存器设置":
                        cmd = 0x18;
                        break;
                    case "Gen2设置":
                        cmd = 0x20;
                        break;
                    case "天线设置":
                        cmd = 0x28;
                        break;
                    case "区域设置":
                        cmd = 0x2C;
                        break;
                    case "占空比设置":
                        cmd = 0x3C;
                        break;
                    case "GPIO设置":
                        cmd = 0x46;
                        break;
                    case "链路设置":
                        cmd = 0x52;
                        break;
                    case "数据上报模式设置":
                        cmd = 0x70;
                        break;
                    case "盘点模式设置":
                        cmd = 0x78;
                        break;
                    default:
                        break;
                }
            }
            catch
            {
            }
            return cmd;
        }



        private void bt_clean_Click(object sender, EventArgs e)
        {
            // Clears only the log; g_count, the counter label and the chosen file stay as they
            // were.
            rTB_Info.Text = "";
        }

        /// <summary>
        /// Attached to Load in InitializeComponent and does nothing, so the form opens with an
        /// empty log and a count of 0.
        /// </summary>
        private void CustomConfig_Load(object sender, EventArgs e)
        {
        }
    }
}
