// Makes the driver class over the simulated LC-2040, initializes it, sets and reads back a
// device capability, and prints what the driver received.
using System;

namespace GUC_CalvetixLC
{
    static class Program
    {
        static void Main()
        {
            GUC_LC2040Class lc = SimulatedLC2040.Create();
            lc.SetActMode(1);
            lc.SetInstrumentID(7);
            lc.SetInstrumentCategory(2);
            lc.SetLanguage(0, "eng");
            lc.SetDeviceCaps(10, (short)1);
            lc.GetDeviceCaps(10, out object capability);
            Console.WriteLine("Capability 10: " + capability + " (" + capability.GetType().Name + ")");
            lc.GetInstrumentLog(out string log);
            Console.WriteLine("Instrument log:");
            Console.WriteLine(log);
        }
    }
}
