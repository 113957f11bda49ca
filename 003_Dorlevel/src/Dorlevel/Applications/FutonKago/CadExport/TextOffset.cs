/*
 * Lists the horizontal and vertical text placement bases used in CAD export; the members have no
 * explicit values, so their integers run 0 to 15 in declaration order and shift if members are
 * reordered or inserted.
 */
namespace Dorlevel.Applications.FutonKago.CadExport
{
	/// <summary>
	/// 英数文字オフセット（文字の配置基準。値は Craft5TextOffsetClassification.ToShortValue で得る）
	/// </summary>
	public enum TextOffset
	{
		HorizonralTextAlignmentOfNoUpdatecp,
		HorizonralTextAlignmentOfUpdatecp,
		HorizonralTextAlignmentOfLeft,
		HorizonralTextAlignmentOfRight,
		HorizonralTextAlignmentOfCenter,
		HorizonralTextAlignmentOfTop,
		HorizonralTextAlignmentOfBottom,
		HorizonralTextAlignmentOfBaseline,
		HorizonralTextAlignmentOfRtlreading,
		HorizonralTextAlignmentOfMask,
		VerticalTextAlignmentOfBaseline,
		VerticalTextAlignmentOfLeft,
		VerticalTextAlignmentOfRight,
		VerticalTextAlignmentOfCenter,
		VerticalTextAlignmentOfBottom,
		VerticalTextAlignmentOfTop
	}
}
