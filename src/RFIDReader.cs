using System;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace R2000Demo
{
    /// <summary>
    /// Instance fields hold receive-parser state, while comm, SendBuf, g_nowCMD and g_485ID are
    /// static, so every one of the many short-lived instances created per command writes through
    /// the same port and the same send buffer.
    /// </summary>
    public class RFIDReader
    {
        /// <summary>
        /// Created unconfigured here; nothing in this class opens it or sets its name or rate, and
        /// every send checks IsOpen first and gives up with 0 when it is closed.
        /// </summary>
        static public System.IO.Ports.SerialPort comm = new System.IO.Ports.SerialPort() ;
        static public int baud = 115200; //?????
        /// <summary>
        /// A frame is payload plus 8 bytes, so this buffer fits payloads up to 2992 bytes; the
        /// callers in this class build payloads in 500-byte arrays, so their frames stay far below
        /// that.
        /// </summary>
        static public byte[] SendBuf = new byte[3000];                  //????? 


        /// <summary>
        /// Signature of ReceiveDataFromReader so SendFrameAndWaitReply can start it through
        /// BeginInvoke; the argument is the timeout in milliseconds and the result is 1 for an
        /// accepted frame or 0 for a timeout.
        /// </summary>
        public delegate int ReceiveDataHandler(int overtime);//????, ?????????????????????
        public static ushort InvTimeOut;//??(???)??(50ms)


        /// <summary>
        /// Written into byte 1 of every outgoing frame; neither receive parser compares byte 1 of a
        /// reply against it, so replies are accepted whatever their address byte.
        /// </summary>
        public static byte g_485ID = 0;

        ///<summary>
        ///?????????
        ///</summary>
        private string filename;//????

        //??????????????

        byte u8HeadCnt;
        /// <summary>
        /// u8HeadCnt counts header bytes 0 to 4 already taken; after that u8DataPointer counts
        /// bytes stored from index 5 onward, including the check byte and the two trailer bytes.
        /// Being a byte, it tops out at 255, which fits because the frame length used here comes
        /// from a single byte.
        /// </summary>
        byte u8DataPointer;
        /// <summary>
        /// Running XOR of bytes 2, 3, 4 and the payload, the same span ProductCRC covers when a
        /// frame is built, so sender and receiver agree on the check byte.
        /// </summary>
        byte checkbyte;
        /// <summary>
        /// Total frame length in bytes as announced by the reply; only byte 3 is added into it, so
        /// its range is 0 to 255.
        /// </summary>
        ushort g_RevDataLen;
        /// <summary>
        /// Set together with bGetDataComplete by ParseMFrameData only when a whole frame passes all
        /// checks and answers g_nowCMD; ReceiveDataFromReader waits for both and clears both before
        /// returning.
        /// </summary>
        bool bCheckRet;
        /// <summary>
        /// Command byte of the last request sent by SendFrameAndWaitReply. Being static, it is
        /// shared by all instances, and ParseMFrameData accepts only a reply whose command byte
        /// equals this value plus one.
        /// </summary>
        public static byte g_nowCMD;
        bool bGetDataComplete;         //??????????   

        /// <summary>
        /// 44 ascending thresholds from 0 to 65535 used by GetRevPower, which returns the index of
        /// the interval holding a measured value, minus 25.
        /// </summary>
        ushort[] RxAdcTable = {	 
						0 ,0 ,0 ,1, 2 ,5, 7,11,16,278,285,294,305,318,588,608,
						884,1163,1445,1731,2278,2559,3071,3839,4351,5375,6143,7423,8703,9983,11775,13567,
						15615,18175,20735,24063,27391,31487,35839,40703,46335,52479,59391,65535}; 

        /// <summary>
        /// ?????????
        /// </summary>
        public RFIDReader()
        {
            // Static, so each construction resets it to 50 for every instance; since each command
            // method builds a new RFIDReader, this happens once per command.
            RFIDReader.InvTimeOut = 50;
            // Gives a name of "log" plus the current date in year-month-day form plus ".txt", so
            // all instances created on one day share one log file.
            this.filename = "log" + System.DateTime.Now.ToString("yyyy-MM-dd").Replace(":", "").Replace("/", "") + ".txt";
            // Appends a line break to the day's log on every construction, which means once per
            // command sent. File.AppendAllText does not create folders, so a log folder must
            // already exist under the startup path or the constructor throws.
            File.AppendAllText(Application.StartupPath + "\\log\\" + filename, "\r\n");
        }

        ///<summary>
        ///?????????
        ///</summary>
        ///<param name="buf">???????</param>
        ///<param name="len">?????</param>
        ///<returns></returns>

        public static void sendFrameBuild(byte[] buf, byte cmd, ushort len)
        {
            // 0xAA is the start marker both receive parsers hunt for; byte 1 carries the address
            // taken from g_485ID.
            RFIDReader.SendBuf[0] = 0xAA;
            RFIDReader.SendBuf[1] = RFIDReader.g_485ID;
            // The length field counts the whole frame, that is payload plus 5 header bytes plus 3
            // trailer bytes, sent high byte first; for a 2-byte payload it is 10, sent as 0x00 and
            // 0x0A.
            RFIDReader.SendBuf[2] = (byte)(((len + 8)>>8) & 0xff);
            RFIDReader.SendBuf[3] = (byte)((len + 8)  & 0xff);
            RFIDReader.SendBuf[4] = cmd;
            // buf must hold at least len bytes, and they land from index 5 onward.
            Array.Copy(buf, 0, RFIDReader.SendBuf, 5, len);
            // The check byte covers indices 2 to len+4: both length bytes, the command and the
            // payload. For len 2 the frame is 10 bytes long, the XOR runs over indices 2 to 6 and
            // is stored at index 7, with 0x0D at 8 and 0x0A at 9.
            RFIDReader.SendBuf[(len + 8)-3] = ProductCRC(RFIDReader.SendBuf, (ushort)(len + 5));
            RFIDReader.SendBuf[(len + 8) - 2] = 0x0D;
            RFIDReader.SendBuf[(len + 8) - 1] = 0x0A;
        }


        /// <summary>
        /// XOR of p[2] up to p[len-1], skipping the start byte and the address byte; with len of 2
        /// or less the loop does not run and the result is 0. For example, bytes 0x00, 0x0A, 0x10
        /// give 0x1A.
        /// </summary>
        public static byte ProductCRC(byte[] p, ushort len)
        {
            ushort i = 0;
            byte crc = 0;
            for (i = 2; i < len; i++)
            {
                crc = (byte)(crc ^ p[i]);
            }
            return crc;
        }

        /// <summary>
        /// Sum of p[1] up to p[len-1] kept to its low 8 bits, so 0xFF plus 0x02 gives 0x01; unlike
        /// ProductCRC it starts at index 1 and so includes the address byte.
        /// </summary>
        public static byte ProductSUM(byte[] p, ushort len)
        {
            ushort i = 0;
            byte crc = 0;
            for (i = 1; i < len; i++)
            {
                crc = (byte)(crc + p[i]);
            }
            return crc;
        }

        /// <summary>
        /// Renders the first len bytes as two-digit upper-case hex, each followed by a space, so
        /// 0xAA and 0x0A give "AA 0A " with a trailing space; it builds the text by repeated string
        /// concatenation, one step per byte.
        /// </summary>
        public static string BytesToString(byte[] buf, int len)
        {
            string tmpstring = ""; 
            for (int i = 0; i < len; i++)
                tmpstring = tmpstring + buf[i].ToString("X2") + " ";

            return tmpstring;
        }

        /// <summary>
        /// 
        /// ?????COMM????
        /// </summary>
        /// <param name="buf">????????</param>
        /// <param name="command">????</param>
        /// <param name="len">??????????</param>
        private int BuildAndSendFrameToReader(byte[] WriteBuf, byte command, ushort len)
        {
            //??????????????,????????????,?????????COMM????
            sendFrameBuild(WriteBuf, command, len);

            // Sends a frame without waiting for a reply and returns 1 once it has been written, or
            // 0 when the selected link is not open or not readable. ContinueInventory and
            // StopContinueInventory use it so that replies stay pending for
            // GetContinueInventoryTagInfo to pick up. Unlike SendFrameAndWaitReply it leaves
            // g_nowCMD unchanged.
            if (1 == ReaderParams.CommIntSelectFlag)
            {
                if (RFIDReader.comm.IsOpen)
                {
                    // Clearing both serial buffers before writing drops stale bytes, including any
                    // tag frames from a running continuous inventory that have not been read yet,
                    // so they cannot be taken as the answer to this frame.
                    RFIDReader.comm.DiscardInBuffer();
                    RFIDReader.comm.DiscardOutBuffer();
                    RFIDReader.comm.Write(RFIDReader.SendBuf, 0, (len + 8));
                    if (ReaderParams.g_isLogEnable)
                    {
                        // This path writes into a results subfolder under the startup path, which
                        // must exist, while the waiting path below logs under the log subfolder.
                        File.AppendAllText(Application.StartupPath + "\\results\\" + filename, DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss:fff") + "\r\nSend\r\n" + BytesToString(RFIDReader.SendBuf, len + 8) + "\r\n");
                    }
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                if (ReaderParams.nsStream.CanRead)
                {
                    // The stream has no discard call, so pending bytes are drained in 500-byte
                    // reads until DataAvailable reports nothing left, then thrown away along with
                    // tmpp.
                    byte[] tmpp = new byte[500];
                    while (ReaderParams.nsStream.DataAvailable)
                    {
                        ReaderParams.nsStream.Read(tmpp, 0, tmpp.Length);
                    }
                    ReaderParams.nsStream.Write(RFIDReader.SendBuf, 0, (len + 8));//len
                }
                else
                {
                    return 0;
                }
            }

            return 1;

        }
        /// <summary>
        /// ???????
        /// </summary>
        /// <param name="overtime">????</param>
        /// <param name="cmd">???????</param>
        /// <param name="Len_CMD">?????</param>
        private int SendFrameAndWaitReply(int overtime, byte[] WriteBuf, byte cmd, ushort len, byte[] RevBuf)
        {

            //??????????????,????????????,?????????COMM????
            sendFrameBuild(WriteBuf, cmd, len);
            // Stored before sending so ParseMFrameData, running on another thread, knows which
            // reply to accept: sending command 0x10, for example, makes it wait for a frame whose
            // byte 4 is 0x11.
            g_nowCMD = cmd;
            if (1 == ReaderParams.CommIntSelectFlag)
            {
                if (RFIDReader.comm.IsOpen)
                {
                    RFIDReader.comm.DiscardInBuffer();
                    RFIDReader.comm.DiscardOutBuffer();
                    RFIDReader.comm.Write(RFIDReader.SendBuf, 0, (len + 8));
                    if (ReaderParams.g_isLogEnable)
                    {
                        // Send entries end without a line break; the matching Receive entry
                        // written by ParseMFrameData starts with one, so each request and its
                        // reply end up grouped on the log lines.
                        File.AppendAllText(Application.StartupPath + "\\log\\" + filename, DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss:fff") + "\t\t\tSend:\t\t" + BytesToString(RFIDReader.SendBuf, len + 8));
                    }

                }
                else
                {
                    return 0;
                }
            }
            else
            {
                if (ReaderParams.nsStream.CanRead)
                {
                    byte[] tmpp = new byte[500];
                    while (ReaderParams.nsStream.DataAvailable)
                    {
                        ReaderParams.nsStream.Read(tmpp, 0, tmpp.Length);
                    }
                    ReaderParams.nsStream.Write(RFIDReader.SendBuf, 0, (len + 8));
                    if (ReaderParams.g_isLogEnable)
                    {
                        File.AppendAllText(Application.StartupPath + "\\log\\" + filename, DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss:fff") + "\tSend:\t" + BytesToString(RFIDReader.SendBuf, len + 8));
                    }
                }
                else
                {
                    return 0;
                }
            }

            // ReceiveDataFromReader runs on a thread-pool thread through the delegate's
            // BeginInvoke, while this thread polls the returned IAsyncResult.
            ReceiveDataHandler ReceiveDataDelgt = new ReceiveDataHandler(ReceiveDataFromReader);//????
            IAsyncResult ReceiveDataAR = ReceiveDataDelgt.BeginInvoke(overtime, null, null);//??????
            //???????????????
            while (!ReceiveDataAR.IsCompleted) ;
            // The empty loop just above spins the calling thread without sleeping until the
            // receive finishes, so the call blocks for up to overtime milliseconds, which is 1500
            // for most callers. EndInvoke then yields 1 for an accepted frame or 0 for a timeout.
            int retval = ReceiveDataDelgt.EndInvoke(ReceiveDataAR);//????????????

            int llen = RevBuf.Length;
            // The copy takes RevBuf.Length bytes from g_Revbuf even after a timeout, so RevBuf
            // must be no longer than g_Revbuf's 2048 bytes. After a timeout it holds whatever the
            // parser stored so far, which is why every caller tests the return value before
            // reading it.
            Array.Copy(g_Revbuf, 0, RevBuf, 0, RevBuf.Length);

            return retval;//?????????
        }

        /// <summary>
        /// ??????,???????????????????
        /// </summary>
        /// <param name="overtime">???????</param>
        private int ReceiveDataFromReader(int overtime)
        {
            // Only ch[0] is used; it carries one byte from GetOneByteRxData to the parser.
            byte[] ch = new byte[2];//??????
            DateTime BeginTime = DateTime.Now;
            while (true)
            {

                // The deadline is checked against the wall clock at the top of every pass, so a
                // reply that finishes after overtime milliseconds is ignored and 0 is returned.
                if ((DateTime.Now - BeginTime).TotalMilliseconds > overtime)//?????,???
                {
                    return 0;
                }

                // Each pass moves at most one byte; IsReceiveData polls only briefly, so when no
                // data is pending the loop comes straight back to the deadline check.
                if (IsReceiveData())
                {
                    if (GetOneByteRxData(ch))
                    {
                        ParseMFrameData(ch[0]);
                    }
                }

                // The parser raises both flags only for a checked frame that answers g_nowCMD.
                // They are cleared here so that a later wait on the same instance starts unset.
                if (this.bGetDataComplete && bCheckRet)
                {
                    bCheckRet = false;
                    this.bGetDataComplete = false;
                    break;//????
                }

            }//???????


            return 1;

        }

        /// <summary>
        /// ??????,??????
        /// </summary>
        private bool IsReceiveData()
        {
            // On the serial link it polls BytesToRead up to 5 times and returns true as soon as
            // any byte is pending, including on the fifth poll, where TimeCnt has reached 0 but
            // iPersistence is non-zero. It returns false only after 5 polls that all found
            // nothing.
            int TimeCnt = 5;//????
            int iPersistence = 0;
            bool ret = false;

                    if (1 == ReaderParams.CommIntSelectFlag)
                    {
                        while (iPersistence == 0 && TimeCnt != 0)
                        {
                            TimeCnt--;
                            iPersistence = comm.BytesToRead;
                        }//???????¦Ë?¦Ë?a?????????
                        if (TimeCnt != 0 || iPersistence != 0)
                        {
                            ret = true;
                        }
                    }
                    else
                    {
                        // On the stream it polls DataAvailable up to 50 times. Data seen while
                        // TimeCnt is still above zero gives true; if the count reaches 0 first,
                        // the result is false even if data arrives at that very moment.
                        TimeCnt = 50;
                        while (TimeCnt != 0 && !ReaderParams.nsStream.DataAvailable)
                        {
                            TimeCnt--;
                        }//???????¦Ë?¦Ë?a?????????
                        if (TimeCnt != 0)
                        {
                            ret = true;
                        }
                    }
            return ret;
        }


        /// <summary>
        /// ?????????
        /// </summary>
        /// <param name="ch">???????????????</param>
        private bool GetOneByteRxData(byte[] ch)
        {
            // Reads exactly one byte into ch[0] and reports whether it got one; it is only called
            // after IsReceiveData saw pending data, so the read normally returns at once instead
            // of waiting on the port's read timeout.
            byte[] tmp = new byte[10];  //?????????
            int rdLen = 0;//???????
                    if (1 == ReaderParams.CommIntSelectFlag)
                    {
                        rdLen = comm.Read(tmp, 0, 1);
                    }
                    else
                    {
                        rdLen = ReaderParams.nsStream.Read(tmp, 0, 1);
                    }
                    if (rdLen == 1)
                    {
                        ch[0] = tmp[0];
                        return true;
                    }
                    else
                    {

                        return false;
                    }   
        }

        /// <summary>
        /// A byte-at-a-time state machine that rebuilds one reply frame in g_Revbuf: five header
        /// states, then payload, check byte, 0x0D and 0x0A. Any mismatch sends it back to hunting
        /// for 0xAA. Its state lives in instance fields, so on a fresh instance it always starts in
        /// the hunting state.
        /// </summary>
        private void ParseMFrameData(byte ch)
        {
            if (u8HeadCnt < 5)//5????¦Ë?????????
            {
                switch (u8HeadCnt)
                {
                    case 0:
                        // While hunting, any byte other than 0xAA is dropped without being stored.
                        if (0xAA == ch)
                        {
                            g_Revbuf[0] = ch; u8HeadCnt++;
                        }
                        break;
                    case 1:
                        // The address byte is taken without comparison, and the XOR is reset here
                        // so that it covers bytes 2 onward, matching ProductCRC on the sending
                        // side.
                        g_Revbuf[1] = ch; u8HeadCnt++; checkbyte = 0;//??????????
                        break;
                    // Byte 2 is stored and folded into the XOR, but the length is reset to 0 and
                    // built from byte 3 alone, so a header of 0x01, 0x04 yields a length of 4, not
                    // 260.
                    case 2: g_Revbuf[2] = ch; checkbyte = (byte)(checkbyte ^ ch); g_RevDataLen = 0x00; u8HeadCnt++;
                        break;
                    case 3: g_Revbuf[3] = ch; checkbyte = (byte)(checkbyte ^ ch); g_RevDataLen += ch; u8HeadCnt++;
                        break;
                    // Byte 4 is the command; it is checked only at the end of the frame, against
                    // g_nowCMD + 1.
                    case 4: g_Revbuf[4] = ch; u8HeadCnt++; checkbyte = (byte)(checkbyte ^ ch); u8DataPointer = 0;
                        break;
                    default:
                        break;
                }

            }
            else if (u8DataPointer < (g_RevDataLen - 8))//??????
            {
                // There are g_RevDataLen - 8 payload bytes, stored from index 5. With length 10
                // they land at indices 5 and 6. With a length below 8 the bound is negative, none
                // of the branches that compare against it can match, and the final else resets the
                // parser.
                g_Revbuf[u8DataPointer + 5] = ch; checkbyte = (byte)(checkbyte ^ ch); u8DataPointer++;
            }
            else if (u8DataPointer == (g_RevDataLen - 8))//??CRC
            {
                // A wrong check byte throws the frame away; the byte that failed is not
                // re-examined as a possible 0xAA, so hunting starts again with the next byte.
                if (checkbyte == ch)
                {
                    g_Revbuf[u8DataPointer + 5] = ch; u8DataPointer++;
                }
                else
                {
                    u8HeadCnt = 0; u8DataPointer = 0;//CRC????
                }

            }
            else if (u8DataPointer == (g_RevDataLen - 8 + 1))//??0x0d
            {
                // The first trailer byte must be 0x0D; anything else resets the parser in the same
                // way a failed check does.
                if (0x0D == ch)
                {
                    g_Revbuf[u8DataPointer + 5] = ch; u8DataPointer++;
                }
                else
                {
                    u8HeadCnt = 0; u8DataPointer = 0;//0x0D????
                }

            }
            else if (u8DataPointer == (g_RevDataLen - 8 + 2))//??0x0a
            {
                if (0x0A == ch)
                {
                    g_Revbuf[u8DataPointer + 5] = ch;
                        // Even a well-formed frame is accepted only when its length is at least 8,
                        // its command byte is not 0x0F and it equals g_nowCMD + 1. Any other frame
                        // is stored and logged but ignored, so the waiting loop keeps reading
                        // until the right reply or the timeout.
                        if (g_RevDataLen >= 8 && g_Revbuf[4] != 0x0f && g_Revbuf[4] == g_nowCMD + 1)
                    {
                        bCheckRet = true;
                        this.bGetDataComplete = true;
                    }
                    if (ReaderParams.g_isLogEnable)
                    {
                        // Logs g_RevDataLen bytes, which is the full frame including the 0x0A just
                        // stored.
                        File.AppendAllText(Application.StartupPath + "\\log\\" + filename, "\r\n\t" + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss:fff") + "\t\tReceive:\t" + BytesToString(g_Revbuf, g_RevDataLen));
                    }
                }

                // Reached at the last trailer position whether or not the byte was 0x0A, so the
                // next byte always starts a new hunt for 0xAA.
                u8HeadCnt = 0; u8DataPointer = 0;

            }
            else//?????,??????????
            {
                // Reached when u8DataPointer has moved past every expected position, as happens
                // for frames announcing fewer than 8 bytes; the parser restarts without storing
                // the byte.
                u8HeadCnt = 0; u8DataPointer = 0;
            }
        }
        //*****************************************
        //1??????
        //*****************************************

        //?????????
        // "GetHardWareVersion()"
        public string GetHardWareVersion(byte type)
        {
            // Returns "Failed" on timeout or when the reply does not start with 0xAA or does not
            // answer this command; otherwise it returns reply bytes 5, 6 and 7 as decimal numbers
            // joined by dots, so 1, 2, 3 gives "1.2.3". A type of 1 adds a single zero payload
            // byte; any other type sends no payload.
            string HardWareVersion = "Failed";
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            // Convert.ToByte on the enum value throws OverflowException if the command's numeric
            // value is outside 0 to 255.
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_GetHardWareVersion);//?????????
            //????????????
            if (type == 1)
                buff[len++] = 0x00;//1?¦Ë??????????????0

            int ret = 0;
            //??????
            RFIDReader r2 = new RFIDReader();
            //???
            ret = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            //?????
            if (ret == 0x00)
            {
                return HardWareVersion;
            }
            //????????
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1))
            {
                return HardWareVersion;
            }
            //???????????
            HardWareVersion = (reBuff[5]).ToString();
            HardWareVersion = HardWareVersion + ".";
            HardWareVersion = HardWareVersion + (reBuff[6]).ToString();
            HardWareVersion = HardWareVersion + ".";
            HardWareVersion = HardWareVersion + (reBuff[7]).ToString();
            return HardWareVersion;
        }//GetHardWareVersion()?????????

        //1??????
        //*****************************************
        //?????????
        // "GetFirmWareVersion()"
        public string GetFirmWareVersion(byte type)
        {
            // Same request and reply layout as GetHardWareVersion with its own command. A type of
            // 2 shortens the wait to 100 ms, so a reader that does not answer quickly yields
            // "Failed" fast.
            string FirmWareVersion = "Failed";
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_GetFirmWareVersion);//?????????
            //????????????
            if (type == 1)
                buff[len++] = 0x00;//1?¦Ë??????????????0

            int ret = 0;
            //??????
            RFIDReader r2 = new RFIDReader();
            //???
            if(type==2)
                ret = r2.SendFrameAndWaitReply(100, buff, cmd, len, reBuff);//?????????????????
            else 
                ret = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            //?????
            if (ret == 0x00)
            {
                return FirmWareVersion;
            }
            //????????
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1))
            {
                return FirmWareVersion;
            }
            //???????????
            FirmWareVersion = (reBuff[5]).ToString();
            FirmWareVersion = FirmWareVersion + ".";
            FirmWareVersion = FirmWareVersion + (reBuff[6]).ToString();
            FirmWareVersion = FirmWareVersion + ".";
            FirmWareVersion = FirmWareVersion + (reBuff[7]).ToString();
            return FirmWareVersion;
        }//GetFirmWareVersion()?????????

        //1??????
        //***********************************
        //???????
        // "GetDeviceID()"
        public string GetDeviceID()
        {
            // Sends an empty payload and combines reply bytes 5 to 8, high byte first, into an
            // unsigned number printed with at least eight digits: 0x00, 0x00, 0x30, 0x39 gives
            // 12345 and so "00012345". Returns "Failed" on timeout or a mismatched reply.
            string DeviceID = "Failed";
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_GetDeviceID);//???????
            //??????
            RFIDReader r2 = new RFIDReader();
            int ret = 0;
            //???
            ret = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            //?????
            if (ret == 0x00)
            {
                return DeviceID;
            }
            //????????
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1))
            {
                return DeviceID;
            }
            //???????????
            DeviceID = (((uint)reBuff[5] << 24) + ((uint)reBuff[6] << 16) + ((uint)reBuff[7] << 8) + reBuff[8]).ToString("D8");
            return DeviceID;
        }//???????

        //2???????????
        //***************************************
        //?????????
        // "SetHeartbeatsw()"
        public int SetHeartbeatsw(byte flag, byte saveflag)
        {
            // The payload is saveflag and then flag. Byte 5 of the reply must be 0x01 for success.
            // The result is 0 when no valid reply arrives in time, -1 when a reply comes back
            // without the right start byte, command byte or status, and 1 otherwise, the same
            // scheme the later Set methods use.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_SetHeartbeatsw);//?????????
            //??????
            buff[len++] = saveflag;
            // Order matters on the wire: the save flag goes first, ahead of the value being set.
            buff[len++] = flag;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet =r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);

            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//SetHeartbeatsw()??????????

        //2???????????
        //**************************************
        //?????????
        // "GetHeartbeatsw()"
        public int GetHeartbeatsw(ref byte flag)
        {
            // Sends no payload; flag is written only on success, from reply byte 6 after the
            // status byte at 5 was found equal to 0x01, and otherwise keeps the caller's value.
            int ret = -0x01;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_GetHeartbeatsw);//?????????
            //??????
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }

            flag = reBuff[6];
            ret = 1;
            return ret;
        }//GetHeartbeatsw()??????????

        //3??????????
        //***************************
        //?????
        // "SetTxPower()"
        public int SetTxPower(byte antid, UInt16 RdPower, UInt16 WrPower, byte saveflag)
        {
            // The payload is the save flag shifted left one bit, the antenna id, then the read
            // power and the write power, each two bytes high first. A saveflag of 1 therefore goes
            // out as 0x02.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_SetTxPower);//???????????
            //????????????
            buff[len++] = (byte)(saveflag << 1);
            buff[len++] = antid;
            // A read power of 3000 (0x0BB8) is sent as 0x0B and then 0xB8; the write power follows
            // in the same form.
            buff[len++] = (byte)((RdPower >> 8) & 0xff);
            buff[len++] = (byte)RdPower;
            buff[len++] = (byte)((WrPower >> 8) & 0xff);
            buff[len++] = (byte)WrPower;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet =  r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//SetTxPower()??????????

        //3???????????
        //**************************
        //????
        // "GetTxPower()"
        public int GetTxPower(ref byte antNum, ref UInt16[] RdPower, ref UInt16[] WrPower)
        {
            // Sends no payload and fills both arrays, which must be created by the caller and are
            // only written, not replaced, despite being passed by ref.
            int ret = -0x01;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_GetTxPower);//?????????
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet =  r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1))
            {
                return ret;
            }
            // The antenna count comes from the frame length in byte 3 as (length - 9) / 5, that is
            // 5 bytes per antenna after 9 fixed bytes: a length of 19 gives 2 antennas.
            antNum = (byte)((reBuff[3] - 0x09) / 5);
            // Returns -1 without touching the arrays when the count would overrun RdPower or
            // WrPower or read past the 500-byte reply buffer.
            if (antNum > RdPower.Length || antNum > WrPower.Length || 10 + 5 * antNum > reBuff.Length)
            {
                return ret;
            }
            for (int i = 0; i < antNum; i++)
            {
                // For antenna i, read power sits at bytes 7+5i and 8+5i and write power at 9+5i
                // and 10+5i, both high byte first; bytes 5 and 6+5i are never read.
                RdPower[i] = (ushort)((reBuff[5 + 2 + 5 * i] * 0x100) + reBuff[6 + 2 + 5 * i]);
                WrPower[i] = (ushort)((reBuff[7 + 2 + 5 * i] * 0x100) + reBuff[8 + 2 + 5 * i]);
            }
            ret = 1;
            return ret;
        }//GetTxPower()????

        //4???????
        //***********************
        //????????
        // "SetFreqList()"
        public int SetFreqList(byte freqNum, uint[] freq, byte saveflag)
        {
            // Returns -1 without sending when freqNum is 0. Otherwise the payload is the count,
            // then each frequency as its low 24 bits high byte first, then the save flag; freq
            // must hold at least freqNum entries, and any higher bits of a value are dropped.
            int ret = -0x01;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_SetFreqList);//???????
            //????????????
            if (freqNum < 1)
                return ret;
            else
                buff[len++] = freqNum;
            // For example, 900000 (0x0DBBA0) goes out as 0x0D, 0xBB, 0xA0; one frequency makes a
            // 5-byte payload.
            for (int i = 0; i < freqNum; i++)
            {
                buff[len++] = (byte)(freq[i] >> 16);
                buff[len++] = (byte)(freq[i] >> 8);
                buff[len++] = (byte)freq[i];
            }
            buff[len++] = saveflag;
             
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//SetFreqList()????????

        //4??????????
        //*****************************
        //??????
        // "GetFreqList()"
        public int GetFreqList(ref byte freqNum, ref uint[] freq)
        {
            // Sends no payload; the count comes from reply byte 5 and the frequencies from 3-byte
            // groups starting at byte 6. No status byte is checked here, unlike most getters.
            int ret = -0x01;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_GetFreqList);//???????
            //??????
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1))
            {
                return ret;
            }
            freqNum = reBuff[5];
            // Returns -1 when the count exceeds the caller's array or the data would run past the
            // reply buffer, though freqNum has already been set by then.
            if (freqNum > freq.Length || 6 + 3 * freqNum > reBuff.Length)
            {
                return ret;
            }
            for (int i = 0; i < freqNum; i++)
            {
                // Rebuilds each 24-bit value high byte first: 0x0D, 0xBB, 0xA0 becomes 900000.
                freq[i] = (((UInt32)reBuff[0 + 3 * i + 6]) << 16) + (((UInt32)reBuff[1 + 3 * i + 6]) << 8) + ((UInt32)reBuff[2 + 3 * i + 6]);
            }

            ret = 1;
            return ret;
        }//GetFreqList()??????????

        /// <summary>
        /// ??????
        /// </summary>
        /// <param name="type">????</param>
        /// <param name="addr">????????????</param>
        /// <param name="value">????</param>
        /// <returns></returns>
        /// 

        //5??????
        //*************************
        //????
        // "WriteReg()"
        public int WriteReg(byte type, UInt32 addr, UInt32 value)
        {
            // The payload is the type byte, then the 32-bit address and the 32-bit value, each
            // high byte first, 9 bytes in all.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_WriteReg);//???????
            //????????????
            buff[len++] = type;
            // An address of 0x00010020 goes out as 0x00, 0x01, 0x00, 0x20.
            buff[len++] = (byte)(addr >> 24);
            buff[len++] = (byte)(addr >> 16);
            buff[len++] = (byte)(addr >> 8);
            buff[len++] = (byte)(addr);
            buff[len++] = (byte)(value >> 24);
            buff[len++] = (byte)(value >> 16);
            buff[len++] = (byte)(value >> 8);
            buff[len++] = (byte)(value);
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//WriteReg()????

        //5??????
        //************************
        //???
        // "ReadReg()"
        public int ReadReg(byte type, UInt32 addr, ref UInt32 value)
        {
            // Sends the type and the 4-byte address high first; on success the value comes from
            // reply bytes 10 to 13, high first, with bytes 6 to 9 skipped.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_ReadReg);//???????
            //????????????
            buff[len++] = type;
            buff[len++] = (byte)(addr >> 24);
            buff[len++] = (byte)(addr >> 16);
            buff[len++] = (byte)(addr >> 8);
            buff[len++] = (byte)(addr);
            //????????????
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }
            // Reply bytes 0x12, 0x34, 0x56, 0x78 at 10 to 13 give 0x12345678.
            value = (((UInt32)reBuff[5 + 5]) << 24) + (((UInt32)reBuff[6 + 5]) << 16) + (((UInt32)reBuff[7 + 5]) << 8) + ((UInt32)reBuff[8 + 5]);
            ret = 1;
            return ret;
        }//ReadReg()??????

        //6?????????
        //*****************************
        //??
        // "SetGen2Para"
        public int SetGen2Para(byte[] gen2, byte saveflag)
        {
            // Copies exactly the first 7 bytes of gen2 followed by the save flag, so gen2 needs at
            // least 7 entries even though GetGen2Para fills 8.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_SetGen2Para);//???????
                                                                                //????????????
            buff[len++] = gen2[0];
            buff[len++] = gen2[1];
            buff[len++] = gen2[2];
            buff[len++] = gen2[3];
            buff[len++] = gen2[4];
            buff[len++] = gen2[5];
            buff[len++] = gen2[6];
            buff[len++] = saveflag;

            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//SetGen2Para()??????

        //6???????????
        //*********************
        //????
        // "GetGen2Para"
        public int GetGen2Para(ref byte[] gen2)
        {
            // Copies reply bytes 5 to 12 into gen2[0] to gen2[7], so gen2 must have at least 8
            // entries; no status byte is checked, so byte 5 is treated as data here.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_GetGen2Para);//???????
                                                                                //????????????
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1))
            {
                return ret;
            }
            gen2[0] = reBuff[5];
            gen2[1] = reBuff[6];
            gen2[2] = reBuff[7];
            gen2[3] = reBuff[8];
            gen2[4] = reBuff[9];
            gen2[5] = reBuff[10];
            gen2[6] = reBuff[11];
            gen2[7] = reBuff[12];

            ret = 1;
            return ret;
        }//GetGen2Para()??????

        //6???????????????
        //***********************
        //????????????Target
        // "SetSessionAndTarget"
        public int SetSessionAndTarget(int session, int target)
        {
            // A read-modify-write of gen2[3]: it reads the current block, changes two fields and
            // writes it back unsaved, since saveflag stays 0. A 0 from either step is passed on as
            // 0 and any other failure becomes -1.
            int ret = -1;
            byte[] gen2 = new byte[8];
            byte saveflag = 0;
            // The Get step must succeed first, so that bits of gen2[3] this method does not touch
            // are sent back unchanged.
            int ret2 = GetGen2Para(ref gen2);
            if (1 != ret2)
            {
                if (0 == ret2)
                    return 0;
                else
                    return (-1);
            }

            // Clears bits 4 and 5, then adds session in their place. Because it adds rather than
            // ORs, session must be 0 to 3, or it spills into the higher bits.
            gen2[3] = (byte)(gen2[3] & 0xCF);
            gen2[3] = (byte)(gen2[3] + (session << 4));

            // Clears bit 3 and adds target there, so target must be 0 or 1. With gen2[3] at 0xFF,
            // session 2 and target 1: 0xFF becomes 0xCF, then 0xEF, then 0xE7, and finally 0xEF.
            gen2[3] = (byte)(gen2[3] & 0xF7);
            gen2[3] = (byte)(gen2[3] + (target << 3));

            ret2 = SetGen2Para(gen2, saveflag);
            if (1 != ret2)
            {
                if (0 == ret2)
                    return 0;
                else
                    return (-1);
            }
            ret = 1;
            return ret;
        }//SetSessionAndTarget()???????????????

        //7????????????
        //**********************
        //???????
        // "SetContinueWave()"
        public int SetContinueWave(byte flag)
        {
            // Sends the flag as its only payload byte, with the standard 0, -1 and 1 results.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_SetContinueWave);//???????
                                                                                    //????????????
            buff[len++] = flag;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }
            ret = 1;
            return ret;
        }//SetContinueWave()?????????

        //7?????????????
        //************************
        //?????
        // "GetContinueWave()"
        public int GetContinueWave(ref byte flag)
        {
            // flag comes from reply byte 5 without any status check, so whatever the reply holds
            // there is returned.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_GetContinueWave);//???????
                                                                                    //????????????
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1))
            {
                return ret;
            }
            flag = reBuff[5];

            ret = 1;
            return ret;
        }//GetContinueWave()???????????

        //8?????
        //*********************
        //????
        // "SetAntenna()"
        public int SetAntenna(UInt64 antsetting, UInt64 antsetting65_128, byte saveflag)
        {
            // The payload is the save flag and then two 64-bit masks, each high byte first, 17
            // bytes in all; the second mask carries the upper range named in its parameter.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_SetAntenna);//???????????
                                                                               //????????????
            buff[len++] = saveflag;
            // Bit 63 of antsetting lands in the top bit of the first mask byte, so
            // 0x8000000000000001 is sent as 0x80, six 0x00 bytes and 0x01.
            buff[len++] = (byte)(antsetting >> 56);
            buff[len++] = (byte)(antsetting >> 48);
            buff[len++] = (byte)(antsetting >> 40);
            buff[len++] = (byte)(antsetting >> 32);
            buff[len++] = (byte)(antsetting >> 24);
            buff[len++] = (byte)(antsetting >> 16);
            buff[len++] = (byte)(antsetting >> 8);
            buff[len++] = (byte)(antsetting);

            buff[len++] = (byte)(antsetting65_128 >> 56);
            buff[len++] = (byte)(antsetting65_128 >> 48);
            buff[len++] = (byte)(antsetting65_128 >> 40);
            buff[len++] = (byte)(antsetting65_128 >> 32);
            buff[len++] = (byte)(antsetting65_128 >> 24);
            buff[len++] = (byte)(antsetting65_128 >> 16);
            buff[len++] = (byte)(antsetting65_128 >> 8);
            buff[len++] = (byte)(antsetting65_128);
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }
            ret = 1;
            return ret;
        }//SetAntenna()??????

        //8???????????
        //*******************
        //????????
        // "GetAntenna()"
        public int GetAntenna(ref UInt64 antsetting, ref UInt64 antsetting65_128)
        {
            // Both outputs are cleared first and then filled from reply byte 5 onward; how many
            // bytes are used depends on the frame length in byte 3.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_GetAntenna);//???????
                                                                               //????????????
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1))
            {
                return ret;
            }
            antsetting = 0;
            antsetting65_128 = 0;
            // A frame length of 10 carries 2 data bytes, which fill only the top 16 bits: 0x80,
            // 0x01 gives 0x8001000000000000.
            if (reBuff[3] == 0x0A)//40
            {
                antsetting = (((UInt64)reBuff[0 + 5]) << 56) + (((UInt64)reBuff[1 + 5]) << 48);
            }
            else if (reBuff[3] == 0x10)//64
            {
                // A frame length of 16 carries 8 data bytes, which form the full first mask, high
                // byte first.
                antsetting = (((UInt64)reBuff[0 + 5]) << 56) + (((UInt64)reBuff[1 + 5]) << 48) + (((UInt64)reBuff[2 + 5]) << 40) + (((UInt64)reBuff[3 + 5]) << 32) + (((UInt64)reBuff[4 + 5]) << 24) + (((UInt64)reBuff[5 + 5]) << 16) + (((UInt64)reBuff[6 + 5]) << 8) + ((UInt64)reBuff[7 + 5]);
            }
            else//128
            {
                // Every other length is read as 16 data bytes, bytes 5 to 20, whatever the frame
                // really held.
                antsetting = (((UInt64)reBuff[0 + 5]) << 56) + (((UInt64)reBuff[1 + 5]) << 48) + (((UInt64)reBuff[2 + 5]) << 40) + (((UInt64)reBuff[3 + 5]) << 32) + (((UInt64)reBuff[4 + 5]) << 24) + (((UInt64)reBuff[5 + 5]) << 16) + (((UInt64)reBuff[6 + 5]) << 8) + ((UInt64)reBuff[7 + 5]);
                // Bytes 13 to 20 form the second mask in the same high-first order.
                antsetting65_128 = (((UInt64)reBuff[8 + 5]) << 56) + (((UInt64)reBuff[9 + 5]) << 48) + (((UInt64)reBuff[10 + 5]) << 40) + (((UInt64)reBuff[11 + 5]) << 32) + (((UInt64)reBuff[12 + 5]) << 24) + (((UInt64)reBuff[13 + 5]) << 16) + (((UInt64)reBuff[14 + 5]) << 8) + ((UInt64)reBuff[15 + 5]);
            }
            ret = 1;
            return ret;
        }//GetAntenna()????

        //9?????
        //********************
        //????
        // "SetRegion()"
        public int SetRegion(byte region, byte saveflag)
        {
            // The payload is the save flag and then the region code.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_SetRegion);//???????
                                                                              //????????????
            buff[len++] = saveflag;
            buff[len++] = region;

            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//SetRegion()????

        //9???????
        //*******************
        //???
        // "GetRegion()"
        public int GetRegion(ref byte region)
        {
            // region comes from reply byte 6 once byte 5 equals 0x01.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_GetRegion);//???????
                                                                              //????????????
            //????????????
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }
            region = reBuff[6];

            ret = 1;
            return ret;
        }//GetRegion()???

        //11??????????
        //*****************************
        //???????
        // "GetRevPower()"
        public int GetRevPower(ref int value)
        {
            // Reads a 16-bit measurement from reply bytes 6 and 7, high first, and turns it into a
            // table index through RxAdcTable. The status byte is not checked.
            int ret = -1;
            int j;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_GetRevPower);//???????????
                                                                                //????????????
            //???
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);

            //?????
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            //????????
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1))
            {
                return ret;
            }
            //???????????
            ushort m_ADC = (ushort)((reBuff[6] * 0x100) + reBuff[7]);
            // Linear search for the first j where the value lies between RxAdcTable[j] and
            // RxAdcTable[j+1], both ends included. Because the table rises from 0 to 65535, every
            // 16-bit value finds a match for some j from 0 to 42.
            for (j = 0; j < RxAdcTable.Length - 1; j++) //ADC?????RF??¦Ë??
            {
                if (m_ADC >= RxAdcTable[j] && m_ADC <= RxAdcTable[j + 1])
                {
                    break;
                }
            }
            // The result therefore ranges from -25 to 17: a measurement of 0 gives -25, 300 falls
            // between 294 and 305 at j 11 and gives -14, and 65535 gives 17.
            value = j-25;
            ret = 1;
            return ret;
        }//GetRevPower()??????????


        //*****************************************
        //12??????
        //*****************************************
        //????????
        // "GetTemperature()"
        public int GetTemperature(ref float value)
        {
            // Reads a signed 16-bit value from reply bytes 6 and 7, high first, and divides it by
            // 100.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_GetTemperature);//???????????
                                                                                   //????????????
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }
            // The cast to short makes values at or above 0x8000 negative: 0x0A, 0x8C is 2700 and
            // gives 27.0, while 0xFF, 0x38 is -200 and gives -2.0.
            short m_Temperature = (short)(reBuff[6] * 0x100 + reBuff[7]);
            value = m_Temperature;
            value = (float)(value / 100.0);

            ret = 1;
            return ret;
        }//GetTemperature()????

        //*****************************************
        //13??????
        //*****************************************
        //?????????
        // "SetTemperatureProtect()"
        public int SetTemperatureProtect(byte sw)
        {
            // Sends the switch value as the only payload byte.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_SetTemperatureProtect); //???????????
                                                                                           //????????????
            buff[len++] = sw;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//SetTemperatureProtect()???????

        //13???????
        //**********************************
        //??????
        // "GetTemperatureProtect()"
        public int GetTemperatureProtect(ref byte value)
        {
            // value comes from reply byte 6 after the status byte at 5.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_GetTemperatureProtect); //???????????
                                                                                           //????????????
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }
            value = reBuff[6];

            ret = 1;
            return ret;
        }//GetTemperatureProtect()??????

        //14???????????
        //*****************************
        //???????
        // "SetSinglePortDutyCycle()"
        public int SetSinglePortDutyCycle(UInt16 worktime, UInt16 idletime, byte saveflag)
        {
            // The payload is the save flag, then the work time and the idle time, each two bytes
            // high first.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_SetSinglePortDutyCycle);//???????????
                                                                                           //????????????
            buff[len++] = saveflag;
            buff[len++] = (byte)(worktime >> 8);
            buff[len++] = (byte)(worktime);
            buff[len++] = (byte)(idletime >> 8);
            buff[len++] = (byte)(idletime);
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//SetSinglePortDutyCycle()?????????

        //14??????????
        //************************************
        //?????????
        // "GetSinglePortDutyCycle()"
        public int GetSinglePortDutyCycle(ref UInt16 worktime, ref UInt16 idletime)
        {
            // Both times come from reply bytes 6 to 9, each high byte first: 0x01, 0xF4, 0x00,
            // 0x64 gives 500 and 100.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_GetSinglePortDutyCycle);//???????????
                                                                                           //????????????
            //????????????
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }
            worktime = (ushort)((reBuff[6] << 8) + reBuff[7]);
            idletime = (ushort)((reBuff[8] << 8) + reBuff[9]);

            ret = 1;
            return ret;
        }//GetSinglePortDutyCycle()???????????

        //****************************************
        //15???GPIO
        //****************************************
        //??GPIO???????????
        // "SetGPIOValue"
        public int SetGPIOValue(UInt16 gpio, UInt16 value, byte saveflag)
        {
            // Sends gpio and value split into low and high bytes in an interleaved order: gpio
            // low, value low, gpio high, value high, then the save flag.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_SetGPIOValue); //???????????
                                                                                  //????????????
            buff[len++] = (byte)gpio;
            // For gpio 0x0102 and value 0x0001 the payload is 0x02, 0x01, 0x01, 0x00 and then the
            // save flag.
            buff[len++] = (byte)value;
            buff[len++] = (byte)(gpio >> 8);
            buff[len++] = (byte)(value >> 8);
            buff[len++] = saveflag;

            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//SetGPIOValue()??GPIO???????????

        //15???GPIO
        //***************************
        //??GPIO?????????
        // "GetGPIOValue()"
        public int GetGPIOValue(ref UInt16 gpio, ref UInt16 value)
        {
            // Sends 0xFF, 0xFF as the request payload and decodes the reply in one of two forms,
            // chosen by its length.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_GetGPIOValue); //???????????
            buff[len++] = 0xFF;
            buff[len++] = 0xFF; //?????????GPIO??
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }
            // Frames shorter than 13 bytes carry one byte each for gpio and value, at bytes 6 and
            // 7.
            if (reBuff[3] < 13)
            {
                gpio = reBuff[6];
                value = reBuff[7];
            }
            else
            {
                // Longer frames use the interleaved order of SetGPIOValue: low bytes at 6 and 7,
                // high bytes at 8 and 9; for example, 0x02, 0x01, 0x01, 0x00 gives gpio 0x0102 and
                // value 0x0001.
                gpio = (UInt16)((reBuff[8] << 8) + (reBuff[6]));
                value = (UInt16)((reBuff[9] << 8) + (reBuff[7]));
            }

            ret = 1;
            return ret;
        }//GetGPIOValue()??GPIO?????????

        //16?????
        //**********************************
        //??????????
        // "SetAntWorkTime()"
        public int SetAntWorkTime(byte antID, UInt16 time, byte saveflag)
        {
            // The first payload byte keeps only the low four bits of antID and sets bit 4 when
            // saveflag is exactly 1; then follows the time, high byte first. An antID of 0x02
            // saved goes out as 0x12.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_SetAntWorkTime); //???????????
            //????????????
            buff[len++] = (byte)(antID & 0x0f);//ID: 0x08,0x04,0x02,0x01?
            // Any saveflag other than 1, such as 2, leaves bit 4 clear.
            if (saveflag == 1)
            {
                buff[0] = (byte)(buff[0] | 0x10);
            }
            buff[len++] = (byte)((time >> 8) & 0xff);
            buff[len++] = (byte)(time & 0xff);
            
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//SetAntWorkTime()???????????

        //16?????
        //***********************************
        //????????
        // "GetAntWorkTime()"
        public int GetAntWorkTime(byte antID, ref UInt16 time)
        {
            // Sends antID and a zero byte; the time is read from reply bytes 7 and 8, high first,
            // with byte 6 skipped.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_GetAntWorkTime); //???????????
            //????????????

            buff[len++] = antID;
            buff[len++] = 0x00;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }
            
            time = (ushort)((reBuff[7] << 8) + reBuff[8]);
            ret = 1;
            return ret;
        }//GetAntWorkTime()????????

        //16???????
        //**********************************
        //??????????
        // "SetAntIntervalTime()"
        public int SetAntIntervalTime(UInt16 time, byte saveflag)
        {
            // The payload is the save flag, then the interval, high byte first.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_SetAntIntervalTime); //???????????
            //????????????
            buff[len++] = saveflag;
            buff[len++] = (byte)((time >> 8) & 0xff);
            buff[len++] = (byte)(time & 0xff);
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//SetAntIntervalTime()???????????

        //17????????????
        //***********************************
        //????????
        // "GetAntIntervalTime()"
        public int GetAntIntervalTime(ref UInt16 time)
        {
            // Sends two zero bytes; the interval comes from reply bytes 6 and 7, high first.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_GetAntIntervalTime); //???????????
            //????????????
            buff[len++] = 0x00;
            buff[len++] = 0x00;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }
            
            time = (ushort)((reBuff[6] << 8) + reBuff[7]);
            ret = 1;
            return ret;
        }//GetAntIntervalTime()????????

        //17?????
        //**********************************
        //??????????
        // "SetRFLinkCombination()"
        public int SetRFLinkCombination(byte link, byte saveflag)
        {
            // The payload is a leading zero byte, the save flag and then the link value.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_SetRFLinkCombination); //???????????
            //????????????
            buff[len++] = 0x00;
            buff[len++] = saveflag;
            buff[len++] = link;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//SetRFLinkCombination()???????????

        //17?????????
        //*********************************
        //????????
        // "GetRFLinkCombination()"
        public int GetRFLinkCombination(ref byte link)
        {
            // Sends two zero bytes; link is taken from reply byte 7, with byte 6 skipped.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_GetRFLinkCombination); //???????????
            //????????????
            buff[len++] = 0x00;
            buff[len++] = 0x00;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }

            link = reBuff[7];
            ret = 1;
            return ret;
        }//GetRFLinkCombination()??????????

        //***************************************
        //18?????
        //***************************************
        //?????
        // "BuzzerRing()"
        public int SetBuzzerRing()
        {
            // Sends two zero bytes and only checks for the 0x01 status in the reply.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_BuzzerRing); //???????????
            //????????????
            buff[len++] = 0x00;

            buff[len++] = 0x00;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//BuzzerRing()?????

        //************************************
        //19???????
        // "SetCh912xPara"
        public int SetCh912xPara(byte type, byte[] para, int bytelen,ref byte[] retData)
        {
            // The payload is 0x24, the type, and then bytelen bytes of para. This command family
            // reports its status in reply byte 6 instead of 5, and byte 5 is not checked.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_CH912X_SET_PARA);
            //????????????
            buff[len++] = 0x24;
            buff[len++] = type;
            // A bytelen of zero or less copies nothing; a negative bytelen would still shrink len
            // on the next line.
            if(bytelen>0)
                Array.Copy(para, 0, buff, len, bytelen);
            len = (ushort)(len + bytelen);

            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            // The returned data length is the frame length minus 10, that is 5 header bytes, bytes
            // 5 and 6, and 3 trailer bytes: a length of 14 yields 4 bytes, taken from 7 to 10.
            int retDataLen = reBuff[3] - 10;
            if (retDataLen < 0 || retDataLen > retData.Length)
            {
                return ret;
            }
            ret = 1;
            // Copies only those bytes; the rest of retData is left as it was.
            Array.Copy(reBuff, 7, retData, 0, retDataLen);
            return ret;
        }//SetCh912xPara()??????

        public int SetCh912xIPaddrPort(byte channel, byte[] ip, int port)
        {
            // The payload is 0x26, the channel, four address bytes taken from ip[0] to ip[3], and
            // the port, high byte first; ip must hold at least four bytes.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_CH912X_SET_PARA);
            buff[len++] = 0x26;
            buff[len++] = channel;
            buff[len++] = ip[0];
            buff[len++] = ip[1];
            buff[len++] = ip[2];
            buff[len++] = ip[3];
            // Only the low 16 bits of port are sent: 8080 goes out as 0x1F, 0x90.
            buff[len++] = (byte)(port >> 8);
            buff[len++] = (byte)port;

            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }

        //**************************************
        //20??4G??
        //**************************************
        //??4G????? "Set4GWorkMode"
        public int Set4GWorkMode(byte mode)
        {
            // Every method using this shared command starts its payload with a sub-code and, like
            // SetCh912xPara, checks status at reply byte 6. Here 0x40 sets the mode from one byte;
            // the matching read sends 0x42, and most later getters in this family use their
            // setter's code plus two in the same way.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_4G_Set_Para);
            //????????????
            buff[len++] = 0x40;
            buff[len++] = mode;

            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//Set4GWorkMode()??4G?????

        //20?4G???
        //*******************
        //?4G?????
        // "Get4GWorkMode"get
        public int Get4GWorkMode(ref byte mode)
        {
            // mode comes from reply byte 7, right after the status byte.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_4G_Set_Para);
            //????????????
            buff[len++] = 0x42;

            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            mode = reBuff[7];
            ret = 1;
            return ret;
        }//Get4GWorkMode()?4G?????

        //21?4G???????
        //*****************************
        //?4G???????
        // "Get4GNetConnectStatus()"
        public int Get4GNetConnectStatus(ref byte status,ref byte net)
        {
            // Sends only the sub-code 0x44 and returns two bytes, status from byte 7 and net from
            // byte 8.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_4G_Set_Para);
            //????????????
            buff[len++] = 0x44;

            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }
            
            status = reBuff[7];
            net = reBuff[8];
            ret = 1;
            return ret;
        }//Get4GNetConnectStatus()?4G???????

        //21??4G???????
        //***********************************
        //??4G???????
        // "Set4GSocketPara()"
        public int Set4GSocketPara(byte socket, byte type, int port, byte[] ip)
        {
            // The payload is the sub-code, socket, type, port high first and then a fixed 100-byte
            // address field: 105 bytes in all.
            int ret = -1;
            int j = 0;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_4G_Set_Para);
            //????????????
            buff[len++] = 0x46;
            buff[len++] = socket;
            buff[len++] = type;
            buff[len++] = (byte)(port >> 8);
            buff[len++] = (byte)port;

            // ip is copied into the field and padded with zeros; anything beyond 100 bytes is
            // dropped.
            for (j = 0; j < 100; j++)
            {
                if (j < ip.Length)
                {
                    buff[len++] = ip[j];
                }
                else
                {
                    buff[len++] = 0x00;
                }
            }

            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//Set4GSocketPara()??4G???????

        //21?4G???
        //**********************
        //?4G???????
        // "Get4GSocketPara()"
        public int Get4GSocketPara(byte socket, ref byte type, ref int port, ref string ip)
        {
            // Reads type from reply byte 8 and the port from bytes 9 and 10, high first; byte 7 is
            // skipped.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_4G_Set_Para);
            //????????????
            buff[len++] = 0x48;
            buff[len++] = socket;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            type = reBuff[8];
            port = (reBuff[9] << 8) + reBuff[10];
            ip = "";
            len = 0;
            // The address text is read one byte per character from byte 11 until a zero byte, so
            // it relies on the reader's zero padding to end it.
            while (reBuff[11 + len] != 0)
            {
                ip = ip + (char)(reBuff[11 + len]);
                len++;
            }
            ret = 1;
            return ret;
        }//Get4GSocketPara()?4G???????

        //22??4G???????/??
        //************************************
        //??4G???????
        // "Set4GSocketOnOff()"
        public int Set4GSocketOnOff(byte socket, byte flag)
        {
            // The payload is the sub-code 0x4A, the socket and the on-or-off flag.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_4G_Set_Para);
            //????????????
            buff[len++] = 0x4A;
            buff[len++] = socket;
            buff[len++] = flag;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//Set4GSocketOnOff()??4G???????/??

        //22?4G??????
        //**********************
        //?4G???????????
        // "Get4GSocketOnOff()"
        public int Get4GSocketOnOff(byte socket, ref byte flag)
        {
            // Sends sub-code 0x4C with the socket; flag comes from reply byte 8, with byte 7
            // skipped.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_4G_Set_Para);
            //????????????
            buff[len++] = 0x4C;
            buff[len++] = socket;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            flag = reBuff[8];
            ret = 1;
            return ret;
        }//Get4GSocketOnOff()?4G??????

        //23?4G?HTTPD????
        //**********************************
        //??4G?HTTPD??????
        // "Set4GHttpdGetType()"
        public int Set4GHttpdGetType(byte type)
        {
            // Sends sub-code 0x4E followed by the type byte.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_4G_Set_Para);
            //????????????
            buff[len++] = 0x4E;
            buff[len++] = type;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//Set4GHttpdGetType()??4G?HTTPD????

        //23?4G?HTTPD??
        //*************************
        //?4G?HTTPD??????
        // "Get4GHttpdGetType()"
        public int Get4GHttpdGetType(ref byte type)
        {
            // type is read from reply byte 7.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_4G_Set_Para);
            //????????????
            buff[len++] = 0x50;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            type = reBuff[7];
            ret = 1;
            return ret;
        }//Get4GHttpdGetType()?4G?HTTPD??

        //24?4G?Httpt???URL
        //****************************
        //??4G?Httpt???URL?????
        // "Set4GHttpdURL()"
        public int Set4GHttpdURL(byte[] url)
        {
            // Sends sub-code 0x52 and a fixed 100-byte URL field padded with zeros; a longer url
            // is cut to 100 bytes.
            int ret = -1;
            int j = 0;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_4G_Set_Para);
            //????????????
            buff[len++] = 0x52;
            for (j = 0; j < 100; j++)
            {
                if (j < url.Length)
                {
                    buff[len++] = url[j];
                }
                else
                {
                    buff[len++] = 0x00;
                }
            }
            //??URL????url=""
            if (url.Length == 0)
            {
                // An empty url is sent as 0x0D, 0x0A followed by zeros, so the field is never all
                // zeros; Get4GHttpdURL then strips those two bytes again and returns an empty
                // string.
                buff[1] = 0x0D;//URl???"\r\n"
                buff[2] = 0x0A;
            }
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//Set4GHttpdURL()??4G?Httpt???URL

        //24?4G?Httpd??URL
        //***************************
        //?4G?Httpt???URL
        // "Get4GHttpdURL()"
        public int Get4GHttpdURL(ref string url)
        {
            // Collects bytes from reply byte 7 up to the first zero as characters, then drops the
            // last two, which are expected to be the carriage return and line feed ending the
            // stored URL: "abc" followed by 0x0D, 0x0A comes back as "abc".
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_4G_Set_Para);
            //????????????
            buff[len++] = 0x54;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            url = "";
            len = 0;
            while (reBuff[7 + len] != 0)
            {
                url = url + (char)(reBuff[7 + len]);
                len++;
            }
            //??20150901
            url = url.Substring(0, len - 2);

            ret = 1;
            return ret;
        }//Get4GHttpdURL()??4G?Httpt???URL

        //25?4G?Httpd??????????????
        //************************
        //??4G?Httpd?PHP?????????
        // "Set4GHttpdTargetIPAndPort()"
        public int Set4GHttpdTargetIPAndPort(int port, byte[] ip)
        {
            // The payload is sub-code 0x56, the port high first and a 100-byte zero-padded address
            // field.
            int ret = -1;
            int j = 0;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_4G_Set_Para);
            //????????????
            buff[len++] = 0x56;
            buff[len++] = (byte)(port >> 8);
            buff[len++] = (byte)port;

            for (j = 0; j < 100; j++)
            {
                if (j < ip.Length)
                {
                    buff[len++] = ip[j];
                }
                else
                {
                    buff[len++] = 0x00;
                }
            }

            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//Set4GHttpdTargetIPAndPort()??4G?Httpd???????????

        //26?4G?Httpd??????????????
        //************************
        //??4G?Httpd?PHP?????????
        // "Get4GHttpdTargetIPAndPort()"
        public int Get4GHttpdTargetIPAndPort(ref int port, ref string ip)
        {
            // The port comes from reply bytes 7 and 8, high first, and the address text from byte
            // 9 up to the first zero byte.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_4G_Set_Para);
            //????????????
            buff[len++] = 0x58;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            port = (reBuff[7] << 8) + reBuff[8];
            ip = "";
            len = 0;
            while (reBuff[9 + len] != 0)
            {
                ip = ip + (char)(reBuff[9 + len]);
                len++;
            }
            ret = 1;
            return ret;
        }//Get4GHttpdTargetIPAndPort()?4G?Httpd???????????

        //27?4G?HTTP??????
        //********************************
        //??4G?HTTP????????
        // "Set4GHttpdRequestHeader()"
        public int Set4GHttpdRequestHeader(byte[] header)
        {
            // Sends sub-code 0x5A and a 200-byte field, 201 payload bytes in all, holding the
            // header and then zero padding.
            int ret = -1;
            int j = 0;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_4G_Set_Para);
            //????????????
            buff[len++] = 0x5A;
            for (j = 0; j < 200; j++)
            {
                if (j < header.Length)
                {
                    buff[len++] = header[j];
                }
                else
                {
                    buff[len++] = 0x00;
                }
            }
            string crlfMarker = "[0D][0A]";
            // Right after the header text it writes the eight ASCII characters "[0D][0A]" as a
            // text marker, not the bytes 0x0D and 0x0A. len is not changed, so marker bytes that
            // would fall past the 201-byte payload are not sent.
            Array.Copy(Encoding.Default.GetBytes(crlfMarker), 0, buff, header.Length + 1, crlfMarker.Length);
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//Set4GHttpdRequestHeader()??4G?HTTP????????


        //27?4G?HTTP??
        //*********************
        //?4G?HTTP????????
        // "Get4GHttpdRequestHeader"
        public int Get4GHttpdRequestHeader(ref string header)
        {
            // Reads text from reply byte 7 until a zero byte, then removes both the text marker
            // and any real CR LF pairs, so a header stored by Set4GHttpdRequestHeader comes back
            // without them.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_4G_Set_Para);
            //????????????
            buff[len++] = 0x5C;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            header = "";
            len = 0;
            while (reBuff[7 + len] != 0)
            {
                header = header + (char)(reBuff[7 + len]);
                len++;
            }
            header = header.Substring(0, len).Replace("[0D][0A]", "");//??20150901
            header = header.Replace("\r\n", "");

            ret = 1;
            return ret;
        }//Get4GHttpdRequestHeader()?4G?HTTP????????

        //28?4G?HTTP????
        //************************
        //??4G?HTTP?????
        // "Set4GHttpTimeout()"
        public int Set4GHttpTimeout(int timeout)
        {
            // Sends sub-code 0x5E and the low 16 bits of timeout, high byte first.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_4G_Set_Para);
            //????????????
            buff[len++] = 0x5E;
            buff[len++] = (byte)(timeout >> 8);
            buff[len++] = (byte)timeout;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//Set4GHttpTimeout()??4G?HTTP?????

        //28?4G?HTTP??
        //***************************
        //?4G?HTTP??????
        // "Get4GHttpTimeout()"
        public int Get4GHttpTimeout(ref int timeout)
        {
            // timeout is read from reply bytes 7 and 8, high first, so it ranges from 0 to 65535.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_4G_Set_Para);
            //????????????
            buff[len++] = 0x60;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }
            timeout = (reBuff[7] << 8) + reBuff[8];
            ret = 1;
            return ret;
        }//Get4GHttpTimeout()?4G?HTTP??

        //29?4G?HTTP?????/??
        //*****************************
        //??4G?HTTP???????
        // "Set4GHttpFilterHeader()"
        public int Set4GHttpFilterHeader(byte flag)
        {
            // Sends sub-code 0x62 and the flag.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_4G_Set_Para);
            //????????????
            buff[len++] = 0x62;
            buff[len++] = flag;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//Set4GHttpFilterHeader()??4G?HTTP???????

        //29?4G?HTTP??????
        //*******************
        //?4G?HTTP???????
        // "Get4GHttpFilterHeader()"
        public int Get4GHttpFilterHeader(ref byte flag)
        {
            // flag comes from reply byte 7.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_4G_Set_Para);
            //????????????
            buff[len++] = 0x64;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            flag = reBuff[7];
            ret = 1;
            return ret;
        }//Get4GHttpFilterHeader()?4G?HTTP??????

        //***************
        //30?4G????????
        //***************
        //??4G???????????/??
        //"Set4GTransparentHeartbeatSW()"
        public int Set4GTransparentHeartbeatSW(byte flag)
        {
            // Sends sub-code 0x66 and the flag.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_4G_Set_Para);
            //????????????
            buff[len++] = 0x66;
            buff[len++] = flag;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//Set4GTransparentHeartbeatSW()??4G????????/??

        //30?4G??????
        //***********************
        //?4G???????????
        // "Get4GTransparentHeartbeatSW()"
        public int Get4GTransparentHeartbeatSW(ref byte flag)
        {
            // flag comes from reply byte 7.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_4G_Set_Para);
            //????????????
            buff[len++] = 0x68;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            flag = reBuff[7];
            ret = 1;
            return ret;
        }//Get4GTransparentHeartbeatSW()?4G??????

        //31?4G?????
        //****************************
        //??4G?????????
        // "Set4GTransparentHeartbeatValue()"
        public int Set4GTransparentHeartbeatValue(byte[] heartbeat)
        {
            // Sends sub-code 0x6A and a fixed 80-byte field; the heartbeat bytes are cut to 80 and
            // zero-padded.
            int ret = -1;
            int j = 0;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_4G_Set_Para);
            //????????????
            buff[len++] = 0x6A;
            for (j = 0; j < 80; j++)
            {
                if (j < heartbeat.Length)
                {
                    buff[len++] = heartbeat[j];
                }
                else
                {
                    buff[len++] = 0x00;
                }
            }
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//Set4GTransparentHeartbeatValue()??4G?????

        //31?4G??????
        //*********************
        //?4G??????????
        // "Get4GTransparentHeartbeatValue()"
        public int Get4GTransparentHeartbeatValue(ref string heartbeat)
        {
            // The heartbeat text is read from reply byte 7 until a zero byte, one character per
            // byte.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_4G_Set_Para);
            //????????????
            buff[len++] = 0x6C;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }
            heartbeat = "";
            len = 0;
            while (reBuff[7 + len] != 0)
            {
                heartbeat = heartbeat + (char)(reBuff[7 + len]);
                len++;
            }
            ret = 1;
            return ret;
        }//Get4GTransparentHeartbeatValue()?4G??????

        //32?4G???????
        //****************************
        //??4G???????(?1000ms)
        // "Set4GTransparentHeartbeatTime()"
        public int Set4GTransparentHeartbeatTime(int time)
        {
            // Sends sub-code 0x6E and the low 16 bits of time, high byte first.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_4G_Set_Para);
            //????????????
            buff[len++] = 0x6E;
            buff[len++] = (byte)(time >> 8);
            buff[len++] = (byte)time;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//Set4GTransparentHeartbeatTime()??4G??????

        //32?4G??????
        //***********************
        //?4G??????
        // "Get4GTransparentHeartbeatTime()"
        public int Get4GTransparentHeartbeatTime(ref int time)
        {
            // time is read from reply bytes 7 and 8, high first.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_4G_Set_Para);
            //????????????
            buff[len++] = 0x70;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            time = (reBuff[7] << 8) + reBuff[8];
            ret = 1;
            return ret;
        }//Get4GTransparentHeartbeatTime()?4G??????

        //33?4G?232??
        //********************************
        //??4G?232????/??
        // "Set4GAndRS232Transparent()"
        public int Set4GAndRS232Transparent(byte enable, byte cfg)
        {
            // The payload is sub-code 0x72, the enable byte and the cfg byte.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_4G_Set_Para);
            //????????????
            buff[len++] = 0x72;
            buff[len++] = enable;
            buff[len++] = cfg;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//Set4GAndRS232Transparent()??4G?232??

        //33?4G?232?
        //*************************
        //?4G?232????
        // "Get4GAndRS232Transparent()"
        public int Get4GAndRS232Transparent(ref byte enable, ref byte cfg)
        {
            // enable and cfg come from reply bytes 7 and 8.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_4G_Set_Para);
            buff[len++] = 0x74;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            enable = reBuff[7];
            cfg = reBuff[8];
            ret = 1;
            return ret;
        }//Get4GAndRS232Transparent()?4G?232?

        //4G??????FLASH
        //*************************
        //??4G???????Flash????
        // "Set4GSaveParaToFlash()"
        public int Set4GSaveParaToFlash()
        {
            // Sends only sub-code 0x76 and returns 1 when the reply reports status 0x01 at byte 6.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_4G_Set_Para);
            buff[len++] = 0x76;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//Set4GSaveParaToFlash()??4G???????Flash????

        //4G???????
        //34?

        //34?9000???,?????
        //*******************************
        //??????/??
        public int SetFastID(byte flag)
        {
            // Sends the flag and a zero byte; this command and the following ones through
            // SetTestContinueWave go back to checking status at reply byte 5.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_SetFastID);
            //????????????
            buff[len++] = flag;
            buff[len++] = 0x00;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//SetFastID()  34?9000???  4G???????

        //35?
        //35?9000???,?????
        //***********************
        //??????/??
        public int GetFastID(ref byte flag)
        {
            // Sends two zero bytes; flag is read from reply byte 6.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_GetFastID);
            //????????????
            buff[len++] = 0x00;
            buff[len++] = 0x00;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }

            flag = reBuff[6];
            ret = 1;
            return ret;
        }//GetFastID()  35?9000???  4G???????

        //********************************
        //36??TAG???????
        //********************************
        //??????TAG???????
        public int SetTagFocus(byte flag)
        {
            // Sends the flag and a zero byte.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_SetTagFocus);
            //????????????
            buff[len++] = flag;
            buff[len++] = 0x00;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//SetTagFocus()  36?

        //37?
        //37??TAG???????
        //********************************
        //??????TAG???????
        public int GetTagFocus(ref byte flag)
        {
            // Sends two zero bytes; flag is read from reply byte 6.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_GetTagFocus);
            //????????????
            buff[len++] = 0x00;
            buff[len++] = 0x00;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }

            flag = reBuff[6];
            ret = 1;
            return ret;
        }//GetTagFocus()  37?

        //*********************************
        //38??????
        //*********************************
        //??????????
        public int GetEnvironmentRSSI(ref float value)
        {
            // Reads a signed 16-bit value from reply bytes 6 and 7 and divides it by 10.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_GetEnvironmentRSSI);
            //????????????
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }
            // Shifting byte 6 into the high half and casting to short gives the sign; adding byte
            // 7 completes it: 0xFC, 0x18 becomes -1024 plus 24, which is -1000, and so -100.0.
            short m_rssi = (short)(reBuff[6] << 8);
            m_rssi += reBuff[7];
            value = (float)(m_rssi / 10.0);
            ret = 1;
            return ret;
        }//GetEnvironmentRSSI()   38??????

        //*********************************
        //39???????
        //*********************************
        //???????
        public int SetSerialBaudrate(byte baud)
        {
            // Sends the one-byte rate code as the only payload byte; this method does not change
            // comm's own settings.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_SetSerialBaudrate);
            //????????????
            buff[len++] = baud;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//SetSerialBaudrate()   39???????

        //40?
        //******************************
        //40?????
        //******************************
        //???????
        public int SetSoftwareReset()
        {
            // Sends an empty payload and waits for an acknowledgement with status 0x01.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_SetSoftwareReset);
            //????????????
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//SetSoftwareReset()   40?

        //41?
        //**************************
        //41?????
        //**************************
        //???????
        public int SetDualOrSingle(byte flag, byte saveflag)
        {
            // The payload is the save flag, then the flag.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_SetDualOrSingle);
            //????????????
            buff[len++] = saveflag;
            buff[len++] = flag;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//SetDualOrSingle()   41?

        //42?
        //********************
        //42?????
        //******************
        //???????
        public int GetDualOrSingle(ref byte flag)
        {
            // Sends no payload; flag is read from reply byte 6.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_GetDualOrSingle);
            //????????????
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }

            flag = reBuff[6];
            ret = 1;
            return ret;
        }//GetDualOrSingle()    42?

        //******************
        //43?????
        //******************
        //?????????
        public int SetSelectMaskRule(byte mb, UInt16 msa, UInt16 mdl, byte[] mask, byte saveflag)
        {
            // The payload is the save flag, mb, msa and mdl high first, then (mdl + 7) / 8 mask
            // bytes: an mdl of 12 sends 2 bytes, so mask must hold at least that many.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_SetSelectMaskRule);
            //????????????
            buff[len++] = saveflag;
            buff[len++] = mb;
            buff[len++] = (byte)(msa >> 8);
            buff[len++] = (byte)msa;
            buff[len++] = (byte)(mdl >> 8);
            buff[len++] = (byte)mdl;
            int i = 0;
            for (i = 0; i < (mdl + 7) / 8; i++)
            {
                buff[len++] = mask[i];
            }
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//SetSelectMaskRule()  43?

        //43?
        //**********************
        //43?????
        //**********************
        //??????
        public int SetEPCAndAdditionalMemoryData(byte flag, byte UsrSA, byte UsrLen, byte saveflag)
        {
            // The payload is the save flag, the flag, UsrSA, UsrLen and two zero bytes.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_SetEPCAndAdditionalMemoryData);
            //????????????
            buff[len++] = saveflag; //0:Set 1:Save
            buff[len++] = flag;
            buff[len++] = UsrSA; //UsrSA
            buff[len++] = UsrLen; //UsrLen
            buff[len++] = 0x00;
            buff[len++] = 0x00;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//SetEPCAndAdditionalMemoryData()  43?

        //*****************
        //44?????
        //*****************
        //??????
        public int GetEPCAndAdditionalMemoryData(ref byte flag, ref byte UsrSA, ref byte UsrLen)
        {
            // Sends two zero bytes and reads the flag, UsrSA and UsrLen from reply bytes 6, 7 and
            // 8.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_GetEPCAndAdditionalMemoryData);
            //????????????
            buff[len++] = 0x00;
            buff[len++] = 0x00;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }

            flag = reBuff[6];
            UsrSA = reBuff[7];
            UsrLen = reBuff[8];
            ret = 1;
            return ret;
        }//GetEPCAndAdditionalMemoryData()  44?

        //44?
        //**********************
        //44?????
        //**********************
        //?????
        public int RestoreFactorySetting()
        {
            // Sends an empty payload and checks only the status byte at 5.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_RestoreFactorySetting);
            //????????????
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//RestoreFactorySetting()  44?

        //45?
        //***********************
        //45?????
        //***********************
        //?????
        public int SetInventoryMode(byte mode, byte saveflag)
        {
            // The payload is the save flag, then the mode.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_SetInventoryMode);
            //????????????
            buff[len++] = saveflag;
            buff[len++] = mode;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//SetInventoryMode()  45?

        //45?
        //*********************
        //45?????
        //*********************
        //?????
        public int GetInventoryMode(ref byte mode)
        {
            // Sends two zero bytes; mode comes from reply byte 6.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_GetInventoryMode);
            //????????????
            buff[len++] = 0x00;
            buff[len++] = 0x00;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }

            mode = reBuff[6];
            ret = 1;
            return ret;
        }//GetInventoryMode()  45?

        //******************************
        //46???????????
        //******************************
        //????/????
        public int SetSoundAndLightNotify(byte Soundflag, byte Lightflag, byte saveflag)
        {
            // Uses the general parameter command with sub-code 0: the save flag, the sound and
            // light flags, then seven zero bytes, 11 bytes in all. Status is checked at reply byte
            // 6.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_Reader_Set_Param);
            //????????????
            buff[len++] = 0;
            buff[len++] = saveflag;
            buff[len++] = Soundflag;
            buff[len++] = Lightflag;
            buff[len++] = 0;
            buff[len++] = 0;
            buff[len++] = 0;
            buff[len++] = 0;
            buff[len++] = 0;
            buff[len++] = 0;
            buff[len++] = 0;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//SetSoundAndLightNotify()    46???????????

        //46??????????
        //*************************
        //?????/????
        public int GetSoundAndLightNotify(ref byte Soundflag, ref byte Lightflag)
        {
            // Sub-code 0x02 with two zero bytes; the sound and light flags come back at reply
            // bytes 7 and 8.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_Reader_Set_Param);
            //????????????
            buff[len++] = 0x02;
            buff[len++] = 0x00;
            buff[len++] = 0x00;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            Soundflag = reBuff[7];
            Lightflag = reBuff[8];
            ret = 1;
            return ret;
        }//GetSoundAndLightNotify()   46??????????

        //47??GPIO????????????
        //***************************************
        //??GPIO????????????
        public int SetGPIOTriggerContinuousInventory(byte gpio, byte level, byte CommType,
            int delayStart, int delayStop, byte saveflag)
        {
            // Sub-code 0x04: the save flag, gpio and level merged into one byte, the comm type,
            // both delays high first, then three zero bytes.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_Reader_Set_Param);
            //????????????
            buff[len++] = 0x04;
            buff[len++] = saveflag;
            // gpio and level are ORed together, so the caller must give them separate bits;
            // overlapping bits cannot be told apart by the reader.
            buff[len++] = (byte)(gpio | level);
            buff[len++] = CommType;
            buff[len++] = (byte)(delayStart >> 8);
            buff[len++] = (byte)(delayStart);
            buff[len++] = (byte)(delayStop >> 8);
            buff[len++] = (byte)(delayStop);
            buff[len++] = 0x00;
            buff[len++] = 0x00;
            buff[len++] = 0x00;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//SetGPIOTriggerContinuousInventory()    47??GPIO????????????

        //47??GPIO????????????
        //***************************************
        //??GPIO???????????????
        public int GetGPIOTriggerContinuousInventory(ref byte gpio, ref byte level, ref byte CommType,
            ref int delayStart, ref int delayStop)
        {
            // Sub-code 0x06; the reply keeps gpio and level in separate bytes, 7 and 8, and the
            // comm type in byte 9.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_Reader_Set_Param);
            //????????????
            buff[len++] = 0x06;
            buff[len++] = 0x00;
            buff[len++] = 0x00;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            gpio = reBuff[7];
            level = reBuff[8];
            CommType = reBuff[9];
            // Both delays come back high byte first: 0x01, 0xF4 gives 500.
            delayStart = (reBuff[10] << 8) + reBuff[11];
            delayStop = (reBuff[12] << 8) + reBuff[13];
            ret = 1;
            return ret;
        }//GetGPIOTriggerContinuousInventory()   47??GPIO????????????

        //48?
        //*******************************
        //48?????
        //*******************************
        //??????????????
        public int SetStartInventoryPowerON(byte enable, byte CommType, byte saveflag)
        {
            // Sub-code 0x10: the save flag, enable, the comm type and two zero bytes.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_Reader_Set_Param);
            //????????????
            buff[len++] = 0x10;
            buff[len++] = saveflag;
            buff[len++] = enable;
            buff[len++] = CommType;
            buff[len++] = 0x00;
            buff[len++] = 0x00;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//SetStartInventoryPowerON()   48?

        //48?
        //****************************
        //48?????
        //****************************
        //??????????????
        public int GetStartInventoryPowerON(ref byte enable, ref byte CommType)
        {
            // Sub-code 0x12 alone; enable and the comm type come from reply bytes 7 and 8.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_Reader_Set_Param);
            //????????????
            buff[len++] = 0x12;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            enable = reBuff[7];
            CommType = reBuff[8];
            ret = 1;
            return ret;
        }//GetStartInventoryPowerON()   48?

        //49?
        //**********************************
        //49?????Tag??????
        //**********************************
        //??????Tag???????
        public int SetIncludeOrNotFrequencyInformation(byte flag)
        {
            // Sub-code 0x08: the flag followed by four zero bytes.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_Reader_Set_Param);
            //????????????
            buff[len++] = 0x08;
            buff[len++] = flag;
            buff[len++] = 0x00;
            buff[len++] = 0x00;
            buff[len++] = 0x00;
            buff[len++] = 0x00;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//SetIncludeOrNotFrequencyInformation()   49?

        //49?
        //***************************************
        //49?????Tag??????
        //***************************************
        //??????Tag???????
        public int GetIncludeOrNotFrequencyInformation(ref byte flag)
        {
            // Sub-code 0x0A with two zero bytes; flag is read from reply byte 7.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_Reader_Set_Param);
            //????????????
            buff[len++] = 0x0A;
            buff[len++] = 0x00;
            buff[len++] = 0x00;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            flag = reBuff[7];
            ret = 1;
            return ret;
        }//GetIncludeOrNotFrequencyInformation()   49?

        //50?
        //********************************
        //50? ???????GPIO??
        //********************************
        //???????GPIO???(??1ms,?0???)
        public int SetGPIOActionWhenInventorySuccess(byte gpio, byte enable, int HighLevelMs, int LowLevelMs, byte saveflag)//??GPIO???
        {
            // Sub-code 0x18: the save flag, gpio, enable, the high-level and low-level times high
            // first, then three zero bytes.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_Reader_Set_Param);
            //????????????
            buff[len++] = 0x18;
            buff[len++] = saveflag;
            buff[len++] = gpio;
            buff[len++] = enable;
            buff[len++] = (byte)(HighLevelMs >> 8);
            buff[len++] = (byte)(HighLevelMs);
            buff[len++] = (byte)(LowLevelMs >> 8);
            buff[len++] = (byte)(LowLevelMs);
            buff[len++] = 0x00;
            buff[len++] = 0x00;
            buff[len++] = 0x00;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//SetGPIOActionWhenInventorySuccess()   50? ???????GPIO??

        //50?
        //*************************
        //50? ???????GPIO??
        //*************************
        //???????GPIO??
        public int GetGPIOActionWhenInventorySuccess(ref byte num, ref byte[] gpio, ref int[] HighLevelMs, ref int[] LowLevelMs)
        {
            // Sub-code 0x1A alone; the reply holds a count at byte 7 followed by 5-byte records
            // starting at byte 8.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_Reader_Set_Param);
            //????????????
            buff[len++] = 0x1A;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            num = reBuff[7];
            // Returns -1 when the count exceeds any of the three arrays or the records would run
            // past the reply buffer; num has already been set by then.
            if (num > gpio.Length || num > HighLevelMs.Length || num > LowLevelMs.Length || 13 + 5 * num > reBuff.Length)
            {
                return ret;
            }
            for (int i = 0; i < num; i++)
            {
                // Record i holds gpio at 8+5i and two 16-bit times, high first, at 9+5i and 11+5i;
                // with 2 records the second starts at byte 13.
                gpio[i] = reBuff[8 + 5 * i];
                HighLevelMs[i] = reBuff[9 + 5 * i] * 256 + reBuff[10 + 5 * i];
                LowLevelMs[i] = reBuff[11 + 5 * i] * 256 + reBuff[12 + 5 * i];
            }

            ret = 1;
            return ret;
        }//GetGPIOActionWhenInventorySuccess()   50? ???????GPIO??

        //***********************************
        //51?	??tag?????
        //***********************************
        //?????tag??????
        public int SetWhiteList(int index, byte bitlen, byte[] epc)
        {
            // Sub-code 0x1C and a 16-bit index, high first; only an index from 1 to 1024 also
            // sends bitlen and exactly 12 bytes of epc, which must therefore hold at least 12
            // bytes. Any other index sends just the 3-byte header.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_Reader_Set_Param);
            //????????????
            buff[len++] = 0x1C;
            buff[len++] = (byte)(index >> 8);
            buff[len++] = (byte)(index);
            if (index >= 1 && index <= 1024)
            {
                buff[len++] = bitlen;
                Array.Copy(epc, 0, buff, len, 12);
                len = (ushort)(len + 12);
            }
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }
            ret = 1;
            return ret;
        }//SetWhiteList()    51?	??tag?????

        //51?
        //******************************
        //51?		??tag?????
        //******************************
        //?????tag??????
        public int GetWhiteList(int index, ref byte flag, ref byte bitlen, ref byte[] epc)
        {
            // Sub-code 0x1E with the index; the entry's flag comes from reply byte 9.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_Reader_Set_Param);
            //????????????
            buff[len++] = 0x1E;
            buff[len++] = (byte)(index >> 8);
            buff[len++] = (byte)(index);
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            //?????????
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }
            // Only when that flag is 1 are bitlen (byte 10) and 12 EPC bytes (from byte 11)
            // copied; otherwise bitlen and epc keep the caller's values.
            flag = reBuff[9];
            if (flag == 1)
            {
                bitlen = reBuff[10];
                Array.Copy(reBuff, 11, epc, 0, 12);
            }
            ret = 1;
            return ret;
        }//GetWhiteList()    51?		??tag?????

        //***********
        //52????????
        //***********
        //?????2???????
        public int GetBODStatus(ref byte value)
        {
            // Sub-code 0xF0 alone; the result is reduced to a yes-or-no value.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_Reader_Set_Param);
            //????????????
            buff[len++] = 0xF0;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }
            // value is 1 only when reply byte 7 is exactly 0x03; every other value, including
            // other non-zero ones, gives 0.
            if (reBuff[7] == 0x03)//??????????
            {
                value = 0x01;
            }
            else
            {
                value = 0x00;//???
            }
            ret = 1;
            return ret;
        }//GetBODStatus()    52????????

        //*********************
        //53???????
        //*********************
        //??????
        public int SetBluetoothName(byte mode, byte[] name)
        {
            // Sends sub-code 0x00, the mode, and a 64-byte name field cut and zero-padded to 64
            // bytes.
            int ret = -1;
            int i = 0;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_SetBluetoothPara);
            //????????????
            buff[len++] = 0x00;
            buff[len++] = mode;
            for (i = 0; i < 64; i++)
            {
                if (i < name.Length)
                {
                    buff[len++] = name[i];
                }
                else
                {
                    buff[len++] = 0x00;
                }
            }
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//SetBluetoothName()    53???????

        //53???????
        //***********************
        //53???????
        //***********************
        //?????????
        public int GetBluetoothName(byte mode, ref string name)
        {
            // Sends sub-code 0x02 with the mode; the name is read from reply byte 8 until a zero
            // byte, with byte 7 skipped.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_SetBluetoothPara);
            //????????????
            buff[len++] = 0x02;
            buff[len++] = mode;
            //??????
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            //??????
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }
            name = "";
            len = 0;
            while (reBuff[8 + len] != 0)
            {
                name = name + (char)(reBuff[8 + len]);
                len++;
            }

            ret = 1;
            return ret;
        }//GetBluetoothName()    53???????

        //54???SN??
        //*******************
        //54???SN??
        //*******************
        //???????
        public int SetBluetoothSN(byte[] sn)
        {
            // Sends sub-code 0x0A and a 64-byte zero-padded field.
            int ret = -1;
            int i = 0;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_SetBluetoothPara);
            //????????????
            buff[len++] = 0x0A;
            for (i = 0; i < 64; i++)
            {
                if (i < sn.Length)
                {
                    buff[len++] = sn[i];
                }
                else
                {
                    buff[len++] = 0x00;
                }
            }
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//SetBluetoothSN()    54???SN??

        //54???SN??
        //******************************
        //54???SN??
        //******************************
        //?????SN
        public int GetBluetoothSN(ref string sn)
        {
            // Sends sub-code 0x0C; the text is read from reply byte 7 until a zero byte.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_SetBluetoothPara);
            //????????????
            buff[len++] = 0x0C;
            //????????????
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            //????????
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }
            sn = "";
            len = 0;
            while (reBuff[7 + len] != 0)
            {
                sn = sn + (char)(reBuff[7 + len]);
                len++;
            }

            ret = 1;
            return ret;
        }//GetBluetoothSN()    54???SN??

        //55??????
        //********************
        //55??????
        //********************
        //??????
        public int SetBluetoothMAC(byte[] mac)
        {
            // Sends sub-code 0x0E and exactly 12 bytes of mac, which must hold at least 12.
            int ret = -1;
            int j = 0;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_SetBluetoothPara);
            //????????????
            buff[len++] = 0x0E;
            for (j = 0; j < 12; j++)
            {
                buff[len++] = mac[j];
            }
            RFIDReader r2 = new RFIDReader();

            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//SetBluetoothMAC()    55??????

        //55?
        //************************
        //55??????
        //************************
        //??????
        public int GetBluetoothMAC(ref string mac)
        {
            // Sends sub-code 0x10 and takes 12 reply bytes from byte 7 as characters.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_SetBluetoothPara);
            //????????????
            buff[len++] = 0x10;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }
            mac = "";
            // Adds a colon after every second character except the last, so "AABBCCDDEEFF" becomes
            // "AA:BB:CC:DD:EE:FF".
            for (int i = 0; i < 12; i++)
            {
                mac = mac + (char)(reBuff[7 + i]);
                if (i % 2 == 1 && i != 11)
                    mac = mac + ':';
            }

            ret = 1;
            return ret;
        }//GetBluetoothMAC()    55?

        //56??????
        //***********************
        //56??????
        //************************
        //??????
        public int ResetBluetoothPara()
        {
            // Sends sub-code 0xF4.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_SetBluetoothPara);
            //????????????
            buff[len++] = 0xF4;
            //????????????
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            // Waits up to 10000 ms here instead of the usual 1500 before giving up with 0.
            iRet = r2.SendFrameAndWaitReply(10000, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }
            ret = 1;
            return ret;
        }//ResetBluetoothPara()    56??????

        //57???????????
        //*****************
        //57?LED???
        //*****************
        //??LED??????LED????
        public int SetLedAction(byte ucRates, byte ucTimes)
        {
            // Sub-code 0x32 followed by the rate and times bytes.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_Reader_Set_Param);
            //????????????
            buff[len++] = 0x32;
            buff[len++] = ucRates;
            buff[len++] = ucTimes;

            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//SetLedAction()    57???????????

        //58?????
        //*******************
        //58?????
        //*******************
        //????????
        public int GetPortCheckResult(ref UInt64 value)
        {
            // Sends no payload and builds a 64-bit value from reply bytes 6 to 13, high byte
            // first.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_PortCheck);//??????
            //????
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }
            value = (((UInt64)reBuff[0 + 6]) << 56) + (((UInt64)reBuff[1 + 6]) << 48) + (((UInt64)reBuff[2 + 6]) << 40) + (((UInt64)reBuff[3 + 6]) << 32) + (((UInt64)reBuff[4 + 6]) << 24) + (((UInt64)reBuff[5 + 6]) << 16) + (((UInt64)reBuff[6 + 6]) << 8) + ((UInt64)reBuff[7 + 6]);

            ret = 1;
            return ret;
        }//GetPortCheckResult()    58?????
        //*************************
        //59????????
        //*************************
        //????????
        public int SetTestContinueWave(byte flag)
        {
            // Sends the flag as the only payload byte and checks the status at reply byte 5.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_TestContinueWave);
            //????????????
            buff[len++] = flag;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }

            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                return ret;
            }

            ret = 1;
            return ret;
        }//SetTestContinueWave()   59????????


        ///******************
        //60?			??????
        //******************
        //??????
        public int SingleInventory(ushort timeout, ref ushort pc, ref byte[] epc, ref ushort otherbytes, ref byte[] TidUsrRfu,
            ref float rssi, ref byte antID, ref UInt32 freq, byte isFreqInfo)
        {
            // Sends the timeout, high byte first, but the wait for the reply stays fixed at 1500
            // ms. The reply holds the PC word, the EPC, any extra bytes, a signed signal value,
            // the antenna and, when isFreqInfo is non-zero, a 3-byte frequency, all located
            // relative to the frame's end.
            int ret = -1;
            int framelen = 0;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_Inventory);
            //????????????
            buff[len++] = (byte)(timeout >> 8);
            buff[len++] = (byte)timeout;


            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1))
            {
                return ret;
            }
            // No status byte is checked; bytes 5 and 6 are the PC word, high first.
            pc = (ushort)((reBuff[5] << 8) + reBuff[6]);
            // The top five bits of PC give the EPC length in 16-bit words, so the byte count is
            // twice that: a PC of 0x3000 gives 6 words, or 12 bytes.
            byte epclen = (byte)((pc >> 11) * 2);
            if (epclen > epc.Length)
            {
                return ret;
            }
            Array.Copy(reBuff, 7, epc, 0, epclen);

            // Unlike ParseMFrameData, this reads both length bytes, high first; lengths under 9 or
            // over 500 return -1.
            framelen = (reBuff[3] + (reBuff[2] << 8));
            if (framelen < 9 || framelen > reBuff.Length)
            {
                return ret;
            }
            if (isFreqInfo == 0)
            {
                // Without frequency data, a 25-byte frame with a 12-byte EPC has none to spare; a
                // 29-byte one gives 29 - 13 - 12 = 4 extra bytes, copied from byte 7 + 12 = 19.
                if (framelen > (epclen + 8 + 5))
                {
                    otherbytes = (ushort)(framelen - 13 - epclen);
                    if (otherbytes > TidUsrRfu.Length)
                    {
                        return ret;
                    }
                    Array.Copy(reBuff, 7 + epclen, TidUsrRfu, 0, otherbytes);
                }
                // The signal value sits 6 and 5 bytes before the frame end, high first and signed,
                // and is divided by 10; the antenna is 4 bytes before the end, just ahead of the
                // check byte and the trailer.
                rssi = (short)((reBuff[framelen - 6] << 8) + reBuff[framelen - 5]);
                rssi = (float)(rssi / 10.0);
                antID = reBuff[framelen - 4];
            }
            else
            {
                // With frequency data the three extra bytes move the threshold to epclen + 16, and
                // the extra count to framelen - 16 - epclen.
                if (framelen > (epclen + 8 + 5+3))
                {
                    otherbytes = (ushort)(framelen - 16 - epclen);
                    if (otherbytes > TidUsrRfu.Length)
                    {
                        return ret;
                    }
                    Array.Copy(reBuff, 7 + epclen, TidUsrRfu, 0, otherbytes);
                }
                rssi = (short)((reBuff[framelen - 9] << 8) + reBuff[framelen - 8]);
                rssi = (float)(rssi / 10.0);
                antID = reBuff[framelen - 7];
                // The frequency is the 24-bit value at 6, 5 and 4 bytes before the end, high
                // first, which pushes the signal value and the antenna three bytes earlier.
                freq = (((UInt32)reBuff[framelen - 6]) << 16) + (((UInt32)reBuff[framelen - 5]) << 8) + ((UInt32)reBuff[framelen - 4]);
            }


            ret = 1;
            return ret;
        }//SingleInventory()   60?			??????
        //********************
        //61?????
        //********************
        //?????
        public int ContinueInventory(int times)
        {
            // Sends the repeat count, high byte first, without waiting, and returns 1 as soon as
            // the frame is written or 0 if the link is closed. Tag frames are collected afterwards
            // with GetContinueInventoryTagInfo.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_ContinueInventory);
            //????????????
            buff[len++] = (byte)(times >> 8);
            buff[len++] = (byte)times;
            int iRet = 0;
            //????,?????,????????????
            iRet = BuildAndSendFrameToReader(buff, cmd, len);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            //???????????????
            ret = 1;
            return ret;
        }//ContinueInventory()    61?????

        //62?
        //*********************
        //62?????
        //*********************
        public int StopContinueInventory()
        {
            // Sends an empty payload without waiting; because sending discards unread input, tag
            // frames still waiting in the port are lost.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_StopInventory);
            //????,?????,????????????
            int iRet = 0;
            iRet = BuildAndSendFrameToReader(buff, cmd, len);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            //???????????????
            ret = 1;
            return ret;
        }//StopContinueInventory()    62?

        //***********************
        //37?		??????
        //***********************
        //??????????
        //????????
        public int ReadMemoryData(UInt32 accpwd, byte mmb, UInt16 msa, UInt16 mdl, byte[] mdata,
            byte mb, UInt16 sa, UInt16 dl, ref byte[] readbuf, ref byte errorflag)
        {
            // The payload is the 4-byte access password high first, the mask bank, start and
            // length, (mdl + 7) / 8 mask bytes, then the target bank, start address and length; an
            // mdl of 12 sends 2 mask bytes.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_Read);
            buff[len++] = (byte)(accpwd >> 24);
            buff[len++] = (byte)(accpwd >> 16);
            buff[len++] = (byte)(accpwd >> 8);
            buff[len++] = (byte)(accpwd);
            buff[len++] = mmb;
            buff[len++] = (byte)(msa >> 8);
            buff[len++] = (byte)msa;
            buff[len++] = (byte)(mdl >> 8);
            buff[len++] = (byte)mdl;
            // mdata must hold at least (mdl + 7) / 8 bytes, or Array.Copy throws.
            int i = (mdl + 7) / 8;
            Array.Copy(mdata, 0, buff, len, i);
            len = (ushort)(len + i);
            buff[len++] = mb;
            buff[len++] = (byte)(sa >> 8);
            buff[len++] = (byte)sa;
            buff[len++] = (byte)(dl >> 8);
            buff[len++] = (byte)dl;

            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                // On failure errorflag is set from reply byte 6, whatever the reason the reply was
                // rejected.
                errorflag = reBuff[6];
                return ret;
            }


            // The reply gives a word count at bytes 7 and 8, high first, which is doubled to
            // bytes: 0x00, 0x04 means 8 bytes, copied from byte 9.
            int readlen = (reBuff[8] + reBuff[7] * 0x100) * 2;
            // On success errorflag receives the low byte of that byte count, not a status.
            errorflag = (byte)readlen;
            if (readlen > readbuf.Length || 9 + readlen > reBuff.Length)
            {
                return ret;
            }
            Array.Copy(reBuff, 9, readbuf, 0, readlen);
            ret = 1;
            return ret;
        }//ReadMemoryData()    63?		??????

        //65?
        //*******************
        //37?		??????
        //*******************
        //???????
        //????????
        public int WriteMemoryData(UInt32 accpwd, byte mmb, UInt16 msa, UInt16 mdl, byte[] mdata,
            byte mb, UInt16 sa, UInt16 dl, byte[] writebuf, ref byte errorflag)
        {
            // Same prefix as ReadMemoryData, followed by dl words of data: dl * 2 bytes from
            // writebuf, which must hold at least that many.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_Write);
            //????????????
            buff[len++] = (byte)(accpwd >> 24);
            buff[len++] = (byte)(accpwd >> 16);
            buff[len++] = (byte)(accpwd >> 8);
            buff[len++] = (byte)(accpwd);
            buff[len++] = mmb;
            buff[len++] = (byte)(msa >> 8);
            buff[len++] = (byte)msa;
            buff[len++] = (byte)(mdl >> 8);
            buff[len++] = (byte)mdl;
            int i = (mdl + 7) / 8;
            Array.Copy(mdata, 0, buff, len, i);
            len = (ushort)(len + i);
            buff[len++] = mb;
            buff[len++] = (byte)(sa >> 8);
            buff[len++] = (byte)sa;
            buff[len++] = (byte)(dl >> 8);
            buff[len++] = (byte)dl;
            // With dl of 4, 8 bytes are appended; a large dl can push the payload past the
            // 500-byte buffer, and Array.Copy then throws.
            Array.Copy(writebuf, 0, buff, len, dl * 2);
            len = (ushort)(len + (dl * 2));

            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);

            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                errorflag = reBuff[6];
                return ret;
            }


            errorflag = 0;
            ret = 1;
            return ret;
        }//WriteMemoryData()     64?		??????

        //66?
        //**********************
        //66?		????/??
        //**********************
        //????/??????
        public int LockMemory(UInt32 accpwd, byte mmb, UInt16 msa, UInt16 mdl, byte[] mdata, byte bank, byte locktype, ref byte errorflag)
        {
            // Builds a 20-bit lock field in three bytes after the usual password and mask prefix:
            // each bank case sets a pair of mask bits and the matching pair of action bits, with
            // locktype filling the low bit or bits of that action pair.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_LockMem);
            //????????????
            buff[len++] = (byte)(accpwd >> 24);
            buff[len++] = (byte)(accpwd >> 16);
            buff[len++] = (byte)(accpwd >> 8);
            buff[len++] = (byte)(accpwd);
            buff[len++] = mmb;
            buff[len++] = (byte)(msa >> 8);
            buff[len++] = (byte)msa;
            buff[len++] = (byte)(mdl >> 8);
            buff[len++] = (byte)mdl;
            int i = (mdl + 7) / 8;
            Array.Copy(mdata, 0, buff, len, i);
            len = (ushort)(len + i);
            switch (bank)
            {
                // Bank 0 sets mask bits 19 and 18 and action bits 9 and 8; locktype lands in bit
                // 8, while bit 9 comes from 0x02 or from locktype's second bit.
                case 0x00:
                    buff[len++] = 0x0c;
                    buff[len++] = (byte)((0x02) | locktype);
                    buff[len++] = 0x00;
                    break;
                // Bank 1 sets mask bits 17 and 16 and action bits 7 and 6; a locktype of 1 gives
                // 0x80 | 0x40 = 0xC0 in the last byte.
                case 0x01:
                    buff[len++] = 0x03;
                    buff[len++] = 0x00;
                    buff[len++] = (byte)((0x80) | (locktype << 6));
                    break;
                case 0x02:
                    buff[len++] = 0x00;
                    buff[len++] = 0xc0;
                    buff[len++] = (byte)((0x20) | (locktype << 4));
                    break;
                case 0x03:
                    buff[len++] = 0x00;
                    buff[len++] = 0x30;
                    buff[len++] = (byte)((0x08) | (locktype << 2));
                    break;
                case 0x04:
                    buff[len++] = 0x00;
                    buff[len++] = 0x0c;
                    buff[len++] = (byte)((0x02) | locktype);
                    break;
                // 0xFF sets all ten mask bits and all ten action bits, giving 0x0F, 0xFF, 0xFF.
                case 0xff:
                    buff[len++] = 0x0f;
                    buff[len++] = 0xff;
                    buff[len++] = 0xff;
                    break;
                // Any other bank value sends an all-zero field, so the request changes nothing in
                // the mask.
                default:
                    buff[len++] = 0x00;
                    buff[len++] = 0x00;
                    buff[len++] = 0x00;
                    break;
            }
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                errorflag = reBuff[6];
                return ret;
            }

            errorflag = 0;
            ret = 1;
            return ret;
        }//LockMemory()    65?		????/??

        //67?
        //******************
        //67?		????/??
        //******************
        //????/??????
        public int UnLockMemory(UInt32 accpwd, byte mmb, UInt16 msa, UInt16 mdl, byte[] mdata, byte bank, byte type, ref byte errorflag)
        {
            // Uses the same command and bit positions as LockMemory but without forcing the upper
            // action bit, so the action pair holds only type shifted into place: bank 2 with type
            // 1 sends 0x00, 0xC0, 0x10.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_LockMem);
            //????????????
            buff[len++] = (byte)(accpwd >> 24);
            buff[len++] = (byte)(accpwd >> 16);
            buff[len++] = (byte)(accpwd >> 8);
            buff[len++] = (byte)(accpwd);
            buff[len++] = mmb;
            buff[len++] = (byte)(msa >> 8);
            buff[len++] = (byte)msa;
            buff[len++] = (byte)(mdl >> 8);
            buff[len++] = (byte)mdl;
            int i = (mdl + 7) / 8;
            Array.Copy(mdata, 0, buff, len, i);
            len = (ushort)(len + i);
            switch (bank)
            {
                case 0x00:
                    buff[len++] = 0x0c;
                    buff[len++] = type;
                    buff[len++] = 0x00;
                    break;
                case 0x01:
                    buff[len++] = 0x03;
                    buff[len++] = 0x00;
                    buff[len++] = (byte)((type) << 6);
                    break;
                case 0x02:
                    buff[len++] = 0x00;
                    buff[len++] = 0xc0;
                    buff[len++] = (byte)((type) << 4);
                    break;
                case 0x03:
                    buff[len++] = 0x00;
                    buff[len++] = 0x30;
                    buff[len++] = (byte)((type) << 2);
                    break;
                case 0x04:
                    buff[len++] = 0x00;
                    buff[len++] = 0x0c;
                    buff[len++] = type;
                    break;
                default:
                    buff[len++] = 0x00;
                    buff[len++] = 0x00;
                    buff[len++] = 0x00;
                    break;
            }
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                errorflag = reBuff[6];
                return ret;
            }

            errorflag = 0;
            ret = 1;
            return ret;
        }//UnLockMemory()    66?		????/??

        //68?
        //**********************
        //68?		????/??
        //**********************
        //??????
        public int KillTag(UInt32 killpwd, byte mmb, UInt16 msa, UInt16 mdl, byte[] mdata, ref byte errorflag)
        {
            // The payload is the 4-byte kill password high first, then the mask bank, start,
            // length and (mdl + 7) / 8 mask bytes; errorflag is 0 on success or reply byte 6 on
            // failure.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_Kill);
            //????????????
            buff[len++] = (byte)(killpwd >> 24);
            buff[len++] = (byte)(killpwd >> 16);
            buff[len++] = (byte)(killpwd >> 8);
            buff[len++] = (byte)(killpwd);
            buff[len++] = mmb;
            buff[len++] = (byte)(msa >> 8);
            buff[len++] = (byte)msa;
            buff[len++] = (byte)(mdl >> 8);
            buff[len++] = (byte)mdl;
            int i = (mdl + 7) / 8;
            Array.Copy(mdata, 0, buff, len, i);
            len = (ushort)(len + i);

            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[5] != 0x01)
            {
                errorflag = reBuff[6];
                return ret;
            }

            errorflag = 0;
            ret = 1;
            return ret;
        }//KillTag()    67?		????/??

        //70?
        //*******************
        //70?		6B????????
        //*******************

        //Read
        public int Read6BMemoryData(byte[] uid, UInt16 sa, UInt16 dl, ref byte[] readbuf, ref byte errorflag)
        {
            // This command family starts with a sub-code (0x00 here) and an 8-byte uid, which must
            // hold at least 8 bytes, reports status at reply byte 6 and returns errors in byte 7.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_6BTag);
            //????????????
            buff[len++] = 0x00;//cmd
            Array.Copy(uid, 0, buff, len, 8);//uid
            len = (ushort)(len + 8);
            buff[len++] = (byte)(sa >> 8);//sa
            buff[len++] = (byte)sa;
            buff[len++] = (byte)(dl >> 8);//dl
            buff[len++] = (byte)dl;
            buff[len++] = 0x00;
            buff[len++] = 0x00;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                errorflag = reBuff[7];
                return ret;
            }

            // Unlike ReadMemoryData, the count at bytes 8 and 9 is already in bytes: 0x00, 0x08
            // copies 8 bytes from byte 10.
            int readlen = reBuff[9] + reBuff[8] * 0x100;
            errorflag = (byte)readlen;
            if (readlen > readbuf.Length || 10 + readlen > reBuff.Length)
            {
                return ret;
            }
            Array.Copy(reBuff, 10, readbuf, 0, readlen);
            ret = 1;
            return ret;
        }//Read6BMemoryData()   69?		6B????????

        //71?
        //*********************
        //71?		6B????????
        //*********************

        //Write
        public int Write6BMemoryData(byte[] uid, UInt16 sa, UInt16 dl, byte[] writebuf, ref byte errorflag)
        {
            // Sub-code 0x02; here dl counts bytes, so exactly dl bytes of writebuf are sent, not
            // dl * 2.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_6BTag);
            //????????????
            buff[len++] = 0x02;//cmd
            Array.Copy(uid, 0, buff, len, 8);//uid
            len = (ushort)(len + 8);
            buff[len++] = (byte)(sa >> 8);//sa
            buff[len++] = (byte)sa;
            buff[len++] = (byte)(dl >> 8);//dl
            buff[len++] = (byte)dl;
            Array.Copy(writebuf, 0, buff, len, dl);//writebuf
            len = (ushort)(len + dl);
            buff[len++] = 0x00;
            buff[len++] = 0x00;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                errorflag = reBuff[7];
                return ret;
            }

            errorflag = 0;
            ret = 1;
            return ret;
        }//Write6BMemoryData()   70?		6B????????

        //72?
        //***********************
        //72?		6B????/??
        //***********************
        public int Lock6BMemoryData(byte[] uid, UInt16 addr, ref byte errorflag)
        {
            // Sub-code 0x04, the uid and a 16-bit address, high first, then two zero bytes.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_6BTag);
            //????????????
            buff[len++] = 0x04;//cmd
            Array.Copy(uid, 0, buff, len, 8);//uid
            len = (ushort)(len + 8);
            buff[len++] = (byte)(addr >> 8);//addr
            buff[len++] = (byte)addr;
            buff[len++] = 0x00;
            buff[len++] = 0x00;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                errorflag = reBuff[7];
                return ret;
            }

            errorflag = 0;
            ret = 1;
            return ret;
        }//Lock6BMemoryData()   71?		6B????/??

        //73?
        //*************************
        //73?		6B????/??
        //*************************
        public int GetLockStatus6BMemoryData(byte[] uid, UInt16 addr, ref byte errorflag)
        {
            // Sub-code 0x06; errorflag takes reply byte 7 on success as well as on failure, so
            // that byte carries the result.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_6BTag);
            //????????????
            buff[len++] = 0x06;//cmd
            Array.Copy(uid, 0, buff, len, 8);//uid
            len = (ushort)(len + 8);
            buff[len++] = (byte)(addr >> 8);//addr
            buff[len++] = (byte)addr;
            buff[len++] = 0x00;
            buff[len++] = 0x00;

            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                errorflag = reBuff[7];
                return ret;
            }

            errorflag = reBuff[7];
            ret = 1;
            return ret;
        }//GetLockStatusMemoryData()   72?		6B????/??

        //75?
        //********************************
        //75?		FM13DT160????
        //********************************
        //??FM13DT160????
        public int FM13DT160GetRealTimeInfo(byte mmb, UInt16 msa, UInt16 mdl, byte[] mdata,
            byte flag, ref int value)
        {
            // The payload is sub-code 0x00, the mask bank, start, length and mask bytes, the flag
            // and a zero byte. Unlike most methods, a rejected reply returns 0 here, the same
            // value as a timeout.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_FM13DT160CMD);
            //????????????
            buff[len++] = 0x00;
            buff[len++] = mmb;
            buff[len++] = (byte)(msa >> 8);
            buff[len++] = (byte)msa;
            buff[len++] = (byte)(mdl >> 8);
            buff[len++] = (byte)mdl;
            int i = (mdl + 7) / 8;
            Array.Copy(mdata, 0, buff, len, i);
            len = (ushort)(len + i);
            buff[len++] = flag;

            buff[len++] = 0x00;

            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                ret = 0;
                return ret;
            }
            // The value is the signed 16-bit number at reply bytes 8 and 9, high first: 0xFF, 0x9C
            // gives -100.
            value = (short)(reBuff[8 + 0x00] * 0x100 + reBuff[9 + 0x00]);
            ret = 1;
            return ret;
        }//FM13DT160GetRealTimeInfo()   75?		FM13DT160????

        //76?
        //***********************
        //76?		FM13DT160??/?? ?????
        //***********************
        //??FM13DT160??/??????
        //read temperature when flag is 0x00.

        public int FM13DT160RWMemory(byte mmb, UInt16 msa, UInt16 mdl, byte[] mdata,
            byte flag, UInt16 startaddr, UInt16 len, byte[] writedata, ref byte[] value)
        {
            // Uses packlen for the payload size because len is taken by the parameter for the data
            // length in words.
            int ret = -1;
            ushort packlen = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_FM13DT160CMD);
            //????????????
            buff[packlen++] = 0x02;
            buff[packlen++] = mmb;
            buff[packlen++] = (byte)(msa >> 8);
            buff[packlen++] = (byte)msa;
            buff[packlen++] = (byte)(mdl >> 8);
            buff[packlen++] = (byte)mdl;
            int i = (mdl + 7) / 8;
            Array.Copy(mdata, 0, buff, packlen, i);
            packlen = (ushort)(packlen + i);
            buff[packlen++] = flag;
            buff[packlen++] = (byte)(startaddr >> 8);
            buff[packlen++] = (byte)startaddr;
            buff[packlen++] = (byte)(len >> 8);
            buff[packlen++] = (byte)len;
            // Only a flag of 1 appends len words of writedata, that is len * 2 bytes; other flags
            // send just the header.
            if (flag == 0x01)
            {
                Array.Copy(writedata, 0, buff, packlen, len * 2);
                packlen = (ushort)(packlen + (len * 2));
            }
            buff[packlen++] = 0x00;
            buff[packlen++] = 0x00;
            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, packlen, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                ret = 0;
                return ret;
            }

            // Only a flag of 0 copies len * 2 bytes from reply byte 8 into value, which must hold
            // that many.
            if (flag == 0x00)
            {
                Array.Copy(reBuff, 8, value, 0, len * 2);
            }

            ret = 1;
            return ret;
        }//FM13DT160RWMemory()   76?		FM13DT160??/?? ?????

        //77?
        //********************
        //77?		FM13DT160????
        //********************
        //??FM13DT160????
        public int FM13DT160StartOrStopTlogger(byte mmb, UInt16 msa, UInt16 mdl, byte[] mdata,
            byte flag, ushort startDelay, ushort interval, ushort minLimit, ushort maxLimit,
            ushort count, ref byte errflag)
        {
            // The payload is sub-code 0x04, mask fields, the flag, then five 16-bit settings high
            // first and three zero bytes; a rejected reply returns 0 and copies reply byte 8 into
            // errflag.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_FM13DT160CMD);
            //????????????
            buff[len++] = 0x04;
            buff[len++] = mmb;
            buff[len++] = (byte)(msa >> 8);
            buff[len++] = (byte)msa;
            buff[len++] = (byte)(mdl >> 8);
            buff[len++] = (byte)mdl;
            int i = (mdl + 7) / 8;
            Array.Copy(mdata, 0, buff, len, i);
            len = (ushort)(len + i);
            buff[len++] = flag;
            buff[len++] = (byte)(startDelay >> 8);
            buff[len++] = (byte)startDelay;
            buff[len++] = (byte)(interval >> 8);
            buff[len++] = (byte)interval;
            buff[len++] = (byte)(minLimit >> 8);
            buff[len++] = (byte)minLimit;
            buff[len++] = (byte)(maxLimit >> 8);
            buff[len++] = (byte)maxLimit;
            buff[len++] = (byte)(count >> 8);
            buff[len++] = (byte)count;
            buff[len++] = 0x00;
            buff[len++] = 0x00;
            buff[len++] = 0x00;

            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                ret = 0;
                errflag = reBuff[8];
                return ret;
            }

            ret = 1;
            return ret;
        }//FM13DT160StartOrStopTlogger()   77?		FM13DT160????

        //79?
        //********************
        //79?		????????
        //********************
        //??????????
        //??????00 Gen2 01 iso180006b
        public int SetAirInterfaceProtocol(byte type, byte saveflag)
        {
            // The payload is sub-code 0x00, the save flag, the type and two zero bytes.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_AirInterfaceProtocol);
            //????????????
            buff[len++] = 0x00;
            buff[len++] = saveflag;
            buff[len++] = type;
            buff[len++] = 0x00;
            buff[len++] = 0x00;

            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }
            ret = 1;
            return ret;
        }//SetAirInterfaceProtocol()   79?		????????

        //80?
        //*****************
        //80?		????????
        //*****************
        //??????????
        //??????00 Gen2 01 iso180006b
        public int GetAirInterfaceProtocol(ref byte type)
        {
            // Sub-code 0x02 and four zero bytes; type comes from reply byte 7.
            int ret = -1;
            ushort len = 0;
            byte[] buff = new byte[500];
            byte[] reBuff = new byte[500];
            byte cmd = Convert.ToByte(ReaderCommand.Enum_Command.E_AirInterfaceProtocol);
            //????????????
            buff[len++] = 0x02;
            buff[len++] = 0x00;
            buff[len++] = 0x00;
            buff[len++] = 0x00;
            buff[len++] = 0x00;

            RFIDReader r2 = new RFIDReader();
            int iRet = 0;
            iRet = r2.SendFrameAndWaitReply(1500, buff, cmd, len, reBuff);
            if (iRet == 0x00)
            {
                ret = 0;
                return ret;
            }
            if (reBuff[0] != 0xaa || reBuff[4] != (cmd + 1) || reBuff[6] != 0x01)
            {
                return ret;
            }

            type = reBuff[7];
            ret = 1;
            return ret;
        }//GetAirInterfaceProtocol()   80?		????????

        //-------66---------
        //***********************
        //66????? ?????
        //***********************
        //??????
        private byte RxCheckAvailablity()              //??????????????????
        {
            // The ring buffer is empty exactly when both counters are equal.
            if (this.popDataCnt == this.pushDataCnt)
            {
                return Definition.RESULT_FAIL;                   //0x00
            }
            else
            {

                return Definition.RESULT_OK;                     //0x01
            }
        }
        /***************************************
        ??????ADTempBuff??????????????
        ?    Byte
        ???????Byte
        
        ********************************************/
        private byte tempBuff_GetByte()
        {
            // Reads one byte and wraps the read position from 2047 back to 0.
            byte returnValue = 0;

            returnValue = TempBuffer[popDataCnt++];
            if (popDataCnt == 2048)
            {
                popDataCnt = 0;
            }
            return returnValue;
        }
        /******************************************
        ???????????????????????ADTempBuff??
        Src[]  ?????????????
        len   ???????????
        
        ******************************************/
        private byte saveNbytesTotempBuff(byte[] Src, int len)
        {
            // Appends len bytes to the ring; when they do not fit before the end, the remainder
            // continues at index 0: with pushDataCnt at 2040 and len 20, 8 bytes go to 2040-2047
            // and 12 to 0-11, leaving pushDataCnt at 12.
            if ((pushDataCnt + len) <= 2048)
            {
                Array.Copy(Src, 0, TempBuffer, pushDataCnt, len);
                pushDataCnt += len;
            }
            else
            {
                // Copies the part up to the end of the array; the next line copies the rest to the
                // front.
                Array.Copy(Src, 0, TempBuffer, pushDataCnt, (2048 - pushDataCnt));
                Array.Copy(Src, (2048 - pushDataCnt), TempBuffer, 0, (len - (2048 - pushDataCnt)));
                pushDataCnt = (len - (2048 - pushDataCnt));
            }
            if (pushDataCnt >= 2048)
            {
                pushDataCnt = 0;
            }
            return Definition.RESULT_OK;
        }

        /// <summary>
        /// Read position in TempBuffer; together with pushDataCnt it makes a 2048-byte ring, and
        /// both stay in this instance across calls to newRecvUhfData.
        /// </summary>
        int popDataCnt = 0;    //?????,??Add Rx data??Get data??Rx_Buffer index no
        int pushDataCnt = 0;      //???????

        /// <summary>
        /// State of the second parser: header count and data position, kept between calls so that a
        /// frame split across reads can be completed later.
        /// </summary>
        int u32HeadCnt = 0;//??????
        int u32DataPointer = 0;
        /// <summary>
        /// Frame length built from bytes 2 and 3; because byte 2 must be 0, it never exceeds 255.
        /// </summary>
        int g_TotalByteLen = 0;
        /// <summary>
        /// Set to 1 by UHF_RFID_ParseMFrameData when a frame completes and cleared by
        /// UHF_RFID_Handle_Command once that frame has been handed out.
        /// </summary>
        int g_bGetDataComplete = 0;
        /// <summary>
        /// Reply frame for the waiting path; SendFrameAndWaitReply copies from it, so callers'
        /// reply arrays must not exceed its 2048 bytes.
        /// </summary>
        byte[] g_Revbuf = new byte[2048];                 //2k???
        byte[] TempBuffer = new byte[2048];        //???????,??? G_RxData

        /// <summary>
        /// Frame being rebuilt by the second parser; its payload is copied out by
        /// ParseMulReadFrameDataProcess.
        /// </summary>
        byte[] g_InvRevbuf = new byte[2048];        //???????
        byte g_CheckByte = 0;   //CRC??????????

        private int UHF_RFID_GetNByteRxData()            //??Port?????
        {

            // Does one read of up to 500 bytes from the selected link and pushes whatever arrived
            // into the ring; read errors are swallowed and count as zero bytes.
            byte[] ch = new byte[500];  //?????????????????

            int rdLen = 0;//??COMM??????????

            if(1==ReaderParams.CommIntSelectFlag)
            {
                try
                {
                    // A serial read with nothing pending waits up to the port's ReadTimeout and
                    // then throws; the catch turns that into rdLen 0.
                    rdLen = RFIDReader.comm.Read(ch, 0, 500);
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }
            else
            {
                try
                {
                    rdLen = ReaderParams.nsStream.Read(ch, 0, 500);
                }
                catch 
                {
                }
            }

            // Only a read of at least one byte is stored; 0 tells the caller nothing arrived.
            if (0x01 <= rdLen)
            {
                saveNbytesTotempBuff(ch, rdLen);
                return rdLen; 
            }
            else
            {
                return 0x00;
            }

        }

        /// <summary>
        /// Same framing as ParseMFrameData, but it accepts a frame with any command byte and
        /// signals completion through g_bGetDataComplete instead of checking against g_nowCMD.
        /// </summary>
        void UHF_RFID_ParseMFrameData(byte ch)
        {
            if (u32HeadCnt < 5)//5????????????
            {
                switch (u32HeadCnt)
                {
                    case 0:
                        if (0xAA == ch)
                        {
                            g_InvRevbuf[0] = ch; u32HeadCnt++;
                        }
                        break;
                    case 1:
                        g_InvRevbuf[1] = ch; u32HeadCnt++; g_CheckByte = 0;//??????????
                        break;
                    case 2:
                        // A non-zero high length byte makes it drop the frame and return to
                        // hunting, so only frames of 255 bytes or less are accepted; the dropped
                        // byte itself is not rechecked for 0xAA.
                        if (ch >= 1)
                        {
                            u32HeadCnt = 0;
                        }
                        else
                        {
                            g_InvRevbuf[2] = ch; g_CheckByte =(byte)(g_CheckByte ^ ch);
                            g_TotalByteLen = ch << 8;
                            u32HeadCnt++;    
                        }
                        break;
                    case 3:
                        g_InvRevbuf[3] = ch; g_CheckByte =(byte)(g_CheckByte ^ ch); g_TotalByteLen+=ch; u32HeadCnt++; 
                        break;
                    case 4:
                        g_InvRevbuf[4] = ch; u32HeadCnt++; g_CheckByte =(byte)(g_CheckByte ^ ch); u32DataPointer = 0; 
                        break;
                    default:
                        break;
                }

            }
            else if (u32DataPointer < (g_TotalByteLen - 8))//??????
            {
                g_InvRevbuf[u32DataPointer + 5] = ch; g_CheckByte = (byte)(g_CheckByte ^ ch); u32DataPointer++;
            }
            else if (u32DataPointer == (g_TotalByteLen - 8))//??CRC
            {
                if (g_CheckByte == ch)
                {
                    g_InvRevbuf[u32DataPointer + 5] = ch; u32DataPointer++; 
                }
                else
                {
                    u32HeadCnt = 0; u32DataPointer = 0;//CRC????
                }

            }
            else if (u32DataPointer == (g_TotalByteLen - 8 + 1))//??0x0d
            {
                if (0x0D == ch)
                {
                    g_InvRevbuf[u32DataPointer + 5] = ch; u32DataPointer++; 
                }
                else
                {
                    u32HeadCnt = 0; u32DataPointer = 0;//0x0D????
                }

            }
            else if (u32DataPointer == (g_TotalByteLen - 8 + 2))//??0x0a
            {
                if (0x0A == ch)
                {
                    // Completion is flagged only when the last byte is 0x0A; either way the next
                    // byte starts a new hunt.
                    g_InvRevbuf[u32DataPointer + 5] = ch; g_bGetDataComplete = 1; 
                }
                u32HeadCnt = 0; u32DataPointer = 0;
            }
            else//?????,??????????
            {
                u32HeadCnt = 0; u32DataPointer = 0;
            }
        }

        /// <summary>
        /// Returns the payload, that is the frame minus 5 header and 3 trailer bytes, starting from
        /// byte 5: a 25-byte frame yields 17 bytes. ch must hold at least that many.
        /// </summary>
        private int ParseMulReadFrameDataProcess(ref byte[] ch, ref int dlen)
        {
            dlen = g_TotalByteLen - 8;
            Array.Copy(g_InvRevbuf, 5, ch, 0, g_TotalByteLen - 8);
            return Definition.RESULT_OK;
        }


        /// <summary>
        /// Hands out the payload of a completed frame and clears the completion flag, returning a
        /// value other than RESULT_OK when no frame is ready or a continuous-inventory frame is too
        /// short.
        /// </summary>
        private int UHF_RFID_Handle_Command(ref byte[] epc ,ref int len)
        {
            int ret = 0;
            int epcsize = 0;
            if (this.g_bGetDataComplete == 1)
            {
                switch (g_InvRevbuf[4])
                {
                    case (byte)(ReaderCommand.Enum_Command.E_ContinueInventory + 1)://?????
                        // A continuous-inventory reply must announce at least 9 bytes; a shorter
                        // one is dropped, but the flag is still cleared below.
                        if (g_InvRevbuf[3] >= 0x09)
                        {
                            if (ParseMulReadFrameDataProcess(ref epc ,ref epcsize ) == Definition.RESULT_OK)
                            {
                                len = epcsize;
                                ret = Definition.RESULT_OK;
                            }
                        }
                        break;
                    // Frames with any other command, such as a temperature report, are also passed
                    // on; the caller decides what to do with them from byte 4.
                    default:
                        if (ParseMulReadFrameDataProcess(ref epc ,ref epcsize ) == Definition.RESULT_OK)
                        {
                            len = epcsize;
                            ret = Definition.RESULT_OK;
                        }
                        break;
                }
                g_bGetDataComplete = 0;
            }
            return ret;
        }


        /// <summary>
        /// Returns the payload of the next complete frame in rbuf, or RESULT_FAIL when the buffered
        /// bytes run out first. Bytes after the frame stay in the ring for the next call, so frames
        /// must be drained with repeated calls on the same instance.
        /// </summary>
        public int newRecvUhfData(ref byte[] rbuf ,ref int rlen)
        {
            // Only one pass: if the ring is empty it reads once, then parses whatever is buffered.
            int cnt = 1;
            byte c;
            int llen=0;
            int i = 0;
            byte[] tempbuf = new byte[500];

            while (cnt-- != 0)
            {
                // New bytes are fetched only when the ring is empty, so a backlog is worked
                // through before any further read.
                if (RxCheckAvailablity() == Definition.RESULT_FAIL)   //????????,???
                {
                    UHF_RFID_GetNByteRxData();
                }
                //????????
                while (RxCheckAvailablity() == Definition.RESULT_OK)
                {
                    c = this.tempBuff_GetByte();                 //???????
                    this.UHF_RFID_ParseMFrameData(c);              //????
                    // Each byte is checked for a finished frame right away, so the method returns
                    // as soon as one frame is complete and leaves later bytes unparsed.
                    if (Definition.RESULT_OK == this.UHF_RFID_Handle_Command(ref tempbuf ,ref llen))  //????
                    {
                        for (i = 0; i < llen; i++)
                        {
                            rbuf[i] = tempbuf[i];
                        }
                       rlen = llen;
                        return Definition.RESULT_OK;
                    }
                }
            }
            return Definition.RESULT_FAIL;
        }

        //??????
        //????????????
        public string[] GetContinueInventoryTagInfo(byte isFreqInfo)
        {
            // Turns the next frame into a comma-separated record and splits it into fields: "Tag",
            // the PC in hex, the EPC bytes joined by dashes, any extra bytes joined by dashes, the
            // signal value, the antenna and, when isFreqInfo is non-zero, the frequency. When no
            // frame is ready it returns a one-element array holding an empty string.
            string record = "";
            //????????????
            byte[] rebuf = new byte[2048];
            int epcDatalen = 0;
            int i, j,len;
            float rssi;
            int ret = newRecvUhfData(ref rebuf ,ref epcDatalen);
            int otherbytes = 0;
            if (ret == Definition.RESULT_OK)
            {
                //??????
                if (this.g_InvRevbuf[4] == (byte)(ReaderCommand.Enum_Command.E_ContinueInventory + 1))
                {
                    // A 9-byte continuous-inventory frame carries one payload byte; 0xFF there
                    // yields the single field "FinishInventory", and any other value an empty
                    // field.
                    if (g_TotalByteLen == 9)//??????????,??????
                    {
                        if (g_InvRevbuf[5] == 0xFF)
                        {
                            record = "FinishInventory";
                            return record.Split(',');
                        }
                        else 
                        {
                            return record.Split(',');
                        }
                    }
                    //??????,??????
                    record = "Tag";
                    // rebuf holds the payload starting at frame byte 5, so rebuf[0] and rebuf[1]
                    // are the PC word, printed as four hex digits.
                    record = record + ",";
                    record = record + rebuf[0].ToString("X2");
                    record = record + rebuf[1].ToString("X2");
                    record = record + ",";
                    // Shifting the PC's high byte right by 3 gives the EPC length in words: 0x30
                    // gives 6 words, or 12 bytes, taken from rebuf[2] onward.
                    len = (((rebuf[0] >> 3))*2);
                    for (i = 0; i < len; i++)//EPC???
                    {
                        record = record +rebuf[2 + i].ToString("X2");
                        if(i<(len-1))
                            record = record + "-";
                    }
                    record = record + ",";
                    if (isFreqInfo==0)
                    {
                        // The extra-byte count matches SingleInventory's: a 29-byte frame with a
                        // 12-byte EPC has 29 - 13 - 12 = 4, starting at rebuf[14]. With none, the
                        // field stays empty.
                        if (g_TotalByteLen > (len + 8 + 5))//???????????TID/USR/RFU,UHF_RFID_Handle_Command?rebuf?????rlen,?????
                        {
                            otherbytes = (ushort)(g_TotalByteLen - 13 - len);
                            for (i = 0; i < otherbytes; i++)
                            {
                                record = record + rebuf[2 + len + i].ToString("X2");
                                if (i < (otherbytes - 1))
                                    record = record + "-";
                            }
                        }
                        record = record + ",";
                        // Setting i to the frame length minus 5 converts frame offsets to rebuf
                        // offsets: rebuf[i - 6] is frame byte length - 6, the same place
                        // SingleInventory reads the signal value from.
                        i = g_TotalByteLen-5;
                        rssi = (short)((rebuf[i - 6] << 8) + rebuf[i - 5]);
                        rssi = (float)(rssi / 10.0);
                        record = record + rssi.ToString();
                        record = record +",";                  
                        record = record + rebuf[i - 4].ToString();
                    }
                    else
                    {
                        // With frequency data the extra-byte threshold and count shift by the
                        // three frequency bytes, as in SingleInventory.
                        if (g_TotalByteLen > (len + 8 + 5+3))//???????????TID/USR/RFU,UHF_RFID_Handle_Command?rebuf?????rlen,?????
                        {
                            otherbytes = (ushort)(g_TotalByteLen - 16 - len);
                            for (i = 0; i < otherbytes; i++)
                            {
                                record = record + rebuf[2 + len + i].ToString("X2");
                                if (i < (otherbytes - 1))
                                    record = record + "-";
                            }
                        }
                        record = record + ",";
                        i = g_TotalByteLen-5;
                        // The signal value moves to 9 and 8 bytes before the frame end and the
                        // antenna to 7, making room for the frequency.
                        rssi = (short)((rebuf[i - 9] << 8) + rebuf[i - 8]);
                        rssi = (float)(rssi / 10.0);
                        record = record + rssi.ToString();
                        record = record +",";                  
                        record = record + rebuf[i-7].ToString();
                        record = record +",";                  
                        // The frequency is the 24-bit value at 6, 5 and 4 bytes before the frame
                        // end, printed as a decimal number.
                        record = record + (((((UInt32)rebuf[i-6]) << 16) + (((UInt32)rebuf[i-5]) << 8) + ((UInt32)rebuf[i-4])).ToString());
                     }
                }
                //??????
                else if (this.g_InvRevbuf[4] == (byte)(ReaderCommand.Enum_Command.E_GetTemperature + 1))
                {
                    // A temperature reply with status 0x01 yields "Temperature" and the signed
                    // value divided by 100; any other status leaves the record empty.
                    if (g_InvRevbuf[5] == 0x01)
                    {
                        record = "Temperature";
                        record = record + ",";
                        float tempValue = 0;
                        // The cast to short makes 0xFF, 0x38 into -200, printed as -2.
                        tempValue = (short)(g_InvRevbuf[6] * 0x100 + g_InvRevbuf[7]);
                        tempValue = (float)(tempValue / 100);
                        record = record + tempValue.ToString();
                    }
                }
            }
            // Frames with other commands, and failed receives, end here with an empty record,
            // giving an array holding one empty string.
            return record.Split(',');
        }
    }
}
