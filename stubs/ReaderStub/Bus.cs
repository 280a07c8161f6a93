// Part of the stand-in for the UHF RFID reader device (see ReaderStub.cs).
using System;
using System.Linq;
using System.Text;
using R2000Demo;

namespace ReaderStub
{
    // The stand-in's RS485/CAN address (0x7A), Wiegand (0x7C), Bluetooth and 4G.
    public partial class Stub
    {
        // The 4G module's connection state, which no Set writes: service state 2 (in service), network 4 (LTE).
        private static readonly byte[] connStatus = { 2, 4 };

        // The Set sub-commands of each family; each Get is its Set + 2 and answers what the Set stored.
        private static readonly byte[] busSets = { 0x14 }, wiegandSets = { 0x00, 0x04, 0x08, 0x0C },
            blueSets = { 0x00, 0x0A, 0x0E },
            fourGSets = { 0x40, 0x46, 0x4A, 0x4E, 0x52, 0x56, 0x5A, 0x5E, 0x62, 0x66, 0x6A, 0x6E, 0x72 };

        private const byte Wiegand = 0x7C, BusAddress = 0x7A, Blue = (byte)ReaderCommand.Enum_Command.E_SetBluetoothPara,
            FourG = (byte)ReaderCommand.Enum_Command.E_4G_Set_Para;

        // Every reply: sub-command + 1, 0x01, then the data; 0x7A answers only the address sub-commands,
        // the rest of 0x7A is GetInventoryMode's.
        private bool HandleBus(ReaderCommand.Enum_Command cmd, byte[] p)
        {
            if (p.Length == 0) return false;
            byte c = (byte)cmd, sub = p[0];
            byte[] sets;
            switch (c)
            {
                case BusAddress: sets = busSets; break;
                case Wiegand: sets = wiegandSets; break;
                case Blue: sets = blueSets; break;
                case FourG: sets = fourGSets; break;
                default: return false;
            }
            // Socket A and B keep their own parameters and switch; P[1] names the socket.
            bool perSocket = c == FourG && (sub == 0x46 || sub == 0x48 || sub == 0x4A || sub == 0x4C);
            byte set = Array.IndexOf(sets, sub) >= 0 ? sub : (byte)(sub - 2);
            string key = c + "." + set + (perSocket ? "." + p[1] : "");
            if (set == sub)
            {
                // The address is one byte; Wiegand leaves out its save flag P[1].
                Put(key, p.Skip(c == Wiegand ? 2 : 1).Take(c == BusAddress ? 1 : p.Length).ToArray());
                Reply(cmd, (byte)(sub + 1), 1);
            }
            else if (Array.IndexOf(sets, set) >= 0)
            {
                byte[] v = Get(key);
                if (c == FourG && sub == 0x54)
                {
                    // Get4GHttpdURL cuts the last two characters: the URL goes back with 0D 0A after it.
                    string url = Encoding.ASCII.GetString(v).Split('\0')[0];
                    v = Encoding.ASCII.GetBytes(url.EndsWith("\r\n") ? url : url + "\r\n");
                }
                Reply(cmd, Cat(sub + 1, 1, v, 0));
            }
            else if (c == FourG && sub == 0x44) Reply(cmd, Cat(sub + 1, 1, connStatus));
            else if ((c == FourG && sub == 0x76) || (c == Blue && sub == 0xF4)) Reply(cmd, (byte)(sub + 1), 1);
            else return false;
            return true;
        }
    }
}
