/*
 * Exposes the exports of the native Cli_LP.dll to managed code as public static methods, plus a
 * few public static strings at the end of the class. Every import uses the stdcall convention and
 * passes text as single-byte ANSI strings, so characters outside the system code page may be
 * replaced on the way in and out. The class keeps no state of its own for these calls besides the
 * public static fields. The runtime loads the DLL on the first call to any of these methods, not
 * when the class is first touched.
 */
namespace Licensing
{
	using System.Runtime.InteropServices;
	using System.Management;
	using System.Text;
	using System.Windows.Forms;
	
	public class clsProtectCS
	{
		/// <summary>
		/// If Cli_LP.dll is not on the DLL search path when the first call is made, that call
		/// throws DllNotFoundException. An export missing from the DLL throws
		/// EntryPointNotFoundException, but only for the method bound to it.
		/// </summary>
		[DllImport("Cli_LP.dll", EntryPoint = "SetActivationServiceURL", CallingConvention = CallingConvention.StdCall)]
		public static extern void SetActivationServiceURL([MarshalAs(UnmanagedType.LPStr)] string p0);
		
		[DllImport("Cli_LP.dll", EntryPoint = "SetModeLP", CallingConvention = CallingConvention.StdCall)]
		public static extern void SetModeLP([MarshalAs(UnmanagedType.I4)] int p0);
		
		[DllImport("Cli_LP.dll", EntryPoint = "GetModeLP", CallingConvention = CallingConvention.StdCall)]
		public static extern int GetModeLP();
		
		[DllImport("Cli_LP.dll", EntryPoint = "SetLicenseFilePathLP", CallingConvention = CallingConvention.StdCall)]
		public static extern void SetLicenseFilePathLP([MarshalAs(UnmanagedType.LPStr)] string p0);
		
		[DllImport("Cli_LP.dll", EntryPoint = "SetKeyFilePathLP", CallingConvention = CallingConvention.StdCall)]
		public static extern void SetKeyFilePathLP([MarshalAs(UnmanagedType.LPStr)] string p0);
		
		[DllImport("Cli_LP.dll", EntryPoint = "SetTrialDaysLP", CallingConvention = CallingConvention.StdCall)]
		public static extern int SetTrialDaysLP([MarshalAs(UnmanagedType.I4)] int p0);
		
		/// <summary>
		/// Int results here and elsewhere are the raw 32-bit values returned by the native code.
		/// This class adds no mapping or check, so callers interpret them directly.
		/// </summary>
		[DllImport("Cli_LP.dll", EntryPoint = "GetDaysLeftLP", CallingConvention = CallingConvention.StdCall)]
		public static extern int GetDaysLeftLP([MarshalAs(UnmanagedType.I4)] int p0);
		
		[DllImport("Cli_LP.dll", EntryPoint = "LPIsExpired", CallingConvention = CallingConvention.StdCall)]
		public static extern int LPIsExpired([MarshalAs(UnmanagedType.I4)] int p0);
		
		[DllImport("Cli_LP.dll", EntryPoint = "LPIsActivated", CallingConvention = CallingConvention.StdCall)]
		public static extern int LPIsActivated();
		
		/// <summary>
		/// This method and ActivateWithTrialDialogsLP return nothing. They give no outcome back to
		/// the caller through their signature.
		/// </summary>
		[DllImport("Cli_LP.dll", EntryPoint = "ActivateWithDialogLP", CallingConvention = CallingConvention.StdCall)]
		public static extern void ActivateWithDialogLP([MarshalAs(UnmanagedType.LPStr)] string p0, [MarshalAs(UnmanagedType.LPStr)] string p1);
		
		[DllImport("Cli_LP.dll", EntryPoint = "ActivateWithTrialDialogsLP", CallingConvention = CallingConvention.StdCall)]
		public static extern void ActivateWithTrialDialogsLP([MarshalAs(UnmanagedType.LPStr)] string p0, [MarshalAs(UnmanagedType.I4)] int p1, [MarshalAs(UnmanagedType.LPStr)] string p2);
		
		/// <summary>
		/// Each ref string is passed as a pointer to an ANSI string pointer. After the call, the
		/// marshaller reads whatever pointer was left there into a new managed string and frees
		/// that buffer with CoTaskMemFree. The native side must therefore leave the pointer
		/// unchanged or allocate any replacement that way.
		/// </summary>
		[DllImport("Cli_LP.dll", EntryPoint = "ActivateLP", CallingConvention = CallingConvention.StdCall)]
		public static extern int ActivateLP([MarshalAs(UnmanagedType.LPStr)] ref string p0, [MarshalAs(UnmanagedType.LPStr)] ref string p1, [MarshalAs(UnmanagedType.LPStr)] ref string p2);
		
		/// <summary>
		/// Takes the same pointer-to-pointer marshalling as ActivateLP, for eleven positional
		/// arguments p0 to p10. Swapping two arguments of the same type still compiles, so the
		/// order must match the native export exactly.
		/// </summary>
		[DllImport("Cli_LP.dll", EntryPoint = "Activate1LP", CallingConvention = CallingConvention.StdCall)]
		public static extern int Activate1LP([MarshalAs(UnmanagedType.LPStr)] ref string p0, [MarshalAs(UnmanagedType.LPStr)] ref string p1, [MarshalAs(UnmanagedType.LPStr)] ref string p2, [MarshalAs(UnmanagedType.LPStr)] ref string p3, [MarshalAs(UnmanagedType.LPStr)] ref string p4, [MarshalAs(UnmanagedType.LPStr)] ref string p5, [MarshalAs(UnmanagedType.LPStr)] ref string p6, [MarshalAs(UnmanagedType.LPStr)] ref string p7, [MarshalAs(UnmanagedType.LPStr)] ref string p8, [MarshalAs(UnmanagedType.LPStr)] ref string p9, [MarshalAs(UnmanagedType.LPStr)] ref string p10);
		
		[DllImport("Cli_LP.dll", EntryPoint = "SetProductVersionIdLP", CallingConvention = CallingConvention.StdCall)]
		public static extern int SetProductVersionIdLP([MarshalAs(UnmanagedType.I4)] int p0);
		
		[DllImport("Cli_LP.dll", EntryPoint = "SetActivationModeLP", CallingConvention = CallingConvention.StdCall)]
		public static extern int SetActivationModeLP([MarshalAs(UnmanagedType.I4)] int p0);
		
		[DllImport("Cli_LP.dll", EntryPoint = "GetActivationModeLP", CallingConvention = CallingConvention.StdCall)]
		public static extern int GetActivationModeLP();
		
		[DllImport("Cli_LP.dll", EntryPoint = "GetPINActivationCodeLP", CallingConvention = CallingConvention.StdCall)]
		public static extern int GetPINActivationCodeLP();
		
		[DllImport("Cli_LP.dll", EntryPoint = "StorePhoneActivationCodeLP", CallingConvention = CallingConvention.StdCall)]
		public static extern void StorePhoneActivationCodeLP([MarshalAs(UnmanagedType.LPStr)] string p0);
		
		[DllImport("Cli_LP.dll", EntryPoint = "SetLicenseTypeLP", CallingConvention = CallingConvention.StdCall)]
		public static extern void SetLicenseTypeLP([MarshalAs(UnmanagedType.I4)] int p0);
		
		[DllImport("Cli_LP.dll", EntryPoint = "GetLicenseTypeLP", CallingConvention = CallingConvention.StdCall)]
		public static extern int GetLicenseTypeLP();
		
		[DllImport("Cli_LP.dll", EntryPoint = "ShowPackageInformationLP", CallingConvention = CallingConvention.StdCall)]
		public static extern void ShowPackageInformationLP();
		
		/// <summary>
		/// The three StringBuilder arguments are copied to ANSI buffers and copied back after the
		/// call. The native code may write at most each builder's Capacity plus a terminator, so
		/// callers must size them first, for example new StringBuilder(256) allows 255 characters.
		/// The explicit LPStr overrides CharSet.Auto for these buffers. The five ref ints are
		/// passed by address and read back. The bool result is read as a four-byte Win32 BOOL, so
		/// any nonzero value becomes true.
		/// </summary>
		[DllImport("Cli_LP.dll", EntryPoint = "GetLicenseProductInfoLP", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto)]
		public static extern bool GetLicenseProductInfoLP(
			[MarshalAs(UnmanagedType.LPStr)][In, Out] StringBuilder p0, 
			[MarshalAs(UnmanagedType.LPStr)][In, Out] StringBuilder p1, 
			[MarshalAs(UnmanagedType.LPStr)][In, Out] StringBuilder p2, 
			[MarshalAs(UnmanagedType.I4)] ref int p3, 
			[MarshalAs(UnmanagedType.I4)] ref int p4, 
			[MarshalAs(UnmanagedType.I4)] ref int p5, 
			[MarshalAs(UnmanagedType.I4)] ref int p6, 
			[MarshalAs(UnmanagedType.I4)] ref int p7);
		
		/// <summary>
		/// Follows the same buffer sizing, ref int and BOOL rules as GetLicenseProductInfoLP.
		/// </summary>
		[DllImport("Cli_LP.dll", EntryPoint = "GetLicenseModuleInfoLP", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto)]
		public static extern bool GetLicenseModuleInfoLP(
			[MarshalAs(UnmanagedType.LPStr)][In, Out] StringBuilder p0, 
			[MarshalAs(UnmanagedType.LPStr)][In, Out] StringBuilder p1, 
			[MarshalAs(UnmanagedType.LPStr)][In, Out] StringBuilder p2, 
			[MarshalAs(UnmanagedType.I4)] ref int p3, 
			[MarshalAs(UnmanagedType.I4)] ref int p4, 
			[MarshalAs(UnmanagedType.I4)] ref int p5, 
			[MarshalAs(UnmanagedType.I4)] ref int p6, 
			[MarshalAs(UnmanagedType.I4)] ref int p7);
		
		[DllImport("Cli_LP.dll", EntryPoint = "Reactivate1LP", CallingConvention = CallingConvention.StdCall)]
		public static extern int Reactivate1LP();
		
		/// <summary>
		/// Unlike ActivateLP, these strings are passed by value. Anything the native code does to
		/// them is not seen by the caller.
		/// </summary>
		[DllImport("Cli_LP.dll", EntryPoint = "Reactivate2LP", CallingConvention = CallingConvention.StdCall)]
		public static extern int Reactivate2LP([MarshalAs(UnmanagedType.LPStr)] string p0, [MarshalAs(UnmanagedType.LPStr)] string p1, [MarshalAs(UnmanagedType.LPStr)] string p2);
		
		/// <summary>
		/// Takes eleven by-value positional strings. As with Activate1LP, the argument order is not
		/// checked by the compiler.
		/// </summary>
		[DllImport("Cli_LP.dll", EntryPoint = "Reactivate3LP", CallingConvention = CallingConvention.StdCall)]
		public static extern int Reactivate3LP([MarshalAs(UnmanagedType.LPStr)] string p0, [MarshalAs(UnmanagedType.LPStr)] string p1, [MarshalAs(UnmanagedType.LPStr)] string p2, [MarshalAs(UnmanagedType.LPStr)] string p3, [MarshalAs(UnmanagedType.LPStr)] string p4, [MarshalAs(UnmanagedType.LPStr)] string p5, [MarshalAs(UnmanagedType.LPStr)] string p6, [MarshalAs(UnmanagedType.LPStr)] string p7, [MarshalAs(UnmanagedType.LPStr)] string p8, [MarshalAs(UnmanagedType.LPStr)] string p9, [MarshalAs(UnmanagedType.LPStr)] string p10);
		
		[DllImport("Cli_LP.dll", EntryPoint = "SetProductInfo1LP", CallingConvention = CallingConvention.StdCall)]
		public static extern void SetProductInfo1LP([MarshalAs(UnmanagedType.LPStr)] string p0, [MarshalAs(UnmanagedType.LPStr)] string p1, [MarshalAs(UnmanagedType.LPStr)] string p2);
		
		[DllImport("Cli_LP.dll", EntryPoint = "SetProductInfo2LP", CallingConvention = CallingConvention.StdCall)]
		public static extern void SetProductInfo2LP([MarshalAs(UnmanagedType.LPStr)] string p0, [MarshalAs(UnmanagedType.LPStr)] string p1, [MarshalAs(UnmanagedType.LPStr)] string p2, [MarshalAs(UnmanagedType.LPStr)] string p3, [MarshalAs(UnmanagedType.LPStr)] string p4, [MarshalAs(UnmanagedType.LPStr)] string p5, [MarshalAs(UnmanagedType.LPStr)] string p6, [MarshalAs(UnmanagedType.LPStr)] string p7, [MarshalAs(UnmanagedType.LPStr)] string p8, [MarshalAs(UnmanagedType.LPStr)] string p9, [MarshalAs(UnmanagedType.LPStr)] string p10);
		
		[DllImport("Cli_LP.dll", EntryPoint = "SetMessagesHeaderLP", CallingConvention = CallingConvention.StdCall)]
		public static extern void SetMessagesHeaderLP([MarshalAs(UnmanagedType.LPStr)] string p0);
		
		/// <summary>
		/// For a string return value, the marshaller copies the ANSI text the native code returns
		/// and then frees that pointer with CoTaskMemFree. The native code must allocate the result
		/// that way.
		/// </summary>
		[DllImport("Cli_LP.dll", EntryPoint = "GetMessagesHeaderLP", CallingConvention = CallingConvention.StdCall)]
		public static extern string GetMessagesHeaderLP();
		
		[DllImport("Cli_LP.dll", EntryPoint = "CheckInternetConnectionLP", CallingConvention = CallingConvention.StdCall)]
		public static extern int CheckInternetConnectionLP();
		
		[DllImport("Cli_LP.dll", EntryPoint = "LPEndApplication", CallingConvention = CallingConvention.StdCall)]
		public static extern void LPEndApplication();
		
		[DllImport("Cli_LP.dll", EntryPoint = "ValidateLicenseLP", CallingConvention = CallingConvention.StdCall)]
		public static extern int ValidateLicenseLP([MarshalAs(UnmanagedType.I4)] int p0);
		
		[DllImport("Cli_LP.dll", EntryPoint = "EraseLicenseLP", CallingConvention = CallingConvention.StdCall)]
		public static extern int EraseLicenseLP();
		
		/// <summary>
		/// Follows the same string-return rule as GetMessagesHeaderLP. The int argument is passed
		/// straight through.
		/// </summary>
		[DllImport("Cli_LP.dll", EntryPoint = "LoadStringLP", CallingConvention = CallingConvention.StdCall)]
		public static extern string LoadStringLP([MarshalAs(UnmanagedType.I4)] int p0);
		
		[DllImport("Cli_LP.dll", EntryPoint = "IsOnlineActivatedLP", CallingConvention = CallingConvention.StdCall)]
		public static extern int IsOnlineActivatedLP();
		
		/// <summary>
		/// Has no MarshalAs attribute, but DllImport's default CharSet is Ansi. The string
		/// therefore crosses as ANSI, the same as the explicitly marked imports.
		/// </summary>
		[DllImport("Cli_LP.dll", EntryPoint = "SetMessagesFileName", CallingConvention = CallingConvention.StdCall)]
		public static extern void SetMessagesFileName(string p0);
		
		[DllImport("Cli_LP.dll", EntryPoint = "SetDllPathLP", CallingConvention = CallingConvention.StdCall)]
		public static extern void SetDllPathLP(string p0);
		/// <summary>
		/// Text1 to Text4 are computed once, in field order, from calls into a.b during type
		/// initialization. An exception thrown by any of those calls surfaces as
		/// TypeInitializationException on the first access to a static field of this class.
		/// </summary>
		public static string Text1 = a.b.엩옝();
		public static string Text2 = a.b.엩옵();
		public static string Text3 = a.b.엩옫();
		public static string Text4 = a.b.엩옑();
		/// <summary>
		/// dialogTitle and serialNumber start as null and are assigned only by outside code. As
		/// public static fields, each holds one value shared by every caller in the process, with
		/// no locking around reads or writes.
		/// </summary>
		public static string dialogTitle;
		public static string serialNumber;
	}
}
