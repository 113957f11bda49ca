using System;
using System.Runtime.InteropServices;
namespace Microsoft.Office.Interop.Word
{
	/// <summary>
	/// Sets the data to export.
	/// </summary>
	[Guid("D67854FC-9A45-33F6-A4D3-DC0002A53CE9"), TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.WdExportItem")]
	public enum WdExportItem
	{
		/// <summary>
		/// The document content.
		/// </summary>
		wdExportDocumentContent,
		/// <summary>
		/// The document plus markup.
		/// </summary>
		wdExportDocumentWithMarkup = 7
	}
}
