// Part of the stand-in for the UHF RFID reader device (see ReaderStub.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using R2000Demo;

namespace ReaderStub
{
    public partial class Tag
    {
        // An FM13DT160 tag's memory by byte address, its LED and its logger settings
        // (delay, interval, min and max limit, count: 2 bytes each) and whether it logs.
        public Dictionary<int, byte> Fm = new Dictionary<int, byte>();
        public bool Led, Logging;
        public byte[] Logger;
        // A 6B tag's locked byte addresses.
        public HashSet<int> Locked6B = new HashSet<int>();
    }

    // The stand-in's FM13DT160 sensor tags and ISO 18000-6B tags.
    public partial class Stub
    {
        // The stand-in's error codes: no such tag, an address past the tag's memory, a locked byte.
        public const byte ErrNoTag = 0x01, ErrRange = 0x02, ErrLocked = 0x03;
        // What FM13DT160 memory holds where nothing was written.
        private const byte FmBlank = 0x00;

        private bool HandleSensor(ReaderCommand.Enum_Command cmd, byte[] p)
        {
            if (cmd == ReaderCommand.Enum_Command.E_FM13DT160CMD) Fm13dt160(cmd, p);
            else if (cmd == ReaderCommand.Enum_Command.E_6BTag) Iso6B(cmd, p);
            else return false;
            return true;
        }

        // P: sub, select mask, flag at o, then the sub-command's fields.
        private void Fm13dt160(ReaderCommand.Enum_Command cmd, byte[] p)
        {
            byte sub = p[0], replySub = (byte)(sub + 1);
            int o = 6 + ((p[4] << 8 | p[5]) + 7) / 8;
            Tag t = Pick(p, 1);
            if (t == null || !t.IsSensor)
            {
                Reply(cmd, replySub, 0, 0, ErrNoTag);
                return;
            }
            if (sub == 0)
            {
                // 0 temperature, 1 voltage, 2 EPC init, 3 LED on, 4 LED off
                int v = p[o] == 0 ? (int)Math.Round(t.Temperature * 100) : p[o] == 1 ? (int)Math.Round(t.Voltage * 1000) : 0;
                if (p[o] == 3 || p[o] == 4) t.Led = p[o] == 3;
                Reply(cmd, replySub, 1, 0, (byte)(v >> 8), (byte)v);
            }
            else if (sub == 2)
            {
                int addr = p[o + 1] << 8 | p[o + 2], n = 2 * (p[o + 3] << 8 | p[o + 4]);
                if (p[o] == 1)
                {
                    for (int i = 0; i < n; i++) t.Fm[addr + i] = p[o + 5 + i];
                    Reply(cmd, replySub, 1, 0);
                }
                else
                {
                    Reply(cmd, Cat(replySub, 1, 0, Enumerable.Range(addr, n).Select(a => t.Fm.ContainsKey(a) ? t.Fm[a] : FmBlank).ToArray()));
                }
            }
            else if (sub == 4)
            {
                t.Logging = p[o] == 0;
                if (t.Logging) t.Logger = p.Skip(o + 1).Take(10).ToArray();
                Reply(cmd, replySub, 1);
            }
        }

        // P: sub, uid(8), address(2), then for read and write a length(2) and the bytes written.
        private void Iso6B(ReaderCommand.Enum_Command cmd, byte[] p)
        {
            byte sub = p[0], replySub = (byte)(sub + 1);
            Tag t = Field().FirstOrDefault(x => x.Uid != null && x.Uid.SequenceEqual(p.Skip(1).Take(8)));
            int sa = p[9] << 8 | p[10], dl = sub < 4 ? p[11] << 8 | p[12] : 1;
            if (t == null)
                Reply(cmd, replySub, 0, ErrNoTag);
            else if (sa + dl > t.Data6B.Length)
                Reply(cmd, replySub, 0, ErrRange);
            else if (sub == 0)
                Reply(cmd, Cat(replySub, 1, 0, dl >> 8, dl & 0xFF, t.Data6B.Skip(sa).Take(dl).ToArray()));
            else if (sub == 2 && Enumerable.Range(sa, dl).Any(t.Locked6B.Contains))
                Reply(cmd, replySub, 0, ErrLocked);
            else if (sub == 2)
            {
                Array.Copy(p, 13, t.Data6B, sa, dl);
                Reply(cmd, replySub, 1);
            }
            else if (sub == 4)
            {
                t.Locked6B.Add(sa);
                Reply(cmd, replySub, 1);
            }
            else if (sub == 6)
                Reply(cmd, replySub, 1, (byte)(t.Locked6B.Contains(sa) ? 1 : 0));
        }
    }
}
