// Stand-in for the telemetry library's event: it keeps its values and sends nothing.
namespace SelreRia.DataAnalytics
{
    public class TelemetryEvent
    {
        private TelemetryEvent(string name, string category, int value)
        {
            Name = name;
            Category = category;
            Value = value;
        }

        public string Name { get; }
        public string Category { get; }
        public int Value { get; }

        public static TelemetryEvent Create(string name, string category, int value)
        {
            return new TelemetryEvent(name, category, value);
        }
    }
}
