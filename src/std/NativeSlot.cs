/*
 * Native-backed value type with a fixed 28-byte sequential layout. Assign and Destroy each forward
 * raw pointers to Module1.assign or Module1.destroy, and the caller owns the storage those
 * pointers address.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

namespace std
{
    [NativeCppClass]
    [DebugInfoInPDB]
    [UnsafeValueType]
    [MiscellaneousBits(64)]
    [StructLayout(LayoutKind.Sequential, Size = 28)]
    internal struct NativeSlot
    {
        [SpecialName]
        public unsafe static void Assign(NativeSlot* target,
                                      NativeSlot* source)
        {
            // Copies the value from source into target through the native assignment.
            Module1.assign(target, source);
        }

        /// <summary>
        /// Takes only the target. The 28 bytes it points at stay allocated, and the caller remains
        /// responsible for them.
        /// </summary>
        [SpecialName]
        public unsafe static void Destroy(NativeSlot* target)
        {
            Module1.destroy(target);
        }
    }
}
