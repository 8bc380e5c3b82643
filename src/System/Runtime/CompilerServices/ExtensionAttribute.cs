/*
 * Defines the attribute type the C# compiler applies when marking extension methods and their
 * containing classes.
 */
using System;

namespace System.Runtime.CompilerServices
{
  [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Method)]
  internal sealed class ExtensionAttribute : Attribute
  {
    public ExtensionAttribute()
    {
    }
  }
}
