/*
 * Native-backed struct whose special-named Assign passes the target and source pointers unchanged
 * to Module1.assign, with no managed logic of its own.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace std
{
    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(64)]
    internal struct NativeCopyable
    {
        [SpecialName]
        public unsafe static void Assign(NativeCopyable* target,
                                      NativeCopyable* source)
        {
            Module1.assign(target, source);
        }
    }
}
