/*
 * Writes sequential IDs into the EPC bank of RFID tags through an RFIDReader and reads each tag
 * back to check the write. The auto-write button validates the length, prefix and start value,
 * stores them in the form's fields and starts a 900 ms timer. Each tick inventories one tag and
 * skips it if its EPC equals the last one written; otherwise it builds the new EPC with
 * ConvertToBytes, writes it with writeEPC and, if a second inventory matches, advances the counter
 * by the step and pulses the reader's GPIO. The manual-write button runs the same read, build,
 * write and verify sequence once, starting from the start value on every click.
 */
namespace R2000Demo
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using System.Threading;       //添加线程的using

    /// <summary>
    /// 写卡窗口类
    /// </summary>
    public class WriteTag : Form
    {
        #region 窗口和控件的声明
        private GroupBox groupBox1;
        private Button bt_manualwrite;
        /// <summary>
        /// Drives auto-write; its interval is 900 ms, and it is switched by the auto-write button,
        /// by each tick, by manual write and by closing the form.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private Button bt_autowrite;
        private Label label30;
        private Label label33;
        private TextBox textBox1;
        private Label label35;
        private TextBox textBox2;
        private Label label34;
        private TextBox textBox3;
        private Label label37;
        private TextBox textBox5;
        private Label label36;
        private TextBox textBox4;
        private Label label32;
        private Label label31;
        /// <summary>
        /// When checked, the start value is parsed as hex and ConvertToBytes packs the counter as
        /// plain binary bytes; unchecked, it is parsed as decimal and packed as BCD digits.
        /// </summary>
        private CheckBox cB_HexFlag;
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        /// <summary>
        /// Its text doubles as the success tally: each verified auto-write parses it, adds one and
        /// writes it back, and starting auto-write resets it to 0.
        /// </summary>
        private Label label_WriteSucCnt;
        #endregion


        #region 配置变量声明
        /// <summary>
        /// Re-read from textBox1 on every button click.
        /// </summary>
        UInt32 startepcID = 0;                      //ID初始值
        /// <summary>
        /// Next ID to write; set from startepcID on each click and raised by g_step only after a
        /// verified write, so a failed write or failed check retries the same ID.
        /// </summary>
        UInt32 g_nowepcID = 0;
        /// <summary>
        /// Counted in hex digits, not bytes; the buttons round it up to a multiple of 4 so it fills
        /// whole 16-bit words, e.g. 24 digits = 6 words = 12 bytes.
        /// </summary>
        UInt16 epcLength;                           //EPC数据长度
        /// <summary>
        /// Hex string of the last EPC that passed verification; the timer skips a tag whose
        /// inventoried EPC equals it, so a tag left on the antenna is not written again with the
        /// next ID.
        /// </summary>
        private string g_lastEPCID = null;
        /// <summary>
        /// Added to g_nowepcID after each verified write; textBox5 takes one decimal digit, so it
        /// is 0 to 9, and 0 keeps writing the same ID.
        /// </summary>
        UInt32 g_step = 0;
        /// <summary>
        /// The one reader object that every inventory, write and GPIO call here goes through.
        /// </summary>
        private RFIDReader mReader = new RFIDReader();
        #endregion
        #region dispose()

        /// <summary>
        /// 释放,clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        ///释放占用的资源
        protected override void Dispose(bool disposing)
        {
            // timer1 was created with this container, so it is released here when disposing is
            // true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region 窗口控件的定义
        /// <summary>
        /// Creates and places the controls and wires their events; the default texts give start
        /// value 1, length 24, prefix E20520 and step 1, and textBox3 accepts at most two digits.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label_WriteSucCnt = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cB_HexFlag = new System.Windows.Forms.CheckBox();
            this.bt_manualwrite = new System.Windows.Forms.Button();
            this.bt_autowrite = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(182, 92);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(41, 12);
            this.label33.TabIndex = 13;
            this.label33.Text = "前缀：";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(28, 92);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(53, 12);
            this.label32.TabIndex = 14;
            this.label32.Text = "ID长度：";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(28, 122);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(53, 12);
            this.label36.TabIndex = 15;
            this.label36.Text = "自增量：";
            // 
            // label37
            // 
            this.label37.AllowDrop = true;
            this.label37.ForeColor = System.Drawing.Color.Red;
            this.label37.Location = new System.Drawing.Point(28, 151);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(288, 32);
            this.label37.TabIndex = 16;
            this.label37.Text = "（ID长度必须为4的整数倍，如4、8、12  ……）";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(104, 89);
            this.textBox3.MaxLength = 2;
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(42, 21);
            this.textBox3.TabIndex = 7;
            this.textBox3.Text = "24";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(104, 27);
            this.textBox1.MaxLength = 24;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(212, 21);
            this.textBox1.TabIndex = 8;
            this.textBox1.Text = "1";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(237, 89);
            this.textBox4.MaxLength = 20;
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(79, 21);
            this.textBox4.TabIndex = 6;
            this.textBox4.Text = "E20520";
            this.textBox4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox4_KeyPress);
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(104, 119);
            this.textBox5.MaxLength = 1;
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(42, 21);
            this.textBox5.TabIndex = 5;
            this.textBox5.Text="1";
            this.textBox5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox5_KeyPress);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(28, 30);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(53, 12);
            this.label30.TabIndex = 4;
            this.label30.Text = "起始值：";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(28, 62);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(53, 12);
            this.label31.TabIndex = 10;
            this.label31.Text = "终止值：";
            // 
            // textBox2
            // 
            this.textBox2.Enabled = false;
            this.textBox2.Location = new System.Drawing.Point(104, 59);
            this.textBox2.MaxLength = 24;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(212, 21);
            this.textBox2.TabIndex = 9;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("宋体", 11.5F);
            this.label34.Location = new System.Drawing.Point(28, 240);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(88, 16);
            this.label34.TabIndex = 11;
            this.label34.Text = "写卡结果：";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("宋体", 11.5F);
            this.label35.Location = new System.Drawing.Point(28, 270);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(88, 16);
            this.label35.TabIndex = 12;
            this.label35.Text = "读取校验：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label_WriteSucCnt);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cB_HexFlag);
            this.groupBox1.Controls.Add(this.bt_manualwrite);
            this.groupBox1.Controls.Add(this.bt_autowrite);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.textBox2);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.textBox3);
            this.groupBox1.Controls.Add(this.label37);
            this.groupBox1.Controls.Add(this.textBox5);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.textBox4);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.label31);

            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(360, 338);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label_WriteSucCnt
            // 
            this.label_WriteSucCnt.AutoSize = true;
            this.label_WriteSucCnt.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_WriteSucCnt.ForeColor = System.Drawing.Color.Red;
            this.label_WriteSucCnt.Location = new System.Drawing.Point(164, 303);
            this.label_WriteSucCnt.Name = "label_WriteSucCnt";
            this.label_WriteSucCnt.Size = new System.Drawing.Size(22, 24);
            this.label_WriteSucCnt.TabIndex = 19;
            this.label_WriteSucCnt.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(28, 303);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 24);
            this.label1.TabIndex = 19;
            this.label1.Text = "成功次数：";
            // 
            // cB_HexFlag
            // 
            this.cB_HexFlag.AutoSize = true;
            this.cB_HexFlag.Location = new System.Drawing.Point(184, 121);
            this.cB_HexFlag.Name = "cB_HexFlag";
            this.cB_HexFlag.Size = new System.Drawing.Size(42, 16);
            this.cB_HexFlag.TabIndex = 18;
            this.cB_HexFlag.Text = "Hex";
            this.cB_HexFlag.UseVisualStyleBackColor = true;
            // 
            // bt_manualwrite
            // 
            this.bt_manualwrite.AccessibleDescription = "";
            this.bt_manualwrite.Location = new System.Drawing.Point(216, 198);
            this.bt_manualwrite.Name = "bt_manualwrite";
            this.bt_manualwrite.Size = new System.Drawing.Size(100, 21);
            this.bt_manualwrite.TabIndex = 17;
            this.bt_manualwrite.Text = "手动写卡";
            this.bt_manualwrite.UseVisualStyleBackColor = true;
            this.bt_manualwrite.Click += new System.EventHandler(this.bt_manualwrite_Click);
            // 
            // bt_autowrite
            // 
            this.bt_autowrite.AccessibleDescription = "";
            this.bt_autowrite.Location = new System.Drawing.Point(28, 198);
            this.bt_autowrite.Name = "bt_autowrite";
            this.bt_autowrite.Size = new System.Drawing.Size(100, 21);
            this.bt_autowrite.TabIndex = 17;
            this.bt_autowrite.Text = "自动写卡";
            this.bt_autowrite.UseVisualStyleBackColor = true;
            this.bt_autowrite.Click += new System.EventHandler(this.bt_autowrite_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 900;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // WriteTag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 362);
            this.Controls.Add(this.groupBox1);
            this.Name = "WriteTag";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "WriteTag";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WriteTag_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region 窗口构造函数
        ///构造函数
        public WriteTag()
        {
            // Must run first, because the language switch below overwrites texts on the controls
            // it creates.
            this.InitializeComponent();
            // The button texts set here are the exact strings bt_autowrite_Click compares against
            // to choose between start and stop, so both places must stay in step.
            if (ReaderParams.LanguageFlag == 0)
            {
                this.Text = "发卡功能";
                label30.Text = "起始值：";
                label31.Text = "终止值：";
                label32.Text = "ID长度：";
                label33.Text = "前缀：";
                label36.Text = "自增量：";
                label37.Text = "（ID长度必须为4的整数倍，如4、8、12  ……）";
                bt_autowrite.Text = "自动写卡";
                bt_manualwrite.Text = "手动写卡";
                label34.Text = "写卡结果：";
                label35.Text = "读取校验：";
                label1.Text = "成功次数：";
            }
            else
            {
                this.Text = "Write Tag";
                label30.Text = "StartID：";
                label31.Text = "StopID：";
                label32.Text = "ID Length：";
                label33.Text = "Prefix：";
                label36.Text = "step：";
                label37.Text = "（ID Length must be an integral multiple of 4，for example 4、8、12  ……）";
                bt_autowrite.Text = "Auto Write";
                bt_manualwrite.Text = "Manual Write";
                label34.Text = "Write result：";
                label35.Text = "Read verification：";
                label1.Text = "Success：";

            }
        }
        #endregion
        /// 定时器超时的处理
        /// 执行写卡
        private void timer1_Tick(object sender, EventArgs e)
        {
            // epcID receives the PC word followed by the new ID; epc receives the EPC read from
            // the tag; both start zeroed.
            Byte[] epcID = new Byte[100];
            Byte[] epc = new Byte[100];
            string card_id = "";
            ushort pc = 0;
            // Stopped during the tick so the 900 ms interval restarts only after the blocking
            // reads, write and beep finish; every exit path below turns it back on.
            timer1.Enabled = false;
            // Reset each tick so the Success! appended below does not pile up across tags.
            if (ReaderParams.LanguageFlag == 0)
            {
                label34.Text = "写卡结果：";

            }
            else
            {
                label34.Text = "Write result：";
            }

            //读取编号
            if (1 == inventoryOnce(ref pc, epc))
            {
                // The top five bits of the PC word give the EPC length in 16-bit words, so
                // shifting right by 11 leaves that word count; each word is two bytes, hence
                // (pc >> 11) * 2 hex pairs. For example, PC 0x3000 gives 6 words, which is 12 bytes
                // or 24 hex digits. pc itself stays whole for ConvertToBytes.
                for (int i = 0; i < (pc >> 11) * 2; i++)
                {
                    card_id += epc[i].ToString("X2");
                }
            }
            else
            {
                // No tag answered, so the next tick tries again.
                timer1.Enabled = true;
                return;
            }
            // The tag in the field already carries the last verified ID, so it is left alone until
            // a different tag appears.
            if (card_id == g_lastEPCID)
            {

                timer1.Enabled = true;
                return;
            }
            //根据界面参数组织写卡数据
            ConvertToBytes(textBox4.Text, g_nowepcID, epcLength, epcID, pc);
            //写卡数据
            if (1 == writeEPC(epcID, (UInt16)(epcLength / 4 + 1)))
            {
                // Reached when writeEPC accepted epcLength / 4 + 1 words, the ID words plus the
                // PC: 24 digits gives 7 words, the 14 bytes epcID[0..13]. A failed write shows
                // nothing and the same ID is tried next tick.
                label34.Text += "Success!";

                //读标签验证
                card_id = "";
                // Keeps bytes from the first read out of IsByteEquals, which compares 98 bytes,
                // well past the EPC itself.
                Array.Clear(epc, 0, epc.Length);
                if (1 == inventoryOnce(ref pc, epc))
                {
                    // Only a matching read-back counts: g_lastEPCID, the counter and the tally
                    // change only in this branch, so a mismatch retries the same ID on a later
                    // tick.
                    if (IsByteEquals(epcID, epc))
                    {
                        // The second read's PC carries the length the tag now reports, so its top
                        // five bits give the word count for the hex string.
                        pc = (ushort)(pc >> 11);
                        for (int i = 0; i < pc * 2; i++)
                        {
                            card_id += epc[i].ToString("X2");
                        }
                        if (ReaderParams.LanguageFlag == 0)
                        {
                            label35.Text = "读取校验：";
                            label35.Text += card_id;
                        }
                        else
                        {
                            label35.Text = "Read verification：";
                            label35.Text += card_id;
                        }
                        g_lastEPCID = card_id;
                        //计数+1
                        g_nowepcID = g_nowepcID + g_step;

                        // One LED blink and one beep; the result is ignored, and its 100 ms sleep
                        // runs on this UI thread.
                        BlinkLEDAndBeep(1, 1);

                        // The count lives only in the label text.
                        int n = int.Parse(label_WriteSucCnt.Text);
                        n++;
                        label_WriteSucCnt.Text = n.ToString();
                    }

                }

            }
            timer1.Enabled = true;
        }

        #region 判断两个byte数组是否相同（判断写卡是否成功）
        /// <summary>
        /// Returns true only when every compared byte matches; callers pass two 100-byte buffers,
        /// so 98 bytes are checked, including the zeros after the ID, which is why the read buffer
        /// is cleared before the verifying read.
        /// </summary>
        private bool IsByteEquals(byte[] b1, byte[] b2)
        {
            if (b1.Length != b2.Length)
                return false;
            if (null == b1 || null == b2)
                return false;
            // b1[i + 2] is the ID byte that should match epc[i], so the PC word b1[0..1] and the
            // last two bytes of b2 are not compared.
            for (int i = 0; i < b1.Length - 2; i++)
            {
                if (b1[i + 2] != b2[i])
                {
                    return false;
                }

            }
            return true;
        }
        #endregion

        #region 组织EPC数据的格式（）
        /// <summary>
        /// 按界面设置和ID数据，组织EPC数据
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="value"></param>
        /// <param name="len"></param>
        /// <param name="epcID"></param>
        /// <param name="oldPC"></param>
        private void ConvertToBytes(string prefix, UInt32 value, UInt16 len, byte[] epcID, UInt32 oldPC)
        {
            // Replaced by GetBytes below; for the hex characters textBox4 accepts, the loop then
            // turns each byte into its nibble value, e.g. 'E' becomes 14.
            Byte[] sb = new Byte[100];
            UInt16 wordPC = 0;
            UInt16 newPC = 0;
            int i = 0;
            int head = 0;
            int dataLength = 0;
            // Both counts are in hex digits: with length 24 and prefix E20520, 6 digits are prefix
            // and 18 remain for the counter.
            head = prefix.Length;                //头的长度
            dataLength = len - head;        //变化的数据段的长度

            sb = System.Text.Encoding.ASCII.GetBytes(prefix);
            for (i = 0; i < head; i++)
            {
                if (sb[i] >= 'A' && sb[i] <= 'F')
                {
                    sb[i] = (Byte)((sb[i] - 'A') + 10);
                }
                else if (sb[i] >= 'a' && sb[i] <= 'f')
                {
                    sb[i] = (Byte)((sb[i] - 'a') + 10);
                }
                else if (sb[i] >= '0' && sb[i] <= '9')
                {
                    sb[i] = (Byte)(sb[i] - '0');
                }
            }

            // Keeps the low 11 bits of the tag's current PC and replaces the top five length bits
            // with len / 4 words, e.g. len 24 gives 6 << 11 = 0x3000.
            wordPC = (UInt16)(oldPC & 0x07FF);        //原来的长度至为0
            //控制位
            newPC = (UInt16)((len / 4) << 11);
            wordPC = (UInt16)(wordPC | newPC);

            // The PC goes first, high byte then low, because writeEPC starts writing at word 1 of
            // the EPC bank, which holds the PC.
            epcID[0] = (byte)(wordPC >> 8);
            epcID[1] = (byte)wordPC;

            // Packs two prefix nibbles per byte from epcID[2]; an odd-length prefix leaves the low
            // nibble of its last byte 0 for the counter, e.g. E20 gives E2 00.
            for (i = 0; i < ((head + 1) / 2); i++)
            {
                epcID[2 + i] = (byte)(sb[2 * i] << 4);
                if (head != (2 * i + 1))
                {
                    epcID[2 + i] += sb[2 * i + 1];
                }
            }

            // Zeroes each byte after the prefix up to the end of the ID; afterwards i equals len /
            // 2 + 2, one past the last ID byte, and the counter is written backwards from epcID[i
            // - 1].
            for (i = 2 + ((head + 1) / 2); i < (len / 2 + 2); i++)       //先将余下的清零
            {
                epcID[i] = 0;
            }

            // Decimal mode packs the counter as BCD, two digits per byte, right-aligned, writing
            // only dataLength digits and at most eight. Example: len 8, prefix E20, value 12345
            // gives dataLength 5 and the bytes E2 01 23 45.
            if (!cB_HexFlag.Checked)      //转十进制
            {
                // With an odd digit count the top digit is ORed into the low nibble of the byte
                // that already holds the prefix's last nibble, so that nibble survives.
                if (dataLength == 7)
                {
                    epcID[i - 1] = (Byte)(value % 10);
                    epcID[i - 1] |= (Byte)(((value / 10) % 10) << 4);
                    epcID[i - 2] = (Byte)((value / 100) % 10);
                    epcID[i - 2] |= (Byte)(((value / 1000) % 10) << 4);
                    epcID[i - 3] = (Byte)((value / 10000) % 10);
                    epcID[i - 3] |= (Byte)(((value / 100000) % 10) << 4);
                    epcID[i - 4] |= (Byte)((value / 1000000) % 10);

                }
                else if (dataLength == 6)
                {
                    epcID[i - 1] = (Byte)(value % 10);
                    epcID[i - 1] |= (Byte)(((value / 10) % 10) << 4);
                    epcID[i - 2] = (Byte)((value / 100) % 10);
                    epcID[i - 2] |= (Byte)(((value / 1000) % 10) << 4);
                    epcID[i - 3] = (Byte)((value / 10000) % 10);
                    epcID[i - 3] |= (Byte)(((value / 100000) % 10) << 4);

                }
                else if (dataLength == 5)
                {
                    epcID[i - 1] = (Byte)(value % 10);
                    epcID[i - 1] |= (Byte)(((value / 10) % 10) << 4);
                    epcID[i - 2] = (Byte)((value / 100) % 10);
                    epcID[i - 2] |= (Byte)(((value / 1000) % 10) << 4);
                    epcID[i - 3] |= (Byte)((value / 10000) % 10);

                }
                else if (dataLength == 4)
                {
                    epcID[i - 1] = (Byte)(value % 10);
                    epcID[i - 1] |= (Byte)(((value / 10) % 10) << 4);
                    epcID[i - 2] = (Byte)((value / 100) % 10);
                    epcID[i - 2] |= (Byte)(((value / 1000) % 10) << 4);

                }
                else if (dataLength == 3)
                {
                    epcID[i - 1] = (Byte)(value % 10);
                    epcID[i - 1] |= (Byte)(((value / 10) % 10) << 4);
                    epcID[i - 2] |= (Byte)((value / 100) % 10);

                }
                else if (dataLength == 2)
                {
                    epcID[i - 1] = (Byte)(value % 10);
                    epcID[i - 1] |= (Byte)(((value / 10) % 10) << 4);

                }
                else if (dataLength == 1)
                {
                    epcID[i - 1] |= (Byte)(value % 10);

                }
                else
                {
                    // Reached for eight or more digits, since the buttons guarantee at least two;
                    // the last four bytes take eight BCD digits and any bytes before them stay 0
                    // from the clearing loop.
                    epcID[i - 1] = (Byte)(value % 10);
                    epcID[i - 1] |= (Byte)(((value / 10) % 10) << 4);
                    epcID[i - 2] = (Byte)((value / 100) % 10);
                    epcID[i - 2] |= (Byte)(((value / 1000) % 10) << 4);
                    epcID[i - 3] = (Byte)((value / 10000) % 10);
                    epcID[i - 3] |= (Byte)(((value / 100000) % 10) << 4);
                    epcID[i - 4] = (Byte)((value / 1000000) % 10);
                    epcID[i - 4] |= (Byte)(((value / 10000000) % 10) << 4);
                }

            }
            else         //转十六进制
            {
                // Hex mode writes the value's bytes big-endian and right-aligned, e.g. dataLength
                // 6 and value 0x01A2B3 end the ID with 01 A2 B3; an odd count ORs a 4-bit top
                // nibble into the shared prefix byte.
                if (dataLength == 7)
                {
                    epcID[i - 1] = (Byte)(value);
                    epcID[i - 2] = (Byte)(value >> 8);
                    epcID[i - 3] = (Byte)(value >> 16);
                    epcID[i - 4] |= (Byte)((value >> 24) & 0x0F);

                }
                else if (dataLength == 6)
                {
                    epcID[i - 1] = (Byte)value;
                    epcID[i - 2] = (Byte)(value >> 8);
                    epcID[i - 3] = (Byte)(value >> 16);

                }
                else if (dataLength == 5)
                {
                    epcID[i - 1] = (Byte)value;
                    epcID[i - 2] = (Byte)(value >> 8);
                    epcID[i - 3] |= (Byte)((value >> 16) & 0x0F);

                }
                else if (dataLength == 4)
                {
                    epcID[i - 1] = (Byte)value;
                    epcID[i - 2] = (Byte)(value >> 8);

                }
                else if (dataLength == 3)
                {
                    epcID[i - 1] = (Byte)value;
                    epcID[i - 2] |= (Byte)((value >> 8) & 0x0F);

                }
                else if (dataLength == 2)
                {
                    epcID[i - 1] = (Byte)value;

                }
                else if (dataLength == 1)
                {
                    epcID[i - 1] |= (Byte)(value & 0x0F);

                }
                else
                {
                    // Eight or more digits take all four bytes of the UInt32.
                    epcID[i - 1] = (Byte)value;
                    epcID[i - 2] = (Byte)(value >> 8);
                    epcID[i - 3] = (Byte)(value >> 16);
                    epcID[i - 4] = (Byte)(value >> 24);

                }


            }


        }
        #endregion

        #region 写卡处理函数
        /// <summary>
        /// 执行写卡
        /// </summary>
        /// <param name="epcID"></param>
        /// <param name="epclen"></param>
        private int writeEPC(Byte[] epcID, UInt16 epclen)
        {
            // Only the memory bank, pointer, count and epcID carry real content here. The access
            // password and the mask fields are all passed as zero.
            UInt32 accesspwd = 0;
            Byte maskMem = 0;
            Byte membank = 0;
            Byte errorcode = 0x00;
            UInt16 maskAddr = 0;
            UInt16 maskLen = 0;
            UInt16 wordpointer = 0;
            UInt16 wordcnt = 0;
            Byte[] maskData = new Byte[500];

            // Bank 1 is the EPC bank in the Gen2 tag memory map.
            membank = 1;
            // The write starts at word 1, after the CRC word. It covers epclen words, which include
            // the PC.
            wordpointer = 1;
            wordcnt = epclen;

            // The reader fills errorcode but only ret decides the result: 1 stays 1 and any other
            // value becomes 0.
            int ret = mReader.WriteMemoryData(accesspwd, maskMem, maskAddr,
                                                    maskLen, maskData, membank, wordpointer, wordcnt,
                                                    epcID, ref errorcode);
            if (ret != 1)
            {
                return 0;
            }
            return 1;
        }
        #endregion

        #region 发送盘存命令，读取PC和EPC信息
        /// <summary>
        /// Runs one inventory and leaves the tag's PC in pc and its EPC in epc; the TID/user bytes,
        /// RSSI, antenna and frequency outputs are dropped. Returns 1 on success, 0 otherwise.
        /// </summary>
        private int inventoryOnce(ref ushort pc, byte[] epc)
        {
            byte[] tidUsrRfu = new byte[2000];
            float rssi = 0;
            Byte antID = 0;
            UInt32 freq = 0;
            UInt16 otherbytes = 0;

            int ret = mReader.SingleInventory(100, ref pc, ref epc, ref otherbytes, ref tidUsrRfu, ref rssi, ref antID, ref freq, 0);

            if (ret != 1)
            {
                return 0;
            }

            return 1;
        }
        #endregion

        #region 蜂鸣
        /// <summary>
        /// Pulses GPIO 3, where bit 0 of the value drives the LED and bit 1 the beeper, so led 1
        /// and beep 1 give 3; both go back to 0 after the pulse.
        /// </summary>
        private int BlinkLEDAndBeep(byte led, byte beep)
        {
            byte saveflag = 0x00;
            UInt16 gpio = 0;
            UInt16 gpiovalue = 0;

            //蜂鸣
            //gpio4,gpio3=11,beep,led
            gpio = 3;
            if (led == 1)
                gpiovalue += 1;
            if (beep == 1)
                gpiovalue += 2;
            int ret = mReader.SetGPIOValue(gpio, gpiovalue, saveflag);
            // If this first call fails, the outputs are not switched back off.
            if (ret != 1)
                return 0;

            // Blocks the calling thread, here the UI thread, for the length of the pulse.
            Thread.Sleep(100);
            gpiovalue = 0;
            //写gpio值
            ret = mReader.SetGPIOValue(gpio, gpiovalue, saveflag);
            if (ret != 1)
                return 0;
            return 1;

        }
        #endregion

        #region 文本框事件处理（过滤“非法”输入）


        /// <summary>
        /// Only 0-9, A-F, backspace and the Ctrl+C, Ctrl+V and Ctrl+X codes get through; everything
        /// else shows a message and is dropped.
        /// </summary>
        private void textBox4_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar >= 'a' && e.KeyChar <= 'f')
            {
                // Subtracting 32 maps a-f to A-F, e.g. 'a' (0x61) becomes 'A' (0x41), so the
                // prefix is typed in upper case.
                e.KeyChar = (char)(e.KeyChar - 32);
            }
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\b' || e.KeyChar == '\x0003' || e.KeyChar == '\x0016' || e.KeyChar == '\x0018' || (e.KeyChar >= 'A' && e.KeyChar <= 'F'))
            {
                //正确输入输入Backspace键的响应
            }
            else
            {
                if (ReaderParams.LanguageFlag == 0)
                {
                    MessageBox.Show("请输入十六进制数", "有提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("please input hex data", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                // Handled stops the rejected character from reaching the text box.
                e.Handled = true;
            }


        }

        /// <summary>
        /// The same filter without hex letters; with MaxLength 1 the step is a single digit.
        /// </summary>
        private void textBox5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\b' || e.KeyChar == '\x0003' || e.KeyChar == '\x0016' || e.KeyChar == '\x0018')
            {

            }
            else
            {
                if (ReaderParams.LanguageFlag == 0)
                {
                    MessageBox.Show("请输入数字", "有提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("please input Arabic numerals", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                e.Handled = true;
            }
        }

        private void textBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        #endregion

        #region 自动写卡按钮事件处理
        /// <summary>
        /// The button's current text decides: the start text means validate and start, any other
        /// text means stop. Both language branches run the same steps.
        /// </summary>
        private void bt_autowrite_Click(object sender, EventArgs e)
        {

            if (ReaderParams.LanguageFlag == 0)
            {
                if (bt_autowrite.Text == "自动写卡")
                {
                    UInt16.TryParse(textBox3.Text, out epcLength);      //空或非数字为0，下面提示
                    // The length must be at least 4 and leave at least two digits after the
                    // prefix, e.g. prefix E20520 needs 8 or more.
                    if (epcLength < 4)
                    {
                        MessageBox.Show("ID长度不能小于4", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return;
                    }
                    else if (epcLength < (UInt16)(textBox4.TextLength + 2))
                    {
                        MessageBox.Show("ID长度不能小于前缀+2", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return;
                    }
                    // Rounds up to whole words of four hex digits: 22 becomes 24 and 25 becomes
                    // 28; the box then shows the value actually used.
                    epcLength = (UInt16)(((epcLength + 3) / 4) * 4);

                    textBox3.Text = epcLength.ToString();
                    try
                    {
                        if (!cB_HexFlag.Checked)
                        {
                            startepcID = UInt32.Parse(textBox1.Text);       //可能出现的异常
                        }
                        else
                        {
                            startepcID = UInt32.Parse(textBox1.Text, System.Globalization.NumberStyles.AllowHexSpecifier);       //可能出现的异常
                        }
                    }
                    catch (Exception ex)                            //捕捉异常
                    {
                        MessageBox.Show(ex.Message + "输入格式有误", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return;
                    }

                    // Each start begins again from the start value with an empty last-written EPC
                    // and a zero tally.
                    g_nowepcID = startepcID;
                    g_lastEPCID = "";
                    label_WriteSucCnt.Text = "0";

                    g_step = UInt32.Parse(textBox5.Text);
                    bt_autowrite.Text = "停止";
                    // The start, length, prefix and step boxes are locked while the timer runs,
                    // since each tick uses fields built from them and reads the prefix straight
                    // from textBox4.
                    textBox1.Enabled = false;
                    textBox3.Enabled = false;
                    textBox4.Enabled = false;
                    textBox5.Enabled = false;
                    timer1.Enabled = true;
                }

                else
                {
                    bt_autowrite.Text = "自动写卡";
                    textBox1.Enabled = true;
                    textBox3.Enabled = true;
                    textBox4.Enabled = true;
                    textBox5.Enabled = true;
                    timer1.Enabled = false;
                }
            }
            else
            {
                // The same steps as the branch above, keyed on the English button texts.
                if (bt_autowrite.Text == "Auto Write")
                {
                    UInt16.TryParse(textBox3.Text, out epcLength);      //空或非数字为0，下面提示
                    if (epcLength < 4)
                    {
                        MessageBox.Show("ID长度不能小于4", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return;
                    }
                    else if (epcLength < (UInt16)(textBox4.TextLength + 2))
                    {
                        MessageBox.Show("ID长度不能小于前缀+2", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return;
                    }
                    epcLength = (UInt16)(((epcLength + 3) / 4) * 4);
                    textBox3.Text = epcLength.ToString();
                    try
                    {
                        if (!cB_HexFlag.Checked)
                        {
                            startepcID = UInt32.Parse(textBox1.Text);       //可能出现的异常
                        }
                        else
                        {
                            startepcID = UInt32.Parse(textBox1.Text, System.Globalization.NumberStyles.AllowHexSpecifier);       //可能出现的异常
                        }
                    }
                    catch (Exception ex)                            //捕捉异常
                    {
                        MessageBox.Show(ex.Message + "输入格式有误", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return;
                    }
                    g_nowepcID = startepcID;
                    g_lastEPCID = "";
                    label_WriteSucCnt.Text = "0";

                    g_step = UInt32.Parse(textBox5.Text);
                    bt_autowrite.Text = "Stop";
                    textBox1.Enabled = false;
                    textBox3.Enabled = false;
                    textBox4.Enabled = false;
                    textBox5.Enabled = false;
                    timer1.Enabled = true;
                }

                else
                {
                    bt_autowrite.Text = "Auto Write";
                    textBox1.Enabled = true;
                    textBox3.Enabled = true;
                    textBox4.Enabled = true;
                    textBox5.Enabled = true;
                    timer1.Enabled = false;
                }

            }

        }
        #endregion


        /// <summary>
        /// One read, build, write and verify pass without the timer; it validates inputs like
        /// auto-write and, since g_nowepcID is reset from textBox1 first, writes the start value on
        /// every click and skips the g_lastEPCID check.
        /// </summary>
        private void bt_manualwrite_Click(object sender, EventArgs e)
        {
            byte[] epcID = new byte[100];
            byte[] epc = new byte[100];
            string card_id = "";
            ushort pc = 0;
            // Turns off the auto-write timer; nothing in this handler turns it back on.
            timer1.Enabled = false;
            if (ReaderParams.LanguageFlag == 0)
            {
                label34.Text = "写卡结果：";

            }
            else
            {
                label34.Text = "Write result：";
            }
            UInt16.TryParse(textBox3.Text, out epcLength);      //空或非数字为0，下面提示
            if (epcLength < 4)
            {
                MessageBox.Show("ID长度不能小于4", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (epcLength < (UInt16)(textBox4.TextLength + 2))
            {
                MessageBox.Show("ID长度不能小于前缀+2", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }
            epcLength = (UInt16)(((epcLength + 3) / 4) * 4);
            textBox3.Text = epcLength.ToString();
            try
            {
                if (!cB_HexFlag.Checked)
                {
                    startepcID = UInt32.Parse(textBox1.Text);       //可能出现的异常
                }
                else
                {
                    startepcID = UInt32.Parse(textBox1.Text, System.Globalization.NumberStyles.AllowHexSpecifier);       //可能出现的异常
                }
            }
            catch (Exception ex)                            //捕捉异常
            {
                MessageBox.Show(ex.Message + "输入格式有误", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            g_nowepcID = startepcID;



            //读取编号
            if (1 == inventoryOnce(ref pc, epc))
            {
                for (int i = 0; i < (pc >> 11) * 2; i++)
                {
                    card_id += epc[i].ToString("X2");
                }
            }
            else
            {
                // No tag answered the first inventory.
                label35.Text = "Failed!";
                return;
            }

            //根据界面参数组织写卡数据
            ConvertToBytes(textBox4.Text, g_nowepcID, epcLength, epcID, pc);
            //写卡数据
            if (1 == writeEPC(epcID, (UInt16)(epcLength / 4 + 1)))
            {
                label34.Text += "Success!";

                //读标签验证
                card_id = "";
                Array.Clear(epc, 0, epc.Length);
                if (1 == inventoryOnce(ref pc, epc))
                {
                    if (IsByteEquals(epcID, epc))
                    {
                        pc = (ushort)(pc >> 11);
                        for (int i = 0; i < pc * 2; i++)
                        {
                            card_id += epc[i].ToString("X2");
                        }
                        if (ReaderParams.LanguageFlag == 0)
                        {
                            label35.Text = "读取校验：";
                            label35.Text += card_id;
                        }
                        else
                        {
                            label35.Text = "Read verification：";
                            label35.Text += card_id;
                        }
                        g_lastEPCID = card_id;
                        //计数+1
                        g_nowepcID = g_nowepcID + g_step;

                        // Calls BeepUp.Beep with 800 and 300 in place of the reader GPIO pulse
                        // used by auto-write.
                        BeepUp.Beep(800, 300);
                    }


                }

            }
            else
            {
                // Only a failed write is reported; a failed or mismatched read-back leaves the
                // labels as they are.
                label34.Text += "Failed!";
            }


        }

        /// <summary>
        /// Stops the timer so no tick reaches the reader after the form has closed.
        /// </summary>
        private void WriteTag_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer1.Enabled = false;
        }


    }
}
