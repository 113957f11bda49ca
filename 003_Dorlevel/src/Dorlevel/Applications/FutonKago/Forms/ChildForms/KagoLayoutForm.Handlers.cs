/*
 * Event handlers for the block layout child form, all working on the shared working data
 * _tempolaryAppData. Most input handlers follow the same path: store the control's value, mark the
 * input as changed, rebuild points with setInputValueAndSetPoints, request a calculation when
 * HaveToRecalculate is set, and show the sum of RowN as the block count. The rowN sheet lists
 * blocks per tier from the bottom up, and adjustSpread normalises it and copies it back into RowN
 * and N. For the Free retaining-wall type, the back border line and adding-blocks sheets feed
 * makePlacementBlocks, which derives RowN from the placed blocks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dorlevel.Applications.FutonKago.Calc;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Forms.ReferenceForms;
using Dorlevel.Geometry;

namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
	public partial class KagoLayoutForm : ChildForm
	{
		/// <summary>
		/// Switches to the leaning wall type. The tolerance default is reset and earth pressure is
		/// turned on before the points are rebuilt, so the rebuild sees the new settings.
		/// </summary>
		private void leaningRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			// Nothing in this handler runs while _cancelEvent is set; the other guarded handlers
			// follow the same rule.
			if (!_cancelEvent)
			{
				HasChangedInputData = true;
				_tempolaryAppData.RetainingWall = RetainingWallType.Leaning;
				_tempolaryAppData.SetDefaultDOrETolerance();
				_tempolaryAppData.ConsidersEarthPressure = true;
				setInputValueAndSetPoints();
				if (HaveToRecalculate)
				{
					onRequestCalculate();
				}
				blockNumberLabel.Text = _tempolaryAppData.RowN.Sum().ToString();
			}
		}

		private void quadrangleN1Box_ValueChanged(object sender, EventArgs e)
		{
			if (!_cancelEvent)
			{
				// N1 is stored rounded to two decimal places.
				_tempolaryAppData.N1 = MathUtils.RoundOff((double)quadrangleN1Box.Value, 2);
				HasChangedInputData = true;
				setInputValueAndSetPoints();
				if (HaveToRecalculate)
				{
					onRequestCalculate();
				}
				blockNumberLabel.Text = _tempolaryAppData.RowN.Sum().ToString();
			}
		}

		private void h1Box_ValueChanged(object sender, EventArgs e)
		{
			if (!_cancelEvent)
			{
				// The box is in millimetres and the data is in metres, kept to three places (e.g.
				// 1500 becomes 1.5). LimitValue then applies its limits before the points are
				// rebuilt.
				_tempolaryAppData.H1 = MathUtils.RoundOff((double)h1Box.Value / 1000.0, 3);
				_tempolaryAppData.LimitValue();
				HasChangedInputData = true;
				setInputValueAndSetPoints();
				if (HaveToRecalculate)
				{
					onRequestCalculate();
				}
				blockNumberLabel.Text = _tempolaryAppData.RowN.Sum().ToString();
			}
		}

		private void b1Box_ValueChanged(object sender, EventArgs e)
		{
			if (!_cancelEvent)
			{
				_tempolaryAppData.B1 = MathUtils.RoundOff((double)b1Box.Value / 1000.0, 3);
				// Bt is kept no lower than -B1: with B1 = 0.5, a Bt of -0.8 becomes -0.5, while a
				// Bt of 0.2 stays 0.2.
				_tempolaryAppData.Bt = Math.Max(-_tempolaryAppData.B1, _tempolaryAppData.Bt);
				HasChangedInputData = true;
				setInputValueAndSetPoints();
				if (HaveToRecalculate)
				{
					onRequestCalculate();
				}
				blockNumberLabel.Text = _tempolaryAppData.RowN.Sum().ToString();
			}
		}

		private void gammaCBox_ValueChanged(object sender, EventArgs e)
		{
			if (!_cancelEvent)
			{
				// GammaC is stored rounded to one decimal place.
				_tempolaryAppData.GammaC = MathUtils.RoundOff((double)gammaCBox.Value, 1);
				HasChangedInputData = true;
				setInputValueAndSetPoints();
				if (HaveToRecalculate)
				{
					onRequestCalculate();
				}
				blockNumberLabel.Text = _tempolaryAppData.RowN.Sum().ToString();
			}
		}

		/// <summary>
		/// The tier sheet gets blockMax + 1 rows, with row 0 as a header row. The loop labels rows
		/// 1..blockMax from the top as blockMax..1, so with blockMax = 10 the bottom row (row 10)
		/// is labelled 1.
		/// </summary>
		protected override void onLoadingApplicationData(FutonKagoApplicationData tempolaryAppData, FutonKagoApplicationResultData tempolaryResultData)
		{
			blockMax = ProductInfo.GetBlockMaxNum(_tempolaryAppData.ReferenceBook);
			rowNSpread_Sheet1.RowCount = blockMax + 1;
			int num = 1;
			for (int num2 = rowNSpread_Sheet1.RowCount - 1; num2 > 0; num2--)
			{
				rowNSpread_Sheet1.Cells[num2, 0].Text = Convert.ToString(num);
				rowNSpread_Sheet1.Cells[num2, 0].BackColor = ProductInfo.Spread_HederColor;
				rowNSpread_Sheet1.Cells[num2, 0].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
				num++;
			}
			// The label column and the header row cannot take focus, so only count cells can be
			// edited.
			rowNSpread_Sheet1.Cells[0, 0, rowNSpread_Sheet1.RowCount - 1, 0].CanFocus = false;
			rowNSpread_Sheet1.Cells[0, 0, 0, rowNSpread_Sheet1.ColumnCount - 1].CanFocus = false;
			// Each count cell accepts a whole number from 1 to 99.
			FarPoint.Win.Spread.CellType.NumberCellType numberCellType = new FarPoint.Win.Spread.CellType.NumberCellType();
			numberCellType.DecimalPlaces = 0;
			numberCellType.MaximumValue = 99.0;
			numberCellType.MinimumValue = 1.0;
			rowNSpread_Sheet1.Cells[1, 1, rowNSpread_Sheet1.RowCount - 1, rowNSpread_Sheet1.ColumnCount - 1].CellType = numberCellType;
			rowNSpread_Sheet1.Cells[1, 1, rowNSpread_Sheet1.RowCount - 1, rowNSpread_Sheet1.ColumnCount - 1].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			// Column 1 is 70 wide when blockMax is 10, and 50 otherwise.
			rowNSpread_Sheet1.Columns[1].Width = ((blockMax == 10) ? 70 : 50);
			nBox.Maximum = blockMax;
			setWorkApplicationDataInForm();
			modeChange();
			jakagoModeChange();
			// Except for Free walls, RowN and N are read back from the sheet after
			// setWorkApplicationDataInForm has filled it, so the data matches what the sheet
			// shows.
			if (_tempolaryAppData.RetainingWall != RetainingWallType.Free)
			{
				_tempolaryAppData.RowN = getRowNArray();
				_tempolaryAppData.N = getRowNArray().Length;
			}
			_calculator.SetInputValue(_tempolaryAppData);
			if (_tempolaryAppData.RetainingWall != RetainingWallType.Free)
			{
				_calculator.SetPoints(_tempolaryAppData, _tempolaryResultData);
			}
			changeFormSize();
			// Free walls open in the block placement input mode.
			if (_tempolaryAppData.RetainingWall == RetainingWallType.Free)
			{
				_tempolaryAppData.InputMode = InputMode.KagoPlacement;
			}
		}

		/// <summary>
		/// LimitValue runs first. For Free walls, a back border line holding a single point (only
		/// the locked origin row) cancels the save. Otherwise the input mode returns to Default and
		/// the placement is rebuilt before the optional calculation.
		/// </summary>
		protected override void onSavingApplicationData(FutonKagoApplicationData tempolaryAppData, FutonKagoApplicationResultData tempolaryResultData, ref bool cancelSaving)
		{
			_tempolaryAppData.LimitValue();
			if (_tempolaryAppData.RetainingWall == RetainingWallType.Free)
			{
				if (_tempolaryAppData.BackBorderLine.Count == 1)
				{
					cancelSaving = true;
					return;
				}
				_tempolaryAppData.InputMode = InputMode.Default;
				makePlacementBlocks();
				if (HaveToRecalculate)
				{
					onRequestCalculate();
				}
			}
		}

		/// <summary>
		/// For parallelogram layouts, this walks upward from the row above the bottom (num =
		/// blockMax-1 down to 1) and stops at the first blank cell. Each tier is clamped between
		/// one less than the tier below and the tier below itself. Example: if the tier below holds
		/// 5, a value of 7 becomes 5 and a value of 2 becomes 4.
		/// </summary>
		private void adjustSpread()
		{
			dropCellValue();
			if (parallelogramRadioButton.Checked)
			{
				for (int i = 1; i < blockMax; i++)
				{
					int num = blockMax - i;
					if (rowNSpread_Sheet1.Cells[num, 1].Value == null)
					{
						break;
					}
					if (Convert.ToInt32(rowNSpread_Sheet1.Cells[num + 1, 1].Value) < Convert.ToInt32(rowNSpread_Sheet1.Cells[num, 1].Value))
					{
						rowNSpread_Sheet1.Cells[num, 1].Value = rowNSpread_Sheet1.Cells[num + 1, 1].Value;
					}
					else if (Convert.ToInt32(rowNSpread_Sheet1.Cells[num + 1, 1].Value) - 1 > Convert.ToInt32(rowNSpread_Sheet1.Cells[num, 1].Value))
					{
						rowNSpread_Sheet1.Cells[num, 1].Value = Convert.ToInt32(rowNSpread_Sheet1.Cells[num + 1, 1].Value) - 1;
					}
				}
			}
			HasChangedInputData = true;
			// An empty bottom tier is set to 1, so the sheet never reads back with a blank first
			// tier.
			if (rowNSpread_Sheet1.Cells[rowNSpread_Sheet1.RowCount - 1, 1].Value == null)
			{
				rowNSpread_Sheet1.Cells[rowNSpread_Sheet1.RowCount - 1, 1].Value = 1;
			}
			_tempolaryAppData.RowN = getRowNArray();
			_tempolaryAppData.N = getRowNArray().Length;
			setInputValueAndSetPoints();
			// nBox shows the tier count and topNBox the top tier's count, RowN[N-1].
			nBox.Value = Convert.ToDecimal(_tempolaryAppData.N);
			topNBox.Value = Convert.ToDecimal(_tempolaryAppData.RowN[_tempolaryAppData.N - 1]);
			// Bt is kept no lower than -(top tier count × B): a top tier of 3 with B = 1.0 gives a
			// floor of -3.0.
			_tempolaryAppData.Bt = Math.Max((double)(-_tempolaryAppData.RowN[_tempolaryAppData.N - 1]) * _tempolaryAppData.B, _tempolaryAppData.Bt);
		}

		/// <summary>
		/// Only count cells in rows 1..blockMax-2 can be cleared from the keyboard. With blockMax =
		/// 10 that is rows 1–8, so the bottom two tiers can never be blanked this way. Delete
		/// clears and normalises at once; Backspace clears and opens the editor. The calculation
		/// and label update run for every key.
		/// </summary>
		private void rowNSpread_KeyDown(object sender, KeyEventArgs e)
		{
			int activeColumnIndex = rowNSpread_Sheet1.Models.Selection.AnchorColumn;
			int activeRowIndex = rowNSpread_Sheet1.Models.Selection.AnchorRow;
			if (activeColumnIndex == 1 && activeRowIndex >= 1 && activeRowIndex <= blockMax - 2)
			{
				if (e.KeyCode == Keys.Delete)
				{
					rowNSpread_Sheet1.Cells[activeRowIndex, activeColumnIndex].Value = null;
					adjustSpread();
				}
				if (e.KeyCode == Keys.Back)
				{
					rowNSpread_Sheet1.Cells[activeRowIndex, activeColumnIndex].Value = null;
					rowNSpread.StartCellEditing(null, blnSelectAll: false);
				}
			}
			if (HaveToRecalculate)
			{
				onRequestCalculate();
			}
			blockNumberLabel.Text = _tempolaryAppData.RowN.Sum().ToString();
		}

		/// <summary>
		/// If the sheet yields one tier or fewer, or two tiers starting with 0 (e.g. [0,3]), the
		/// previous RowN is written back to the sheet before normalising.
		/// </summary>
		private void rowNSpread_EditModeOff(object sender, EventArgs e)
		{
			int[] rowNArray = getRowNArray();
			if ((rowNArray[0] == 0 && rowNArray.Length <= 2) || rowNArray.Length <= 1)
			{
				RowNToSpread((int[])DeepCopyUtils.DeepCopy(_tempolaryAppData.RowN));
			}
			adjustSpread();
			if (HaveToRecalculate)
			{
				onRequestCalculate();
			}
			blockNumberLabel.Text = _tempolaryAppData.RowN.Sum().ToString();
		}

		/// <summary>
		/// N1 is saved before the dialog, which is given the unit height and width boxes. For
		/// leaning walls, N1 ends as it was before the dialog opened.
		/// </summary>
		private void blockSizeReferenceButton_Click(object sender, EventArgs e)
		{
			double n = _tempolaryAppData.N1;
			BlockSizeReferenceForm blockSizeReferenceForm = new BlockSizeReferenceForm();
			blockSizeReferenceForm.SetData(unitHeightBox, unitWidthBox);
			blockSizeReferenceForm.ShowDialog(this);
			blockSizeReferenceForm.Dispose();
			if (_tempolaryAppData.RetainingWall == RetainingWallType.Leaning)
			{
				_tempolaryAppData.N1 = n;
			}
		}

		/// <summary>
		/// The dialog receives gammaCBox together with the reference book and the gamma flag.
		/// </summary>
		private void gammaCReferenceButton_Click(object sender, EventArgs e)
		{
			GammaCReferenceForm gammaCReferenceForm = new GammaCReferenceForm();
			gammaCReferenceForm.GetGamma(gammaCBox);
			gammaCReferenceForm.SetData(_tempolaryAppData.ReferenceBook, enumSubstitutionFlag.gamma);
			gammaCReferenceForm.ShowDialog(this);
		}

		/// <summary>
		/// At the top-left cell moving back, or the bottom-right cell moving forward, the sheet's
		/// own move is cancelled and focus goes to the neighbouring tab-stop control instead.
		/// </summary>
		private void rowNSpread_Advance(object sender, FarPoint.Win.Spread.AdvanceEventArgs e)
		{
			int activeRowIndex = rowNSpread.ActiveSheet.ActiveRowIndex;
			int activeColumnIndex = rowNSpread.ActiveSheet.ActiveColumnIndex;
			if ((activeRowIndex == 0 && activeColumnIndex == 0) || (activeRowIndex == rowNSpread.ActiveSheet.RowCount - 1 && activeColumnIndex == rowNSpread.ActiveSheet.ColumnCount - 1))
			{
				e.Cancel = true;
				SelectNextControl(rowNSpread, e.AdvanceNext, tabStopOnly: true, nested: true, wrap: true);
			}
		}

		/// <summary>
		/// Every key release re-normalises the sheet and refreshes the calculation and the label.
		/// </summary>
		private void rowNSpread_KeyUp(object sender, KeyEventArgs e)
		{
			adjustSpread();
			if (HaveToRecalculate)
			{
				onRequestCalculate();
			}
			blockNumberLabel.Text = _tempolaryAppData.RowN.Sum().ToString();
		}

		private void rowNbutton_Click(object sender, EventArgs e)
		{
			BlockRowReferenceForm blockRowReferenceForm = new BlockRowReferenceForm();
			blockRowReferenceForm.ShowDialog(this);
		}

		/// <summary>
		/// The dialog is seeded with the reference book, the current tier count and the top tier
		/// count. Only OK returns a row count and per-tier count to apply.
		/// </summary>
		private void buttonSettingRow_Click(object sender, EventArgs e)
		{
			SettingRowReferenceForm settingRowReferenceForm = new SettingRowReferenceForm();
			int row = 0;
			int col = 0;
			settingRowReferenceForm.ShowType(_tempolaryAppData.ReferenceBook, Convert.ToInt32(nBox.Value), Convert.ToInt32(topNBox.Value));
			if (settingRowReferenceForm.ShowDialog(this) == DialogResult.OK)
			{
				settingRowReferenceForm.GetDataRowCol(ref row, ref col);
				MakeDataParallelogram(row, col);
			}
		}

		/// <summary>
		/// Builds row equal tiers of col blocks each: row 4, col 3 gives [3,3,3,3], 12 blocks in
		/// all. adjustSpread runs last and reads the result back from the sheet.
		/// </summary>
		private void MakeDataParallelogram(int row, int col)
		{
			int[] array = new int[row];
			for (int i = 0; i < row; i++)
			{
				array[i] = col;
			}
			_tempolaryAppData.N = row;
			_tempolaryAppData.RowN = array;
			RowNToSpread(_tempolaryAppData.RowN);
			if (HaveToRecalculate)
			{
				onRequestCalculate();
			}
			blockNumberLabel.Text = _tempolaryAppData.RowN.Sum().ToString();
			adjustSpread();
		}

		/// <summary>
		/// The cell sub-editor is always suppressed.
		/// </summary>
		private void rowNSpread_SubEditorOpening(object sender, FarPoint.Win.Spread.SubEditorOpeningEventArgs e)
		{
			e.Cancel = true;
		}

		private void KagoLayoutForm_Load(object sender, EventArgs e)
		{
			initBackBorderSpread();
			initAdditionalBlocksSpread();
		}

		/// <summary>
		/// Delete clears a cell. Row headers count from the bottom (the bottom row is 1), and the
		/// sheet starts at its bottom row. Return moves up a row, matching bottom-up entry; when
		/// the sheet itself has focus, Return moves to the previous cell and then on to the
		/// previous control.
		/// </summary>
		private void initAdditionalBlocksSpread()
		{
			addingBlocksSpread.GetInputMap(FarPoint.Win.Spread.InputMapMode.WhenAncestorOfFocused).Put(new FarPoint.Win.Spread.Keystroke(Keys.Delete, Keys.None), FarPoint.Win.Spread.SpreadActions.ClearCell);
			FarPoint.Win.Spread.SheetView activeSheet = addingBlocksSpread.ActiveSheet;
			((FarPoint.Win.Spread.Column)activeSheet.Columns.Default).Resizable = false;
			((FarPoint.Win.Spread.Row)activeSheet.Rows.Default).Resizable = false;
			activeSheet.SheetCorner.Cells[0, 0].Text = "段";
			for (int i = 0; i < activeSheet.RowCount; i++)
			{
				activeSheet.RowHeader.Cells[i, 0].Text = (activeSheet.RowCount - i).ToString();
			}
			activeSheet.SetActiveCell(activeSheet.RowCount - 1, 0);
			addingBlocksSpread.ShowActiveCell(FarPoint.Win.Spread.VerticalPosition.Bottom, FarPoint.Win.Spread.HorizontalPosition.Right);
			addingBlocksSpread.GetInputMap(FarPoint.Win.Spread.InputMapMode.WhenAncestorOfFocused).Put(new FarPoint.Win.Spread.Keystroke(Keys.Return, Keys.None), FarPoint.Win.Spread.SpreadActions.MoveToPreviousRow);
			addingBlocksSpread.GetInputMap(FarPoint.Win.Spread.InputMapMode.WhenFocused).Put(new FarPoint.Win.Spread.Keystroke(Keys.Return, Keys.None), FarPoint.Win.Spread.SpreadActions.MoveToPreviousCellThenControl);
		}

		/// <summary>
		/// The bottom row is fixed at (0, 0), locked and coloured, so every back border line starts
		/// at the origin. Row headers count from the bottom up, as in the adding-blocks sheet.
		/// </summary>
		private void initBackBorderSpread()
		{
			backBorderLineSpread.ShowCellErrors = true;
			backBorderLineSpread.ShowRowErrors = true;
			backBorderLineSpread.GetInputMap(FarPoint.Win.Spread.InputMapMode.WhenAncestorOfFocused).Put(new FarPoint.Win.Spread.Keystroke(Keys.Delete, Keys.None), FarPoint.Win.Spread.SpreadActions.ClearCell);
			FarPoint.Win.Spread.SheetView activeSheet = backBorderLineSpread.ActiveSheet;
			for (int i = 0; i < activeSheet.RowCount; i++)
			{
				activeSheet.RowHeader.Cells[i, 0].Text = (activeSheet.RowCount - i).ToString();
			}
			((FarPoint.Win.Spread.Column)activeSheet.Columns.Default).Resizable = false;
			((FarPoint.Win.Spread.Row)activeSheet.Rows.Default).Resizable = false;
			int index = activeSheet.RowCount - 1;
			for (int j = 0; j < 2; j++)
			{
				activeSheet.Cells[index, j].Value = 0.0;
				activeSheet.Cells[index, j].Locked = true;
				activeSheet.Cells[index, j].BackColor = Color.Aquamarine;
			}
			activeSheet.SetActiveCell(activeSheet.RowCount - 1, 0);
			backBorderLineSpread.ShowActiveCell(FarPoint.Win.Spread.VerticalPosition.Bottom, FarPoint.Win.Spread.HorizontalPosition.Right);
		}

		/// <summary>
		/// After the points are re-read, the active cell moves from X to Y in the same row, or from
		/// Y to X of the row above. It does not move from the top row or the locked bottom row.
		/// </summary>
		private void onChangeBackBorderLineSpread()
		{
			HasChangedInputData = true;
			updateBorderLinePoints();
			setInputValueAndSetPoints();
			FarPoint.Win.Spread.SheetView activeSheet = backBorderLineSpread.ActiveSheet;
			if (activeSheet.ActiveColumnIndex == 0)
			{
				activeSheet.ActiveColumnIndex = 1;
			}
			else if (activeSheet.ActiveRowIndex > 0 && activeSheet.ActiveRowIndex < activeSheet.RowCount - 1)
			{
				activeSheet.ActiveRowIndex--;
				activeSheet.ActiveColumnIndex = 0;
			}
		}

		/// <summary>
		/// Unlike the other handlers, this asks for a calculation without checking
		/// HaveToRecalculate, then refreshes the cut-top check box.
		/// </summary>
		private void BackBorderSpreadDefaultSheetDataModelOnChanged(object sender, FarPoint.Win.Spread.Model.SheetDataModelEventArgs sheetDataModelEventArgs)
		{
			if (!_cancelEvent)
			{
				onChangeBackBorderLineSpread();
				onRequestCalculate();
				updateCutTopBlockCheckBox();
			}
		}

		private void addingBlocksSpread_EditModeOff(object sender, EventArgs e)
		{
			HasChangedInputData = true;
			updateAddingBlocksN();
			makePlacementBlocks();
			setInputValueAndSetPoints();
			if (HaveToRecalculate)
			{
				onRequestCalculate();
			}
		}

		/// <summary>
		/// Reads column 0 from the bottom up, and each tier may not exceed the tier below it.
		/// Bottom-up values 5, 7, 3 become 5, 5, 3. Blank cells are skipped. The sheet is redrawn
		/// from the data when any value was lowered or any cell was blank.
		/// </summary>
		private void updateAddingBlocksN()
		{
			bool flag = false;
			List<int> list = new List<int>();
			for (int i = 0; i < addingBlocksSpread.ActiveSheet.RowCount; i++)
			{
				int num = addingBlocksSpread.ActiveSheet.RowCount - 1 - i;
				object value = addingBlocksSpread.ActiveSheet.Cells[num, 0].Value;
				if (value != null)
				{
					if (0 < list.Count)
					{
						if (Convert.ToInt32(value) <= list.Last())
						{
							list.Add(Convert.ToInt32(value));
						}
						else
						{
							addingBlocksSpread.ActiveSheet.Cells[num, 0].Value = list.Last();
							list.Add(list.Last());
							flag = true;
						}
					}
					else
					{
						list.Add(Convert.ToInt32(value));
					}
				}
				else
				{
					flag = true;
				}
				addingBlocksSpread.ActiveSheet.Cells[num, 0].ImeMode = ImeMode.Disable;
			}
			_tempolaryAppData.AddingBlocks = list;
			if (flag)
			{
				setAddingBlocksSpread();
			}
		}

		/// <summary>
		/// Reads rows from the bottom up and keeps only rows with both X and Y. Each Y must be
		/// strictly greater than the last accepted Y; otherwise the cell gets an error text asking
		/// for a larger Y than the row below, and the row is left out. Example: (0,0), (1,2),
		/// (1.5,1.8) yields the line (0,0), (1,2) with the third row flagged.
		/// </summary>
		private void updateBorderLinePoints()
		{
			FarPoint.Win.Spread.SheetView activeSheet = backBorderLineSpread.ActiveSheet;
			BackBorderLine backBorderLine = new BackBorderLine();
			for (int i = 0; i < activeSheet.RowCount; i++)
			{
				int num = activeSheet.RowCount - 1 - i;
				object value = activeSheet.Cells[num, 0].Value;
				object value2 = activeSheet.Cells[num, 1].Value;
				if (value != null && value2 != null)
				{
					if (0 < backBorderLine.Count)
					{
						if ((double)value2 <= backBorderLine.Last().Y)
						{
							activeSheet.Cells[num, 1].ErrorText = "下の行のY座標より大きい数値を入力して下さい。";
							continue;
						}
					}
					activeSheet.Cells[num, 1].ErrorText = "";
					backBorderLine.Add(new Vector((double)value, (double)value2));
				}
				activeSheet.Cells[num, 0].ImeMode = ImeMode.Disable;
				activeSheet.Cells[num, 1].ImeMode = ImeMode.Disable;
			}
			_tempolaryAppData.BackBorderLine = backBorderLine;
		}

		/// <summary>
		/// The three placement steps run in order, and each result is stored on the working data
		/// before the next call. The result polygons are replaced only when the third step returns
		/// blocks. RowN is then rebuilt with one entry per BlocksPerStairs tier, holding that
		/// tier's block count.
		/// </summary>
		private void makePlacementBlocks()
		{
			List<Polygon> list = FreeBlocksMaker.MakePlacement1st(_tempolaryAppData);
			_tempolaryAppData.FirstAutoPlacementBlocks = list;
			List<Polygon> list2 = FreeBlocksMaker.MakePlacement2nd(_tempolaryAppData);
			_tempolaryAppData.SecondAutoPlacementBlocks = list2;
			List<Polygon> thirdAutoPlacementBlocks = FreeBlocksMaker.AddBlocks(_tempolaryAppData);
			_tempolaryAppData.ThirdAutoPlacementBlocks = thirdAutoPlacementBlocks;
			if (_tempolaryAppData.ThirdAutoPlacementBlocks != null && 0 < _tempolaryAppData.ThirdAutoPlacementBlocks.Count)
			{
				_tempolaryResultData.KagoPlacementPolygons = _tempolaryAppData.ThirdAutoPlacementBlocks;
			}
			List<int> list3 = new List<int>();
			foreach (List<Polygon> item in _tempolaryAppData.BlocksPerStairs)
			{
				list3.Add(item.Count);
			}
			_tempolaryAppData.RowN = list3.ToArray();
			_tempolaryAppData.N = _tempolaryAppData.RowN.Length;
		}

		private void cutTopBlockCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (!_cancelEvent)
			{
				_tempolaryAppData.CutTopBlocks = cutTopBlockCheckBox.Checked;
				HasChangedInputData = true;
				setInputValueAndSetPoints();
				if (HaveToRecalculate)
				{
					onRequestCalculate();
				}
			}
		}

		private void backBorderLineSpread_SubEditorOpening(object sender, FarPoint.Win.Spread.SubEditorOpeningEventArgs e)
		{
			e.Cancel = true;
		}

		/// <summary>
		/// After the base calculation, the drawing and the mode-dependent controls are refreshed.
		/// </summary>
		protected override void onRequestCalculate()
		{
			base.onRequestCalculate();
			onRequestChangeDrawing();
			jakagoModeChange();
		}

        /// <summary>
        /// Saving and closing is refused only for the manual kago method when
        /// getCalculatableBlockPlacement(true) fails.
        /// </summary>
        public override bool CanSaveAndClose
        {
            get
            {
                if (_tempolaryAppData.KagoMethod == KagoMethodType.Manual && !getCalculatableBlockPlacement(true))
                {
                    return false;
                }
                return true;
            }
        }

		private void freePlacementCautionButton_Click(object sender, EventArgs e)
		{
			FreePlacementReferenceForm freePlacementReferenceForm = new FreePlacementReferenceForm();
			freePlacementReferenceForm.ShowDialog();
			freePlacementReferenceForm.Dispose();
		}

		private void linearWallButton_Click(object sender, EventArgs e)
		{
			BlockLinearWallForm blockLinearWallForm = new BlockLinearWallForm();
			blockLinearWallForm.ShowDialog();
			blockLinearWallForm.Dispose();
		}

		/// <summary>
		/// A paste runs the same path as ending an edit in the adding-blocks sheet.
		/// </summary>
		private void addingBlocksSpread_ClipboardPasted(object sender, FarPoint.Win.Spread.ClipboardPastedEventArgs e)
		{
			HasChangedInputData = true;
			updateAddingBlocksN();
			makePlacementBlocks();
			setInputValueAndSetPoints();
			if (HaveToRecalculate)
			{
				onRequestCalculate();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
