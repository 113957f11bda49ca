using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;
namespace Microsoft.Office.Interop.Word
{
	/// <summary>
	/// The Microsoft Word Application class
	/// </summary>
	[ComImport, TypeIdentifier, DefaultMember("Name"), Guid("00020970-0000-0000-C000-000000000046")]
	public interface _Application
	{
		/// <summary>
		/// The name
		/// </summary>
		[DispId(0)]
		string Name
		{
			[DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// Returns a collection of all the open documents in Word.
		/// </summary>
		[DispId(6)]
		Documents Documents
		{
			[DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// True if the application is visible. Read/write Boolean.
		/// </summary>
		[DispId(23)]
		bool Visible
		{
			[DispId(23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		/// <summary>
		/// Quits the application
		/// </summary>
		/// <param name="SaveChanges">true to save any files with unsaved changes; false to exit without saving changes. If this argument is omitted, any unsaved documents are saved.</param>
		/// <param name="OriginalFormat">True to save documents in their original file format (if possible) before closing. If this argument is omitted, the default Word setting is used.</param>
		/// <param name="RouteDocument">Not used. If you specify a value, Word generates an error.</param>
		[DispId(1105), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Quit([MarshalAs(UnmanagedType.Struct), Optional, In] ref object SaveChanges, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object OriginalFormat, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object RouteDocument);
	}
}
