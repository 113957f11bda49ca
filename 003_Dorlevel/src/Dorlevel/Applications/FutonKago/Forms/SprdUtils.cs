/*
 * Helpers for the Spread grids of the unit-price dialog (TankaForm): the common grid settings, reading a cell
 * as a number, and the Delete key that empties the active cell.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using FarPoint.Win.Spread;

namespace Dorlevel.Applications.FutonKago.Forms
{
	/// <summary>
	/// Spread 共通処理
	/// </summary>
	public static class SprdUtils
	{
		/// <summary>
		/// 共通の表示設定：行見出しの表示、入力時に上書きするか、横スクロールバーを出すか（列の多い表だけ）
		/// </summary>
		public static void SetDefaultSpread( FpSpread sprd, bool rowHeaderVisible, bool editModeReplace, bool horizontalScroll )
		{
			sprd.EditModeReplace					= editModeReplace;
			sprd.HorizontalScrollBarPolicy			= horizontalScroll ? ScrollBarPolicy.AsNeeded : ScrollBarPolicy.Never;
			sprd.ActiveSheet.RowHeader.Visible		= rowHeaderVisible;
		}

		/// <summary>
		/// セルの値を数値で取得する（空欄、数値でない値は 0）
		/// </summary>
		public static double GetText( FpSpread sprd, int row, int col )
		{
			SheetView sheet = sprd.ActiveSheet;
			if( row < 0 || row >= sheet.RowCount || col < 0 || col >= sheet.ColumnCount )
			{
				return 0.0;
			}
			object value = sheet.Cells[ row, col ].Value;
			if( value == null || value is bool )
			{
				return 0.0;
			}
			if( value is string text )
			{
				double d;
				return double.TryParse( text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out d ) ? d : 0.0;
			}
			try
			{
				return Convert.ToDouble( value, CultureInfo.CurrentCulture );
			}
			catch( FormatException )
			{
				return 0.0;
			}
			catch( InvalidCastException )
			{
				return 0.0;
			}
		}

		/// <summary>
		/// Delete キー：アクティブセルが入力可能なら値を消す
		/// </summary>
		public static void KeyDownDelete( FpSpread sprd, KeyEventArgs e )
		{
			if( sprd == null || e.KeyCode != Keys.Delete || e.Modifiers != Keys.None )
			{
				return;
			}
			SheetView sheet	= sprd.ActiveSheet;
			int row			= sheet.ActiveRowIndex;
			int col			= sheet.ActiveColumnIndex;
			if( row < 0 || row >= sheet.RowCount || col < 0 || col >= sheet.ColumnCount )
			{
				return;
			}
			if( sheet.Cells[ row, col ].Locked )
			{
				return;
			}
			sheet.Cells[ row, col ].Value	= null;
			e.Handled						= true;
		}
	}
}
