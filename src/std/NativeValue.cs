/*
 * Native-backed value type with a fixed 28-byte sequential layout. Assign forwards both pointers
 * to Module1.assign and Destroy forwards one to Module1.destroy, while the caller keeps ownership
 * of the memory.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

namespace std
{
    [MiscellaneousBits(64)]
    [DebugInfoInPDB]
    [UnsafeValueType]
    [StructLayout(LayoutKind.Sequential, Size = 28)]
    [NativeCppClass]
    internal struct NativeValue
    {
        [SpecialName]
        public unsafe static void Assign(NativeValue* target,
                                      NativeValue* source)
        {
            // Copies the value from source into target through the native assignment.
            Module1.assign(target, source);
        }

        [SpecialName]
        public unsafe static void Destroy(NativeValue* target)
        {
            Module1.destroy(target);
        }
    }
}
