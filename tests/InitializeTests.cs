/*
 * Covers the setup calls, the device capabilities and the instrument log of the simulated LC-2040.
 * Driver.Log shows that each setter is logged in call order, whether it is called through the
 * GUC_LC2040Class or the GUC_LC2040 view of the same object. Device capabilities keep the boxed
 * type they were set with.
 */
using System;
using Xunit;

namespace GUC_CalvetixLC
{
    public class InitializeTests
    {
        [Fact]
        public void InitializeCallsReachTheDriver()
        {
            GUC_LC2040Class lc = SimulatedLC2040.Create();
            // The GUC_LC2040 view is the same object, so its calls land in the same log.
            GUC_LC2040 coclass = lc;
            lc.SetOuterObject(new object());
            coclass.SetActMode(1);
            lc.SetGUCNumber(3);
            lc.SetInstrumentID(12);
            lc.SetInstrumentCategory(5);
            coclass.SetGUMNumber(4);
            lc.SetLanguage(0, "jpn");

            lc.GetInstrumentCategory(out short category);
            Assert.Equal(5, category);
            Assert.Equal(new[] { "SetOuterObject(System.Object)", "SetActMode(1)", "SetGUCNumber(3)", "SetInstrumentID(12)", "SetInstrumentCategory(5)", "SetGUMNumber(4)", "SetLanguage(0, jpn)" }, Driver.Log(lc));
            // An empty language name is rejected with ArgumentException.
            Assert.Throws<ArgumentException>(() => lc.SetLanguage(0, ""));
        }

        [Fact]
        public void DeviceCapabilitiesKeepTheirVariantType()
        {
            var lc = SimulatedLC2040.Create();
            lc.SetDeviceCaps(1, (short)1);
            // An int value 1 is stored apart from the short value 1, and each keeps its type when
            // read back.
            lc.SetDeviceCaps(2, 1);

            lc.GetDeviceCaps(1, out object shortCap);
            lc.GetDeviceCaps(2, out object intCap);
            // A capability that was never set reads back as null.
            lc.GetDeviceCaps(3, out object neverSet);
            Assert.IsType<short>(shortCap);
            Assert.Equal((short)1, shortCap);
            Assert.IsType<int>(intCap);
            Assert.Equal(1, intCap);
            Assert.Null(neverSet);
        }

        [Fact]
        public void InstrumentLogListsTheCommandsInOrder()
        {
            var lc = SimulatedLC2040.Create();
            lc.SetParameter("Flow", 2.0);
            lc.StandbyAnalysis("Vial 1", "<Batch/>");
            lc.StopInstrument();

            // The flow of 2.0 is logged as "2", and the StopInstrument entry confirms it is logged
            // as a command.
            Assert.Equal(new[] { "SetParameter(Flow, 2)", "StandbyAnalysis(Vial 1, <Batch/>)", "StopInstrument()" }, Driver.Log(lc));
        }
    }
}
