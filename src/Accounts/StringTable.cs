/*
 * Holds one text value, resolved once on first use of the type by passing a fixed key to a
 * string-lookup delegate.
 */
using System;
using Microsoft.VisualBasic.CompilerServices;
using SmartAssembly.Delegates;
using SmartAssembly.HouseOfCards;

namespace Accounts
{
    [StandardModule]
    internal sealed class StringTable
    {
        static StringTable()
        {
            Strings.CreateGetStringDelegate(typeof(StringTable));
            // StringResolver must already be set when this runs, or the call throws a
            // NullReferenceException.
            StringTable.ResolvedText = StringTable.StringResolver(107381279);
        }

        internal static string ResolvedText;

        [NonSerialized]
        internal static GetString StringResolver;
    }
}
