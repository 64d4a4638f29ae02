// Stand-in for the analyzer application's extension presets: settings back to their defaults.
using System.Reflection;

namespace Agilent.SA.Vsa
{
    internal static class ExtensionDefaults
    {
        /// <summary>Gives the extension the state of a new T, field by field.</summary>
        internal static void Restore<T>(T extension) where T : new()
        {
            T defaults = new T();
            foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                field.SetValue(extension, field.GetValue(defaults));
        }
    }
}
