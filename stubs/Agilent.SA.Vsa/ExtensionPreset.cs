// Stand-in for the analyzer application's extension presets: every setting back to a new extension's default.
namespace Agilent.SA.Vsa
{
    internal static class ExtensionPreset
    {
        internal static void Restore<T>(T extension) where T : new()
        {
            T defaults = new T();
            foreach (var property in typeof(T).GetProperties())
                if (property.CanRead && property.CanWrite)
                    property.SetValue(extension, property.GetValue(defaults));
        }
    }
}
