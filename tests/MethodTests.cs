/*
 * Covers the method side of the simulated driver: method parameters, their ranges and strings,
 * snapshots, clamping, end time and time programs per unit. Each test works on a new instance with
 * defaults such as Flow 1.0, StopTime 600 and BConc 0. Time program lines are kept by reference
 * for each unit name. Unknown units, out-of-range indexes and line counts throw ArgumentException.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

namespace GUC_CalvetixLC
{
    public class MethodTests
    {
        [Fact]
        public void MethodParametersAreKeptCheckedAndReported()
        {
            var lc = SimulatedLC2040.Create();
            lc.SetParameter("Flow", 2.5);
            lc.SetParameter("OvenTemp", 45.0);
            lc.GetParameter("Flow", out object flow);
            lc.GetParameter("OvenTemp", out object oven);
            Assert.Equal(2.5, flow);
            Assert.Equal(45.0, oven);
            // Clear returns the method parameters to their defaults, so Flow goes back to 1.0.
            lc.Clear();
            lc.GetParameter("Flow", out flow);
            Assert.Equal(1.0, flow);

            lc.IsParamValid("Flow", 5.0, out string inside);
            lc.IsParamValid("Flow", 12.0, out string outside);
            Assert.Equal("", inside);
            Assert.Equal("Flow must be from 0 to 10 mL/min", outside);
            lc.IsParamAvailable("Flow", out int known);
            // Pressure is an actual value only, so the method side reports it as unavailable.
            lc.IsParamAvailable("Pressure", out int unknown);
            Assert.Equal(1, known);
            Assert.Equal(0, unknown);

            IntPtr slots = Driver.Slots();
            // The two slots hold -1 before the call, so reading zero afterwards shows that both
            // outputs were written.
            lc.GetParamRange("Wavelength", out short mode, slots, slots + IntPtr.Size, out object range, out object def);
            Assert.Equal(1, mode);
            Assert.Equal("<Range Min=\"190\" Max=\"800\" Unit=\"nm\"/>", range);
            // The Wavelength default comes back as the integer 254, not as a double.
            Assert.Equal(254, def);
            Assert.Equal(IntPtr.Zero, Marshal.ReadIntPtr(slots));
            Assert.Equal(IntPtr.Zero, Marshal.ReadIntPtr(slots, IntPtr.Size));
            Marshal.FreeCoTaskMem(slots);

            lc.GetParameterString("Flow", out string flowText, 0);
            // The value passed in is formatted with its unit, whatever the stored OvenTemp is.
            lc.GetValueString_MET("OvenTemp", 30.5, 0, out string ovenText);
            Assert.Equal("1 mL/min", flowText);
            Assert.Equal("30.5 degC", ovenText);
            Assert.Throws<ArgumentException>(() => lc.GetParameter("Pressure", out _));
        }

        [Fact]
        public void SnapshotsRestoreAndCompareTheMethod()
        {
            var lc = SimulatedLC2040.Create();
            var other = SimulatedLC2040.Create();
            lc.GetAllParameters(out IGUD_SystemParameter snapshot);
            lc.SetParameter("BConc", 30.0);
            // The other driver still has the default BConc of 0, so the 30 counts as one
            // difference.
            lc.CompareParameters("BConc", other, out uint differs);
            Assert.Equal(1u, differs);

            lc.SetAllParameters(snapshot);
            lc.CompareParameters("BConc", other, out uint same);
            Assert.Equal(0u, same);
            lc.GetAllParametersString(out IGUD_SystemParameter texts, 0);
            // After the snapshot is restored, BConc is back to 0 and the string form adds the "%"
            // unit.
            Assert.Equal("0 %", ((SystemParameter)texts).Values["BConc"]);
        }

        [Fact]
        public void AdjustAndEndTimeFollowTheKnownParameters()
        {
            var lc = SimulatedLC2040.Create();
            lc.SetParameter("OvenTemp", 99.0);
            lc.SetParameter("Flow", -1.0);
            lc.SetParameter("BConc", 20.0);
            // Adjusting clamps each value into its range: 99 becomes the oven maximum of 85, -1
            // becomes 0, and the in-range 20 is left alone.
            lc.AdjustParameters(1);
            lc.GetParameter("OvenTemp", out object oven);
            lc.GetParameter("Flow", out object flow);
            lc.GetParameter("BConc", out object bConc);
            Assert.Equal(85.0, oven);
            Assert.Equal(0.0, flow);
            Assert.Equal(20.0, bConc);

            // On the method interface ChangeEndTime sets StopTime, so the run time, the
            // acquisition time and the end of the cycle range all become 1200.
            lc.ChangeEndTime("StopTime", 1200);
            lc.GetTotalRunTime(out uint total);
            lc.GetDataAcquisitionTime("Detector", out uint acquisition);
            lc.GetCycleTimeRange(out int begin, out int end);
            Assert.Equal(1200u, total);
            Assert.Equal(1200u, acquisition);
            Assert.Equal(0, begin);
            Assert.Equal(1200, end);
        }

        [Fact]
        public void TimeProgramLinesAreKeptPerUnit()
        {
            var lc = SimulatedLC2040.Create();
            var start = new TimeProgramLine { Time = 0, Command = "BConc", Value = 10.0 };
            var ramp = new TimeProgramLine { Time = 5, Command = "BConc", Value = 60.0 };
            var hold = new TimeProgramLine { Time = 8, Command = "BConc", Value = 60.0 };
            lc.IsTimeProgramForGradientExist(0, out int before);
            Assert.Equal(0, before);
            lc.AddProgramStep("Pump", start);
            lc.AddProgramStep("Pump", ramp);
            lc.GetProgramStepCount("Pump", out int count);
            lc.GetProgramStep("Pump", 0, out IGUD_TimeProgramLineData first);
            lc.GetProgramStep("Pump", 1, out IGUD_TimeProgramLineData second);
            lc.IsTimeProgramForGradientExist(0, out int exists);
            Assert.Equal(2, count);
            // Assert.Same shows the stored lines are the objects passed in, not copies.
            Assert.Same(start, first);
            Assert.Same(ramp, second);
            Assert.Equal(1, exists);

            lc.GetTimeProgramCurveInfo(out IGUD_2DDataItem info);
            lc.GetTimeProgramCurve("Pump", out IGUD_2DData curve);
            lc.GetProgramString("Pump", out IGUD_TimeProgram texts, 0);
            lc.GetProgramStepString("Pump", 1, out IGUD_TimeProgramLineData text, 0);
            lc.GetProgramStepStringCount("Pump", out int textCount);
            Assert.Equal(2, ((DataItem2D)info).Count);
            // The curve takes the line times as X and the BConc values as Y.
            Assert.Equal(new[] { 0.0, 5.0 }, ((Data2D)curve).X);
            Assert.Equal(new[] { 10.0, 60.0 }, ((Data2D)curve).Y);
            Assert.Equal("10 %", ((TimeProgram)texts).Lines[0].Value);
            Assert.Equal("60 %", ((TimeProgramLine)text).Value);
            Assert.Equal(2, textCount);

            lc.SetProgramStep("Pump", 1, hold);
            lc.GetProgram("Pump", out IGUD_TimeProgram program);
            lc.SetProgram("Oven", program);
            // One line is deleted from index 0, so hold, placed at index 1 by SetProgramStep,
            // moves to the front.
            lc.DelProgramStep("Pump", 0, 1);
            lc.GetProgramStep("Pump", 0, out first);
            // The Oven program was set from the Pump program before the deletion, so it still has
            // hold at index 1.
            lc.GetProgramStep("Oven", 1, out second);
            lc.GetLineCount(out short lines);
            Assert.Same(hold, first);
            Assert.Same(hold, second);
            Assert.Equal(3, lines);
            // With the Pump program cleared, no gradient program remains.
            lc.ClearProgram("Pump");
            lc.IsTimeProgramForGradientExist(0, out int cleared);
            Assert.Equal(0, cleared);
            // The Oven program has two lines, so index 2 is past its end.
            Assert.Throws<ArgumentException>(() => lc.GetProgramStep("Oven", 2, out _));
        }

        [Fact]
        public void LineRangesAndUnitsAreChecked()
        {
            var lc = SimulatedLC2040.Create();
            lc.AddProgramStep("Pump", new TimeProgramLine { Time = 0, Command = "BConc", Value = 0.0 });
            // Deleting 2 lines from a program with only 1 line throws, as does index -1 and the
            // unknown unit "Column".
            Assert.Throws<ArgumentException>(() => lc.DelProgramStep("Pump", 0, 2));
            Assert.Throws<ArgumentException>(() => lc.SetProgramStep("Pump", -1, new TimeProgramLine()));
            Assert.Throws<ArgumentException>(() => lc.GetProgramStepCount("Column", out _));
            // The rejected calls leave the single Pump line in place.
            lc.GetProgramStepCount("Pump", out int count);
            Assert.Equal(1, count);
        }

        [Fact]
        public void ConfigSlotDoesNotChangeTheMethod()
        {
            var lc = SimulatedLC2040.Create();
            ((IGUC_Config)lc).SetParameter("PressureLimit", 30.0);
            lc.GetParameter("PressureLimit", out object methodLimit);
            ((IGUC_Config)lc).GetParameter("PressureLimit", out object configLimit);
            // The config value of 30 does not reach the method, which keeps its PressureLimit of
            // 44.
            Assert.Equal(44.0, methodLimit);
            Assert.Equal(30.0, configLimit);
        }
    }
}
