/*
 * Builds and refreshes a fixed 7-by-6 DrawingTable that summarises the stability checks. Create
 * lays out the header texts, symbols, column widths, brushes and a bold judge font, and fills the
 * judge cells with initial values. UpadteCells is then called for each redraw with the input and
 * result data. It overwrites values, inequality signs, allowable values and OK/OUT judgements, and
 * it shows or hides the overturning-Fs, compressive and tractive rows to match the chosen
 * evaluation methods. Both methods address cells only through the row, column and brush-index
 * constants below, so those constants must agree between them.
 */
using System;
using System.Drawing;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Forms.Properties;
using Dorlevel.Geometry;

namespace Dorlevel.Applications.FutonKago.Forms.Billboard
{
    /// <summary>
    /// 計算結果表作成クラス
    /// </summary>
    public static class ResultDrawingTableCreator
    {
        //列
        private const int ColHeader = 0;
        /// <summary>
        /// Column indices run left to right as item name, symbol, computed value, inequality sign,
        /// allowable value and judgement; Create sets each column's width from these constants.
        /// </summary>
        private const int ColSymbol = 1;
        private const int ColValue = 2;
        private const int ColSign = 3;
        private const int ColTolerance = 4;
        private const int ColJudge = 5;

        //行
        private const int RowHeader = 0;
        /// <summary>
        /// The row indices fix the on-screen order from top to bottom: header 0, compressive 1,
        /// sliding 2, overturning Fs 3, overturning DorE 4, bearing 5, tractive 6. The declaration
        /// order here is not the display order.
        /// </summary>
        private const int RowSliding = 2;
        private const int RowOverturningDorE = 4;
        private const int RowOverturningFs = 3;
        private const int RowBearingCapacity = 5;
        private const int RowCompressive = 1;
        private const int RowTractive = 6;

        //フォント作成で参照
        private const int DefaultFontBrushIndex = 0;
        /// <summary>
        /// These index table.Brushes: Create fills it so that 0 is the default, 1 header, 2 OK and
        /// 3 OUT, and every FontBrushIndex set in this class must stay within that list.
        /// </summary>
        private const int HeaderFontBrushIndex = 1;
        private const int OkFontBrushIndex = 2;
        private const int OutFontBrushIndex = 3;

        /// <summary>
        /// 再描画用にセルの値を更新
        /// </summary>
        /// <param name="table"></param>
        /// <param name="applicationData"></param>
        /// <param name="resultData"></param>
        public static void UpadteCells(DrawingTable table, FutonKagoApplicationData applicationData, FutonKagoApplicationResultData resultData)
        {
            // The sliding row starts from the first entry of EachRow; when the kago is not
            // divided, this is the only entry consulted.
            string FsValue = string.Format("{0:0.000}", resultData.EachRow[0].Sliding.Fs);
            string judge = resultData.EachRow[0].Sliding.Safe ? "OK" : "OUT";
            table[RowSliding, ColJudge].FontBrushIndex = resultData.EachRow[0].Sliding.Safe ? OkFontBrushIndex : OutFontBrushIndex;
            table[RowSliding, ColSign].Text = resultData.EachRow[0].Sliding.Safe ? "≧" : "＜";

            // With a divided kago, tiers are scanned from N down to 1 and the first unsafe one
            // found replaces the value and judgement. For example, with N=3, tier 3 safe and tiers
            // 2 and 1 unsafe, the row shows tier 2's Fs and "OUT(2段目)". EachRow must therefore
            // hold at least N entries.
            if (applicationData.DividesKago)
            {
                //2分割以上の場合は2重を確認し、2重の場合（NGの場合）は表示を変更する
                for (int f = applicationData.N; f > 0; f--)
                {
                    // Index f-1 maps tier number f to its zero-based entry, so tier 1 is
                    // EachRow[0], and an unsafe tier 1 alone yields "OUT(1段目)".
                    SlidingData s = resultData.EachRow[f - 1].Sliding;
                    if (!s.Safe)
                    {
                        FsValue = string.Format("{0:0.000}", s.Fs);
                        judge = "OUT(" + f + "段目)";
                        table[RowSliding, ColJudge].FontBrushIndex = OutFontBrushIndex;
                        table[RowSliding, ColSign].Text = "＜";
                        break;
                    }
                }
            }
            // The allowable value is always SlidingSafetyFactor, whichever tier was reported, and
            // it is shown with two decimals while Fs gets three.
            table[RowSliding, ColValue].Text = FsValue;
            table[RowSliding, ColTolerance].Text = string.Format("{0:0.00}", applicationData.SlidingSafetyFactor);
            table[RowSliding, ColJudge].Text = judge;

            //転倒
            switch (applicationData.OverturningEvaluateMethod)
            {
                // Only these two methods show the Fo row; the comments give the enum values 3 and
                // 4, and other values that are not listed leave the row's visibility unchanged.
                case ReferencesBookType.Jakago://3
                case ReferencesBookType.TMY://4
                    table.Rows[RowOverturningFs].Visible = true;
                    table[RowOverturningFs, ColValue].Text = string.Format("{0:0.000}", resultData.EachRow[0].Overturning.Fs);
                    table[RowOverturningFs, ColTolerance].Text = string.Format("{0:0.00}", applicationData.OverturningSafetyFactor);
                    table[RowOverturningFs, ColSign].Text = resultData.EachRow[0].Overturning.SafeFs ? "≧" : "＜";
                    table[RowOverturningFs, ColJudge].Text = resultData.EachRow[0].Overturning.SafeFs ? "OK" : "OUT";
                    table[RowOverturningFs, ColJudge].FontBrushIndex = resultData.EachRow[0].Overturning.SafeFs ? OkFontBrushIndex : OutFontBrushIndex;
                    break;
                case ReferencesBookType.Dourodokou://0
                case ReferencesBookType.Donou://1
                case ReferencesBookType.Rubblenet://2
                case ReferencesBookType.None://5
                    table.Rows[RowOverturningFs].Visible = false;
                    break;
            }

            // The DorE symbol comes from the input data, except under NoReferenc, where the result
            // data supplies it for the wall type. Create applies the same rule, so the two must be
            // changed together.
            string symbolDorE = applicationData.GetSymbolDorE();

            if (applicationData.OverturningEvaluateMethod == ReferencesBookType.Jakago)
            {
                symbolDorE = resultData.GetJakagoSymbolDorE(applicationData.RetainingWall);
            }

            string sign;//不等号_signでシンボルに並べる不等号を作ります。
            // The sign is written as "calculated value, sign, allowable value", and its direction
            // depends on whether a larger or smaller DorE passes.
            switch (applicationData.OverturningEvaluateMethod)
            {
                case ReferencesBookType.Dourodokou:
                case ReferencesBookType.Jakago:
                    // A straight RC wall, or a UL block wall whose free type resolves to a
                    // straight RC wall, passes on the larger side. In normal conditions it shows a
                    // strict "＞" when safe; during an earthquake it shows "≧".
                    if (applicationData.RetainingWall == RetainingWallType.Leaning ||
                       (applicationData.RetainingWall == RetainingWallType.Free && resultData.GetJakagoFreeType() == RetainingWallType.Leaning))
                    {
                        if (!applicationData.DuringEarthquake)
                        {
                            //常時
                            sign = resultData.EachRow[0].Overturning.SafeDorE ? "＞" : "≦";
                        }
                        else
                        {
                            sign = resultData.EachRow[0].Overturning.SafeDorE ? "≧" : "＜";
                        }
                    }
                    else
                    {
                        // Other wall types under these methods pass on the smaller side, as in the
                        // default branch.
                        sign = resultData.EachRow[0].Overturning.SafeDorE ? "≦" : "＞";
                    }
                    break;
                // StabilityCalculation always uses the larger-side signs, without checking the
                // wall type.
                case ReferencesBookType.TMY:
                    if (!applicationData.DuringEarthquake)
                    {
                        //常時
                        sign = resultData.EachRow[0].Overturning.SafeDorE ? "＞" : "≦";
                    }
                    else
                    {                        
                        sign = resultData.EachRow[0].Overturning.SafeDorE ? "≧" : "＜";
                    }
                    break;
                default:
                    sign = resultData.EachRow[0].Overturning.SafeDorE ? "≦" : "＞";
                    break;
            }
            table[RowOverturningDorE, ColSymbol].Text = symbolDorE;
            table[RowOverturningDorE, ColSign].Text = sign;

            // Value, judgement and tolerance are held in locals first so that the divided-tier
            // scan below can replace them before they are written.
            string value = string.Format("{0:0.000}", resultData.EachRow[0].Overturning.DorE);
            string judge2 = resultData.EachRow[0].Overturning.SafeDorE ? "OK" : "OUT";
            string tolerance = string.Format("{0:0.000}", resultData.EachRow[0].Overturning.ToleranceDorE);

            table[RowOverturningDorE, ColJudge].Text = judge2;
            table[RowOverturningDorE, ColJudge].FontBrushIndex = resultData.EachRow[0].Overturning.SafeDorE ? OkFontBrushIndex : OutFontBrushIndex;

            //分割されている場合
            if (applicationData.DividesKago)
            {
                //2分割以上の場合は2重を確認し、2重の場合（NGの場合）は表示を変更する
                for (int f = applicationData.N; f > 0; f--)
                {
                    // This is the same top-down scan as for sliding, but here the tolerance is
                    // also taken from the failing tier, because ToleranceDorE is stored per tier.
                    OverturningData o = resultData.EachRow[f - 1].Overturning;
                    if (!o.SafeDorE)
                    {
                        value = string.Format("{0:0.000}", o.DorE);
                        tolerance = string.Format("{0:0.000}", o.ToleranceDorE);
                        judge2 = "OUT(" + f + "段目)";
                        table[RowOverturningDorE, ColJudge].FontBrushIndex = OutFontBrushIndex;
                        if (resultData.EachRow[0].Overturning.SafeDorE)
                            table[RowOverturningDorE, ColSign].Text = sign == "＞" ? "≦" : (sign == "≧" ? "＜" : "＞");
                        break;
                    }
                }
            }
            table[RowOverturningDorE, ColValue].Text = value;
            table[RowOverturningDorE, ColTolerance].Text = tolerance;
            table[RowOverturningDorE, ColJudge].Text = judge2;

            //支持力 qmax, Fb
            switch (applicationData.BearingCapacityEvaluateMethod)
            {
                // Under these methods the bearing row compares the maximum ground pressure qmax
                // against an allowable value, passing when qmax is not above it.
                case ReferencesBookType.Dourodokou:
                case ReferencesBookType.Jakago:
                case ReferencesBookType.TMY:
                    table[RowBearingCapacity, ColSymbol].Text = "qmax";
                    table[RowBearingCapacity, ColSign].Text = resultData.Bearing.Safe ? "≦" : "＞";
                    table[RowBearingCapacity, ColValue].Text = string.Format("{0:0.000}", resultData.Bearing.QMax);
                    // During an earthquake the allowable value is scaled by
                    // SmallQaEarthquakeFactor; for example, SmallQa 300 with a factor of 1.5 shows
                    // "450.0".
                    table[RowBearingCapacity, ColTolerance].Text = string.Format("{0:0.0}",
                        (!applicationData.DuringEarthquake ? applicationData.SmallQa : applicationData.SmallQa * applicationData.SmallQaEarthquakeFactor));
                    break;
                // Under these methods the row shows a safety factor Fb that passes when it is at
                // least BearingSafetyFactor. Methods that are not listed keep the previous symbol,
                // sign, value and tolerance, and only the judgement below is updated.
                case ReferencesBookType.Donou:
                case ReferencesBookType.Rubblenet:
                    table[RowBearingCapacity, ColSymbol].Text = "Fb";
                    table[RowBearingCapacity, ColSign].Text = resultData.Bearing.Safe ? "≧" : "＜";
                    table[RowBearingCapacity, ColValue].Text = string.Format("{0:0.000}", resultData.Bearing.Fs);
                    table[RowBearingCapacity, ColTolerance].Text = string.Format("{0:0.00}", applicationData.BearingSafetyFactor);
                    break;
            }

            // The bearing judgement is written for every method, unlike the cells set inside the
            // switch.
            table[RowBearingCapacity, ColJudge].Text = getJudgeText(resultData.Bearing.Safe);
            table[RowBearingCapacity, ColJudge].FontBrushIndex = resultData.Bearing.Safe ? OkFontBrushIndex : OutFontBrushIndex;

            // The compressive row is hidden entirely when it is not calculated, so its stale cells
            // stay out of sight.
            if (applicationData.CalculatesCompressive)
            {
                //圧縮
                table.Rows[RowCompressive].Visible = true;
                table[RowCompressive, ColValue].Text = string.Format("{0:0.000}", resultData.Compressive.Fs);
                table[RowCompressive, ColTolerance].Text = string.Format("{0:0.00}", applicationData.CompressiveSafetyFactor);
                table[RowCompressive, ColJudge].Text = resultData.Compressive.Safe ? "OK" : "OUT";
                table[RowCompressive, ColSign].Text = resultData.Compressive.Safe ? "≧" : "＜";
                table[RowCompressive, ColJudge].FontBrushIndex = resultData.Compressive.Safe ? OkFontBrushIndex : OutFontBrushIndex;
            }
            else
            {
                table.Rows[RowCompressive].Visible = false;
            }

            if (applicationData.CalculatesTractive)
            {
                //掃流
                table.Rows[RowTractive].Visible = true;
                // The required size is the larger of Dm1 and Dm2 when Dm2 exists. For example, Dm1
                // 0.45 and Dm2 0.52 give "0.520" in the allowable column.
                double DmResultValue = resultData.Tractive.Dm2.HasValue ?
                    Math.Max(resultData.Tractive.Dm1, resultData.Tractive.Dm2.Value) : resultData.Tractive.Dm1;
                // The input Dm goes in the value column and the computed requirement goes in the
                // allowable column, so the row reads "input ≧ required" when safe.
                table[RowTractive, ColValue].Text = string.Format("{0:0.000}", applicationData.Dm);
                table[RowTractive, ColTolerance].Text = string.Format("{0:0.000}", DmResultValue);
                table[RowTractive, ColJudge].Text = resultData.Tractive.Safe ? "OK" : "OUT";
                table[RowTractive, ColSign].Text = resultData.Tractive.Safe ? "≧" : "＜";
                table[RowTractive, ColJudge].FontBrushIndex = resultData.Tractive.Safe ? OkFontBrushIndex : OutFontBrushIndex;
            }
            else
            {
                table.Rows[RowTractive].Visible = false;
            }
        }


        /// <summary>
        /// value1がvalue2と同値またはvalue2より小さければ
        /// </summary>
        /// <param name="value1"></param>
        /// <param name="value2"></param>
        /// <returns></returns>
        private static bool lessThanOrEqual(double value1, double value2)
        {
            //値が同じ(差が誤差の範囲内にあるとき）ならtrue
            if (Math.Abs(value2 - value1) < 1e-08)
                return true;
            else
                return  value1 < value2;
        }

        /// <summary>
        /// value1がvalue2と同値またはvalue2より大きければ
        /// </summary>
        /// <param name="value1"></param>
        /// <param name="value2"></param>
        /// <returns></returns>
        private static bool moreThanOrEqual(double value1, double value2)
        {
            //値が同じ(差が誤差の範囲内にあるとき)ならtrue
            if (Math.Abs(value2 - value1) < 1e-08)
                return true;
            else
                return value1 > value2;
        }

        /// <summary>
        /// 判定の文字列を返す
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string getJudgeText(bool value)
        {
            // A false value yields "OUT" and a true value yields "OK", matching the literal
            // strings used elsewhere in UpadteCells.
            if (!value)
                return "OUT";
            else
                return "OK";
        }

        #region Create
        /// <summary>
        ///  計算結果表を作成して列と行を設定したインスタンスを返す
        /// </summary>
        /// <param name="applicationData"></param>
        /// <param name="resultData"></param>
        /// <returns></returns>
        public static DrawingTable Create(FutonKagoApplicationData applicationData, FutonKagoApplicationResultData resultData)
        {
            // These counts must cover the largest row and column constants, which are 6 and 5.
            int rows = 7;
            int cols = 6;
            DrawingTable table = new DrawingTable(rows, cols);

            // Index 0 is replaced and three brushes are appended, so indices 0 to 3 line up with
            // the FontBrushIndex constants. The colours are opaque dark blue-grey, the same colour
            // at alpha 180, opaque blue, and red at alpha 200.
            table.Brushes[0] = new SolidBrush(Color.FromArgb(255, 50, 50, 100));
            table.Brushes.Add(new SolidBrush(Color.FromArgb(180, 50, 50, 100)));
            table.Brushes.Add(new SolidBrush(Color.FromArgb(30, 30, 255)));
            table.Brushes.Add(new SolidBrush(Color.FromArgb(200, 200, 0, 0)));

            // Every judge cell is pointed at font index 1, which is meant to be the bold font
            // added next.
            int judgeFontIndex = 1;

            table.Fonts.Add(new Font("MS UI Gothic", 10f, FontStyle.Bold));

            // The widths total 338, and the judge column is widest so that texts such as
            // "OUT(2段目)" fit.
            table.ColHeaders[ColHeader].Width = 70;
            table.ColHeaders[ColSymbol].Width = 35;
            table.ColHeaders[ColValue].Width = 65;
            table.ColHeaders[ColSign].Width = 25;
            table.ColHeaders[ColTolerance].Width = 65;
            table.ColHeaders[ColJudge].Width = 78;

            // The two overturning rows share the same item name, so the Fo and DorE rows are
            // distinguished only by their symbol column.
            table[RowHeader, ColHeader].Text = "検討項目";
            table[RowHeader, ColHeader].FontBrushIndex = HeaderFontBrushIndex;
            table[RowSliding, ColHeader].Text = "滑動";
            table[RowSliding, ColHeader].FontBrushIndex = HeaderFontBrushIndex;
            table[RowOverturningDorE, ColHeader].Text = "転倒";
            table[RowOverturningDorE, ColHeader].FontBrushIndex = HeaderFontBrushIndex;
            table[RowOverturningFs, ColHeader].Text = "転倒";
            table[RowOverturningFs, ColHeader].FontBrushIndex = HeaderFontBrushIndex;
            table[RowBearingCapacity, ColHeader].Text = "支持力";
            table[RowBearingCapacity, ColHeader].FontBrushIndex = HeaderFontBrushIndex;
            table[RowCompressive, ColHeader].Text = "圧縮耐力";
            table[RowCompressive, ColHeader].FontBrushIndex = HeaderFontBrushIndex;
            table[RowTractive, ColHeader].Text = "掃流力";
            table[RowTractive, ColHeader].FontBrushIndex = HeaderFontBrushIndex;

            table[RowHeader, ColSymbol].Text = "記号";
            table[RowHeader, ColSymbol].FontBrushIndex = HeaderFontBrushIndex;
            table[RowHeader, ColValue].Text = "計算値";
            table[RowHeader, ColValue].FontBrushIndex = HeaderFontBrushIndex;
            table[RowHeader, ColSign].Text = "";
            table[RowHeader, ColSign].FontBrushIndex = HeaderFontBrushIndex;

            table[RowHeader, ColTolerance].Text = "";
            table[RowHeader, ColTolerance].FontBrushIndex = HeaderFontBrushIndex;

            table[RowHeader, ColJudge].Text = "";
            table[RowHeader, ColJudge].FontBrushIndex = HeaderFontBrushIndex;

            //記号列
            table[RowSliding, ColSymbol].Text = "Fs";
            table[RowSliding, ColSymbol].FontBrushIndex = HeaderFontBrushIndex;

            // This repeats the symbol rule in UpadteCells so that the first drawing already shows
            // the right DorE symbol.
            table[RowOverturningDorE, ColSymbol].Text = applicationData.GetSymbolDorE();
            if (applicationData.OverturningEvaluateMethod == ReferencesBookType.Jakago)
            {
                table[RowOverturningDorE, ColSymbol].Text = resultData.GetJakagoSymbolDorE(applicationData.RetainingWall);
            }
            table[RowOverturningDorE, ColSymbol].FontBrushIndex = HeaderFontBrushIndex;

            table[RowOverturningFs, ColSymbol].Text = "Fo";
            table[RowOverturningFs, ColSymbol].FontBrushIndex = HeaderFontBrushIndex;

            // Bearing starts as "qmax"; UpadteCells switches it to "Fb" for the methods that use a
            // safety factor.
            table[RowBearingCapacity, ColSymbol].Text = "qmax";
            table[RowBearingCapacity, ColSymbol].FontBrushIndex = HeaderFontBrushIndex;

            table[RowCompressive, ColSymbol].Text = "Fp";
            table[RowCompressive, ColSymbol].FontBrushIndex = HeaderFontBrushIndex;
            table[RowTractive, ColSymbol].Text = "Dm";
            table[RowTractive, ColSymbol].FontBrushIndex = HeaderFontBrushIndex;

            //不等号
            table[RowSliding, ColSign].Text = "≧";
            table[RowOverturningDorE, ColSign].Text = "≦";
            table[RowOverturningFs, ColSign].Text = "≧";
            table[RowBearingCapacity, ColSign].Text = "≦";
            table[RowCompressive, ColSign].Text = "≧";
            table[RowTractive, ColSign].Text = "≧";

            //判定
            table[RowSliding, ColJudge].Text = "OUT(2段目)";
            table[RowSliding, ColJudge].FontBrushIndex = OutFontBrushIndex;
            table[RowSliding, ColJudge].FontIndex = judgeFontIndex;
            table[RowOverturningDorE, ColJudge].Text = "OUT(2段目)";
            table[RowOverturningDorE, ColJudge].FontBrushIndex = OutFontBrushIndex;
            table[RowOverturningDorE, ColJudge].FontIndex = judgeFontIndex;
            table[RowOverturningFs, ColJudge].Text = "OK";
            table[RowOverturningFs, ColJudge].FontBrushIndex = OkFontBrushIndex;
            table[RowOverturningFs, ColJudge].FontIndex = judgeFontIndex;
            table[RowBearingCapacity, ColJudge].Text = "OK";
            table[RowBearingCapacity, ColJudge].FontBrushIndex = OkFontBrushIndex;
            table[RowBearingCapacity, ColJudge].FontIndex = judgeFontIndex;
            table[RowCompressive, ColJudge].Text = "OUT";
            table[RowCompressive, ColJudge].FontBrushIndex = OutFontBrushIndex;
            table[RowCompressive, ColJudge].FontIndex = judgeFontIndex;
            table[RowTractive, ColJudge].Text = "OK";
            table[RowTractive, ColJudge].FontBrushIndex = OkFontBrushIndex;
            table[RowTractive, ColJudge].FontIndex = judgeFontIndex;

            return table;
        }
        #endregion
    }
}
