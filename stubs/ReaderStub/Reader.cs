using System;
using R2000Demo;

namespace ReaderStub
{
    // The stand-in's reader information and settings (issue: stand-in and settings jobs).
    public partial class Stub
    {
        private const short ReaderTemperature = 2500;

        private bool HandleReader(ReaderCommand.Enum_Command cmd, byte[] p)
        {
            return false;
        }
    }
}
