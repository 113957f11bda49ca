/*
 * Maps a RetainingWallType to its display name with a switch-based extension method. Any value
 * without a case, including an undefined cast, returns an empty string rather than throwing.
 */
namespace Dorlevel.Applications.FutonKago.Data
{
    /// <summary>
    /// 擁壁の形式の名称
    /// </summary>
    public static class RetainingWallTClassinfication
    {
        public static string ToStringName(this RetainingWallType value)
        {
            switch (value)
            {
                //重力式
                case RetainingWallType.Gravity:
                    return "重力式";

                //もたれ式
                case RetainingWallType.Leaning:
                    return "もたれ式";

                //任意配置
                case RetainingWallType.Free:
                    return "任意配置";

                default:
                    return "";
            }
        }
    }
}
