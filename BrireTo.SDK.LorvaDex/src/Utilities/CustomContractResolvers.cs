/*
 * Newtonsoft.Json converters for display strings. A wrapper passes reading and writing straight to
 * an inner converter. The other three write floats with at most two decimals, second counts as
 * hh:mm:ss, and packed YYYYMMDD integers as year-month-day strings, and each falls back to the
 * existing value when input does not parse.
 */
using Newtonsoft.Json;
using System;

namespace BrireTo.SDK.LorvaDex.Utilities
{
    /// <summary>   A unit serializing converter. </summary>
    public class UnitSerializingConverter<T> : JsonConverter<T>
    {
        /// <summary>   (Immutable) the inner converter. </summary>
        private readonly JsonConverter _innerConverter;
        /// <summary>   (Immutable) the get unit. </summary>
        private readonly Func<string> _getUnits;
        /// <summary>   Constructor. </summary>
        /// <param name="innerConverter">       The inner converter. </param>
        /// <param name="getUnits">             The units provider. </param>
        public UnitSerializingConverter(JsonConverter innerConverter, Func<string> getUnits)
        {
            _innerConverter = innerConverter ?? throw new ArgumentNullException(nameof(innerConverter));
            _getUnits = getUnits ?? throw new ArgumentNullException(nameof(getUnits));
        }

        #region Overrides
        public override void WriteJson(JsonWriter writer, T value, JsonSerializer serializer)
        {
            _innerConverter.WriteJson(writer, value, serializer);
        }

        public override T ReadJson(JsonReader reader, Type objectType, T existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            // The inner result is cast to T, so an inner converter that returns another type, or
            // that returns null when T is a value type, throws here.
            return (T)_innerConverter.ReadJson(reader, objectType, existingValue, serializer);
        }
        #endregion Overrides
    }

    /// <summary>
    /// Newtonsoft.JSON serializer (float) converter. Converts to string with two decimal precision.
    /// </summary>
    public class FloatJsonConverter : JsonConverter<float>
    {
        public override void WriteJson(JsonWriter writer, float value, JsonSerializer serializer)
        {
            // Truncates toward zero at two decimals instead of rounding, on the float's own decimal
            // digits so that 0.29 stays 0.29: 3.14159 becomes 3.14 and -2.567 becomes -2.56. NaN and
            // infinities are written as they are.
            if (float.IsFinite(value))
                value = (float)Math.Round((decimal)value, 2, MidpointRounding.ToZero);
            // Writes a string, not a JSON number; the 0.## format drops trailing zeros, so 2.50 is
            // written as 2.5, and formatting uses the current culture.
            writer.WriteValue($"{value:0.##}");
        }

        public override float ReadJson(JsonReader reader, Type objectType, float existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            return float.TryParse(Convert.ToString(reader.Value), out float result) ? result : existingValue;
        }
    }
    /// <summary>
    /// Newtonsoft.JSON serializer (int) converter. Converts seconds to HH:MM:SS
    /// </summary>
    public class IntToHHMMSSJsonConverter : JsonConverter<int>
    {
        public override void WriteJson(JsonWriter writer, int value, JsonSerializer serializer)
        {
            // Reads value as seconds, so 3725 gives 01:02:05; hh shows only the hours within a
            // day, so inputs are expected below 86400.
            TimeSpan ts = new TimeSpan(0, 0, value);
            writer.WriteValue($"{ts.ToString(@"hh\:mm\:ss")}");
        }

        public override int ReadJson(JsonReader reader, Type objectType, int existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            // Parses hh:mm:ss back to whole seconds, so 01:02:05 gives 3725; fractions of a second
            // are dropped.
            return TimeSpan.TryParse(Convert.ToString(reader.Value), out TimeSpan ts) ? (int)ts.TotalSeconds : existingValue;
        }
    }
    /// <summary>
    /// Newtonsoft.JSON serializer (uint) converter. Converts a packed YYYYMMDD value to YYYY-MM-DD
    /// </summary>
    public class IntToYYYMMDDJsonConverter : JsonConverter<uint>
    {
        public override void WriteJson(JsonWriter writer, uint value, JsonSerializer serializer)
        {
            // Splits the packed value by decimal digits, so 12345678 gives day 78, month 56 and
            // year 1234; no date validation happens, and only month and day are padded to two
            // digits.
            uint d = value % 100;
            uint m = (value / 100) % 100;
            uint y = value / 10000;
            writer.WriteValue($"{y}-{m:00}-{d:00}");
        }

        public override uint ReadJson(JsonReader reader, Type objectType, uint existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            // The text 1234-56-78 packs back to 12345678; anything other than three dash-separated
            // unsigned integers keeps the existing value.
            string[] parts = Convert.ToString(reader.Value)?.Split('-');
            if (parts != null && parts.Length == 3
                && uint.TryParse(parts[0], out uint y)
                && uint.TryParse(parts[1], out uint m)
                && uint.TryParse(parts[2], out uint d))
                return y * 10000 + m * 100 + d;
            return existingValue;
        }
    }
}
