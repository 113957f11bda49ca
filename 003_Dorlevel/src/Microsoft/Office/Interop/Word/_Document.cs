using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;
namespace Microsoft.Office.Interop.Word
{
	/// <summary>
	/// The Word Document class.
	/// </summary>
	[ComImport, TypeIdentifier, Guid("0002096B-0000-0000-C000-000000000046"), DefaultMember("Name")]
	public interface _Document
	{
		/// <summary>
		/// The name.
		/// </summary>
		[DispId(0)]
		string Name
		{
			[DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// Closes a document.
		/// </summary>
		/// <param name="SaveChanges">true to save any changes; false to exit without saving changes. If this argument is omitted, any unsaved changes are saved.</param>
		/// <param name="OriginalFormat">True to save documents in their original file format (if possible) before closing. If this argument is omitted, the default Word setting is used.</param>
		/// <param name="RouteDocument">Not used. If you specify a value, Word generates an error.</param>
		[DispId(1105), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Close([MarshalAs(UnmanagedType.Struct), Optional, In] ref object SaveChanges, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object OriginalFormat, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object RouteDocument);

		/// <summary>
		/// Creates a fixed file format for the document and saves the file. Available in Word 2007 or later.
		/// </summary>
		/// <param name="OutputFileName">The destination file name for the new fixed format file.</param>
		/// <param name="ExportFormat">One of the following <see cref="T:Microsoft.Office.Interop.Word.WdExportFormat" /> constants:
		/// <list type="bullet">
		/// <item>wdExportFormatPDF. PDF format</item>
		/// <item>wdExportFormatXPS. XPS (XML Paper Specification) format</item>
		/// </list>
		/// </param>
		/// <param name="OpenAfterExport">True to immediately open the resulting PDF or XPS file in a viewer application. False to not open it in a viewer application.</param>
		/// <param name="OptimizeFor">One of the following <see cref="T:Microsoft.Office.Interop.Word.WdExportOptimizeFor" /> constants:
		/// <list type="bullet">
		/// <item>wdExportOptimizeForOnScreen. The exported file is lower in quality and optimized for viewing on a screen.</item>
		/// <item>wdExportOptimizeForPrint. The exported file is optimized for printed output, with higher quality.</item>
		/// </list>
		/// </param>
		/// <param name="Range">One of the following <see cref="T:Microsoft.Office.Interop.Word.WdExportRange" /> constants:
		/// <list type="bullet">
		/// <item>wdExportAllDocument. All of the document.</item>
		/// <item>wdExportCurrentPage. Current page.</item>
		/// <item>wdExportFromTo. From the beginning position of the Item property of ExportItem parameter value to the end position of the other parameter value.</item>
		/// <item>wdExportSelection. The current selection.</item>
		/// </list>
		/// </param>
		/// <param name="From">If Range parameter is wdExportFromTo, then this parameter specifies the beginning position of the range. Otherwise, this parameter is ignored.</param>
		/// <param name="To">If Range parameter is wdExportFromTo, then this parameter specifies the end position of the range. Otherwise, this parameter is ignored.</param>
		/// <param name="Item">One of the following <see cref="T:Microsoft.Office.Interop.Word.WdExportItem" /> constants:
		/// <list type="bullet">
		/// <item>wdExportDocumentContent. The document content.</item>
		/// <item>wdExportDocumentWithMarkup. The document plus markup.</item>
		/// </list>
		/// </param>
		/// <param name="IncludeDocProps">True to include document properties in the exported file.</param>
		/// <param name="KeepIRM">True to include information rights management (IRM) permissions in the exported file.</param>
		/// <param name="CreateBookmarks">One of the following <see cref="T:Microsoft.Office.Interop.Word.WdExportCreateBookmarks" /> constants:
		/// <list type="bullet">
		/// <item>wdExportCreateHeadingBookmarks. Create bookmarks using headings in the source document.</item>
		/// <item>wdExportCreateNoBookmarks. Don't create bookmarks.</item>
		/// <item>wdExportCreateWordBookmarks. Create bookmarks using Microsoft Word bookmarks in the source document.</item>
		/// </list>
		/// </param>
		/// <param name="DocStructureTags">True to add structure information that assistive technologies such as screen readers can use. Also called Document Structure Tag.</param>
		/// <param name="BitmapMissingFonts">True to allow bitmapping for fonts that cannot be embedded in the exported file. False to not allow bitmapping.</param>
		/// <param name="UseISO19005_1">True to create a PDF or XPS file that complies with the ISO 19005-1 standard.</param>
		/// <param name="FixedFormatExtClassPtr">Pointer to an extension class for the fixed format. Usually omitted.</param>
		[DispId(552), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ExportAsFixedFormat([MarshalAs(UnmanagedType.BStr), In] string OutputFileName, [In] WdExportFormat ExportFormat, [Optional, DefaultParameterValue(false), In] bool OpenAfterExport, [Optional, DefaultParameterValue(WdExportOptimizeFor.wdExportOptimizeForPrint), In] WdExportOptimizeFor OptimizeFor, [Optional, DefaultParameterValue(WdExportRange.wdExportAllDocument), In] WdExportRange Range, [Optional, DefaultParameterValue(1), In] int From, [Optional, DefaultParameterValue(1), In] int To, [Optional, DefaultParameterValue(WdExportItem.wdExportDocumentContent), In] WdExportItem Item, [Optional, DefaultParameterValue(false), In] bool IncludeDocProps, [Optional, DefaultParameterValue(true), In] bool KeepIRM, [Optional, DefaultParameterValue(WdExportCreateBookmarks.wdExportCreateNoBookmarks), In] WdExportCreateBookmarks CreateBookmarks, [Optional, DefaultParameterValue(true), In] bool DocStructureTags, [Optional, DefaultParameterValue(true), In] bool BitmapMissingFonts, [Optional, DefaultParameterValue(false), In] bool UseISO19005_1, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object FixedFormatExtClassPtr);

	}
}
