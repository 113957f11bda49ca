using System;

namespace Dorlevel.Applications.FutonKago.CadExport
{
    /// <summary>
    /// 角度の単位変換クラス
    /// </summary>
    public static class AngleCnv
    {
        /// <summary>
        /// 角度[deg]をラジアンに変換する
        /// </summary>
        /// <param name="angle">角度[deg]</param>
        /// <returns>角度[rad]</returns>
        public static double ToRad(double angle)
        {
            return angle / 180 * Math.PI;
        }

        /// <summary>
        /// 角度[rad]を度数法に変換する
        /// </summary>
        /// <param name="angle">角度[rad]</param>
        /// <returns>角度[deg]</returns>
        public static double ToDeg(double angle)
        {
            return angle * 180 / Math.PI;
        }
    }
}
