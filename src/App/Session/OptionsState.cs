/*
 * Declares a type holding two private flags and one private string.
 */
using Microsoft.VisualBasic;

namespace App.Session;

internal class OptionsState
{
    private bool _Production;
    private string _Type;
    private bool _Error;
}
