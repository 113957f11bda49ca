using System;
using System.Runtime.InteropServices;
namespace Microsoft.Office.Interop.Word
{

	/// <summary>
	/// Determines whether the exported file is optimized for printing or for screen viewing.
	/// </summary>
	[Guid("147553BC-4DC5-3681-A445-D1C4BEA414AD"), TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.WdExportOptimizeFor")]
	public enum WdExportOptimizeFor
	{
		/// <summary>
		/// The exported file is optimized for printed output, with higher quality.
		/// </summary>
		wdExportOptimizeForPrint,
		/// <summary>
		/// The exported file is lower in quality and optimized for viewing on a screen.
		/// </summary>
		wdExportOptimizeForOnScreen
	}
}
