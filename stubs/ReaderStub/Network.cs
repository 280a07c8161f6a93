using System;
using R2000Demo;

namespace ReaderStub
{
    // The stand-in's serial baud rate, network module (0x58) and WiFi (0x5A).
    public partial class Stub
    {
        private bool HandleNetwork(ReaderCommand.Enum_Command cmd, byte[] p)
        {
            return false;
        }
    }
}
