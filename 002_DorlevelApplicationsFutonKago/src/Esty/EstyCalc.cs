/*
 * Entry point for cost estimation. It builds the CAD quantity table from the application and
 * result data, then hands that table, the estimation input and the price settings to the
 * calculator chosen by the reference book, which fills one EstyResult. GetEstyMoney runs the same
 * path and returns the total, returning 0 early when no reference book is set. GetEstySpec builds
 * the per-unit label for the output, and the DECP constants give decimal-place counts for each
 * kind of value.
 */
using Dorlevel.Applications.FutonKago.Calc;
using Dorlevel.Applications.FutonKago.Data;
namespace Dorlevel.Applications.FutonKago.Esty
{
    public class EstyCalc
    {
        /// <summary>
        /// 増減方向DECP_DEFAULT不確定、DECP_STAFF　小数点1ケタ
        /// </summary>
        public const int DECP_DEFAULT = -1, DECP_STAFF = 1;
        /// <summary>
        /// 増減方向DECP_NUMBER　小数点0ケタ
        /// </summary>
        public const int DECP_NUMBER = 0;
        /// <summary>
        /// 増減方向DECP_FUEL　小数点１ケタ
        /// </summary>
        public const int DECP_FUEL = 1;
        /// <summary>
        /// 増減方向DECP_ZAPPI　小数点0ケタ
        /// </summary>
        public const int DECP_ZAPPI = 0;
        /// <summary>
        /// 増減方向DECP_HOSEIK　小数点２ケタ（補正係数）
        /// </summary>
        public const int DECP_HOSEIK =2;
        /// <summary>
        /// 増減方向DECP_DONOU_DOSHA　小数点１ケタ
        /// </summary>
        public const int DECP_DONOU_DOSHA = 1;
        /// <summary>
        /// 増減方向DECP_RUBBLE_NAKAZUME　小数点１ケタ
        /// </summary>
        public const int DECP_RUBBLE_NAKAZUME = 1;
        /// <summary>
        /// かご工増減方向DECP_JAKAGO_TUMEISHIQ　小数点1ケタ
        /// </summary>
        public const int DECP_JAKAGO_TUMEISHIQ = 1;
        /// <summary>
        /// かご工増減方向DECP_JAKAGO_BACKHOE　小数点3ケタ
        /// </summary>
        public const int DECP_JAKAGO_BACKHOE = 3;


        /// <summary>
        /// The material table is built before the switch whatever the book. Each branch constructs
        /// its calculator from appData and passes ret by reference to be filled. A book matching no
        /// case leaves ret as a new, empty EstyResult.
        /// </summary>
        public EstyResult Calc(FutonKagoApplicationData appData, FutonKagoApplicationResultData resultData)
        {
            EstyResult ret = new EstyResult();
            TankaSetting tanka = appData.TankaSetting;

            //土量計算用クラス
            FutonKagoCalculator calculator = new FutonKagoCalculator();
            //工事数量表取得
            MaterialTable cadMaterialTable = calculator.GetCadMaterialTable(appData, resultData);

            //積算種類
            switch (appData.ReferenceBook)
            {
                case ReferencesBookType.Donou:
                    EstyCalcDonou donou = new EstyCalcDonou(appData);
                    donou.Calc(cadMaterialTable, appData.EstyInput, tanka, ref ret);
                    break;
                case ReferencesBookType.Rubblenet:
                    EstyCalcRubblenet calc = new EstyCalcRubblenet(appData);
                    calc.Calc(cadMaterialTable, appData.EstyInput, tanka, ref ret);
                    break;
                case ReferencesBookType.Jakago:
                    EstyCalcJakago jakago = new EstyCalcJakago(appData);
                    jakago.Calc(cadMaterialTable, appData.EstyInput, tanka, ref ret);
                    break;
                case ReferencesBookType.TMY:
                    EstyCalcTMY tmy = new EstyCalcTMY(appData);
                    tmy.Calc(cadMaterialTable, appData.EstyInput, tanka, ref ret);
                    break;
            }
            return ret;
        }


        public int GetEstyMoney(FutonKagoApplicationData appData, FutonKagoApplicationResultData resultData)
        {
            // Returning here skips building the material table and the estimate, which Calc would
            // otherwise still do for None.
            if (appData.ReferenceBook == ReferencesBookType.None)
            {
                return 0;
            }

            EstyResult ret = this.Calc(appData, resultData);
            return ret.GetEstyMoney();
        }

        /// <summary>
        /// 指定したアプリケーションデータから積算出力する仕様文字列を取得します。
        /// </summary>
        public static string GetEstySpec(FutonKagoApplicationData appData)
        {
            switch (appData.QuantityUnit)
            {
                // Default falls through to Per10m, so any unit other than FullSet gets the 10 m
                // label.
                default:
                case QuantityUnitType.Per10m:
                    return "10m当り";
                case QuantityUnitType.FullSet:
                    {
                        string sret = "1式当り";
                        if (appData.DisplayExtention)
                        {
                            // The "0.0" format rounds to one decimal. For example, DepthLength
                            // 12.34 with the extension shown gives "1式当り (12.3m当り)".
                            sret += " (" + appData.DepthLength.ToString("0.0") + "m当り)";
                        }
                        return sret;
                    }
            }
        }
    }
    
}
