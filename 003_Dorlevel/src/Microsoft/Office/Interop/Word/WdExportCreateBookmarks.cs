using System;
using System.Runtime.InteropServices;
namespace Microsoft.Office.Interop.Word
{
	/// <summary>
	/// Determines whether to create bookmarks in the exported file, and sets the bookmark creation method.
	/// </summary>
	[TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.WdExportCreateBookmarks"), Guid("42A64EC8-BC68-3DBC-8BF0-58A8CBA4AB3E")]
	public enum WdExportCreateBookmarks
	{
		/// <summary>
		/// Don't create bookmarks.
		/// </summary>
		wdExportCreateNoBookmarks,
		/// <summary>
		/// Create bookmarks using headings in the source document.
		/// </summary>
		wdExportCreateHeadingBookmarks,
		/// <summary>
		/// Create bookmarks using Microsoft Word bookmarks in the source document.
		/// </summary>
		wdExportCreateWordBookmarks
	}
}
