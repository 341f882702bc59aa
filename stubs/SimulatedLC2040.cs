// Stand-in for the LC-2040 driver, the COM component behind GUC_LC2040Class. These machines have
// no COM and no LC-2040, so this class simulates the driver: it keeps what it is told, answers from
// it, and logs each call that sets or does something. Create() makes a GUC_LC2040Class over a new
// one with standard interop calls, so every call goes through the class's interface slots.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Linq;

namespace GUC_CalvetixLC
{
    public class SimulatedLC2040 :
        IGUC_Initialize,
        IGUC_DeviceCaps,
        IGUC_Method,
        IGUC_Config,
        IGUC_Monitor,
        IGUC_ToolBar,
        IGUC_SystemCheck,
        IGUC_CommunicationEngine,
        IGUC_Data,
        IGUC_SampleIntroductionInfo,
        IGUC_MethodUI,
        IGUC_ConfigUI,
        IGUC_MonitorUI,
        IGUC_SystemCheckUI,
        IGUC_Direct,
        ILSSSynchronizeData,
        IServerAcquisition,
        IGUC_Command,
        IWTS_ServerDirectAccess,
        IWTS_OIP_Support,
        IGUx_GetParameterValueString,
        ISolventInfo,
        IGUxCommunicationEngine2
    {
        /// <summary>
        /// The units of the instrument, which are also its configuration's installed flags.
        /// </summary>
        static readonly string[] Units = { "Pump", "Sampler", "Oven", "Detector" };

        /// <summary>
        /// The controls that the toolbar buttons, from FirstButton on, and the commands switch.
        /// </summary>
        static readonly string[] Commands = { "Pump", "Oven", "Lamp", "Purge" };

        const uint FirstButton = 100;

        static readonly string[] CheckPages = { "Condition", "Progress", "Result" };

        static readonly string[] Solvents = { "A", "B" };

        const int Idle = 0, Standby = 1, Running = 2;

        readonly ParameterStore method = new ParameterStore(
            "Flow", "mL/min", 0, 10, 1.0,
            "BConc", "%", 0, 100, 0.0,
            "OvenTemp", "degC", 4, 85, 40.0,
            "Wavelength", "nm", 190, 800, 254,
            "PressureLimit", "MPa", 0, 44, 44.0,
            "StopTime", "s", 0, 60000, 600);

        readonly ParameterStore config = new ParameterStore(
            "Pump", "", 0, 1, 1,
            "Sampler", "", 0, 1, 1,
            "Oven", "", 0, 1, 1,
            "Detector", "", 0, 1, 1,
            "Racks", "", 1, 4, 2,
            "VialsPerRack", "", 1, 200, 54,
            "PressureLimit", "MPa", 0, 44, 44.0);

        readonly ParameterStore actual = new ParameterStore(
            "Flow", "mL/min", 0, 10, 0.0,
            "OvenTemp", "degC", 4, 85, 25.0,
            "Wavelength", "nm", 190, 800, 254,
            "Pressure", "MPa", 0, 44, 0.0);

        readonly ParameterStore monitor = new ParameterStore(
            "Columns", "", 1, 4, 2,
            "Interval", "s", 1, 60, 1);

        readonly List<string> log = new List<string>();
        readonly Dictionary<uint, object> caps = new Dictionary<uint, object>();
        readonly Dictionary<string, List<TimeProgramLine>> programs = Units.ToDictionary(u => u, u => new List<TimeProgramLine>());
        readonly Dictionary<string, ushort> controls = Commands.ToDictionary(c => c, c => (ushort)0);
        readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
        readonly Dictionary<string, object> data = new Dictionary<string, object>();
        readonly Dictionary<string, int> errors = new Dictionary<string, int>();
        readonly List<string> unitMessages = new List<string>();
        short category, instrumentID;
        string language = SystemLanguage, connectInfo = "", directData = "";
        bool portOpen, connected, exclusive, acquiring;
        int state = Idle, endTime;
        string[] checkItems;
        int checkDone;
        bool checkRunning;
        double[] solventVolumes = new double[0];

        /// <summary>
        /// Mono frees a COM callable wrapper when its object is finalized. At domain unload that
        /// can happen before the class's wrapper releases it, and the release then crashes the
        /// process, so the driver's finalization, which is there only to free that wrapper, is
        /// suppressed.
        /// </summary>
        public static GUC_LC2040Class Create()
        {
            var driver = new SimulatedLC2040();
            IntPtr unknown = Marshal.GetIUnknownForObject(driver);
            GC.SuppressFinalize(driver);
            try
            {
                return (GUC_LC2040Class)Marshal.GetTypedObjectForIUnknown(unknown, typeof(GUC_LC2040Class));
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }

        static string SystemLanguage => CultureInfo.CurrentUICulture.ThreeLetterISOLanguageName;

        void Log(string call, params object[] args) => log.Add(call + "(" + string.Join(", ", args.Select(a => Convert.ToString(a, CultureInfo.InvariantCulture))) + ")");

        static T Item<T>(IList<T> items, int index) => index >= 0 && index < items.Count ? items[index] : throw new ArgumentException("No item " + index);

        /// <summary>
        /// There is no SAFEARRAY API here: a slot for an array gets IntPtr.Zero, no array.
        /// </summary>
        static void NoArray(params IntPtr[] slots)
        {
            foreach (var slot in slots.Where(s => s != IntPtr.Zero))
                Marshal.WriteIntPtr(slot, IntPtr.Zero);
        }

        static XElement Xml(string text)
        {
            try
            {
                return XElement.Parse(text);
            }
            catch (XmlException e)
            {
                throw new ArgumentException(e.Message);
            }
        }

        string[] Installed => Units.Where(u => Convert.ToInt32(config.Values[u]) != 0).ToArray();

        uint RunTime => Convert.ToUInt32(method.Values["StopTime"]);

        List<TimeProgramLine> Program(string unit) => unit != null && programs.TryGetValue(unit, out var lines) ? lines : throw new ArgumentException("Unknown unit: " + unit);

        string Command(string name) => name != null && controls.ContainsKey(name) ? name : throw new ArgumentException("Unknown command: " + name);

        /// <summary>
        /// The place among all units of the installed unit at index.
        /// </summary>
        short UnitOrder(int index) => (short)Array.IndexOf(Units, Item(Installed, index));

        string Button(uint id) => Item(Commands, (int)(id - FirstButton));

        static void Range(ParameterStore store, string id, out short mode, IntPtr list, IntPtr minMaxStep, out object xmlRange, out object def)
        {
            var limit = store.Info(id);
            NoArray(list, minMaxStep);
            mode = 1;
            xmlRange = string.Format(CultureInfo.InvariantCulture, "<Range Min=\"{0}\" Max=\"{1}\" Unit=\"{2}\"/>", limit.Min, limit.Max, limit.Unit);
            def = limit.Default;
        }

        static IntPtr Page(string[] pages, int index, string kind, out string unit)
        {
            unit = Item(pages, index);
            return Marshal.GetIUnknownForObject(new Page { Kind = kind, Unit = unit });
        }

        void ReleasePage(string kind, int index, IntPtr page)
        {
            Marshal.Release(page);
            Log("DeletePage", kind, index);
        }

        // IGUC_Initialize

        public void SetOuterObject(object outer) => Log("SetOuterObject", outer);

        public void SetActMode(short mode) => Log("SetActMode", mode);

        public void SetGUCNumber(short number) => Log("SetGUCNumber", number);

        public void SetInstrumentID(short id) => Log("SetInstrumentID", instrumentID = id);

        public void SetInstrumentCategory(short type) => Log("SetInstrumentCategory", category = type);

        public void SetGUMNumber(short number) => Log("SetGUMNumber", number);

        public void SetLanguage(int useSystemLanguage, string code)
        {
            if (useSystemLanguage == 0 && string.IsNullOrEmpty(code))
                throw new ArgumentException("No language code");
            Log("SetLanguage", useSystemLanguage, language = useSystemLanguage != 0 ? SystemLanguage : code);
        }

        // IGUC_DeviceCaps

        public void GetDeviceCaps(uint id, out object value) => caps.TryGetValue(id, out value);

        public void SetDeviceCaps(uint id, object value) => Log("SetDeviceCaps", id, caps[id] = value);

        // IGUC_Method: the method's parameters

        public void Clear()
        {
            method.Reset();
            foreach (var lines in programs.Values)
                lines.Clear();
            Log("Clear");
        }

        public void GetParameter(string id, out object value) => value = method.Get(id);

        public void SetParameter(string id, object value) => Log("SetParameter", id, method.Set(id, value));

        public void IsParamValid(string id, object value, out string message) => message = method.Check(id, value);

        public void IsActualParamValid(string id, object value, out string message) => message = method.Check(id, value);

        public void IsParamAvailable(string id, out int available) => available = method.Has(id);

        public void GetParamRange(string id, out short mode, IntPtr list, IntPtr minMaxStep, out object xmlRange, out object def) => Range(method, id, out mode, list, minMaxStep, out xmlRange, out def);

        public void GetActualParamRange(string id, out short mode, IntPtr list, IntPtr minMaxStep, out object xmlRange, out object def) => Range(method, id, out mode, list, minMaxStep, out xmlRange, out def);

        public void GetAllParameters(out IGUD_SystemParameter parameters) => parameters = method.Snapshot();

        public void SetAllParameters(IGUD_SystemParameter parameters)
        {
            method.Restore(parameters);
            Log("SetAllParameters");
        }

        public void GetDataAcquisitionTime(string unit, out uint time)
        {
            Program(unit);
            time = RunTime;
        }

        public void GetTotalRunTime(out uint time) => time = RunTime;

        public void GetCycleTimeRange(out int begin, out int end)
        {
            begin = 0;
            end = (int)RunTime;
        }

        public void AdjustParameters(int clearModifiedFlag)
        {
            foreach (var id in method.Values.Keys.ToList())
                method.Adjust(id);
            Log("AdjustParameters", clearModifiedFlag);
        }

        public void GetOriginalParameters(string className, IntPtr values) => NoArray(values);

        public void SetOriginalParameters(string className, IntPtr values) => Log("SetOriginalParameters", className, values);

        public void ValidateAllParameters(IntPtr results) => NoArray(results);

        public void CompareParameters(string id, object other, out uint result) => result = Equals(method.Get(id), ((SimulatedLC2040)other).method.Get(id)) ? 0u : 1u;

        public void ChangeEndTime(string id, int time) => Log("ChangeEndTime", id, method.Set(id, time));

        public void ClearDirty() => Log("ClearDirty");

        public void GetAllParametersString(out IGUD_SystemParameter parameters, uint usage) => parameters = method.Texts();

        public void GetParameterString(string id, out string value, uint usage) => value = method.Text(id, method.Get(id));

        // IGUC_Method: the time program, the lines of each unit

        public void GetProgramStepCount(string unit, out int count) => count = Program(unit).Count;

        public void GetProgram(string unit, out IGUD_TimeProgram program) => program = new TimeProgram { Unit = unit, Lines = Program(unit).ToArray() };

        public void SetProgram(string unit, IGUD_TimeProgram program)
        {
            var lines = Program(unit);
            lines.Clear();
            lines.AddRange(((TimeProgram)program).Lines);
            Log("SetProgram", unit, lines.Count);
        }

        public void ClearProgram(string unit)
        {
            Program(unit).Clear();
            Log("ClearProgram", unit);
        }

        public void AddProgramStep(string unit, IGUD_TimeProgramLineData line)
        {
            Program(unit).Add((TimeProgramLine)line);
            Log("AddProgramStep", unit, line);
        }

        public void SetProgramStep(string unit, int lineNo, IGUD_TimeProgramLineData line)
        {
            var lines = Program(unit);
            Item(lines, lineNo);
            lines[lineNo] = (TimeProgramLine)line;
            Log("SetProgramStep", unit, lineNo, line);
        }

        public void GetProgramStep(string unit, int lineNo, out IGUD_TimeProgramLineData line) => line = Item(Program(unit), lineNo);

        public void DelProgramStep(string unit, int lineNo, int lineCount)
        {
            var lines = Program(unit);
            Item(lines, lineNo);
            Item(lines, lineNo + lineCount - 1);
            lines.RemoveRange(lineNo, lineCount);
            Log("DelProgramStep", unit, lineNo, lineCount);
        }

        public void IsTimeProgramForGradientExist(short kind, out int exist) => exist = programs["Pump"].Count > 0 ? 1 : 0;

        public void GetTimeProgramCurveInfo(out IGUD_2DDataItem item) => item = new DataItem2D { ID = "Pump", Unit = "%", Count = programs["Pump"].Count };

        public void GetTimeProgramCurve(string unit, out IGUD_2DData curve)
        {
            var lines = Program(unit);
            curve = new Data2D { X = lines.Select(l => l.Time).ToArray(), Y = lines.Select(l => Convert.ToDouble(l.Value)).ToArray() };
        }

        TimeProgramLine LineText(TimeProgramLine line) => new TimeProgramLine { Time = line.Time, Command = line.Command, Value = method.Text(line.Command, line.Value) };

        public void GetProgramString(string unit, out IGUD_TimeProgram program, uint usage) => program = new TimeProgram { Unit = unit, Lines = Program(unit).Select(LineText).ToArray() };

        public void GetProgramStepString(string unit, int lineNo, out IGUD_TimeProgramLineData line, uint usage) => line = LineText(Item(Program(unit), lineNo));

        public void GetProgramStepStringCount(string unit, out int count) => count = Program(unit).Count;

        public void GetLineCount(out short count) => count = (short)programs.Values.Sum(lines => lines.Count);

        // IGUC_Config

        public void GetConfigInfo(out IGUD_ConfigInfo info) => info = new ConfigInfo { Category = category, Units = Installed };

        public void GetProvidedConfigInfo(out IGUD_ConfigInfo info) => info = new ConfigInfo { Category = category, Units = Units.ToArray() };

        void IGUC_Config.SetParameter(string id, object value) => Log("IGUC_Config.SetParameter", id, config.Set(id, value));

        void IGUC_Config.GetParameter(string id, out object value) => value = config.Get(id);

        void IGUC_Config.IsParamValid(string id, object value, out string message) => message = config.Check(id, value);

        void IGUC_Config.GetParamRange(string id, out short mode, IntPtr list, IntPtr minMaxStep, out object xmlRange, out object def) => Range(config, id, out mode, list, minMaxStep, out xmlRange, out def);

        void IGUC_Config.SetAllParameters(IGUD_SystemParameter parameters)
        {
            config.Restore(parameters);
            Log("IGUC_Config.SetAllParameters");
        }

        void IGUC_Config.GetAllParameters(out IGUD_SystemParameter parameters) => parameters = config.Snapshot();

        public void CompareConfig(short level, IGUD_SystemParameter parameters, out string result, out uint count)
        {
            var differences = config.Differences(parameters);
            result = string.Join(", ", differences);
            count = (uint)differences.Length;
        }

        public void GetProperty(string id, int flag, out object value) => value = config.Get(id);

        public void CanModifyUnit(IGUD_UnitInfo unit, out int permitted) => permitted = Units.Contains(((UnitInfo)unit).Name) ? 1 : 0;

        public void ModifyUnit(IGUD_UnitInfo unit, int initProperty, out short messageCount)
        {
            var info = (UnitInfo)unit;
            config.Info(info.Name);
            unitMessages.Clear();
            unitMessages.Add(info.Name + (info.Installed != 0 ? " is installed" : " is removed"));
            if (initProperty != 0)
                unitMessages.Add(info.Name + " settings are initialized");
            messageCount = (short)unitMessages.Count;
        }

        public void GetModifyUnitMessage(IGUD_UnitInfo unit, short index, out IGUD_DisplayMessageInfo message) => message = new DisplayMessage { Text = Item(unitMessages, index) };

        public void DoModifyUnit(IGUD_UnitInfo unit, short index)
        {
            Item(unitMessages, index);
            ModifyUnit(unit, 0);
        }

        public void CopyTo(object destination)
        {
            ((SimulatedLC2040)destination).config.Restore(config.Snapshot());
            Log("CopyTo", "config");
        }

        public void GetConnectInfo(out string info) => info = connectInfo;

        public void SetConnectInfo(short mode, string info) => Log("SetConnectInfo", mode, connectInfo = info);

        public void CompareConnectInfo(string info, out int same, out string differences)
        {
            same = info == connectInfo ? 1 : 0;
            differences = string.Join(";", info.Split(';').Except(connectInfo.Split(';')));
        }

        public void GetDisplayConnectInfo(out string connect, out string info)
        {
            var items = connectInfo.Split(';').Select(item => item.Split('=')).ToArray();
            connect = items[0].Last();
            info = string.Join(", ", items.Select(item => string.Join(": ", item)));
        }

        public void Reset(int param)
        {
            config.Reset();
            Log("Reset", param);
        }

        void IGUC_Config.ClearDirty() => Log("IGUC_Config.ClearDirty");

        public void GetAnimationCount(ref short count) => count = (short)Installed.Length;

        public void GetAnimationInfo(short index, ref short kind) => kind = UnitOrder(index);

        public void GetValidateConfigNum(out short count) => count = (short)config.Values.Count;

        public void IsValidateConfig(short index, out int valid, out IGUD_DisplayMessageInfo message)
        {
            string id = Item(config.Values.Keys.ToList(), index);
            string problem = config.Check(id, config.Values[id]);
            message = new DisplayMessage { Text = problem };
            valid = problem.Length == 0 ? 1 : 0;
        }

        public void DoValidateConfig(short index)
        {
            config.Adjust(Item(config.Values.Keys.ToList(), index));
            Log("DoValidateConfig", index);
        }

        public void GetInstrumentCategory(out short type) => type = category;

        /// <summary>
        /// The interface's ProgID, parameter ID, list mode and mode are all ignored here. The list
        /// is always the installed units joined by semicolons, such as Pump;Detector when only
        /// those two are installed.
        /// </summary>
        public void GetLinkupInstrumentList(string progID, string id, short listMode, string mode, out string list) => list = string.Join(";", Installed);

        void IGUC_Config.GetAllParametersString(out IGUD_SystemParameter parameters, uint usage) => parameters = config.Texts();

        void IGUC_Config.GetParameterString(string id, out string value, uint usage) => value = config.Text(id, config.Get(id));

        // IGUC_Monitor

        public void GetMonitorLayout(out IGUD_MonitorLayout layout) => layout = new MonitorLayout { Columns = Convert.ToInt32(monitor.Values["Columns"]), Items = actual.Values.Keys.ToArray() };

        public void GetMonitorTableStyle(out IGUD_MonitorTableStyle style)
        {
            int columns = Convert.ToInt32(monitor.Values["Columns"]);
            style = new MonitorTableStyle { Columns = columns, Rows = (actual.Values.Count + columns - 1) / columns };
        }

        public void AllocateBuffer(IGUD_MonitorData buffer)
        {
            var monitorData = (MonitorData)buffer;
            monitorData.Names = actual.Values.Keys.ToArray();
            monitorData.Values = new object[monitorData.Names.Length];
        }

        public void GetMonitorData(IGUD_MonitorData buffer) => FillMonitorData((MonitorData)buffer, false);

        public void AllocateBufferDetail(IGUD_MonitorData buffer) => AllocateBuffer(buffer);

        public void GetMonitorDataDetail(IGUD_MonitorData buffer) => FillMonitorData((MonitorData)buffer, true);

        void FillMonitorData(MonitorData buffer, bool detail)
        {
            if (buffer.Values == null)
                throw new InvalidOperationException("The monitor buffer is not allocated");
            for (int i = 0; i < buffer.Names.Length; i++)
                buffer.Values[i] = detail ? actual.Text(buffer.Names[i], actual.Get(buffer.Names[i])) : actual.Get(buffer.Names[i]);
        }

        void IGUC_Monitor.SetParameter(string id, object value) => Log("IGUC_Monitor.SetParameter", id, monitor.Set(id, value));

        void IGUC_Monitor.IsParamValid(string id, object value, out string message) => message = monitor.Check(id, value);

        void IGUC_Monitor.IsActualParamValid(string id, object value, out string message) => message = monitor.Check(id, value);

        // IGUC_ToolBar

        public void SetControlStatus(string command, ushort value) => Log("SetControlStatus", command, controls[Command(command)] = value);

        public void GetBarData(IGUD_ToolBarBar bar) => ((ToolBarBar)bar).ButtonIDs = Commands.Select((c, i) => FirstButton + (uint)i).ToArray();

        public void AllocateBuffer(IGUD_ToolBarButton button) => ((ToolBarButton)button).Name = Button(((ToolBarButton)button).ID);

        public void GetButtonData(IGUD_ToolBarButton button, short mode) => ((ToolBarButton)button).State = controls[Command(((ToolBarButton)button).Name)];

        public void OnCommand(uint id, object value)
        {
            string name = Button(id);
            controls[name] = value == null ? (ushort)(controls[name] == 0 ? 1 : 0) : Convert.ToUInt16(value);
            Log("OnCommand", id, controls[name]);
        }

        public void CanCommand(uint id, out int can) => can = id >= FirstButton && id < FirstButton + Commands.Length ? 1 : 0;

        // IGUC_SystemCheck: each query checks one more unit of the condition

        public void StartSystemCheck(string condition)
        {
            var items = condition.Split(';');
            foreach (var unit in items)
                Program(unit);
            checkItems = items;
            checkDone = 0;
            checkRunning = true;
            Log("StartSystemCheck", condition);
        }

        public void StopSystemCheck()
        {
            checkRunning = false;
            Log("StopSystemCheck");
        }

        public void ClearSystemCheckStatus()
        {
            checkItems = null;
            checkRunning = false;
            Log("ClearSystemCheckStatus");
        }

        public void CanRunSystemCheck(out int can) => can = !checkRunning && state != Running ? 1 : 0;

        public void StandbySystemCheck() => Log("StandbySystemCheck");

        int CheckProgress()
        {
            if (checkItems == null)
                return 0;
            if (checkRunning && ++checkDone == checkItems.Length)
                checkRunning = false;
            return checkDone * 100 / checkItems.Length;
        }

        public void GetSystemCheckStatus(out int percent) => percent = CheckProgress();

        public void GetSystemCheckProgress(out string status, out int percent)
        {
            percent = CheckProgress();
            status = checkRunning ? "Checking " + checkItems[checkDone] : checkDone == checkItems?.Length ? "Completed" : "Stopped";
        }

        public void TerminateSystemCheck()
        {
            checkRunning = false;
            Log("TerminateSystemCheck");
        }

        string[] CheckResults() => (checkItems ?? throw new InvalidOperationException("No system check was run")).Take(checkDone).Select(u => u + (Convert.ToInt32(config.Values[u]) != 0 ? "=OK" : "=NG")).ToArray();

        public void GetSystemCheckResult(out string result) => result = string.Join(";", CheckResults());

        public void ParseSystemCheckResult(int systemLanguage, string result, out string text) => text = "[" + (systemLanguage != 0 ? SystemLanguage : language) + "] " + result.Replace("=", ": ").Replace(";", ", ");

        public void GetSystemCheckSummary(out uint failed) => failed = (uint)CheckResults().Count(r => r.EndsWith("=NG"));

        public void GetEstimateTime(string condition, out uint seconds) => seconds = (uint)condition.Split(';').Length * 60;

        // IGUC_CommunicationEngine: connection

        public void SetCommObject(object comm) => Log("SetCommObject", comm);

        /// <summary>
        /// No port or window is used. The call sets a flag and logs only the handle value u,
        /// ignoring the marshalling context that RemotableHandle also carries.
        /// </summary>
        public void OpenPort(string portInfo, ref RemotableHandle parent)
        {
            portOpen = true;
            Log("OpenPort", portInfo, parent.u);
        }

        public void InitializeDevice(object fileObject)
        {
            if (!portOpen)
                throw new InvalidOperationException("The port is closed");
            connected = true;
            Log("InitializeDevice", fileObject);
        }

        public void ClosePort()
        {
            portOpen = connected = false;
            Log("ClosePort");
        }

        public void IsConnected(out int isConnected) => isConnected = connected ? 1 : 0;

        public void GetVersion(out string version) => version = typeof(SimulatedLC2040).Assembly.GetName().Version.ToString();

        public void GetName(out string name) => name = "LC-2040 #" + instrumentID;

        public void GetModel(out string model) => model = "LC-2040";

        public void GetSerial(out string serial) => serial = "SIM" + instrumentID.ToString("D5", CultureInfo.InvariantCulture);

        public void Download(int param) => Log("Download", param);

        public void Upload(object listIn, out object listOut) => listOut = ((string[])listIn).Select(id => method.Get(id)).ToArray();

        public void StartUp(string xml) => Log("StartUp", xml);

        public void ShutDown(string xml) => Log("ShutDown", xml);

        public void ResetEquipment() => Log("ResetEquipment");

        public void AutoConfig() => Log("AutoConfig");

        public void IsPortOpened(out int opened) => opened = portOpen ? 1 : 0;

        public void SetAssistantObject(string identifier, object assistant) => Log("SetAssistantObject", identifier, assistant);

        public void OpenPortEx(ref RemotableHandle parent, int mode)
        {
            portOpen = true;
            Log("OpenPortEx", parent.u, mode);
        }

        // IGUC_CommunicationEngine: analysis

        public void CheckStandbyAnalysis(int checkMode, string injectInfo, string batchInfo, out object result, out string subMessage)
        {
            var problems = method.Errors();
            result = problems.Length == 0 ? 1 : 0;
            subMessage = string.Join("; ", problems);
        }

        public void StandbyAnalysis(string injectInfo, string batchInfo)
        {
            state = Standby;
            Log("StandbyAnalysis", injectInfo, batchInfo);
        }

        public void StartAnalysis()
        {
            if (state != Standby)
                throw new InvalidOperationException("StartAnalysis needs StandbyAnalysis first");
            state = Running;
            endTime = (int)RunTime;
            Log("StartAnalysis");
        }

        public void StopAnalysis(int mode)
        {
            state = Idle;
            Log("StopAnalysis", mode);
        }

        public void CanRunAnalysis(out int can) => can = state == Standby ? 1 : 0;

        void IGUC_CommunicationEngine.ChangeEndTime(string id, int time) => Log("IGUC_CommunicationEngine.ChangeEndTime", id, endTime = time);

        public void GetExtendableTime(string id, out int time) => time = endTime;

        public void StartPlot(string injectInfo) => Log("StartPlot", injectInfo);

        public void GetSystemStatus(out uint status) => status = (uint)state;

        public void CheckReadyToDo(int action, out int ready) => ready = state == Standby ? 1 : 0;

        public void SetBaseLineCheckInfo(string xml) => Log("SetBaseLineCheckInfo", xml);

        public void NotifyBatchEnd(string notifyData) => Log("NotifyBatchEnd", notifyData);

        public void NotifyBatchStart(string notifyData) => Log("NotifyBatchStart", notifyData);

        public void StandbyPlot(string plotInfo, string reserved) => Log("StandbyPlot", plotInfo, reserved);

        // IGUC_CommunicationEngine: control and the instrument's actual values

        public void GetControlStatus(string command, out ushort value) => value = controls[Command(command)];

        public void ExeCmd(string id, string command, out string output)
        {
            CanExeCmd(id, command);
            controls[id] = (ushort)(command == "ON" ? 1 : 0);
            output = id + "=" + controls[id];
            Log("ExeCmd", id, command);
        }

        public void CanExeCmd(string id, string command)
        {
            Command(id);
            if (command != "ON" && command != "OFF")
                throw new ArgumentException("Unknown command: " + command);
        }

        public void Control(string id, string command) => Log("Control", id, command);

        void IGUC_CommunicationEngine.SetParameter(string id, object value) => Log("IGUC_CommunicationEngine.SetParameter", id, actual.Set(id, value));

        void IGUC_CommunicationEngine.GetParameter(string id, out object value) => value = actual.Get(id);

        public void MonitorParameter(string id, out object value) => value = actual.Get(id);

        void IGUC_CommunicationEngine.IsParamValid(string id, object value, out string message) => message = actual.Check(id, value);

        void IGUC_CommunicationEngine.IsActualParamValid(string id, object value, out string message) => message = actual.Check(id, value);

        void IGUC_CommunicationEngine.IsParamAvailable(string id, out int available) => available = actual.Has(id);

        void IGUC_CommunicationEngine.GetParamRange(string id, out short mode, IntPtr list, IntPtr minMaxStep, out object xmlRange, out object def) => Range(actual, id, out mode, list, minMaxStep, out xmlRange, out def);

        void IGUC_CommunicationEngine.GetActualParamRange(string id, out short mode, IntPtr list, IntPtr minMaxStep, out object xmlRange, out object def) => Range(actual, id, out mode, list, minMaxStep, out xmlRange, out def);

        public void RequestErrorProcess(IGUD_ErrorInfo error, out int processed) => processed = errors.Remove(((ErrorInfo)error).Source) ? 1 : 0;

        public void BroadcastedProcess(string id, string mode, string info) => Log("BroadcastedProcess", id, mode, info);

        public void PresetMaintenanceParameter(string param, object reserved) => Log("PresetMaintenanceParameter", param, reserved);

        public void ClearInstError(string id)
        {
            errors.Remove(id);
            Log("ClearInstError", id);
        }

        // IGUC_CommunicationEngine: instrument files

        public void ReadFileFromInstrument(string name, out object buffer, int size, out int read)
        {
            var bytes = files.TryGetValue(name, out var file) ? file.Take(size).ToArray() : throw new ArgumentException("No file " + name);
            buffer = bytes;
            read = bytes.Length;
        }

        public void WriteFileToInstrument(string name, object buffer, int size, out int written)
        {
            files[name] = ((byte[])buffer).Take(size).ToArray();
            written = files[name].Length;
            Log("WriteFileToInstrument", name, written);
        }

        public void GetAdditionalDataList(IntPtr progIDs, IntPtr storageNames) => NoArray(progIDs, storageNames);

        // IGUC_Data

        public void Get2DInfo(string id, out IGUD_2DDataItem item)
        {
            GetData(id, 0, out var value);
            item = new DataItem2D { ID = id, Unit = "", Count = value is Array array ? array.Length : 1 };
        }

        public void GetData(string id, uint flag, out object value) => value = data.TryGetValue(id, out var stored) ? stored : throw new ArgumentException("No data " + id);

        /// <summary>
        /// Takes the value: the driver empties its copy of the variable.
        /// </summary>
        public void SetData(string id, uint flag, ref object value)
        {
            Log("SetData", id, flag, data[id] = value);
            value = null;
        }

        // IGUC_SampleIntroductionInfo

        int Racks => Convert.ToInt32(config.Values["Racks"]);

        int Vials => Convert.ToInt32(config.Values["VialsPerRack"]);

        public void GetSampleIntroductionMap(string id, out string xml) => xml = new XElement("SampleIntroductionMap", new XAttribute("Unit", id), Enumerable.Range(1, Racks).Select(r => new XElement("Rack", new XAttribute("No", r), new XAttribute("Vials", Vials)))).ToString(SaveOptions.DisableFormatting);

        public void LaunchMapSetting(string id, out int updated, int param1, int param2)
        {
            updated = 0;
            Log("LaunchMapSetting", id, param1, param2);
        }

        public void GetDisplayInfo(string id, out string xml) => xml = new XElement("SamplerDisplay", new XAttribute("Unit", id), new XAttribute("Racks", Racks), new XAttribute("Vials", Racks * Vials)).ToString(SaveOptions.DisableFormatting);

        public void ValidateDisplayInfo(string id, string xml, out string error)
        {
            var sample = Xml(xml);
            int rack = (int)sample.Attribute("Rack"), vial = (int)sample.Attribute("Vial");
            error = rack >= 1 && rack <= Racks && vial >= 1 && vial <= Vials ? "" : string.Format(CultureInfo.InvariantCulture, "Rack {0} vial {1} is not among {2} racks of {3} vials", rack, vial, Racks, Vials);
        }

        // IGUC_MethodUI, IGUC_ConfigUI, IGUC_MonitorUI, IGUC_SystemCheckUI: there is no window here

        public void GetPageCount(string id, short mode, out int count) => count = Installed.Length;

        public void GetPage(string id, short mode, int index, short editMode, out IntPtr page, out string unit) => page = Page(Installed, index, "Method", out unit);

        public void GetPageOrder(string id, short mode, int index, out int order) => order = UnitOrder(index);

        public void DeletePage(string id, short mode, int index, IntPtr page) => ReleasePage("Method", index, page);

        public void DoModalDialog(string id, short displayMode) => Log("DoModalDialog", id, displayMode);

        public void DoModalConnectInfoDialog(short displayMode) => Log("DoModalConnectInfoDialog", displayMode);

        public void GetPageCount(string id, out int count) => count = Units.Length;

        public void GetPage(string id, int index, short displayMode, out IntPtr page, out string unit) => page = Page(Units, index, "Config", out unit);

        public void DeletePage(string id, int index, IntPtr page) => ReleasePage("Config", index, page);

        public void GetUnitTreeInfo(out IGUD_ConfigTree tree) => tree = new ConfigTree { Root = "LC-2040", Units = Installed };

        public void GetProvidedUnitTreeInfo(out IGUD_ConfigTree tree) => tree = new ConfigTree { Root = "LC-2040", Units = Units.ToArray() };

        public void ModifyUnit(IGUD_UnitInfo unit, int initProperty)
        {
            var info = (UnitInfo)unit;
            Log("ModifyUnit", info.Name, config.Set(info.Name, info.Installed), initProperty);
        }

        public void IsValidateConfig(out int valid) => valid = config.Errors().Length == 0 ? 1 : 0;

        public void GetPageCount(out int count) => count = Installed.Length;

        public void GetPage(int index, int displayMode, out IntPtr page, out string unit) => page = Page(Installed, index, "Monitor", out unit);

        public void DeletePage(int index, IntPtr page) => ReleasePage("Monitor", index, page);

        public void CreateStatusButton(short index, IntPtr owner, ref RemotableHandle parent) => Log("CreateStatusButton", index, parent.u);

        public void GetPageOrder(string id, int index, out int order) => order = UnitOrder(index);

        void IGUC_SystemCheckUI.GetPageCount(out int count) => count = CheckPages.Length;

        public void GetPage(int index, short displayMode, out IntPtr page, out string unit) => page = Page(CheckPages, index, "SystemCheck", out unit);

        public void GetPageOrder(int index, out int order)
        {
            Item(CheckPages, index);
            order = index;
        }

        void IGUC_SystemCheckUI.DeletePage(int index, IntPtr page) => ReleasePage("SystemCheck", index, page);

        public void GetMaintenancePageCount(out int count) => count = Installed.Length;

        public void GetMaintenancePage(int index, short displayMode, out IntPtr page, out string unit) => page = Page(Installed, index, "Maintenance", out unit);

        public void GetMaintenancePageOrder(int index, out int order) => order = UnitOrder(index);

        public void DeleteMaintenancePage(int index, IntPtr page) => ReleasePage("Maintenance", index, page);

        // IGUC_Direct

        /// <summary>
        /// Runs the function that the XML element names on the parameter its ID attribute names.
        /// </summary>
        public void Func(string xml, out string result)
        {
            var call = Xml(xml);
            string id = (string)call.Attribute("ID");
            switch (call.Name.LocalName)
            {
                case "GetParameter": result = method.Text(id, method.Get(id)); break;
                case "GetProperty": result = config.Text(id, config.Get(id)); break;
                case "MonitorParameter": result = actual.Text(id, actual.Get(id)); break;
                default: throw new ArgumentException("Unknown function: " + call.Name);
            }
        }

        public void Get(out string value) => value = directData;

        public void Set(string value) => Log("Set", directData = value);

        // ILSSSynchronizeData

        void ILSSSynchronizeData.CopyTo(object destination)
        {
            // ILSSSynchronizeData.CopyTo takes any IUnknown, but here only another SimulatedLC2040
            // can receive the copy; for any other object this cast throws InvalidCastException.
            var other = (SimulatedLC2040)destination;
            other.method.Restore(method.Snapshot());
            other.config.Restore(config.Snapshot());
            foreach (var unit in Units)
                other.SetProgram(unit, new TimeProgram { Lines = programs[unit].ToArray() });
            Log("ILSSSynchronizeData.CopyTo");
        }

        // IServerAcquisition

        public void AsynchronousCall(string command) => Log("AsynchronousCall", command);

        /// <summary>
        /// Installs the units that the template names and removes the others.
        /// </summary>
        public void AutoConfig(string template, out string result)
        {
            var named = template.Split(';');
            foreach (var unit in Units)
                config.Set(unit, named.Contains(unit) ? 1 : 0);
            result = string.Join(";", Installed);
            Log("AutoConfig", template);
        }

        /// <summary>
        /// IServerAcquisition declares lMode, but this drops it, so every mode runs the same ON or
        /// OFF command.
        /// </summary>
        public void ExeCmd(string id, string command, int mode, out string output) => ExeCmd(id, command, out output);

        public void ReadFileFromInstrument(string id, string name, out object buffer, int size, out int read) => ReadFileFromInstrument(id + "/" + name, out buffer, size, out read);

        void IServerAcquisition.SetParameter(string id, object value) => Log("IServerAcquisition.SetParameter", id, actual.Set(id, value));

        public void WriteFileToInstrument(string id, string name, object buffer, int size, out int written) => WriteFileToInstrument(id + "/" + name, buffer, size, out written);

        /// <summary>
        /// Runs the command and hands back the control's new state in the variable.
        /// </summary>
        public void OnCommand(uint id, ref object value)
        {
            OnCommand(id, value);
            value = controls[Button(id)];
        }

        /// <summary>
        /// The parameter ID that the interface passes is ignored here and in the two calls below,
        /// so all IDs share one system check.
        /// </summary>
        public void StartSystemCheck(string id, string condition) => StartSystemCheck(condition);

        public void StopSystemCheck(string id) => StopSystemCheck();

        public void ClearSystemCheckStatus(string id) => ClearSystemCheckStatus();

        // IGUC_Command

        public void OnNotify(string id, IntPtr context, IGUD_NotifyData notifyData) => Log("OnNotify", id, ((NotifyData)notifyData).Text);

        public void OnBroadcastInterInst(string id, string mode, IntPtr context, string info) => Log("OnBroadcastInterInst", id, mode, info);

        public void OnErrorInfo(string id, IntPtr context, IGUD_ErrorInfo error)
        {
            var info = (ErrorInfo)error;
            errors[info.Source] = info.Code;
            Log("OnErrorInfo", id, info.Source, info.Code);
        }

        public void OnEndAcquisition(string gucIdentifier, IntPtr context, int stopped, int param)
        {
            if (!acquiring)
                throw new InvalidOperationException("No acquisition was started");
            acquiring = false;
            Log("OnEndAcquisition", gucIdentifier, stopped, param);
        }

        public void OnStartAcquisition(string gucIdentifier, IntPtr context, int param)
        {
            acquiring = true;
            Log("OnStartAcquisition", gucIdentifier, param);
        }

        // IWTS_ServerDirectAccess

        public void GetValue_CFG(ref object value, string name, short unitIndex, string unitName, short lineNumber, short gumIndex, string gumName) => value = config.Get(name);

        /// <summary>
        /// The interface lets a caller address a value by unit index and name, line number, and GUM
        /// index and name. These getters and setters find the value by parameter name alone, and
        /// the setters only log the rest.
        /// </summary>
        public void SetValue_CFG(object value, string name, short unitIndex, string unitName, short lineNumber, short gumIndex, string gumName) =>
            Log("SetValue_CFG", config.Set(name, value), name, unitIndex, unitName, lineNumber, gumIndex, gumName);

        public void GetValue_MET(ref object value, string name, short unitIndex, string unitName, short lineNumber, short gumIndex, string gumName) => value = method.Get(name);

        public void SetValue_MET(object value, string name, short unitIndex, string unitName, short lineNumber, short gumIndex, string gumName) =>
            Log("SetValue_MET", method.Set(name, value), name, unitIndex, unitName, lineNumber, gumIndex, gumName);

        public void GetValue_COE(ref object value, string name, short unitIndex, string unitName, short lineNumber, short gumIndex, string gumName) => value = actual.Get(name);

        public void SetValue_COE(object value, string name, short unitIndex, string unitName, short lineNumber, short gumIndex, string gumName) =>
            Log("SetValue_COE", actual.Set(name, value), name, unitIndex, unitName, lineNumber, gumIndex, gumName);

        public void MonitorValue_COE(ref object value, string name, short unitIndex, string unitName, short lineNumber, short gumIndex, string gumName) => value = actual.Get(name);

        public void CheckBusyStatus(out uint busy) => busy = exclusive ? 1u : 0u;

        public void RequestExclusive()
        {
            if (exclusive)
                throw new InvalidOperationException("Exclusive access is already held");
            exclusive = true;
            Log("RequestExclusive");
        }

        public void ReleaseExclusive()
        {
            exclusive = false;
            Log("ReleaseExclusive");
        }

        public void DrawSample(float volume, string location, int lookAhead, float nextVolume, string nextLocation) => Log("DrawSample", (double)volume, location, lookAhead, (double)nextVolume, nextLocation);

        // IWTS_OIP_Support

        public void SetConfigParameters(object parameters)
        {
            // The interface passes any IUnknown, but Restore casts it to the stubs'
            // SystemParameter, so any other object throws InvalidCastException;
            // UpdateConfigParameters below does the same cast.
            config.Restore(parameters);
            Log("SetConfigParameters");
        }

        /// <summary>
        /// The object that comes in through the reference is never read; it is replaced by a new
        /// snapshot.
        /// </summary>
        public void GetOfflineConfigParameters(ref object parameters) => parameters = config.Snapshot();

        public void UpdateConfigParameters(object parameters, uint param)
        {
            foreach (var value in ((SystemParameter)parameters).Values)
                config.Set(value.Key, value.Value);
            Log("UpdateConfigParameters", param);
        }

        // IGUx_GetParameterValueString

        public void GetValueString_CFG(string id, object value, uint usage, out string text) => text = config.Text(id, value);

        /// <summary>
        /// Both calls ignore usage and always format the given value with the parameter's unit, so
        /// 1.5 for Flow gives 1.5 mL/min.
        /// </summary>
        public void GetValueString_MET(string id, object value, uint usage, out string text) => text = method.Text(id, value);

        // ISolventInfo: solvents A and B, mixed by the method's B concentration

        public void CalculateSolventVolume(out int count, double preInjectionTime, double runTime, double postInjectionTime)
        {
            double total = Convert.ToDouble(method.Values["Flow"]) * (preInjectionTime + runTime + postInjectionTime);
            double b = Convert.ToDouble(method.Values["BConc"]) / 100;
            solventVolumes = new[] { total * (1 - b), total * b };
            count = solventVolumes.Length;
        }

        public void GetSolventData(out string label, out string pump, out double volume, int index)
        {
            volume = Item(solventVolumes, index);
            label = Solvents[index];
            pump = "Pump";
        }

        // IGUxCommunicationEngine2

        public void GetInstrumentLog(out string text) => text = string.Join("\n", log);

        public void StopInstrument()
        {
            state = Idle;
            Log("StopInstrument");
        }
    }
}
