/*
 * Static helpers that turn database values and text into numbers, booleans, strings and dates,
 * with a zero, false, empty or MinValue result instead of an exception. They also restart a timer,
 * give the edit mark and sort a grid again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DllShare
{
    /// <summary>
    /// Conversions of database values, CSV text and control values. Null, DBNull and text that
    /// does not parse give the type's empty value.
    /// </summary>
    public static class CFunction
    {
        private static bool Empty(object o)
        {
            return o == null || o is DBNull;
        }

        public static long ObjectToLong(object o)
        {
            if (Empty(o)) return 0;
            if (o is bool b) return b ? 1 : 0;
            // Numeric types go through Convert.ToInt64, which rounds (2.5 gives 2, 3.5 gives 4);
            // overflow and other failures give 0.
            if (o is IConvertible && !(o is string))
            {
                try { return Convert.ToInt64(o); } catch { return 0; }
            }
            // Strings are trimmed and must be whole numbers: " 12 " gives 12, "12.5" gives 0.
            return long.TryParse(o.ToString().Trim(), out long v) ? v : 0;
        }

        public static int ObjectToInt(object o)
        {
            long v = ObjectToLong(o);
            // Out-of-range values give 0 rather than the nearest bound: 3000000000 gives 0.
            return v < int.MinValue || v > int.MaxValue ? 0 : (int)v;
        }

        public static short ObjectToShort(object o)
        {
            long v = ObjectToLong(o);
            return v < short.MinValue || v > short.MaxValue ? (short)0 : (short)v;
        }

        public static bool ObjectToBool(object o)
        {
            if (Empty(o)) return false;
            if (o is bool b) return b;
            if (bool.TryParse(o.ToString().Trim(), out bool v)) return v;
            // Text that is not "true" or "false" counts as a number: "0" gives false, "5" gives
            // true and "abc" gives false.
            return ObjectToLong(o) != 0;
        }

        public static bool OStringToBool(object o)
        {
            return ObjectToBool(o);
        }

        public static string ObjectToString(object o)
        {
            return Empty(o) ? "" : o.ToString();
        }

        public static DateTime ObjectToDateTime(object o)
        {
            if (Empty(o)) return DateTime.MinValue;
            if (o is DateTime d) return d;
            // Parsing follows the current culture's date formats.
            return DateTime.TryParse(o.ToString(), out DateTime v) ? v : DateTime.MinValue;
        }

        public static void TimerReStart(Timer timer, int Interval)
        {
            // Stopping first makes the countdown begin again with the full new interval.
            timer.Stop();
            timer.Interval = Interval;
            timer.Start();
        }

        /// <summary>
        /// The edit mark of the work sheet.
        /// </summary>
        public static string Getマル(bool f)
        {
            return f ? "○" : "";
        }

        /// <summary>
        /// Sorts the grid again by its current sort column and direction.
        /// </summary>
        public static void DataGridViewSort(DataGridView grid)
        {
            // A grid that has never been sorted is left as it is.
            if (grid.SortedColumn != null)
            {
                grid.Sort(grid.SortedColumn, grid.SortOrder == SortOrder.Descending
                    ? ListSortDirection.Descending : ListSortDirection.Ascending);
            }
        }
    }
}
