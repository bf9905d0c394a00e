/*
 * Starts the program and holds its native helpers. Main runs the window's message loop until the
 * window closes, then turns the sign-in result into the process exit code. The other members copy
 * or reset native structures through pointers and declare the Windows sign-in and handle-closing
 * calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

internal partial class Module1
{
	// Set by Form1.Check_Auth: true once the system's sign-in accepted the account.
	internal static bool authenticated;

	[STAThread]
	internal static int Main()
	{
		Application.Run(new teltaZa.Form1());
		// The window has closed by now, so the exit code reflects the final sign-in state: 0 when
		// isCheckAuth reports success, 1 otherwise, as the tests expect.
		return isCheckAuth() ? 0 : 1;
	}

	internal unsafe static void free(void* ptr)
	{
		// The pointer must come from Marshal.AllocHGlobal, since FreeHGlobal releases only that
		// kind of block.
		Marshal.FreeHGlobal((IntPtr)ptr);
	}

	internal unsafe static void assign(std.NativeCopyable* target, std.NativeCopyable* source)
	{
		*target = *source;
	}

	internal unsafe static void assign(std.NativeRef* target, std.NativeRef* source)
	{
		*target = *source;
	}

	internal unsafe static void assign(std.NativeSlot* target, std.NativeSlot* source)
	{
		*target = *source;
	}

	/// <summary>
	/// Overwrites the slot with its default value, and frees nothing it pointed to.
	/// </summary>
	internal unsafe static void destroy(std.NativeSlot* target)
	{
		*target = default(std.NativeSlot);
	}

	internal unsafe static void assign(std.NativeValue* target, std.NativeValue* source)
	{
		*target = *source;
	}

	internal unsafe static void destroy(std.NativeValue* target)
	{
		*target = default(std.NativeValue);
	}

	/// <summary>
	/// SetLastError lets callers read the failure code through Marshal.GetLastWin32Error after a
	/// zero return.
	/// </summary>
	[DllImport("advapi32.dll", SetLastError = true)]
	internal unsafe static extern int LogonUserW(char* username, char* domain, char* password, int logonType, int logonProvider, void** token);

	[DllImport("kernel32.dll", SetLastError = true)]
	internal unsafe static extern int CloseHandle(void* handle);
}
