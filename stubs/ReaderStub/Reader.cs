// Part of the stand-in for the UHF RFID reader device (see ReaderStub.cs).
using System;
using System.Linq;
using R2000Demo;

namespace ReaderStub
{
    // The stand-in's reader information and settings.
    public partial class Stub
    {
        // The stand-in's own values, which no Set writes.
        private static readonly byte[] HardWareVersion = { 1, 2, 3 };
        private static readonly byte[] FirmWareVersion = { 2, 1, 7 };
        private static readonly byte[] DeviceID = { 0x87, 0x65, 0x43, 0x21 };
        /// <summary>
        /// Every temperature query gets this fixed -12.50 °C from the stub, whereas a real reader
        /// reports what its sensor measures.
        /// </summary>
        private const short ReaderTemperature = -1250;  // hundredths of °C
        private const ushort RevPowerAdc = 0x0C00;      // -3 in RFIDReader's RxAdcTable
        private const short EnvironmentRSSI = -905;     // tenths of dBm
        private const byte BODStatus = 0x03;            // read as 1
        private const ulong PortCheckResult = 0x0123456789ABCDEF;

        private bool HandleReader(ReaderCommand.Enum_Command cmd, byte[] p)
        {
            switch (cmd)
            {
                case ReaderCommand.Enum_Command.E_GetHardWareVersion: Reply(cmd, HardWareVersion); break;
                case ReaderCommand.Enum_Command.E_GetFirmWareVersion: Reply(cmd, FirmWareVersion); break;
                case ReaderCommand.Enum_Command.E_GetDeviceID: Reply(cmd, DeviceID); break;
                case ReaderCommand.Enum_Command.E_GetTemperature: Reply(cmd, Cat(1, BigEndian(ReaderTemperature, 2))); break;
                case ReaderCommand.Enum_Command.E_GetRevPower: Reply(cmd, Cat(1, BigEndian(RevPowerAdc, 2))); break;
                case ReaderCommand.Enum_Command.E_GetEnvironmentRSSI: Reply(cmd, Cat(1, BigEndian(EnvironmentRSSI, 2))); break;
                case ReaderCommand.Enum_Command.E_PortCheck: Reply(cmd, Cat(1, BitConverter.GetBytes(PortCheckResult).Reverse().ToArray())); break;

                case ReaderCommand.Enum_Command.E_SetHeartbeatsw: PutAndAck(cmd, "Heartbeatsw", Slice(p, 1, 1)); break;
                case ReaderCommand.Enum_Command.E_GetHeartbeatsw: Reply(cmd, Cat(1, Get("Heartbeatsw", 0))); break;
                // One record per antenna, antenna id then read and write power.
                case ReaderCommand.Enum_Command.E_SetTxPower: PutAndAck(cmd, "TxPower" + p[1], Slice(p, 1, 5)); break;
                case ReaderCommand.Enum_Command.E_GetTxPower: Reply(cmd, Cat(StoredRecords("TxPower").Length / 5, StoredRecords("TxPower"))); break;
                case ReaderCommand.Enum_Command.E_SetFreqList: PutAndAck(cmd, "FreqList", Slice(p, 0, p.Length - 1)); break;
                case ReaderCommand.Enum_Command.E_GetFreqList: Reply(cmd, Get("FreqList", 0)); break;
                case ReaderCommand.Enum_Command.E_WriteReg: PutAndAck(cmd, "Reg" + BitConverter.ToString(p, 0, 5), Slice(p, 5, 4)); break;
                case ReaderCommand.Enum_Command.E_ReadReg: Reply(cmd, Cat(1, Slice(p, 1, 4), Get("Reg" + BitConverter.ToString(p, 0, 5), new byte[4]))); break;
                // Gen2 byte 7 is never sent, and reads 0.
                case ReaderCommand.Enum_Command.E_SetGen2Para: PutAndAck(cmd, "Gen2Para", Slice(p, 0, 7)); break;
                case ReaderCommand.Enum_Command.E_GetGen2Para: Reply(cmd, Cat(Get("Gen2Para", new byte[7]), 0)); break;
                case ReaderCommand.Enum_Command.E_SetContinueWave: PutAndAck(cmd, "ContinueWave", Slice(p, 0, 1)); break;
                case ReaderCommand.Enum_Command.E_GetContinueWave: Reply(cmd, Get("ContinueWave", 0)); break;
                case ReaderCommand.Enum_Command.E_TestContinueWave: Reply(cmd, 1); break;
                case ReaderCommand.Enum_Command.E_SetAntenna: PutAndAck(cmd, "Antenna", Slice(p, 1, 16)); break;
                case ReaderCommand.Enum_Command.E_GetAntenna: Reply(cmd, Get("Antenna", new byte[16])); break;
                case ReaderCommand.Enum_Command.E_SetRegion: PutAndAck(cmd, "Region", Slice(p, 1, 1)); break;
                case ReaderCommand.Enum_Command.E_GetRegion: Reply(cmd, Cat(1, Get("Region", 0))); break;
                case ReaderCommand.Enum_Command.E_SetTemperatureProtect: PutAndAck(cmd, "TemperatureProtect", Slice(p, 0, 1)); break;
                case ReaderCommand.Enum_Command.E_GetTemperatureProtect: Reply(cmd, Cat(1, Get("TemperatureProtect", 0))); break;
                case ReaderCommand.Enum_Command.E_SetSinglePortDutyCycle: PutAndAck(cmd, "DutyCycle", Slice(p, 1, 4)); break;
                case ReaderCommand.Enum_Command.E_GetSinglePortDutyCycle: Reply(cmd, Cat(1, Get("DutyCycle", new byte[4]))); break;
                // Pin mask low, value low, pin mask high, value high.
                case ReaderCommand.Enum_Command.E_SetGPIOValue: PutAndAck(cmd, "GPIOValue", Slice(p, 0, 4)); break;
                case ReaderCommand.Enum_Command.E_GetGPIOValue: Reply(cmd, Cat(1, Get("GPIOValue", new byte[4]))); break;
                case ReaderCommand.Enum_Command.E_SetAntWorkTime: PutAndAck(cmd, "AntWorkTime" + (p[0] & 0x0F), Slice(p, 1, 2)); break;
                case ReaderCommand.Enum_Command.E_GetAntWorkTime: Reply(cmd, Cat(1, p[0], Get("AntWorkTime" + (p[0] & 0x0F), 0, 0))); break;
                case ReaderCommand.Enum_Command.E_SetAntIntervalTime: PutAndAck(cmd, "AntIntervalTime", Slice(p, 1, 2)); break;
                case ReaderCommand.Enum_Command.E_GetAntIntervalTime: Reply(cmd, Cat(1, Get("AntIntervalTime", 0, 0))); break;
                case ReaderCommand.Enum_Command.E_SetRFLinkCombination: PutAndAck(cmd, "RFLink", Slice(p, 2, 1)); break;
                case ReaderCommand.Enum_Command.E_GetRFLinkCombination: Reply(cmd, Cat(1, 0, Get("RFLink", 0))); break;
                case ReaderCommand.Enum_Command.E_SetFastID: PutAndAck(cmd, "FastID", Slice(p, 0, 1)); break;
                case ReaderCommand.Enum_Command.E_GetFastID: Reply(cmd, Cat(1, Get("FastID", 0))); break;
                case ReaderCommand.Enum_Command.E_SetTagFocus: PutAndAck(cmd, "TagFocus", Slice(p, 0, 1)); break;
                case ReaderCommand.Enum_Command.E_GetTagFocus: Reply(cmd, Cat(1, Get("TagFocus", 0))); break;
                case ReaderCommand.Enum_Command.E_SetDualOrSingle: PutAndAck(cmd, "DualOrSingle", Slice(p, 1, 1)); break;
                case ReaderCommand.Enum_Command.E_GetDualOrSingle: Reply(cmd, Cat(1, Get("DualOrSingle", 0))); break;
                case ReaderCommand.Enum_Command.E_SetEPCAndAdditionalMemoryData: PutAndAck(cmd, "EPCAndAdditionalMemoryData", Slice(p, 1, 3)); break;
                case ReaderCommand.Enum_Command.E_GetEPCAndAdditionalMemoryData: Reply(cmd, Cat(1, Get("EPCAndAdditionalMemoryData", 0, 0, 0))); break;
                case ReaderCommand.Enum_Command.E_SetInventoryMode: PutAndAck(cmd, "InventoryMode", Slice(p, 1, 1)); break;
                // The bus address frames on this code are answered before this (Bus.cs).
                case ReaderCommand.Enum_Command.E_GetInventoryMode: Reply(cmd, Cat(1, Get("InventoryMode", 0))); break;
                // The stub only acknowledges these three commands. Nothing rings or restarts, and
                // a factory restore leaves every stored setting in place, unlike a real reader,
                // which returns its settings to their defaults.
                case ReaderCommand.Enum_Command.E_BuzzerRing:
                case ReaderCommand.Enum_Command.E_SetSoftwareReset:
                case ReaderCommand.Enum_Command.E_RestoreFactorySetting: Reply(cmd, 1); break;
                case ReaderCommand.Enum_Command.E_AirInterfaceProtocol:
                    if (p[0] == 0x00) Put("AirInterfaceProtocol", Slice(p, 2, 1));
                    else if (p[0] != 0x02) return false;
                    Reply(cmd, Cat(p[0] + 1, 1, p[0] == 0x02 ? Get("AirInterfaceProtocol", 0) : new byte[0]));
                    break;
                case ReaderCommand.Enum_Command.E_Reader_Set_Param: return HandleReaderParam(cmd, p);
                default: return false;
            }
            return true;
        }

        // E_Reader_Set_Param: sub-command in P[0], reply sub + 1, status 01, then the data.
        private bool HandleReaderParam(ReaderCommand.Enum_Command cmd, byte[] p)
        {
            byte[] data = new byte[0];
            switch (p[0])
            {
                case 0x00: Put("SoundAndLight", Slice(p, 2, 2)); break;
                case 0x02: data = Get("SoundAndLight", 0, 0); break;
                // GPIO and level go packed in one byte, which reads back as both.
                case 0x04: Put("GPIOTrigger", Slice(p, 2, 6)); break;
                case 0x06: data = Get("GPIOTrigger", new byte[6]); data = Cat(data[0], data); break;
                case 0x08: Put("FrequencyInformation", new byte[] { p[1] }); break;
                case 0x0A: data = Get("FrequencyInformation", 0); break;
                case 0x10: Put("PowerOnInventory", Slice(p, 2, 2)); break;
                case 0x12: data = Get("PowerOnInventory", 0, 0); break;
                // One record per enabled GPIO: gpio, high and low time.
                case 0x18:
                    if (p[3] != 0) Put("GPIOAction" + p[2], Cat(p[2], Slice(p, 4, 4)));
                    else store.Remove("GPIOAction" + p[2]);
                    break;
                case 0x1A: data = Cat(StoredRecords("GPIOAction").Length / 5, StoredRecords("GPIOAction")); break;
                case 0x1C: if (p.Length == 16) Put("WhiteList" + (p[1] << 8 | p[2]), Slice(p, 3, 13)); break;
                case 0x1E:
                    byte[] entry = Get("WhiteList" + (p[1] << 8 | p[2]));
                    data = Cat(p[1], p[2], entry.Length > 0 ? 1 : 0, entry);
                    break;
                case 0x32: break;
                case 0xF0: data = new byte[] { BODStatus }; break;
                default: return false;
            }
            Reply(cmd, Cat(p[0] + 1, 1, data));
            return true;
        }

        /// <summary>Stores a Set's bytes and acknowledges it.</summary>
        private void PutAndAck(ReaderCommand.Enum_Command cmd, string key, byte[] value)
        {
            Put(key, value);
            Reply(cmd, 1);
        }

        /// <summary>Everything stored under key + 0 .. key + 255, in that order.</summary>
        private byte[] StoredRecords(string key)
        {
            return Enumerable.Range(0, 256).SelectMany(i => Get(key + i)).ToArray();
        }

        private static byte[] Slice(byte[] p, int from, int count)
        {
            return p.Skip(from).Take(count).ToArray();
        }
    }
}
