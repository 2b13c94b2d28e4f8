/*
 * Creates an instance of a type named by assembly and type name, passing the given arguments to
 * the matching constructor and discarding the new object.
 */
using System;

namespace BrireTo.SDK.LorvaDex.Utilities
{
    /// <summary>   A dynamic loader. </summary>
    public static class DynamicLoader
    {
        /// <summary>   Static invoke. </summary>
        /// <param name="assembly">         The assembly. </param>
        /// <param name="qualifiedName">    Name of the qualified. </param>
        /// <param name="args">             A variable-length parameters list containing arguments. </param>
        public static void InvokeStatic(string assembly, string qualifiedName, params object[] args)
        {
            // Type.GetType returns null when the name or assembly cannot be resolved, and the next
            // call then throws.
            var type = Type.GetType($"{qualifiedName}, {assembly}");
            type.InvokeMember("", System.Reflection.BindingFlags.CreateInstance,
                null, null, args: args);
        }
    }
}
