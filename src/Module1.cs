using System.Runtime.InteropServices;

internal partial class Module1
{
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool wcArgCmp(char* @ref, char* val)
	{
		bool result;
		// Compares UTF-16 units until ref's terminator; val may be longer, so this is a prefix
		// test and extra trailing characters still match.
		while (*(ushort*)@ref != 0)
		{
			if (*(ushort*)@ref != *(ushort*)val)
			{
				result = false;
				return result;
			}
			// Both pointers advance by one two-byte unit per matched character.
			val = (char*)((ulong)val + 2uL);
			@ref = (char*)((ulong)@ref + 2uL);
		}
		result = true;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool isCheckAuth()
	{
		// Returns the authenticated field as it stands.
		bool result = authenticated;
		return result;
	}
}
