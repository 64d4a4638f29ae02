// Stand-in for the analyzer application's measurement-extension preset: every setting back to a new extension's value.
using System;
using System.Reflection;

namespace Agilent.SA.Vsa
{
    internal static class ExtensionPreset
    {
        /// <summary>Copies each field of a newly made extension of the same type onto the given one.</summary>
        internal static void Restore(object extension)
        {
            object defaults = Activator.CreateInstance(extension.GetType());
            foreach (FieldInfo field in extension.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                field.SetValue(extension, field.GetValue(defaults));
        }
    }
}
