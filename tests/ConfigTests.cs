/*
 * Exercises the configuration side of the simulated driver: config parameters, snapshots, offline
 * copies, units, validation, connect strings and copying settings to another driver. Config values
 * are reached through IGUC_Config.SetParameter and GetParameter or through GetProperty. They are
 * held apart from the method parameters of the same driver. Reset(0) restores the defaults, and
 * snapshots taken with GetAllParameters or GetOfflineConfigParameters bring the settings back
 * afterwards.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace GUC_CalvetixLC
{
    public class ConfigTests
    {
        [Fact]
        public void ConfigurationIsKeptComparedAndReset()
        {
            var lc = SimulatedLC2040.Create();
            var config = (IGUC_Config)lc;
            config.SetParameter("Racks", 3);
            config.SetParameter("PressureLimit", 30.0);
            config.GetParameter("Racks", out object racks);
            // GetProperty reads the same config store that IGUC_Config.SetParameter writes to.
            lc.GetProperty("PressureLimit", 0, out object limit);
            Assert.Equal(3, racks);
            Assert.Equal(30.0, limit);

            config.GetAllParameters(out IGUD_SystemParameter snapshot);
            // Reset brings Racks back to its default of 2, which the comparison below picks up.
            lc.Reset(0);
            config.GetParameter("Racks", out racks);
            lc.CompareConfig(0, snapshot, out string differences, out uint count);
            Assert.Equal(2, racks);
            // Both changed names are listed, joined by ", " in the order they were set, and the
            // count matches the list.
            Assert.Equal("Racks, PressureLimit", differences);
            Assert.Equal(2u, count);
            config.SetAllParameters(snapshot);
            lc.CompareConfig(0, snapshot, out differences, out count);
            Assert.Equal("", differences);
            Assert.Equal(0u, count);

            config.GetParameterString("PressureLimit", out string limitText, 0);
            // The string comes from the value passed in (4), not from the stored Racks value.
            lc.GetValueString_CFG("Racks", 4, 0, out string racksText);
            config.IsParamValid("Racks", 5, out string message);
            Assert.Equal("30 MPa", limitText);
            Assert.Equal("4", racksText);
            // Racks must lie from 1 to 4, so 5 is rejected with this message.
            Assert.Equal("Racks must be from 1 to 4", message);
            Assert.Throws<ArgumentException>(() => config.GetParameter("Flow", out _));
        }

        [Fact]
        public void OfflineSnapshotsCarryTheConfiguration()
        {
            var lc = SimulatedLC2040.Create();
            ((IGUC_Config)lc).SetParameter("VialsPerRack", 96);
            object offline = null;
            lc.GetOfflineConfigParameters(ref offline);
            lc.Reset(0);
            // The offline snapshot taken before the reset brings VialsPerRack back to 96.
            lc.SetConfigParameters(offline);
            // Only Racks is named in the update, and VialsPerRack keeps the value restored on the
            // line above.
            lc.UpdateConfigParameters(new SystemParameter { Values = new Dictionary<string, object> { { "Racks", 1 } } }, 0);
            lc.GetProperty("VialsPerRack", 0, out object vials);
            lc.GetProperty("Racks", 0, out object racks);
            Assert.Equal(96, vials);
            Assert.Equal(1, racks);
        }

        [Fact]
        public void UnitsAreModifiedAndValidated()
        {
            var lc = SimulatedLC2040.Create();
            var oven = new UnitInfo { Name = "Oven", Installed = 0 };
            lc.CanModifyUnit(oven, out int permitted);
            lc.ModifyUnit(oven, 1, out short messages);
            lc.GetModifyUnitMessage(oven, 1, out IGUD_DisplayMessageInfo message);
            Assert.Equal(1, permitted);
            // ModifyUnit reports two messages for the oven, and index 1 is the message about
            // initializing its settings.
            Assert.Equal(2, messages);
            Assert.Equal("Oven settings are initialized", ((DisplayMessage)message).Text);
            lc.GetConfigInfo(out IGUD_ConfigInfo before);
            // Passing 0 removes the Oven from the configured units and leaves three; the provided
            // unit list stays at four.
            lc.DoModifyUnit(oven, 0);
            lc.GetConfigInfo(out IGUD_ConfigInfo after);
            lc.GetProvidedConfigInfo(out IGUD_ConfigInfo provided);
            Assert.Equal(4, ((ConfigInfo)before).Units.Length);
            Assert.Equal(new[] { "Pump", "Sampler", "Detector" }, ((ConfigInfo)after).Units);
            Assert.Equal(4, ((ConfigInfo)provided).Units.Length);
            short animations = 0, kind = 0;
            lc.GetAnimationCount(ref animations);
            lc.GetAnimationInfo(2, ref kind);
            lc.GetLinkupInstrumentList("", "", 0, "", out string linkup);
            Assert.Equal(3, animations);
            Assert.Equal(3, kind);
            // The linkup list joins the remaining unit names with ";".
            Assert.Equal("Pump;Sampler;Detector", linkup);

            ((IGUC_Config)lc).SetParameter("Racks", 9);
            lc.GetValidateConfigNum(out short checks);
            // Racks is 9 here, so check 4 fails, and its message gives the 1 to 4 range.
            lc.IsValidateConfig(4, out int invalid, out IGUD_DisplayMessageInfo problem);
            lc.DoValidateConfig(4);
            lc.IsValidateConfig(4, out int valid, out _);
            lc.GetProperty("Racks", 0, out object racks);
            Assert.Equal(7, checks);
            Assert.Equal(0, invalid);
            Assert.Equal("Racks must be from 1 to 4", ((DisplayMessage)problem).Text);
            Assert.Equal(1, valid);
            // DoValidateConfig moves the out-of-range 9 to 4, the upper bound of the Racks range.
            Assert.Equal(4, racks);
            lc.SetInstrumentCategory(2);
            lc.GetInstrumentCategory(out short category);
            Assert.Equal(2, category);
            Assert.Throws<ArgumentException>(() => lc.ModifyUnit(new UnitInfo { Name = "Column" }, 0, out _));
        }

        [Fact]
        public void ConnectInformationIsKeptAndCompared()
        {
            var lc = SimulatedLC2040.Create();
            lc.SetConnectInfo(0, "Port=COM3;Speed=115200");
            lc.GetConnectInfo(out string info);
            lc.CompareConnectInfo("Port=COM3;Speed=115200", out int same, out string none);
            // Only the pair that differs, the port, is returned, written as it appears in the
            // string passed in.
            lc.CompareConnectInfo("Port=COM4;Speed=115200", out int differs, out string difference);
            lc.GetDisplayConnectInfo(out string connect, out string display);
            Assert.Equal("Port=COM3;Speed=115200", info);
            Assert.Equal(1, same);
            Assert.Equal("", none);
            Assert.Equal(0, differs);
            Assert.Equal("Port=COM4", difference);
            Assert.Equal("COM3", connect);
            // The connect value is the port alone, and the display string turns each "key=value"
            // into "key: value".
            Assert.Equal("Port: COM3, Speed: 115200", display);
            Assert.Throws<NullReferenceException>(() => lc.CompareConnectInfo(null, out _, out _));
        }

        [Fact]
        public void CopyToHandsSettingsToAnotherDriver()
        {
            var lc = SimulatedLC2040.Create();
            var configCopy = SimulatedLC2040.Create();
            var fullCopy = SimulatedLC2040.Create();
            ((IGUC_Config)lc).SetParameter("Racks", 4);
            lc.SetParameter("Flow", 3.0);
            lc.AddProgramStep("Pump", new TimeProgramLine { Time = 1, Command = "BConc", Value = 5.0 });

            // The IGUC_Config CopyTo moves only the configuration, so the copy keeps its default
            // Flow of 1.0.
            lc.CopyTo(configCopy);
            ((ILSSSynchronizeData)lc).CopyTo(fullCopy);
            configCopy.GetProperty("Racks", 0, out object racks);
            configCopy.GetParameter("Flow", out object flow);
            fullCopy.GetProperty("Racks", 0, out object fullRacks);
            fullCopy.GetParameter("Flow", out object fullFlow);
            fullCopy.GetProgramStepCount("Pump", out int lines);
            Assert.Equal(4, racks);
            Assert.Equal(1.0, flow);
            Assert.Equal(4, fullRacks);
            Assert.Equal(3.0, fullFlow);
            Assert.Equal(1, lines);
            Assert.Throws<NullReferenceException>(() => lc.CopyTo(null));
            Assert.Throws<NullReferenceException>(() => ((ILSSSynchronizeData)lc).CopyTo(null));
        }
    }
}
