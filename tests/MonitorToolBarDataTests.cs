/*
 * Drives a SimulatedLC2040 through its monitor, toolbar, data-item, sample-introduction and
 * direct-access interfaces and checks what each one returns. Every test starts from a fresh
 * instance from Create, so no test depends on another's settings. The interface casts choose which
 * store a same-named SetParameter writes to. The monitor and direct-access tests then read that
 * value back through another interface.
 */
using System;
using Xunit;

namespace GUC_CalvetixLC
{
    public class MonitorToolBarDataTests
    {
        [Fact]
        public void MonitorShowsTheActualValues()
        {
            var lc = SimulatedLC2040.Create();
            var monitor = (IGUC_Monitor)lc;
            ((IGUC_CommunicationEngine)lc).SetParameter("Pressure", 12.5);
            monitor.SetParameter("Columns", 3);
            lc.GetMonitorLayout(out IGUD_MonitorLayout layout);
            lc.GetMonitorTableStyle(out IGUD_MonitorTableStyle style);
            Assert.Equal(3, ((MonitorLayout)layout).Columns);
            Assert.Equal(new[] { "Flow", "OvenTemp", "Wavelength", "Pressure" }, ((MonitorLayout)layout).Items);
            // Four items over three columns fill two rows, which is the row count expected here.
            Assert.Equal(2, ((MonitorTableStyle)style).Rows);

            var values = new MonitorData();
            var detail = new MonitorData();
            lc.AllocateBuffer(values);
            lc.GetMonitorData(values);
            lc.AllocateBufferDetail(detail);
            lc.GetMonitorDataDetail(detail);
            Assert.Equal(new object[] { 0.0, 25.0, 254, 12.5 }, values.Values);
            Assert.Equal("12.5 MPa", detail.Values[3]);

            monitor.IsParamValid("Interval", 90, out string outside);
            monitor.IsActualParamValid("Columns", 2, out string inside);
            Assert.Equal("Interval must be from 1 to 60 s", outside);
            // An empty message means the value is valid. Interval 90 gets a message because it is
            // above the allowed range of 1 to 60.
            Assert.Equal("", inside);
            Assert.Throws<ArgumentException>(() => lc.SetParameter("Columns", 2));
            Assert.Throws<InvalidOperationException>(() => lc.GetMonitorData(new MonitorData()));
        }

        [Fact]
        public void ToolBarButtonsFollowTheControls()
        {
            var lc = SimulatedLC2040.Create();
            var bar = new ToolBarBar();
            var lamp = new ToolBarButton { ID = 102 };
            lc.GetBarData(bar);
            // AllocateBuffer looks up the button by the preset ID 102 and fills in its Name.
            lc.AllocateBuffer(lamp);
            Assert.Equal(new uint[] { 100, 101, 102, 103 }, bar.ButtonIDs);
            Assert.Equal("Lamp", lamp.Name);

            lc.SetControlStatus("Lamp", 1);
            lc.GetButtonData(lamp, 0);
            Assert.Equal(1, lamp.State);
            lc.OnCommand(102, null);
            lc.GetButtonData(lamp, 0);
            Assert.Equal(0, lamp.State);
            lc.OnCommand(102, (ushort)3);
            lc.GetButtonData(lamp, 0);
            Assert.Equal(3, lamp.State);

            lc.CanCommand(103, out int known);
            lc.CanCommand(99, out int unknown);
            Assert.Equal(1, known);
            Assert.Equal(0, unknown);
            Assert.Throws<ArgumentException>(() => lc.OnCommand(99, null));
        }

        [Fact]
        public void DataItemsRoundTrip()
        {
            var lc = SimulatedLC2040.Create();
            object spectrum = new[] { 1.5, 2.5, 3.5 };
            object name = "Run 1";
            // SetData takes its value by ref but is expected to leave it unchanged. GetData later
            // returns what was stored, and Get2DInfo counts the three array elements.
            lc.SetData("Spectrum", 0, ref spectrum);
            lc.SetData("Name", 0, ref name);
            Assert.Equal(new[] { 1.5, 2.5, 3.5 }, spectrum);
            Assert.Equal("Run 1", name);

            lc.GetData("Spectrum", 0, out object storedSpectrum);
            lc.GetData("Name", 0, out object storedName);
            lc.Get2DInfo("Spectrum", out IGUD_2DDataItem item);
            Assert.Equal(new[] { 1.5, 2.5, 3.5 }, storedSpectrum);
            Assert.Equal("Run 1", storedName);
            Assert.Equal("Spectrum", ((DataItem2D)item).ID);
            Assert.Equal(3, ((DataItem2D)item).Count);
            Assert.Throws<ArgumentException>(() => lc.GetData("Baseline", 0, out _));
        }

        [Fact]
        public void SampleIntroductionFollowsTheConfiguration()
        {
            var lc = SimulatedLC2040.Create();
            ((IGUC_Config)lc).SetParameter("Racks", 1);
            lc.GetSampleIntroductionMap("Sampler", out string map);
            lc.GetDisplayInfo("Sampler", out string display);
            lc.ValidateDisplayInfo("Sampler", "<Sample Rack=\"1\" Vial=\"54\"/>", out string valid);
            lc.ValidateDisplayInfo("Sampler", "<Sample Rack=\"2\" Vial=\"1\"/>", out string invalid);
            // LaunchMapSetting reports 0 updated, and its only visible effect is a log entry
            // carrying the unit and both numbers.
            lc.LaunchMapSetting("Sampler", out int updated, 1, 2);
            Assert.Equal("<SampleIntroductionMap Unit=\"Sampler\"><Rack No=\"1\" Vials=\"54\" /></SampleIntroductionMap>", map);
            Assert.Equal("<SamplerDisplay Unit=\"Sampler\" Racks=\"1\" Vials=\"54\" />", display);
            Assert.Equal("", valid);
            Assert.Equal("Rack 2 vial 1 is not among 1 racks of 54 vials", invalid);
            Assert.Equal(0, updated);
            Assert.Contains("LaunchMapSetting(Sampler, 1, 2)", Driver.Log(lc));
        }

        [Fact]
        public void DirectAccessRunsFunctions()
        {
            var lc = SimulatedLC2040.Create();
            // Set stores the string and Get returns it verbatim.
            lc.Set("<Direct Mode=\"1\"/>");
            lc.Get(out string data);
            lc.SetParameter("Flow", 0.5);
            // GetParameter returns the method value formatted with its unit. GetProperty Racks
            // returns "2", the value a fresh instance has because this test never sets Racks.
            lc.Func("<GetParameter ID=\"Flow\"/>", out string flow);
            lc.Func("<GetProperty ID=\"Racks\"/>", out string racks);
            Assert.Equal("<Direct Mode=\"1\"/>", data);
            Assert.Equal("0.5 mL/min", flow);
            Assert.Equal("2", racks);
            // Both malformed XML and the unrecognized Purge element are rejected with
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => lc.Func("<GetParameter ID=", out _));
            Assert.Throws<ArgumentException>(() => lc.Func("<Purge/>", out _));
        }
    }
}
