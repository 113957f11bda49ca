using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;
using System.ComponentModel;
namespace Microsoft.Office.Interop.Word
{
	/// <summary>
	/// A collection of all the <see cref="T:Microsoft.Office.Interop.Word.Document" /> objects in the application.
	/// </summary>
	[ComImport, TypeIdentifier, DefaultMember("Item"), Guid("0002096C-0000-0000-C000-000000000046")]
	public interface Documents : IEnumerable
	{
		/// <summary>
		/// Creates a new document from an existing file or template or opens an existing document in Microsoft Word.
		/// </summary>
		/// <param name="FileName">The name of the file to open. If no file exists with the specified name and path, Word creates the new file.</param>
		/// <param name="ConfirmConversions">True to ask Word to display the Convert File dialog box if the file isn't in Word format. False if Word shouldn't display the Convert File dialog box. The default value is False.</param>
		/// <param name="ReadOnly">True to open the document as read-only.</param>
		/// <param name="AddToRecentFiles">True to add the file name to the list of recently used files at the bottom of the File menu. Ignored if ReadOnly is True.</param>
		/// <param name="PasswordDocument">Password associated with the document being opened. See Passwords.</param>
		/// <param name="PasswordTemplate">Password associated with a template document. See Passwords.</param>
		/// <param name="Revert">True to discard any unsaved changes to the document without prompting. If this argument is omitted and there are unsaved changes, Word prompts for permission to discard the changes.</param>
		/// <param name="WritePasswordDocument">Password required to save changes to the document being opened. See Passwords.</param>
		/// <param name="WritePasswordTemplate">Password required to save changes to a template being opened. See Passwords.</param>
		/// <param name="Format">
		/// The document file format. Can be one of the following <see cref="T:Microsoft.Office.Interop.Word.WdOpenFormat" />constants:
		/// <list type="bullet">
		/// <item>wdOpenFormatAllWord. All Word documents in all versions. This constant is set by default.</item>
		/// <item>wdOpenFormatAllWordTemplates. All Word templates in all versions</item>
		/// <item>wdOpenFormatDocument. Word version 8.0 (Word 98) document (.doc) or template (dot).</item>
		/// <item>wdOpenFormatEncodedText. Encoded text.</item>
		/// <item>wdOpenFormatRTF. Document saved in rich text format (RTF).</item>
		/// <item>wdOpenFormatTemplate. Word version 8 template.</item>
		/// <item>wdOpenFormatText. Text only.</item>
		/// <item>wdOpenFormatUnicodeText. Unicode text.</item>
		/// <item>wdOpenFormatWebPages. HTML format, including all the usual HTML tags but not specific to any browser extensions.</item>
		/// </list>
		/// </param>
		/// <param name="Encoding">
		/// The encoding type for a document if the file isn't a Word document.
		/// </param>
		/// <param name="Visible">If this argument is False, Word opens the document but doesn't display a window for the document.</param>
		/// <param name="OpenAndRepair">True to open the document and attempt to repair it if it's corrupted.</param>
		/// <param name="DocumentDirection">Specifies whether right-to-left script languages (such as Arabic and Farsi) are supported. Can be one of the following <see cref="T:Microsoft.Office.Interop.Word.WdDocumentDirection" /> constants:
		/// <list type="bullet">
		/// <item>wdLeftToRight. Characters in the document are input, displayed, and printed from left to right. This constant is the default value.</item>
		/// <item>wdRightToLeft. Characters are input, displayed, and printed from right to left.</item>
		/// </list>
		/// </param>
		/// <param name="NoEncodingDialog">True to not display the dialog box that appears when a user wants to open a text file with multiple encoding options. If this argument is omitted, Word uses the default value of this dialog box.
		/// </param>
		/// <param name="XMLTransform">Determines whether to apply a transformation when the document is opened.
		/// </param>
		/// <returns>A Document object that represents the new or existing document</returns>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		Document Open([MarshalAs(UnmanagedType.Struct), In] ref object FileName, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object ConfirmConversions, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object ReadOnly, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object AddToRecentFiles, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object PasswordDocument, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object PasswordTemplate, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object Revert, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object WritePasswordDocument, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object WritePasswordTemplate, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object Format, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object Encoding, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object Visible, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object OpenAndRepair, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object DocumentDirection, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object NoEncodingDialog, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object XMLTransform);
	}
}
