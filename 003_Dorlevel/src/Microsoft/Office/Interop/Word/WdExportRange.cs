using System;
using System.Runtime.InteropServices;
namespace Microsoft.Office.Interop.Word
{
	/// <summary>
	/// Specifies a document range for export.
	/// </summary>
	[Guid("20D65698-7CDC-3A68-A83D-D52A76FEA1A4"), TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.WdExportRange")]
	public enum WdExportRange
	{
		/// <summary>
		/// All of the document.
		/// </summary>
		wdExportAllDocument,
		/// <summary>
		/// The current selection.
		/// </summary>
		wdExportSelection,
		/// <summary>
		/// Current page.
		/// </summary>
		wdExportCurrentPage,
		/// <summary>
		/// From the beginning position of the Item property of ExportItem parameter value to the end position of the other parameter value.
		/// </summary>
		wdExportFromTo
	}
}
