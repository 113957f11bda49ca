/*
 * Holds one shared calculation constant, the bag material volume per ton, for the FutonKago
 * calculations.
 */
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Geometry;

namespace Dorlevel.Applications.FutonKago.Calc
{
	public class Constant
	{
		/// <summary>
		/// 袋体材料費/ 袋体材料体積
		/// </summary>
		public const double BagMaterialVolumePerTon = 0.625;
	}
}
