/*
 * Tests a wide-string prefix and reports the authentication flag, both returning booleans
 * marshalled as one byte.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool wcArgCmp(char* @ref, char* val)
	{
		// Stops at ref's terminator, so val need only start with ref; an empty ref returns true.
		while (*@ref != 0)
		{
			if (*@ref != *val)
			{
				return false;
			}
			val++;
			@ref++;
		}
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool isCheckAuth()
	{
		// Returns the authenticated field as it stands.
		return authenticated;
	}
}
