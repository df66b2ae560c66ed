/*
 * A marker attribute with no logic of its own; any effect comes from whatever tool or reflection
 * code looks for it on a target.
 */
using System;

namespace Dordenor.Player.Plugins.Abstractions.Attributes
{
    /// <summary>
    /// AllowMultiple is left at its default of false, so each target can carry this attribute at
    /// most once.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly |
         AttributeTargets.Class |
         AttributeTargets.Constructor |
         AttributeTargets.Delegate |
         AttributeTargets.Enum |
         AttributeTargets.Event |
         AttributeTargets.Field |
         AttributeTargets.Interface |
         AttributeTargets.Method |
         AttributeTargets.Property |
         AttributeTargets.Struct)]
    public sealed class PreserveAttribute : Attribute
    {
        public bool AllMembers;
        public bool Conditional;
    }
}
