// Stand-in for the SmartAssembly obfuscator runtime. The encoded string table it reads is not in
// the sources and is not decoded here: every id answers the same blank text, so that the code
// around each lookup (searches, replaces, captions) still runs.
using System;
using System.Reflection;

namespace SmartAssembly.Delegates
{
    internal delegate string GetString(int id);
}

namespace SmartAssembly.HouseOfCards
{
    internal static class Strings
    {
        internal const string Blank = " ";

        internal static string GetString(int id)
        {
            return Blank;
        }

        /// <summary>Fills every static GetString field of the owner with the lookup.</summary>
        internal static void CreateGetStringDelegate(Type owner)
        {
            foreach (FieldInfo field in owner.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (field.FieldType == typeof(SmartAssembly.Delegates.GetString))
                    field.SetValue(null, new SmartAssembly.Delegates.GetString(GetString));
            }
        }
    }
}
