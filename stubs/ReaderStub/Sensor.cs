using System;
using R2000Demo;

namespace ReaderStub
{
    // The stand-in's FM13DT160 sensor tags and ISO 18000-6B tags.
    public partial class Stub
    {
        private bool HandleSensor(ReaderCommand.Enum_Command cmd, byte[] p)
        {
            return false;
        }
    }
}
