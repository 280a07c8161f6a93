// Part of the stand-in for the UHF RFID reader device (see ReaderStub.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using R2000Demo;

namespace ReaderStub
{
    // The stand-in's Gen2 inventory and tag memory.
    public partial class Stub
    {
        // What the stand-in reports with each tag: RSSI in tenths of dBm, antenna, frequency in kHz.
        private const short TagRssi = -655;
        private const byte TagAntenna = 1;
        private const int TagFrequency = 920625;
        // Pause after each round of a continuous inventory, in ms.
        private const int RoundPause = 20;
        // Gen2 error codes of a failed tag operation: no tag or wrong kill password ("other"),
        // a wrong access password for a lock ("insufficient privileges"), beyond the bank, locked bank.
        private const byte ErrorOther = 0x00, ErrorPrivileges = 0x02, ErrorOverrun = 0x03, ErrorLocked = 0x04;

        // Raised by each ContinueInventory and StopInventory; a running inventory ends when it changes.
        private volatile int inventoryRun;

        private bool HandleTags(ReaderCommand.Enum_Command cmd, byte[] p)
        {
            switch (cmd)
            {
                case ReaderCommand.Enum_Command.E_SetSelectMaskRule:
                    Put("SelectMaskRule", p.Skip(1).ToArray());
                    Reply(cmd, 1);
                    return true;
                case ReaderCommand.Enum_Command.E_Inventory:
                    Tag t = Pick(Get("SelectMaskRule", 0, 0, 0, 0, 0), 0);
                    if (t != null) Reply(cmd, TagFrame(t));
                    return true;
                case ReaderCommand.Enum_Command.E_ContinueInventory:
                    int run = ++inventoryRun, times = p[0] << 8 | p[1];
                    new Thread(() => Rounds(run, times)) { IsBackground = true }.Start();
                    return true;
                case ReaderCommand.Enum_Command.E_StopInventory:
                    inventoryRun++;
                    Reply(cmd, 1);
                    return true;
                case ReaderCommand.Enum_Command.E_Read:
                case ReaderCommand.Enum_Command.E_Write:
                case ReaderCommand.Enum_Command.E_LockMem:
                case ReaderCommand.Enum_Command.E_Kill:
                    Reply(cmd, TagMemory(cmd, p));
                    return true;
            }
            return false;
        }

        // PC, EPC, the extra TID/user words asked for, RSSI, antenna and, when asked for, frequency.
        private byte[] TagFrame(Tag t)
        {
            byte[] extra = Get("EPCAndAdditionalMemoryData", 0, 0, 0); // flag, user start word, user words
            var f = new List<byte>(t.Banks[1].Skip(2).Take(2 + 2 * (t.Banks[1][2] >> 3)));
            if (extra[0] == 1 || extra[0] == 3 || extra[0] == 4) f.AddRange(t.Banks[2]);
            if (extra[0] == 2 || extra[0] == 3) f.AddRange(t.Banks[3].Skip(2 * extra[1]).Take(2 * extra[2]));
            f.AddRange(Cat(BigEndian(TagRssi, 2), TagAntenna));
            if (Get("FrequencyInformation", 0)[0] == 1)
                f.AddRange(BigEndian(TagFrequency, 3));
            return f.ToArray();
        }

        // Each round: every tag in the field that the select mask matches, then the reader's
        // temperature; the finish frame at the end.
        private void Rounds(int run, int times)
        {
            byte reply = (byte)ReaderCommand.Enum_Command.E_ContinueInventory + 1;
            for (int i = 0; i < times && run == inventoryRun && running && client != null; i++)
            {
                List<byte[]> frames;
                lock (this) frames = Picks(Get("SelectMaskRule", 0, 0, 0, 0, 0), 0).Select(TagFrame).ToList();
                foreach (byte[] f in frames) Send(reply, f);
                Send((byte)ReaderCommand.Enum_Command.E_GetTemperature + 1, Cat(1, BigEndian(ReaderTemperature, 2)));
                Thread.Sleep(RoundPause);
            }
            if (run == inventoryRun) Send(reply, 0xFF);
        }

        /// <summary>Read, Write, LockMem and Kill on the tag the request's mask picks; returns the reply.</summary>
        private byte[] TagMemory(ReaderCommand.Enum_Command cmd, byte[] p)
        {
            Tag t = Pick(p, 4);
            if (t == null) return Cat(0, ErrorOther);
            uint pwd = (uint)(p[0] << 24 | p[1] << 16 | p[2] << 8 | p[3]);
            bool secured = pwd == Password(t, 4);
            int at = 9 + ((p[7] << 8 | p[8]) + 7) / 8;
            if (cmd == ReaderCommand.Enum_Command.E_Kill)
            {
                if (pwd == 0 || pwd != Password(t, 0)) return Cat(0, ErrorOther);
                t.Killed = true;
            }
            else if (cmd == ReaderCommand.Enum_Command.E_LockMem)
            {
                if (!secured) return Cat(0, ErrorPrivileges);
                // 20 bits: a mask pair per field (kill, access, EPC, TID, user) from bit 19, the
                // actions from bit 9; the first bit of a pair locks writes. Both passwords are bank 0.
                int v = p[at] << 16 | p[at + 1] << 8 | p[at + 2];
                for (int f = 0; f < 5; f++)
                    if ((v >> (19 - 2 * f) & 1) == 1) t.Locked[Math.Max(f - 1, 0)] = (v >> (9 - 2 * f) & 1) == 1;
            }
            else
            {
                int mb = p[at], sa = 2 * (p[at + 1] << 8 | p[at + 2]), n = 2 * (p[at + 3] << 8 | p[at + 4]);
                bool write = cmd == ReaderCommand.Enum_Command.E_Write;
                if (mb > 3) return Cat(0, ErrorOverrun);
                // A locked bank takes writes only with the access password; the passwords' bank hides itself too.
                if (t.Locked[mb] && !secured && (write || mb == 0)) return Cat(0, ErrorLocked);
                // The EPC bank grows to take a longer EPC.
                if (write && mb == 1 && sa + n > t.Banks[1].Length) Array.Resize(ref t.Banks[1], sa + n);
                if (sa + n > t.Banks[mb].Length) return Cat(0, ErrorOverrun);
                if (!write) return Cat(1, 0, p[at + 3], p[at + 4], t.Banks[mb].Skip(sa).Take(n).ToArray());
                Array.Copy(p, at + 5, t.Banks[mb], sa, n);
                if (mb == 1) Crc(t);
            }
            return Cat(1);
        }

        // The low n bytes of v, high byte first.
        private static byte[] BigEndian(int v, int n)
        {
            return Enumerable.Range(0, n).Select(i => (byte)(v >> 8 * (n - 1 - i))).ToArray();
        }

        // The kill (at 0) or access (at 4) password in the reserved bank.
        private static uint Password(Tag t, int at)
        {
            byte[] b = t.Banks[0];
            return (uint)(b[at] << 24 | b[at + 1] << 16 | b[at + 2] << 8 | b[at + 3]);
        }
    }
}
