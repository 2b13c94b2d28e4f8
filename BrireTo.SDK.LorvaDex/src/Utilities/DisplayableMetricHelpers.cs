/*
 * Builds, once per process, the lookup tables that map each meter and metric name to a function
 * reading that metric from a record. LoadDisplayableMetrics scans the types MetaTypes reports for
 * ILDRecord. For those implementing the 64- or 16-bit displayable curve interfaces,
 * LoadMetricLookupEntries fills the matching CurveRegistryHelper table by reflection.
 */
using BrireTo.ComEntities;
using BrireTo.SDK.LorvaDex.Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace BrireTo.SDK.LorvaDex.Utilities
{
    /// <summary>   A displayable metric helpers. </summary>
    public static class DisplayableMetricHelpers
    {
        /// <summary>   True if the lookup table is loaded. </summary>
        private static volatile bool s_loaded = false;
        /// <summary>   True if is actively loading the buffer or not. </summary>
        private static volatile bool s_loading = false;
        /// <summary>   The map lock. </summary>
        private static object s_lock = new object();
        private static void LoadMetricLookupEntries<T>(Type type,
            Dictionary<T, Dictionary<string, Func<ILDRecord, float>>> map)
        {
            // Public instance properties are kept unless they carry exactly NoDisplayAttribute;
            // public instance fields are then added without that check.
            var members = type.GetProperties(BindingFlags.Instance
                | BindingFlags.Public)
                    .Where<MemberInfo>(x => x.GetCustomAttributes()
                        .All(y => y.GetType() != typeof(Metric.NoDisplayAttribute))).ToList();
            members.AddRange(type.GetFields(BindingFlags.Instance | BindingFlags.Public));
            foreach (var item in members)
            {
                var metricData = item.GetCustomAttributes()
                    .Where(x => typeof(Metric.MetricAttribute).IsAssignableFrom(x.GetType())).ToList();
                // Members with no MetricAttribute, and no attribute derived from it, are skipped.
                if (metricData == null || metricData.Count < 1) continue;
                foreach (var tag in metricData)
                {
                    var metric = tag as Metric.MetricAttribute;
                    // The first registration for a meter and metric name wins; later matches with
                    // the same pair are ignored, so loading twice adds nothing.
                    if (!map.ContainsKey((T)metric.Meter))
                    {
                        map.Add((T)metric.Meter, new Dictionary<string, Func<ILDRecord, float>>());
                    }
                    if (!map[(T)metric.Meter].ContainsKey(metric.Value))
                    {
                        map[(T)metric.Meter][metric.Value] = (x) =>
                        {
                            // Each getter captures its own member and looks it up by name on the
                            // record at call time. A member returning int 42 yields 42f, a null
                            // yields 0f, and a value Convert.ToSingle cannot handle throws.
                            var val = type.InvokeMember(item.Name,
                                BindingFlags.InvokeMethod | BindingFlags.GetProperty | BindingFlags.GetField,
                                    null,
                                    x,
                                    null);
                            return val == null ? 0.0f : Convert.ToSingle(val);
                        };
                    }
                }
            }
        }

        /// <summary>   Loads the displayable metrics. </summary>
        public static void LoadDisplayableMetrics()
        {
            if (s_loaded) return;
            // A caller arriving while another thread is loading sleeps in 50 ms steps until that
            // load ends; when it failed, this caller loads under the lock itself.
            if (s_loading == true)
            {
                while (s_loading)
                {
                    System.Threading.Thread.Sleep(50);
                }
                if (s_loaded) return;
            }
            lock (s_lock)
            {
                // Checked again under the lock because another thread may have finished loading
                // while this one waited.
                if (s_loaded) return;
                s_loading = true;
                try
                {
                    var recordImplementations = MetaTypes.GetInheritedClasses(typeof(ILDRecord));
                    foreach (var type in recordImplementations)
                    {
                        // A type implementing both interfaces is registered in both tables.
                        if (type.GetInterfaces().Any(x => typeof(IDisplayableCurveData<CurveHeader64>).IsAssignableFrom(x)))
                            LoadMetricLookupEntries(type, CurveRegistryHelper<CurveHeader64>.Instance().AvailableValues);
                        if (type.GetInterfaces().Any(x => typeof(IDisplayableCurveData<CurveHeader16>).IsAssignableFrom(x)))
                            LoadMetricLookupEntries(type, CurveRegistryHelper<CurveHeader16>.Instance().AvailableValues);
                    }
                    s_loaded = true;
                }
                finally
                {
                    s_loading = false;
                }
            }
        }
    }
}
