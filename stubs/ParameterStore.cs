// Part of the stand-in for the LC-2040 driver: one of its stores (the method, the configuration,
// the instrument's actual values, the monitor settings), with the parameters it knows, each with
// a unit, a minimum, a maximum and a default, and the values it was given.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace GUC_CalvetixLC
{
    public class ParameterStore
    {
        public class Limit
        {
            public string Unit;
            public double Min;
            public double Max;
            public object Default;
        }

        readonly Dictionary<string, Limit> known = new Dictionary<string, Limit>();

        public Dictionary<string, object> Values;

        /// <summary>
        /// rows: the ID, unit, minimum, maximum and default of each known parameter in turn.
        /// </summary>
        public ParameterStore(params object[] rows)
        {
            for (int i = 0; i < rows.Length; i += 5)
                known[(string)rows[i]] = new Limit { Unit = (string)rows[i + 1], Min = Convert.ToDouble(rows[i + 2]), Max = Convert.ToDouble(rows[i + 3]), Default = rows[i + 4] };
            Reset();
        }

        public void Reset() => Values = known.ToDictionary(k => k.Key, k => k.Value.Default);

        public Limit Info(string id) => id != null && known.TryGetValue(id, out var limit) ? limit : throw new ArgumentException("Unknown parameter: " + id);

        public int Has(string id) => id != null && known.ContainsKey(id) ? 1 : 0;

        public object Get(string id)
        {
            Info(id);
            return Values[id];
        }

        public object Set(string id, object value)
        {
            Info(id);
            return Values[id] = value;
        }

        /// <summary>
        /// No message inside the range; outside it, a message that names the range.
        /// </summary>
        public string Check(string id, object value)
        {
            var limit = Info(id);
            double number = Convert.ToDouble(value, CultureInfo.InvariantCulture);
            return number >= limit.Min && number <= limit.Max ? "" : string.Format(CultureInfo.InvariantCulture, "{0} must be from {1} to {2} {3}", id, limit.Min, limit.Max, limit.Unit).TrimEnd();
        }

        public string[] Errors() => Values.Select(v => Check(v.Key, v.Value)).Where(m => m.Length > 0).ToArray();

        public string Text(string id, object value) => string.Format(CultureInfo.InvariantCulture, "{0} {1}", value, Info(id).Unit).TrimEnd();

        /// <summary>
        /// Brings a value outside its range back to the nearest end of it, of the parameter's type.
        /// </summary>
        public void Adjust(string id)
        {
            var limit = Info(id);
            if (Check(id, Values[id]).Length > 0)
                Values[id] = Convert.ChangeType(Math.Min(Math.Max(Convert.ToDouble(Values[id], CultureInfo.InvariantCulture), limit.Min), limit.Max), limit.Default.GetType(), CultureInfo.InvariantCulture);
        }

        public SystemParameter Snapshot() => new SystemParameter { Values = new Dictionary<string, object>(Values) };

        public SystemParameter Texts() => new SystemParameter { Values = Values.ToDictionary(v => v.Key, v => (object)Text(v.Key, v.Value)) };

        public void Restore(object snapshot) => Values = new Dictionary<string, object>(((SystemParameter)snapshot).Values);

        public string[] Differences(object snapshot)
        {
            var other = ((SystemParameter)snapshot).Values;
            return Values.Keys.Where(id => !other.TryGetValue(id, out var value) || !Equals(value, Values[id])).ToArray();
        }
    }
}
