/*
 * Exercises the simulated LC-2040 driver through its communication calls, its engine interface and
 * the instrument log it keeps. Each test starts from a new SimulatedLC2040.Create() instance, so
 * no state carries over between tests. The tests show a required call order: InitializeDevice
 * fails before a port is opened, and StartAnalysis fails before StandbyAnalysis. The tests also
 * show that method parameters and the actual values on the IGUC_CommunicationEngine interface are
 * held apart. Driver.Log splits the instrument log into one entry per command, so each expected
 * array gives the commands in the order they were called.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

namespace GUC_CalvetixLC
{
    public class CommunicationTests
    {
        [Fact]
        public void ConnectOpensInitializesAndCloses()
        {
            var lc = SimulatedLC2040.Create();
            var handle = new RemotableHandle { u = 42 };
            // No port has been opened yet, so InitializeDevice must throw
            // InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => lc.InitializeDevice(null));
            lc.SetInstrumentID(7);
            lc.SetCommObject(new object());
            // The handle's u value of 42 is logged, so the later entry reads "OpenPort(COM3, 42)".
            lc.OpenPort("COM3", ref handle);
            lc.IsPortOpened(out int opened);
            lc.InitializeDevice(null);
            lc.IsConnected(out int connected);
            Assert.Equal(1, opened);
            Assert.Equal(1, connected);

            lc.GetVersion(out string version);
            lc.GetName(out string name);
            lc.GetModel(out string model);
            lc.GetSerial(out string serial);
            // The version string comes from the assembly that defines SimulatedLC2040, not from a
            // fixed literal.
            Assert.Equal(typeof(SimulatedLC2040).Assembly.GetName().Version.ToString(), version);
            // Instrument ID 7 appears as "#7" in the name and as the zero-padded "SIM00007" in the
            // serial.
            Assert.Equal("LC-2040 #7", name);
            Assert.Equal("LC-2040", model);
            Assert.Equal("SIM00007", serial);

            lc.SetAssistantObject("Assistant", null);
            lc.StartUp("<StartUp/>");
            lc.AutoConfig();
            lc.ResetEquipment();
            lc.Download(5);
            lc.Upload(new[] { "Flow", "StopTime" }, out object uploaded);
            lc.ShutDown("<ShutDown/>");
            // Flow and StopTime come back in the order they were asked for, with their defaults of
            // 1.0 and 600.
            Assert.Equal(new object[] { 1.0, 600 }, uploaded);
            lc.ClosePort();
            lc.IsPortOpened(out int closed);
            lc.IsConnected(out int disconnected);
            Assert.Equal(0, closed);
            Assert.Equal(0, disconnected);
            lc.OpenPortEx(ref handle, 1);
            lc.IsPortOpened(out int reopened);
            Assert.Equal(1, reopened);
            // Queries such as IsPortOpened, IsConnected, the Get calls and Upload are missing from
            // the expected log, so only commands are logged; arguments are written as given, and
            // the null assistant object is logged as an empty string.
            Assert.Equal(new[] { "SetInstrumentID(7)", "SetCommObject(System.Object)", "OpenPort(COM3, 42)", "InitializeDevice()", "SetAssistantObject(Assistant, )", "StartUp(<StartUp/>)", "AutoConfig()", "ResetEquipment()", "Download(5)", "ShutDown(<ShutDown/>)", "ClosePort()", "OpenPortEx(42, 1)" }, Driver.Log(lc));
        }

        [Fact]
        public void AnalysisRunsFromStandbyToStop()
        {
            var lc = SimulatedLC2040.Create();
            var engine = (IGUC_CommunicationEngine)lc;
            // With no standby step, starting a run throws.
            Assert.Throws<InvalidOperationException>(() => lc.StartAnalysis());
            lc.SetParameter("Flow", 20.0);
            // A flow of 20 is outside the 0 to 10 mL/min range, so the check gives 0 and the range
            // message.
            lc.CheckStandbyAnalysis(0, "Vial 1", "<Batch/>", out object refused, out string problem);
            lc.SetParameter("Flow", 1.0);
            lc.CheckStandbyAnalysis(0, "Vial 1", "<Batch/>", out object accepted, out string none);
            Assert.Equal(0, refused);
            Assert.Equal("Flow must be from 0 to 10 mL/min", problem);
            Assert.Equal(1, accepted);
            Assert.Equal("", none);

            lc.NotifyBatchStart("<Batch/>");
            lc.StandbyAnalysis("Vial 1", "<Batch/>");
            lc.CanRunAnalysis(out int canRun);
            lc.CheckReadyToDo(0, out int ready);
            Assert.Equal(1, canRun);
            Assert.Equal(1, ready);
            lc.SetBaseLineCheckInfo("<BaseLine/>");
            lc.StandbyPlot("<Plot/>", "");
            lc.StartPlot("Vial 1");
            lc.StartAnalysis();
            lc.GetSystemStatus(out uint running);
            // Changing the end time through the engine interface moves the extendable time to 900,
            // while the method's total run time stays at 600.
            engine.ChangeEndTime("StopTime", 900);
            lc.GetExtendableTime("StopTime", out int endTime);
            lc.GetTotalRunTime(out uint methodTime);
            // A status of 2 is what the driver reports while the run started here is going.
            Assert.Equal(2u, running);
            Assert.Equal(900, endTime);
            Assert.Equal(600u, methodTime);

            lc.StopAnalysis(0);
            lc.NotifyBatchEnd("<Batch/>");
            lc.GetSystemStatus(out uint stopped);
            // After the run and batch have ended, a new standby and start are accepted again.
            lc.StandbyAnalysis("Vial 2", "<Batch/>");
            lc.StartAnalysis();
            lc.StopInstrument();
            lc.GetSystemStatus(out uint stoppedByInstrument);
            Assert.Equal(0u, stopped);
            // StopInstrument brings the status back to 0, the same as StopAnalysis does.
            Assert.Equal(0u, stoppedByInstrument);
            Assert.Contains("SetBaseLineCheckInfo(<BaseLine/>)", Driver.Log(lc));
            Assert.Contains("StandbyPlot(<Plot/>, )", Driver.Log(lc));
            Assert.Contains("StartPlot(Vial 1)", Driver.Log(lc));
            Assert.Contains("NotifyBatchEnd(<Batch/>)", Driver.Log(lc));
        }

        [Fact]
        public void ControlsAndActualValuesAreTheInstruments()
        {
            var lc = SimulatedLC2040.Create();
            var engine = (IGUC_CommunicationEngine)lc;
            engine.SetControlStatus("Pump", 1);
            // 65535 is the largest ushort, so this checks that the top value survives the round
            // trip.
            engine.SetControlStatus("Oven", 65535);
            lc.GetControlStatus("Pump", out ushort pump);
            lc.GetControlStatus("Oven", out ushort oven);
            // ExeCmd sets the lamp control status to 1 and returns "name=status" as its output.
            lc.ExeCmd("Lamp", "ON", out string output);
            lc.GetControlStatus("Lamp", out ushort lamp);
            lc.CanExeCmd("Lamp", "OFF");
            lc.Control("Purge", "START");
            Assert.Equal(1, pump);
            Assert.Equal(65535, oven);
            Assert.Equal("Lamp=1", output);
            Assert.Equal(1, lamp);
            // BLINK is not a command the lamp accepts, so CanExeCmd throws ArgumentException.
            Assert.Throws<ArgumentException>(() => lc.CanExeCmd("Lamp", "BLINK"));

            // The engine SetParameter sets only the actual value, so the method's Flow stays at
            // its default of 1.0 while MonitorParameter reads 0.8.
            engine.SetParameter("Flow", 0.8);
            engine.GetParameter("Flow", out object actualFlow);
            lc.GetParameter("Flow", out object methodFlow);
            lc.MonitorParameter("Flow", out object monitoredFlow);
            Assert.Equal(0.8, actualFlow);
            Assert.Equal(1.0, methodFlow);
            Assert.Equal(0.8, monitoredFlow);
            lc.PresetMaintenanceParameter("PumpSeal", null);
            lc.BroadcastedProcess("Pump", "Stop", "<Info/>");
            Assert.Contains("PresetMaintenanceParameter(PumpSeal, )", Driver.Log(lc));
            Assert.Contains("BroadcastedProcess(Pump, Stop, <Info/>)", Driver.Log(lc));
        }

        [Fact]
        public void EngineSlotsAnswerForTheActualValues()
        {
            var lc = SimulatedLC2040.Create();
            var engine = (IGUC_CommunicationEngine)lc;
            // Pressure is an actual value only: the engine interface knows it and the method
            // interface does not.
            engine.IsParamAvailable("Pressure", out int actual);
            lc.IsParamAvailable("Pressure", out int method);
            // 50 is above the 44 MPa limit, so a message comes back; 10 is inside the range and
            // gives an empty string.
            engine.IsParamValid("Pressure", 50.0, out string outside);
            engine.IsActualParamValid("Pressure", 10.0, out string inside);
            engine.GetParamRange("Pressure", out short mode, IntPtr.Zero, IntPtr.Zero, out object range, out object def);
            engine.GetActualParamRange("OvenTemp", out _, IntPtr.Zero, IntPtr.Zero, out _, out object ovenDefault);
            Assert.Equal(1, actual);
            Assert.Equal(0, method);
            Assert.Equal("Pressure must be from 0 to 44 MPa", outside);
            Assert.Equal("", inside);
            Assert.Equal("<Range Min=\"0\" Max=\"44\" Unit=\"MPa\"/>", range);
            Assert.Equal(0.0, def);
            Assert.Equal(25.0, ovenDefault);
            // StopTime is a method parameter with no actual value, so the engine's GetParameter
            // throws.
            Assert.Throws<ArgumentException>(() => engine.GetParameter("StopTime", out _));
        }

        [Fact]
        public void InstrumentErrorsAreProcessedOrCleared()
        {
            var lc = SimulatedLC2040.Create();
            // Errors are recorded under their source name; the handle argument is not needed here.
            lc.OnErrorInfo("Pump", IntPtr.Zero, new ErrorInfo { Source = "Pump", Code = 3 });
            lc.OnErrorInfo("Oven", IntPtr.Zero, new ErrorInfo { Source = "Oven", Code = 4 });
            lc.RequestErrorProcess(new ErrorInfo { Source = "Pump" }, out int processed);
            // The first request consumes the Pump error, so a second request for it gives 0.
            lc.RequestErrorProcess(new ErrorInfo { Source = "Pump" }, out int again);
            lc.ClearInstError("Oven");
            // ClearInstError drops the recorded Oven error, so there is nothing left to process.
            lc.RequestErrorProcess(new ErrorInfo { Source = "Oven" }, out int cleared);
            Assert.Equal(1, processed);
            Assert.Equal(0, again);
            Assert.Equal(0, cleared);
        }

        [Fact]
        public void FilesRoundTripThroughTheInstrument()
        {
            var lc = SimulatedLC2040.Create();
            lc.WriteFileToInstrument("method.bin", new byte[] { 1, 2, 3, 4 }, 4, out int written);
            // Asking for 3 of the 4 stored bytes returns only the first 3 and reports 3 as read.
            lc.ReadFileFromInstrument("method.bin", out object buffer, 3, out int read);
            Assert.Equal(4, written);
            Assert.Equal(new byte[] { 1, 2, 3 }, buffer);
            Assert.Equal(3, read);

            // Both slots start at -1, so reading back zero proves that GetAdditionalDataList wrote
            // each output.
            IntPtr slots = Driver.Slots();
            lc.GetAdditionalDataList(slots, slots + IntPtr.Size);
            Assert.Equal(IntPtr.Zero, Marshal.ReadIntPtr(slots));
            Assert.Equal(IntPtr.Zero, Marshal.ReadIntPtr(slots, IntPtr.Size));
            Marshal.FreeCoTaskMem(slots);
            // Reading a file name that was never written throws ArgumentException.
            Assert.Throws<ArgumentException>(() => lc.ReadFileFromInstrument("never.bin", out _, 10, out _));
        }
    }
}
