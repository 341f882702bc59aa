/*
 * Tests the system-check life cycle of SimulatedLC2040: estimate, start, progress, stop,
 * terminate, clear and localized result text. It also covers how its paged UI interfaces (method,
 * config, monitor, system check, maintenance) size and order their pages from the unit
 * configuration. Page pointers are turned back into managed Page objects through COM interop to
 * check their unit. Each test uses a fresh instance, and config changes made through IGUC_Config
 * alter later page counts and validation.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using Xunit;

namespace GUC_CalvetixLC
{
    public class SystemCheckPageTests
    {
        [Fact]
        public void SystemCheckRunsToItsResult()
        {
            var lc = SimulatedLC2040.Create();
            ((IGUC_Config)lc).SetParameter("Oven", 0);
            lc.CanRunSystemCheck(out int can);
            lc.GetEstimateTime("Pump;Oven", out uint estimate);
            Assert.Equal(1, can);
            Assert.Equal(120u, estimate);
            Assert.Throws<InvalidOperationException>(() => lc.GetSystemCheckResult(out _));

            lc.StandbySystemCheck();
            // While the check runs, CanRunSystemCheck gives 0. The status query reports 50, and
            // the later progress query reports 100 and Completed. Oven is judged NG, and the
            // summary counts that one failure.
            lc.StartSystemCheck("Pump;Oven");
            lc.CanRunSystemCheck(out int busy);
            lc.GetSystemCheckStatus(out int half);
            lc.GetSystemCheckProgress(out string status, out int done);
            lc.GetSystemCheckResult(out string result);
            lc.GetSystemCheckSummary(out uint failed);
            Assert.Equal(0, busy);
            Assert.Equal(50, half);
            Assert.Equal(100, done);
            Assert.Equal("Completed", status);
            Assert.Equal("Pump=OK;Oven=NG", result);
            Assert.Equal(1u, failed);

            // Slot 0 gets the explicit "deu" code. Slot 1 falls back to the current UI culture's
            // three-letter name, and both render each "Unit=verdict" pair as "Unit: verdict".
            lc.SetLanguage(0, "deu");
            lc.ParseSystemCheckResult(0, result, out string text);
            lc.ParseSystemCheckResult(1, result, out string systemText);
            Assert.Equal("[deu] Pump: OK, Oven: NG", text);
            Assert.Equal("[" + CultureInfo.CurrentUICulture.ThreeLetterISOLanguageName + "] Pump: OK, Oven: NG", systemText);
        }

        [Fact]
        public void StoppedChecksKeepTheirProgressUntilCleared()
        {
            var lc = SimulatedLC2040.Create();
            lc.StartSystemCheck("Pump;Sampler;Detector");
            // One of three units done gives 33 in integer percent. After Stop the progress keeps
            // 33, the status reads Stopped, and the partial result holds Pump=OK.
            lc.GetSystemCheckStatus(out int third);
            lc.StopSystemCheck();
            lc.GetSystemCheckProgress(out string stopped, out int kept);
            lc.GetSystemCheckResult(out string partial);
            Assert.Equal(33, third);
            Assert.Equal("Stopped", stopped);
            Assert.Equal(33, kept);
            Assert.Equal("Pump=OK", partial);

            lc.StartSystemCheck("Detector");
            // Terminate resets the status to 0, unlike Stop. ClearSystemCheckStatus then discards
            // the result, so the next read throws.
            lc.TerminateSystemCheck();
            lc.GetSystemCheckStatus(out int terminated);
            Assert.Equal(0, terminated);
            lc.ClearSystemCheckStatus();
            Assert.Throws<InvalidOperationException>(() => lc.GetSystemCheckResult(out _));
            // The unknown unit Column makes the whole list rejected.
            Assert.Throws<ArgumentException>(() => lc.StartSystemCheck("Pump;Column"));
        }

        /// <summary>
        /// GetObjectForIUnknown maps the COM pointer back to its managed object. The cast throws
        /// InvalidCastException unless that object is a Page.
        /// </summary>
        static string PageUnit(IntPtr page) => ((Page)Marshal.GetObjectForIUnknown(page)).Unit;

        [Fact]
        public void MethodAndConfigPagesFollowTheUnits()
        {
            var lc = SimulatedLC2040.Create();
            IGUC_ConfigUI configUI = lc;
            ((IGUC_Config)lc).SetParameter("Sampler", 0);
            // The (short) cast picks the overload that takes a short for its second argument, not
            // the one taking a plain int.
            lc.GetPageCount("Method", (short)0, out int methodPages);
            lc.GetPage("Method", 0, 1, 0, out IntPtr methodPage, out string methodUnit);
            lc.GetPageOrder("Method", 0, 1, out int methodOrder);
            Assert.Equal(3, methodPages);
            Assert.Equal("Oven", methodUnit);
            Assert.Equal("Oven", PageUnit(methodPage));
            Assert.Equal(2, methodOrder);
            lc.DeletePage("Method", 0, 1, methodPage);

            lc.GetPageCount("Config", out int configPages);
            lc.GetPage("Config", 1, (short)0, out IntPtr configPage, out string configUnit);
            lc.DeletePage("Config", 1, configPage);
            // The unit tree lists only installed units, leaving out Sampler. The provided tree
            // lists all four.
            lc.GetUnitTreeInfo(out IGUD_ConfigTree tree);
            lc.GetProvidedUnitTreeInfo(out IGUD_ConfigTree provided);
            Assert.Equal(4, configPages);
            Assert.Equal("Sampler", configUnit);
            Assert.Equal(new[] { "Pump", "Oven", "Detector" }, ((ConfigTree)tree).Units);
            Assert.Equal(4, ((ConfigTree)provided).Units.Length);

            configUI.CanModifyUnit(new UnitInfo { Name = "Sampler" }, out int permitted);
            // Installing Sampler raises the method page count to 4. Setting Racks to 0 afterwards
            // makes IsValidateConfig report 0.
            lc.ModifyUnit(new UnitInfo { Name = "Sampler", Installed = 1 }, 0);
            lc.IsValidateConfig(out int valid);
            lc.GetPageCount("Method", (short)0, out int afterModify);
            ((IGUC_Config)lc).SetParameter("Racks", 0);
            lc.IsValidateConfig(out int invalid);
            Assert.Equal(1, permitted);
            Assert.Equal(1, valid);
            Assert.Equal(4, afterModify);
            Assert.Equal(0, invalid);

            lc.DoModalDialog("Method", 1);
            lc.DoModalConnectInfoDialog(2);
            Assert.Contains("DeletePage(Method, 1)", Driver.Log(lc));
            Assert.Contains("DoModalDialog(Method, 1)", Driver.Log(lc));
            Assert.Contains("DoModalConnectInfoDialog(2)", Driver.Log(lc));
            // Index 4 is past the four config pages, which are numbered 0 to 3.
            Assert.Throws<ArgumentException>(() => lc.GetPage("Config", 4, (short)0, out _, out _));
        }

        [Fact]
        public void SystemCheckSlotsGiveTheSystemCheckPages()
        {
            var lc = SimulatedLC2040.Create();
            IGUC_SystemCheckUI checkUI = lc;
            var handle = new RemotableHandle { u = 42 };
            // Without arguments, the class's GetPageCount counts the 4 monitor pages, while the
            // IGUC_SystemCheckUI view counts 3. For GetPage, an int second argument reaches the
            // monitor and a short reaches the system check. For both, the order equals the index.
            lc.GetPageCount(out int monitorPages);
            checkUI.GetPageCount(out int checkPages);
            lc.GetPage(3, 0, out IntPtr monitorPage, out string monitorUnit);
            lc.GetPage(2, (short)0, out IntPtr checkPage, out string checkUnit);
            lc.GetPageOrder("Monitor", 3, out int monitorOrder);
            lc.GetPageOrder(2, out int checkOrder);
            Assert.Equal(4, monitorPages);
            Assert.Equal(3, checkPages);
            Assert.Equal("Detector", monitorUnit);
            Assert.Equal("Result", checkUnit);
            Assert.Equal("Result", PageUnit(checkPage));
            Assert.Equal(3, monitorOrder);
            Assert.Equal(2, checkOrder);
            lc.DeletePage(3, monitorPage);
            checkUI.DeletePage(2, checkPage);

            lc.GetMaintenancePageCount(out int maintenancePages);
            lc.GetMaintenancePage(1, 0, out IntPtr maintenancePage, out string maintenanceUnit);
            lc.GetMaintenancePageOrder(1, out int maintenanceOrder);
            lc.DeleteMaintenancePage(1, maintenancePage);
            // The handle's u value 42 appears in the log. Each deleted page is logged with the
            // name of the page set it came from.
            lc.CreateStatusButton(0, IntPtr.Zero, ref handle);
            Assert.Equal(4, maintenancePages);
            Assert.Equal("Sampler", maintenanceUnit);
            Assert.Equal(1, maintenanceOrder);
            Assert.Equal(new[] { "DeletePage(Monitor, 3)", "DeletePage(SystemCheck, 2)", "DeletePage(Maintenance, 1)", "CreateStatusButton(0, 42)" }, Driver.Log(lc));
            // Index 3 is past the three system-check pages, which are numbered 0 to 2.
            Assert.Throws<ArgumentException>(() => lc.GetPage(3, (short)0, out _, out _));
        }
    }
}
