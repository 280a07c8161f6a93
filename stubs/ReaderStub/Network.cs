// Part of the stand-in for the UHF RFID reader device (see ReaderStub.cs).
using System;
using System.Linq;
using R2000Demo;

namespace ReaderStub
{
    // The stand-in's serial baud rate, network module (0x58) and WiFi (0x5A).
    public partial class Stub
    {
        /// <summary>The WiFi module's STA link status (0 Disconnect, 1 Connect); no Set writes it.</summary>
        public const byte StaLinkStatus = 1;

        // What a Get answers before its Set: zeros (mode 0, address 0.0.0.0, empty text).
        private static readonly byte[] NetUnset = new byte[66];

        // Set sub-commands; each Get is its Set + 2, answered from what the Set stored.
        private static readonly byte[] UsrSets = { 0x00, 0x04, 0x0C };
        private static readonly byte[] WifiSets = { 0x00, 0x04, 0x08, 0x0C, 0x10, 0x14, 0x18, 0x1C };

        private bool HandleNetwork(ReaderCommand.Enum_Command cmd, byte[] p)
        {
            if (cmd == ReaderCommand.Enum_Command.E_SetSerialBaudrate && p.Length == 1)
            {
                Put("serial baud", p);
                Reply(cmd, 0x01);
                return true;
            }
            if (p.Length == 0 || ((byte)cmd != 0x58 && (byte)cmd != 0x5A)) return false;
            byte sub = p[0];
            byte[] answer = null;
            // The CH912x chip shares 0x58 (E_CH912X_SET_PARA): 24 type para writes, 24 (type + 0x50) reads.
            if (cmd == ReaderCommand.Enum_Command.E_CH912X_SET_PARA && sub == 0x24 && p.Length >= 2)
            {
                if (p.Length > 2) Put("ch912x " + p[1], p.Skip(2).ToArray());
                answer = p.Length > 2 ? new byte[0] : Get("ch912x " + (p[1] - 0x50), NetUnset);
            }
            else if (cmd == ReaderCommand.Enum_Command.E_CH912X_SET_PARA && sub == 0x26 && p.Length == 8)
            {
                Put("ch912x address " + p[1], p.Skip(2).ToArray());
                answer = new byte[0];
            }
            else
            {
                byte[] sets = (byte)cmd == 0x58 ? UsrSets : WifiSets;
                string key = "0x" + ((byte)cmd).ToString("X2") + " ";
                if (sets.Contains(sub) && p.Length > 1)
                {
                    Put(key + sub, p.Skip(1).ToArray());
                    answer = new byte[0];
                }
                else if (p.Length == 1 && sub >= 2 && sets.Contains((byte)(sub - 2)))
                    answer = Cat(Get(key + (sub - 2), NetUnset), 0);
                else if ((byte)cmd == 0x5A && sub == 0x20 && p.Length == 1)
                    answer = new[] { StaLinkStatus };
            }
            if (answer == null) return false;
            Reply(cmd, Cat(sub + 1, 0x01, answer));
            return true;
        }
    }
}
