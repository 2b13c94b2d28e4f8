/*
 * Attribute usable on any target; its constructor discards the string argument.
 */
#nullable disable
using System;

namespace System.Runtime.Versioning;

[AttributeUsage(AttributeTargets.All)]
internal class SupportedOSPlatformAttribute : Attribute
{
    public SupportedOSPlatformAttribute(string d)
    {
    }
}
