/*
 * Native-backed struct whose special-named Assign only forwards its target and source pointers to
 * Module1.assign.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace std
{
    [MiscellaneousBits(64)]
    [NativeCppClass]
    [DebugInfoInPDB]
    internal struct NativeRef
    {
        [SpecialName]
        public unsafe static void Assign(NativeRef* target,
                                      NativeRef* source)
        {
            Module1.assign(target, source);
        }
    }
}
