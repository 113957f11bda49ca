/*
 * Holds one row of the quantity table: name, standard, unit, amount, a digit count for writing the
 * amount, and a note. The exporter builds one per material-table row and writes them downward in
 * order.
 */
namespace Dorlevel.Applications.FutonKago.XlsxExport {
    public class QuantitySheetRow {
        /// <summary>
        /// 品名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 形状・寸法
        /// </summary>
        public string Standard { get; set; }

        /// <summary>
        /// 単位
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public double Quantity { get; set; }

        /// <summary>
        /// 数量桁数
        /// </summary>
        public int QuantityDigit { get; set; }

        /// <summary>
        /// 備考
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        /// Arguments map in order to the six properties, stored as given with no checks.
        /// </summary>
        public QuantitySheetRow(string na, string s, string u, double q, int qd, string no) {
            this.Name = na;
            this.Standard = s;
            this.Unit = u;
            this.Quantity = q;
            this.QuantityDigit = qd;
            this.Note = no;
        }
    }
}
