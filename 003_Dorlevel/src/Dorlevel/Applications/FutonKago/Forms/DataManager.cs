/*
 * Declares an empty class whose only member is a parameterless constructor, so it holds no state.
 */
using Dorlevel.FutonCalc;

namespace Dorlevel.Applications.FutonKago.Forms
{
	public class DataManager
	{
		public DataManager()
		{
		}
	}
}
