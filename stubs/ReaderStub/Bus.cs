using System;
using R2000Demo;

namespace ReaderStub
{
    // The stand-in's RS485/CAN address (0x7A), Wiegand (0x7C), Bluetooth and 4G.
    public partial class Stub
    {
        private bool HandleBus(ReaderCommand.Enum_Command cmd, byte[] p)
        {
            return false;
        }
    }
}
