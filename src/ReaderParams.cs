/*
 * Static state shared by every window: which link is active, the open TCP stream, the language,
 * the log switch and the selection strings. Form1 writes the link, language and log values. The
 * message helpers pick Chinese or English text from LanguageFlag on every call.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;

namespace R2000Demo
{
    /// <summary>
    /// 全局参数：当前连接、语言、日志开关和选择掩码，各窗口共用
    /// </summary>
    public static class ReaderParams
    {
        // 1: 串口 (RFIDReader.comm)，其他: 网口 (nsStream)
        public static int CommIntSelectFlag = 1;
        public static NetworkStream nsStream;
        public static bool g_isLogEnable = false;
        // 0: 中文，其他: English
        public static int LanguageFlag = 0;
        public static string select_TagID = string.Empty;
        public static string select_mask = string.Empty;

        // 1: 成功，0: 失败
        public static void InformationShow(int result)
        {
            if (LanguageFlag == 0)
            {
                // Only exactly 1 counts as success. Any other value, such as 2 or -1, shows the
                // failure box.
                if (result == 1)
                    MessageBox.Show("操作成功", "有提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show("操作失败", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (result == 1)
                    MessageBox.Show("Operation success", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show("Operation failed", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public static void InformationTimeout()
        {
            if (LanguageFlag == 0)
                MessageBox.Show("接收数据超时", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                MessageBox.Show("over time", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        // 每个ASCII十六进制字符转为0-15的值，下标不变，分隔符'-'等转为0
        public static void ByteArrayToUInt8Array(byte[] src, byte[] dst, int len)
        {
            for (int k = 0; k < len; k++)
            {
                // Both upper and lower case are accepted. For example, the bytes of "3a-F" become
                // 3, 10, 0, 15. len must not exceed the length of either array, or the indexer
                // throws.
                dst[k] = (byte)(Uri.IsHexDigit((char)src[k]) ? Uri.FromHex((char)src[k]) : 0);
            }
        }
    }
}
