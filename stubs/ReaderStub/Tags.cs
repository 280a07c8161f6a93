using System;
using R2000Demo;

namespace ReaderStub
{
    // The stand-in's Gen2 inventory and tag memory.
    public partial class Stub
    {
        private bool HandleTags(ReaderCommand.Enum_Command cmd, byte[] p)
        {
            return false;
        }
    }
}
