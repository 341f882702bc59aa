// Stand-ins for the host's data objects (the IGUD_ interfaces), which these machines do not have.
// A managed object that crosses COM and comes back is handed back as itself, so the simulated
// driver fills or reads the fields of these classes, and a caller makes one and reads it back.
using System.Collections.Generic;
using System.Globalization;

namespace GUC_CalvetixLC
{
    public class TimeProgram : IGUD_TimeProgram
    {
        public string Unit;
        public TimeProgramLine[] Lines;
    }

    public class TimeProgramLine : IGUD_TimeProgramLineData
    {
        public double Time;
        public string Command;
        public object Value;

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "{0} {1} {2}", Time, Command, Value);
    }

    public class SystemParameter : IGUD_SystemParameter
    {
        public Dictionary<string, object> Values;
    }

    public class DataItem2D : IGUD_2DDataItem
    {
        public string ID;
        public string Unit;
        public int Count;
    }

    public class Data2D : IGUD_2DData
    {
        public double[] X;
        public double[] Y;
    }

    public class ConfigInfo : IGUD_ConfigInfo
    {
        public short Category;
        public string[] Units;
    }

    public class ConfigTree : IGUD_ConfigTree
    {
        public string Root;
        public string[] Units;
    }

    public class UnitInfo : IGUD_UnitInfo
    {
        public string Name;
        public int Installed;
    }

    public class DisplayMessage : IGUD_DisplayMessageInfo
    {
        public string Text;
    }

    public class ErrorInfo : IGUD_ErrorInfo
    {
        public string Source;
        public int Code;
    }

    public class NotifyData : IGUD_NotifyData
    {
        public string Text;
    }

    public class MonitorData : IGUD_MonitorData
    {
        public string[] Names;
        public object[] Values;
    }

    public class MonitorLayout : IGUD_MonitorLayout
    {
        public int Columns;
        public string[] Items;
    }

    public class MonitorTableStyle : IGUD_MonitorTableStyle
    {
        public int Rows;
        public int Columns;
    }

    public class ToolBarBar : IGUD_ToolBarBar
    {
        public uint[] ButtonIDs;
    }

    public class ToolBarButton : IGUD_ToolBarButton
    {
        public uint ID;
        public string Name;
        public ushort State;
    }

    /// <summary>
    /// A property page. There is no window here: GetPage hands out a pointer to one of these.
    /// </summary>
    public class Page
    {
        public string Kind;
        public string Unit;
    }
}
