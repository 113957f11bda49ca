using System;
using System.Runtime.InteropServices;
namespace Microsoft.Office.Interop.Word
{
	/// <summary>
	/// Describes the file format to use when exporting a document to a file.
	/// </summary>
	[Guid("5D7E6F43-3E57-353C-95E1-52E9783BE2BE"), TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.WdExportFormat")]
	public enum WdExportFormat
	{
		/// <summary>
		/// PDF format
		/// </summary>
		wdExportFormatPDF = 17,
		/// <summary>
		/// XPS (XML Paper Specification) format
		/// </summary>
		wdExportFormatXPS
	}
}
