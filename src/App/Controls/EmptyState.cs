/*
 * Declares an empty internal type whose only constructor does nothing.
 */
using global::System;

namespace App.Controls;

internal class EmptyState
{
    public EmptyState()
    {
    }
}
