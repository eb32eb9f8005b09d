/*
 * Makes grid cells in columns 0–1 of rows 35–93 text cells, left and center aligned.
 */
using System.Windows.Forms;
using System.IO.Ports;


using ZedGraph;

using System.Media;
using BaseData;

namespace ZalteVio
{
    public partial class FrmMeasuring : Form
    {
        #region 初始化

        #region 东节

        /// <summary>
        /// Cell (35,0) is left unchanged; cell (93,1) gets the text type but keeps its default
        /// alignment.
        /// </summary>
        private void InitializeComponentPart10()
        {
            for (int row = 35; row <= 93; row++)
            {
                for (int col = 0; col <= 1; col++)
                {
                    if (row == 35 && col == 0)
                    {
                        continue;
                    }

                    FarPoint.Win.Spread.Cell cell = this.fp_DongJie_Sheet1.Cells.Get(row, col);
                    cell.CellType = new FarPoint.Win.Spread.CellType.TextCellType();

                    if (row == 93 && col == 1)
                    {
                        break;
                    }

                    cell.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
                    cell.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
                }
            }
        }

        #endregion
        #endregion
    }
}
