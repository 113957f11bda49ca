/*
 * Exports the quantity table as an xlsx workbook. The menu entry shows a message and stops when
 * hasKagoPlacement reports no placement. Otherwise it asks for a path, defaulting to 数量表.xlsx, and
 * passes the working application and result data to QuantityXlsxExport.
 */
using System.Windows.Forms;
using Dorlevel.Applications.FutonKago.XlsxExport;

namespace Dorlevel.Applications.FutonKago.Forms
{
    /// <summary>
    /// アプリケーションメインフォーム：数量表（xlsx）の出力
    /// </summary>
    public partial class MainForm
    {
        internal void exportQuantityXlsx()
        {
            if (!hasKagoPlacement())
            {
                MessageBox.Show(this, "数量表にするかごの配置がありません。", ProductInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            using (var dialog = new SaveFileDialog())
            {
                dialog.Filter = "Excel ブック (*.xlsx)|*.xlsx";
                dialog.FileName = "数量表.xlsx";
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                exportQuantityXlsx(dialog.FileName);
            }
        }

        /// <summary>
        /// 結果の段階が表示している作業データ（開いたときに計算し直したもの）の数量表を書き出す
        /// </summary>
        private void exportQuantityXlsx(string path)
        {
            // The data wrappers themselves are passed here, not their Value as the Word report
            // does.
            new QuantityXlsxExport(_tempolaryApplicationData, _tempolaryResultData).Export(path);
        }
    }
}
