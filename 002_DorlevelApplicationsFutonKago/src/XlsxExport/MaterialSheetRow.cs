/*
 * Holds one row of the material summary: an integer cross-section value and four amounts for
 * front, structure, content and sheet. The exporter builds one row per input row and sets Sheet
 * only when a water shield applies.
 */
namespace Dorlevel.Applications.FutonKago.XlsxExport {
    public class MaterialSheetRow {
        /// <summary>
        /// 横断
        /// </summary>
        public int CrossSectionColumn { get; set; }

        /// <summary>
        /// 前面
        /// </summary>
        public double FrontColumn { get; set; }

        /// <summary>
        /// 構造物
        /// </summary>
        public double BlockNumber { get; set; }

        /// <summary>
        /// 中詰材
        /// </summary>
        public double Content { get; set; }

        /// <summary>
        /// シートかご形式
        /// </summary>
        public double Sheet { get; set; }

        /// <summary>
        /// Arguments map in order to the five properties, stored as given with no checks or
        /// rounding.
        /// </summary>
        public MaterialSheetRow(int csc, double fc, double bn, double con, double s) {
            this.CrossSectionColumn = csc;
            this.FrontColumn = fc;
            this.BlockNumber = bn;
            this.Content = con;
            this.Sheet = s;
        }
    }
}
