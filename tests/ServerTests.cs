/*
 * Exercises the server-side surface of SimulatedLC2040: configuration, commands, instrument files,
 * system checks, notifications, value access, exclusive locking and solvent estimates. Calls that
 * change state are expected to append text entries to Driver.Log in call order. Several tests
 * compare the whole log, so they also fix which calls stay out of it.
 */
using System;
using Xunit;

namespace GUC_CalvetixLC
{
    public class ServerTests
    {
        [Fact]
        public void ServerAcquisitionDrivesTheInstrument()
        {
            var lc = SimulatedLC2040.Create();
            IServerAcquisition server = lc;
            server.StartUp("<StartUp/>");
            lc.AutoConfig("Pump;Detector", out string configured);
            server.GetLinkupInstrumentList("", "Pump", 0, "", out string linkup);
            lc.ExeCmd("Pump", "ON", 1, out string output);
            lc.WriteFileToInstrument("Pump", "seal.log", new byte[] { 9, 8 }, 2, out int written);
            lc.ReadFileFromInstrument("Pump", "seal.log", out object buffer, 2, out int read);
            Assert.Equal("Pump;Detector", configured);
            Assert.Equal("Pump;Detector", linkup);
            Assert.Equal("Pump=1", output);
            Assert.Equal(new byte[] { 9, 8 }, buffer);
            Assert.Equal(2, read);
            // The overload that takes no unit name, given only the file name, is expected to
            // throw.
            Assert.Throws<ArgumentException>(() => lc.ReadFileFromInstrument("seal.log", out _, 2, out _));

            server.SetControlStatus("Oven", 1);
            server.SetParameter("Pressure", 20.0);
            object command = null;
            lc.OnCommand(101, ref command);
            lc.GetControlStatus("Oven", out ushort oven);
            lc.MonitorParameter("Pressure", out object pressure);
            Assert.Null(command);
            Assert.Equal(0, oven);
            Assert.Equal(20.0, pressure);

            // Only the unit list reaches the log, not "Sampler". With two units the status is 50.
            // After Stop the result keeps Pump=OK, and clearing then makes GetSystemCheckResult
            // throw.
            lc.StartSystemCheck("Sampler", "Pump;Detector");
            lc.GetSystemCheckStatus(out int half);
            lc.StopSystemCheck("Sampler");
            lc.GetSystemCheckResult(out string result);
            lc.ClearSystemCheckStatus("Sampler");
            Assert.Equal(50, half);
            Assert.Equal("Pump=OK", result);
            Assert.Throws<InvalidOperationException>(() => lc.GetSystemCheckResult(out _));

            server.PresetMaintenanceParameter("Lamp", null);
            lc.AsynchronousCall("Refresh");
            server.ShutDown("<ShutDown/>");
            // The log is matched exactly, so reads such as GetLinkupInstrumentList,
            // ReadFileFromInstrument, GetControlStatus, MonitorParameter and the system-check
            // queries must add no entries. A null preset value appears as an empty string.
            Assert.Equal(new[] { "StartUp(<StartUp/>)", "AutoConfig(Pump;Detector)", "ExeCmd(Pump, ON)", "WriteFileToInstrument(Pump/seal.log, 2)", "SetControlStatus(Oven, 1)", "IServerAcquisition.SetParameter(Pressure, 20)", "OnCommand(101, 0)", "StartSystemCheck(Pump;Detector)", "StopSystemCheck()", "ClearSystemCheckStatus()", "PresetMaintenanceParameter(Lamp, )", "AsynchronousCall(Refresh)", "ShutDown(<ShutDown/>)" }, Driver.Log(lc));
        }

        [Fact]
        public void NotificationsReachTheDriver()
        {
            var lc = SimulatedLC2040.Create();
            lc.OnStartAcquisition("GUC1", IntPtr.Zero, 1);
            lc.OnNotify("Pump", IntPtr.Zero, new NotifyData { Text = "Ready" });
            lc.OnBroadcastInterInst("Pump", "Stop", IntPtr.Zero, "<Info/>");
            lc.OnErrorInfo("Oven", IntPtr.Zero, new ErrorInfo { Source = "Oven", Code = 7 });
            lc.OnEndAcquisition("GUC1", IntPtr.Zero, 1, 2);
            lc.RequestErrorProcess(new ErrorInfo { Source = "Oven" }, out int processed);
            Assert.Equal(1, processed);
            Assert.Equal(new[] { "OnStartAcquisition(GUC1, 1)", "OnNotify(Pump, Ready)", "OnBroadcastInterInst(Pump, Stop, <Info/>)", "OnErrorInfo(Oven, Oven, 7)", "OnEndAcquisition(GUC1, 1, 2)" }, Driver.Log(lc));
        }

        [Fact]
        public void PreserveSigDropsTheEndFailureButOnErrorInfoThrows()
        {
            var lc = SimulatedLC2040.Create();
            // Zero counts must not throw, and a null ErrorInfo must raise NullReferenceException.
            // Neither call writes to the instrument log.
            lc.OnEndAcquisition("GUC1", IntPtr.Zero, 0, 0);
            Assert.Throws<NullReferenceException>(() => lc.OnErrorInfo("Pump", IntPtr.Zero, null));
            lc.GetInstrumentLog(out string log);
            Assert.Equal("", log);
        }

        [Fact]
        public void DirectValueAccessReachesEachStore()
        {
            var lc = SimulatedLC2040.Create();
            lc.SetValue_CFG(3, "Racks");
            lc.SetValue_MET(2.5, "Flow");
            // SetValue_CFG and SetValue_MET get only two arguments and are logged with five zeros
            // for the omitted ones. SetValue_COE logs all seven arguments it is given.
            lc.SetValue_COE(7.5, "Pressure", 1, "Pump", 2, 3, "GUM1");
            ((IGUC_Config)lc).GetParameter("Racks", out object racks);
            lc.GetParameter("Flow", out object flow);
            lc.MonitorParameter("Pressure", out object pressure);
            Assert.Equal(3, racks);
            Assert.Equal(2.5, flow);
            Assert.Equal(7.5, pressure);

            // The "before" markers prove that each getter overwrites its ref argument rather than
            // leaving it.
            object config = "before", method = "before", actual = "before", monitored = "before";
            lc.GetValue_CFG(ref config, "Racks");
            lc.GetValue_MET(ref method, "Flow");
            lc.GetValue_COE(ref actual, "Pressure");
            lc.MonitorValue_COE(ref monitored, "Pressure");
            Assert.Equal(3, config);
            Assert.Equal(2.5, method);
            Assert.Equal(7.5, actual);
            Assert.Equal(7.5, monitored);
            Assert.Equal(new[] { "SetValue_CFG(3, Racks, 0, 0, 0, 0, 0)", "SetValue_MET(2.5, Flow, 0, 0, 0, 0, 0)", "SetValue_COE(7.5, Pressure, 1, Pump, 2, 3, GUM1)" }, Driver.Log(lc));
            // StopTime is not accepted by the communication-engine store.
            Assert.Throws<ArgumentException>(() => lc.SetValue_COE(1, "StopTime"));
        }

        [Fact]
        public void ExclusiveAccessAndSampleDraw()
        {
            var lc = SimulatedLC2040.Create();
            lc.RequestExclusive();
            lc.CheckBusyStatus(out uint busy);
            // A second request while the lock is held throws. CheckBusyStatus reports 1 while the
            // lock is held and 0 after release.
            Assert.Throws<InvalidOperationException>(() => lc.RequestExclusive());
            lc.ReleaseExclusive();
            lc.CheckBusyStatus(out uint free);
            // (float)10.1 widened to double is 10.100000381..., so the log text starts with
            // "DrawSample(10.10000038". Two earlier entries occupy log indices 0 and 1.
            lc.DrawSample((float)10.1, "1-5", 1, 20, "1-6");
            Assert.Equal(1u, busy);
            Assert.Equal(0u, free);
            Assert.StartsWith("DrawSample(10.10000038", Driver.Log(lc)[2]);
            Assert.EndsWith(", 1-5, 1, 20, 1-6)", Driver.Log(lc)[2]);
        }

        [Fact]
        public void SolventUseFollowsTheMethodFlow()
        {
            var lc = SimulatedLC2040.Create();
            lc.SetParameter("Flow", 2.0);
            lc.SetParameter("BConc", 25.0);
            lc.CalculateSolventVolume(out int count, 1.0, 10.0, 1.0);
            lc.GetSolventData(out string labelA, out string pumpA, out double volumeA, 0);
            lc.GetSolventData(out string labelB, out _, out double volumeB, 1);
            Assert.Equal(2, count);
            Assert.Equal("A", labelA);
            Assert.Equal("Pump", pumpA);
            Assert.Equal(18.0, volumeA);
            Assert.Equal("B", labelB);
            Assert.Equal(6.0, volumeB);
            Assert.Throws<ArgumentException>(() => lc.GetSolventData(out _, out _, out _, 2));
        }
    }
}
