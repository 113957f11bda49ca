using System;
using System.Runtime.InteropServices;
namespace Microsoft.Office.Interop.Word
{
	/// <summary>
	/// A document open in Word, as <see cref="M:Microsoft.Office.Interop.Word.Documents.Open" /> returns it.
	/// </summary>
	[ComImport, TypeIdentifier, Guid("0002096B-0000-0000-C000-000000000046")]
	public interface Document : _Document
	{
	}
}
