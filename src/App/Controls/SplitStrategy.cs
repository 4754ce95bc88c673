/*
 * Values follow declaration order: None 0, Automatic 1, Custom 2, Preset1 3.
 */
namespace App.Controls
{
    internal enum SplitStrategy { None, Automatic, Custom, Preset1, Preset2, Preset3, Preset4, Preset5, Preset6, Preset7, Preset8 }
}
