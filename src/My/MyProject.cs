/*
 * Exposes one shared Visual Basic Computer object, created once, through a read-only property.
 */
using Microsoft.VisualBasic.Devices;

namespace Shingles.My
{
    internal static class MyProject
    {
        private static readonly Computer computer = new Computer();

        internal static Computer Computer
        {
            get
            {
                return MyProject.computer;
            }
        }
    }
}
