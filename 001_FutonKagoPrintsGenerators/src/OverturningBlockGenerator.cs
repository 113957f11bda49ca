/*
 * Fills the overturning-check section of a report. generateDocument opens a Word template from the
 * template folder and picks blocks from it by marker, according to the chosen evaluation method
 * and wall type. It then replaces #…# placeholders in the output document with formatted results.
 * The first result row feeds the summary text, and the Donou method also builds a per-row table
 * covering rows 1 to N. Numbers in text go through customString, and table cells go through the
 * setTextCell helpers; after the switch the first paragraph is removed and chapter and table
 * numbers are filled in through _docXHelper.
 */
using Dorlevel.Applications.FutonKago;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Print.DocXUtils;
using Novacode;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace FutonKago.Prints.Generators
{
	/// <summary>
	/// Builds one block of the report from two inputs held for the life of the instance: the
	/// entered values and the computed results. All the work happens in generateDocument, which
	/// only reads these fields.
	/// </summary>
	public class OverturningBlockGenerator:DocumentBlockGeneratorBase
	{
		/// <summary>
		/// 入力値
		/// </summary>
		private FutonKagoApplicationData _appData = null;

		/// <summary>
		/// 計算結果
		/// </summary>
		private FutonKagoApplicationResultData _resultData = null;

		/// <summary>
		/// Folder holding the template document; generateDocument appends a backslash and the file
		/// name to it, so the value is expected without a trailing separator.
		/// </summary>
		private string _templateFolder = null;

		/// <summary>
		/// Stores the arguments as given and checks none of them, so a null results object only
		/// fails when generateDocument reads it.
		/// </summary>
		public OverturningBlockGenerator
			(ReplacementTable replacementTable
			,FutonKagoApplicationData applicationData
			,FutonKagoApplicationResultData applicationResultData
			,string templateFolder):
			base(replacementTable)
		{
			_replacementTable = replacementTable;
			_appData = applicationData;
			_resultData = applicationResultData;
			_templateFolder = templateFolder;
		}

		#region 文章生成

		/// <summary>
		/// Two documents are in play. docX is the output passed in by the caller and receives every
		/// replacement, while docx is the template opened here and only used as the source argument
		/// of copyBLOCK. page is passed by reference and is raised by one only in the Donou case,
		/// next to its page break.
		/// </summary>
		protected override void generateDocument(DocX docX, List<ChapterInfo> chapterInfos, List<int> chapterCounter, ref int page)
		{
			// The template is opened on every call and disposed when the using block ends, so
			// every copyBLOCK call has to stay inside it.
			using (var docx = DocX.Load(_templateFolder + @"\外的安定(転倒)に対する検討テンプレート.docx"))
			{

			// The summary text in every case uses the first result row, so EachRow must hold at
			// least one row; index 0 throws on an empty list.
			var row = _resultData.EachRow[0];

			// Selects which set of template blocks and placeholders is written. A value with no
			// matching case writes nothing, yet the first paragraph is still removed after the
			// switch.
			var calcMethod = _appData.OverturningEvaluateMethod;

			switch (calcMethod)
			{
				#region 日本建築基礎構造設計基準・同解説 付録１の１式
				// Gravity walls use block A with the eccentricity check against DOrETolerance.
				// Every other wall type uses block B, judged against DTolerance with wording that
				// depends on the earthquake flag.
				case ReferencesBookType.Dourodokou:

					if (_appData.RetainingWall == RetainingWallType.Gravity)
					{
						copyBLOCK(docX, docx, "##BLOCK_A##");

						docX.ReplaceText("#sigmaMr#", customString(row.Total.TotalResistingMoment, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
						// Passing true brackets a negative moment, so -12.5 prints as "(−12.500)".
						// The plain #sigmaMo# in the Jakago and TMY layouts would print "−12.500".
						docX.ReplaceText("#sigmaMo#", customString(row.Total.TotalOverturningMoment, "0.000", true), false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#sigmaV#", customString(row.Total.TotalVerticalForce, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#d#", customString(row.D, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#b2#", customString(row.B, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
						// The same D value is written twice: #d# without brackets and
						// #adjustedSignD# with brackets when negative. For example, D = -0.25
						// gives "−0.250" and "(−0.250)".
						docX.ReplaceText("#adjustedSignD#", customString(row.D, "0.000", true), false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#e#", customString(row.E, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#absE#", customString(row.Overturning.DorE, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#tolerance#", customString(row.Overturning.ToleranceDorE, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
						// Format "0" prints the tolerance denominator as a whole number, e.g. 6
						// becomes "6".
						docX.ReplaceText("#deno#", customString(_appData.DOrETolerance, "0"), false, System.Text.RegularExpressions.RegexOptions.None);

						// The inequality follows the verdict: a safe row shows "≦" and an unsafe
						// one "＞".
						docX.ReplaceText("#safe#", row.Overturning.Safe ? "OK" : "OUT", false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#inequality#", row.Overturning.Safe ? "≦" : "＞", false, System.Text.RegularExpressions.RegexOptions.None);
					}
					else
					{
						copyBLOCK(docX, docx, "##BLOCK_B##");

						// #normal# picks the load-case word and #sign# the comparison symbol, both
						// from the same earthquake flag.
						docX.ReplaceText("#normal#", (!_appData.DuringEarthquake) ? "常" : "地震", false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#sign#", (_appData.DuringEarthquake) ? "≧" : "＞", false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#sigmaMr#", customString(row.Total.TotalResistingMoment, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#sigmaMo#", customString(row.Total.TotalOverturningMoment, "0.000", true), false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#sigmaV#", customString(row.Total.TotalVerticalForce, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#d#", customString(row.D, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#b2#", customString(row.B, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#adjustedSignD#", customString(row.D, "0.000", true), false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#e#", customString(row.E, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#tolerance#", customString(row.Overturning.ToleranceDorE, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
						// Unlike block A, the denominator here comes from DTolerance.
						docX.ReplaceText("#deno#", customString(_appData.DTolerance, "0"), false, System.Text.RegularExpressions.RegexOptions.None);

						// The printed symbol flips with the verdict and with the earthquake flag.
						// With DuringEarthquake set, OK shows "≧" and OUT "＜"; without it, OK
						// shows "＞" and OUT "≦".
						if (row.Overturning.Safe)
						{
							docX.ReplaceText("#safe#", "OK", false, System.Text.RegularExpressions.RegexOptions.None);
							docX.ReplaceText("#inequality#", (_appData.DuringEarthquake) ? "≧" : "＞", false, System.Text.RegularExpressions.RegexOptions.None);
						}
						else
						{
							docX.ReplaceText("#safe#", "OUT", false, System.Text.RegularExpressions.RegexOptions.None);
							docX.ReplaceText("#inequality#", (_appData.DuringEarthquake) ? "＜" : "≦", false, System.Text.RegularExpressions.RegexOptions.None);
						}
					}

					break;
				#endregion
				#region 日本建築基礎構造設計基準・付録１の２式
				case ReferencesBookType.Jakago:

					// A local copy is taken so that Free can be replaced by the type
					// GetJakagoFreeType reports, without changing the input data.
					RetainingWallType retainingWall = _appData.RetainingWall;
					if (retainingWall == RetainingWallType.Free)
					{
						retainingWall = _resultData.GetJakagoFreeType();
					}

					// Only Gravity and Leaning are handled. Any other resolved type leaves this
					// case without copying a block or replacing a placeholder.
					if (retainingWall == RetainingWallType.Gravity)
					{
						// 擁壁無し
						copyBLOCK(docX, docx, "##BLOCK_C1##");

						// Block C2 sits between C1 and C3 only when the overturning moment is
						// negative. A moment of -3.0 gives C1, C2, C3, while 0 or more gives C1,
						// C3.
						if (row.Total.TotalOverturningMoment < 0)
						{
							// 転倒モーメントが負の場合
							copyBLOCK(docX, docx, "##BLOCK_C2##");
						}

						copyBLOCK(docX, docx, "##BLOCK_C3##");


						// #another# is cleared, so this layout shows no extra note.
						docX.ReplaceText("#another#", "", false, System.Text.RegularExpressions.RegexOptions.None);
						// The required safety factor is printed with two decimals, e.g. 1.5
						// becomes "1.50", while the computed values use three.
						docX.ReplaceText("#toleranceFs#", customString(_appData.OverturningSafetyFactor, "0.00"), false, System.Text.RegularExpressions.RegexOptions.None);

						docX.ReplaceText("#sigmaMr#", customString(row.Total.TotalResistingMoment, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
						// Here #sigmaMo# is written without brackets and the bracketed form goes
						// to #adjustedSignSigmaMo#. A moment of -2.0 therefore prints as "−2.000"
						// and "(−2.000)".
						docX.ReplaceText("#sigmaMo#", customString(row.Total.TotalOverturningMoment, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#fs#", customString(row.Overturning.Fs, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#adjustedSignSigmaMo#", customString(row.Total.TotalOverturningMoment, "0.000", true), false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#sigmaV#", customString(row.Total.TotalVerticalForce, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#d#", customString(row.D, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
						// In the Jakago and TMY layouts the width comes from the input B2, whereas
						// the other cases print the result row's B.
						docX.ReplaceText("#b2#", customString(_appData.B2, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#adjustedSignD#", customString(row.D, "0.000", true), false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#pureE#", customString(row.E, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);

						// The safety-factor verdict comes from SafeFs and the eccentricity verdict
						// below comes from SafeDorE. Each placeholder pair is filled from its own
						// flag, so one can be OK while the other is OUT.
						if (row.Overturning.SafeFs)
						{
							docX.ReplaceText("#safeFs#", "OK", false, System.Text.RegularExpressions.RegexOptions.None);
							docX.ReplaceText("#inequalityFs#", "≧", false, System.Text.RegularExpressions.RegexOptions.None);
						}
						else
						{
							docX.ReplaceText("#safeFs#", "OUT", false, System.Text.RegularExpressions.RegexOptions.None);
							docX.ReplaceText("#inequalityFs#", "＜", false, System.Text.RegularExpressions.RegexOptions.None);
						}

						docX.ReplaceText("#absE#", customString(row.Overturning.DorE, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#toleranceE#", customString(row.Overturning.ToleranceDorE, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);

						// e 絶対値記号
						docX.ReplaceText("#absSymbol#", "|", false, System.Text.RegularExpressions.RegexOptions.None);
						// Mo 絶対値記号
						string moAbsSymbol = (row.Total.TotalOverturningMoment < 0) ? "|" : "";
						// The bars around Mo appear only for a negative moment, the same test that
						// inserts block C2.
						docX.ReplaceText("#moAbsSymbol#", moAbsSymbol, false, System.Text.RegularExpressions.RegexOptions.None);

						if (row.Overturning.SafeDorE)
						{
							docX.ReplaceText("#safeE#", "OK", false, System.Text.RegularExpressions.RegexOptions.None);
							docX.ReplaceText("#inequalityE#", "≦", false, System.Text.RegularExpressions.RegexOptions.None);
						}
						else
						{
							docX.ReplaceText("#safeE#", "OUT", false, System.Text.RegularExpressions.RegexOptions.None);
							docX.ReplaceText("#inequalityE#", "＞", false, System.Text.RegularExpressions.RegexOptions.None);
						}

						// In this layout the denominator is DOrETolerance, as in block A.
						docX.ReplaceText("#deno#", customString(_appData.DOrETolerance, "0"), false, System.Text.RegularExpressions.RegexOptions.None);

					}
					else if (retainingWall == RetainingWallType.Leaning)
					{
						// 擁壁有り
						copyBLOCK(docX, docx, "##BLOCK_F1##");

						// Same three-block pattern as the C blocks: F2 goes in only when the
						// overturning moment is negative.
						if (row.Total.TotalOverturningMoment < 0)
						{
							// 転倒モーメントが負の場合
							copyBLOCK(docX, docx, "##BLOCK_F2##");
						}

						copyBLOCK(docX, docx, "##BLOCK_F3##");

						// The comparison symbol follows the earthquake flag: "≧" during an
						// earthquake, "＞" otherwise.
						docX.ReplaceText("#sign#", (_appData.DuringEarthquake) ? "≧" : "＞", false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#toleranceFs#", customString(_appData.OverturningSafetyFactor, "0.00"), false, System.Text.RegularExpressions.RegexOptions.None);

						docX.ReplaceText("#sigmaMr#", customString(row.Total.TotalResistingMoment, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#sigmaMo#", customString(row.Total.TotalOverturningMoment, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#fs#", customString(row.Overturning.Fs, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#adjustedSignSigmaMo#", customString(row.Total.TotalOverturningMoment, "0.000", true), false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#sigmaV#", customString(row.Total.TotalVerticalForce, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#d#", customString(row.D, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#b2#", customString(_appData.B2, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#adjustedSignD#", customString(row.D, "0.000", true), false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#pureE#", customString(row.E, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);

						if (row.Overturning.SafeFs)
						{
							docX.ReplaceText("#safeFs#", "OK", false, System.Text.RegularExpressions.RegexOptions.None);
							docX.ReplaceText("#inequalityFs#", "≧", false, System.Text.RegularExpressions.RegexOptions.None);
						}
						else
						{
							docX.ReplaceText("#safeFs#", "OUT", false, System.Text.RegularExpressions.RegexOptions.None);
							docX.ReplaceText("#inequalityFs#", "＜", false, System.Text.RegularExpressions.RegexOptions.None);
						}

						// Mo 絶対値記号
						string moAbsSymbol = (row.Total.TotalOverturningMoment < 0) ? "|" : "";
						// Uses the same negative-moment test that decided whether block F2 was
						// copied.
						docX.ReplaceText("#moAbsSymbol#", moAbsSymbol, false, System.Text.RegularExpressions.RegexOptions.None);

						// #toleranceD# carries the same ToleranceDorE value that the gravity
						// layout writes to #toleranceE#.
						docX.ReplaceText("#toleranceD#", customString(row.Overturning.ToleranceDorE, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);

						// As in block B, the symbol reverses with the verdict and the earthquake
						// flag. For example, DuringEarthquake false with SafeDorE false gives
						// "OUT" with "≦".
						if (row.Overturning.SafeDorE)
						{
							docX.ReplaceText("#safeD#", "OK", false, System.Text.RegularExpressions.RegexOptions.None);
							docX.ReplaceText("#inequalityD#", (_appData.DuringEarthquake) ? "≧" : "＞", false, System.Text.RegularExpressions.RegexOptions.None);
						}
						else
						{
							docX.ReplaceText("#safeD#", "OUT", false, System.Text.RegularExpressions.RegexOptions.None);
							docX.ReplaceText("#inequalityD#", (_appData.DuringEarthquake) ? "＜" : "≦", false, System.Text.RegularExpressions.RegexOptions.None);
						}

						// The leaning layout takes its denominator from DTolerance, not
						// DOrETolerance.
						docX.ReplaceText("#deno#", customString(_appData.DTolerance, "0"), false, System.Text.RegularExpressions.RegexOptions.None);
					}

					break;
				#endregion
				#region 性能要領（Ｒ２年度） 1.3.8 外的安定（滑動、転倒、支持力）
				// Writes block D for the first row, then starts a new page with block D1 and adds
				// one table line per row to its last table.
				case ReferencesBookType.Donou:

					copyBLOCK(docX, docx, "##BLOCK_D##");

					// The extra note and the bars on e below depend on the same condition: a
					// gravity wall with earth pressure not considered.
					if (_appData.RetainingWall == RetainingWallType.Gravity && !_appData.ConsidersEarthPressure)
					{
						docX.ReplaceText("#another#", "なお、背後地盤がない場合の偏心量eは絶対値とする。", false, System.Text.RegularExpressions.RegexOptions.None);
					}
					else
					{
						docX.ReplaceText("#another#", "", false, System.Text.RegularExpressions.RegexOptions.None);
					}
					// In this layout both #sigmaMo# and #adjustedSignD# bracket negative values.
					docX.ReplaceText("#sigmaMr#", customString(row.Total.TotalResistingMoment, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
					docX.ReplaceText("#sigmaMo#", customString(row.Total.TotalOverturningMoment, "0.000", true), false, System.Text.RegularExpressions.RegexOptions.None);
					docX.ReplaceText("#sigmaV#", customString(row.Total.TotalVerticalForce, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);

					docX.ReplaceText("#adjustedSignD#", customString(row.D, "0.000", true), false, System.Text.RegularExpressions.RegexOptions.None);
					docX.ReplaceText("#d#", customString(row.D, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
					docX.ReplaceText("#b2#", customString(row.B, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
					docX.ReplaceText("#pureE#", customString(row.E, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
					docX.ReplaceText("#absE#", customString(row.Overturning.DorE, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
					docX.ReplaceText("#tolerance#", customString(row.Overturning.ToleranceDorE, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
					// H1 comes from the input data, printed with three decimals.
					docX.ReplaceText("#h1#", customString(_appData.H1, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);

					if (row.Overturning.Safe)
					{
						docX.ReplaceText("#safe#", "OK", false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#inequality#", "≦", false, System.Text.RegularExpressions.RegexOptions.None);
					}
					else
					{
						docX.ReplaceText("#safe#", "OUT", false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#inequality#", "＞", false, System.Text.RegularExpressions.RegexOptions.None);
					}

					// The page break and the page count are kept together. Because page is by
					// reference, the caller sees one more page only in this case.
					docX.InsertPageBreak();
					page++;
					copyBLOCK(docX, docx, "##BLOCK_D1##");

					// The table is taken as the last table in docX, so it must be the one block D1
					// brings in. Its column widths and last row height are read before any rows
					// are inserted.
					var table = docX.Tables.Last();
					var colWidths = table.ColumnWidths;
					var lastRowHeight = table.Rows.Last().Height;


					// Rows are inserted for i = N down to 1, each reading EachRow[i - 1], so
					// EachRow needs at least N entries. N = 3 inserts rows for 3, 2 and 1 in that
					// order; N of zero or less inserts none.
					for (int i = _appData.N; i > 0; i--)
					{
						int index = i - 1;

						var eachRow = _resultData.EachRow[index];


						// Every new row takes the height read before the loop, not the height of
						// the row inserted just before it.
						Row newRow = table.InsertRow();
						newRow.Height = lastRowHeight;

						// Removes the vertical borders between cells 5 and 6 and between 6 and 7,
						// so e, the symbol and the tolerance sit without dividing lines. Each row
						// needs at least nine cells.
						Border lastBorder = new Border(BorderStyle.Tcbs_none, BorderSize.one, 1, Color.Transparent);
						newRow.Cells[5].SetBorder(TableCellBorderType.Right, lastBorder);
						newRow.Cells[6].SetBorder(TableCellBorderType.Left, lastBorder);
						newRow.Cells[6].SetBorder(TableCellBorderType.Right, lastBorder);
						newRow.Cells[7].SetBorder(TableCellBorderType.Left, lastBorder);

						var safe = eachRow.Overturning.Safe;

						// Cell 0 shows the 1-based row number i, not the list index.
						setTextCellTimesNewRoman(newRow.Cells[0], i.ToString());
						// Table values use plain ToString, so negatives get the culture's negative
						// sign and no brackets, unlike text written through customString.
						setTextCellTimesNewRoman(newRow.Cells[1], eachRow.Total.TotalResistingMoment.ToString("0.000"));
						setTextCellTimesNewRoman(newRow.Cells[2], eachRow.Total.TotalOverturningMoment.ToString("0.000"));
						setTextCellTimesNewRoman(newRow.Cells[3], eachRow.Total.TotalVerticalForce.ToString("0.000"));
						setTextCellTimesNewRoman(newRow.Cells[4], eachRow.D.ToString("0.000"));
						setTextCellTimesNewRoman(newRow.Cells[5], eachRow.E.ToString("0.000"));
						// The symbol and verdict in each line come from that row's own Safe flag,
						// not from the first row.
						setTextCellTimesNewRoman(newRow.Cells[6], safe ? "≦" : "＞");
						setTextCellTimesNewRoman(newRow.Cells[7], eachRow.Overturning.ToleranceDorE.ToString("0.000"));
						setTextCellTimesNewRoman(newRow.Cells[8], safe ? "OK" : "OUT");
					}

					// The widths captured before inserting are written back to every column once
					// the rows are added.
					for (int i = 0; i < colWidths.Count; i++)
					{
						table.SetColumnWidth(i, colWidths[i]);
					}

					// Removes the row at index 1 of the last table once the new rows are in. This
					// runs even when the loop added none.
					docX.Tables.Last().RemoveRow(1);

					// e 絶対値記号
					bool isAbs = (_appData.RetainingWall == RetainingWallType.Gravity && !_appData.ConsidersEarthPressure) ? true : false;
					docX.ReplaceText("#absSymbol#", isAbs ? "|" : "", false, System.Text.RegularExpressions.RegexOptions.None);

					docX.ReplaceText("#deno#", customString(_appData.DOrETolerance, "0"), false, System.Text.RegularExpressions.RegexOptions.None);

					break;

				#endregion
				#region 性能要領（Ｒ６年度） 1.3.8 外的安定（滑動、転倒、支持力）
				// Writes block E with the same placeholders and verdicts as block D, but builds no
				// table and adds no page.
				case ReferencesBookType.Rubblenet:

					copyBLOCK(docX, docx, "##BLOCK_E##");

					if (_appData.RetainingWall == RetainingWallType.Gravity && !_appData.ConsidersEarthPressure)
					{
						docX.ReplaceText("#another#", "なお、背後地盤がない場合の偏心量eは絶対値とする。", false, System.Text.RegularExpressions.RegexOptions.None);
					}
					else
					{
						docX.ReplaceText("#another#", "", false, System.Text.RegularExpressions.RegexOptions.None);
					}
					docX.ReplaceText("#sigmaMr#", customString(row.Total.TotalResistingMoment, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
					docX.ReplaceText("#sigmaMo#", customString(row.Total.TotalOverturningMoment, "0.000", true), false, System.Text.RegularExpressions.RegexOptions.None);
					docX.ReplaceText("#sigmaV#", customString(row.Total.TotalVerticalForce, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);

					docX.ReplaceText("#adjustedSignD#", customString(row.D, "0.000", true), false, System.Text.RegularExpressions.RegexOptions.None);
					docX.ReplaceText("#d#", customString(row.D, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
					docX.ReplaceText("#b2#", customString(row.B, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
					docX.ReplaceText("#pureE#", customString(row.E, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
					docX.ReplaceText("#absE#", customString(row.Overturning.DorE, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
					docX.ReplaceText("#tolerance#", customString(row.Overturning.ToleranceDorE, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
					docX.ReplaceText("#h1#", customString(_appData.H1, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);

					if (row.Overturning.Safe)
					{
						docX.ReplaceText("#safe#", "OK", false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#inequality#", "≦", false, System.Text.RegularExpressions.RegexOptions.None);
					}
					else
					{
						docX.ReplaceText("#safe#", "OUT", false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#inequality#", "＞", false, System.Text.RegularExpressions.RegexOptions.None);
					}

					// e 絶対値記号
					if (_appData.RetainingWall == RetainingWallType.Gravity && !_appData.ConsidersEarthPressure)
					{
						// 絶対値表示
						docX.ReplaceText("#absSymbol#", "|", false, System.Text.RegularExpressions.RegexOptions.None);
					}
					else
					{
						docX.ReplaceText("#absSymbol#", "", false, System.Text.RegularExpressions.RegexOptions.None);
					}

					// The denominator comes from DOrETolerance, as in the Donou case.
					docX.ReplaceText("#deno#", customString(_appData.DOrETolerance, "0"), false, System.Text.RegularExpressions.RegexOptions.None);

					break;

				#endregion
				#region 性能要領（Ｒ６年度） 1.4.3 外的安定（１）外的要因のうち常時作用する主な荷重
				// Writes the F1–F3 layout of the Jakago leaning case without checking the wall
				// type.
				case ReferencesBookType.TMY:

					copyBLOCK(docX, docx, "##BLOCK_F1##");

					// F2 is inserted only for a negative overturning moment. For example, -1.0
					// gives F1, F2, F3, while 0 gives F1, F3.
					if (row.Total.TotalOverturningMoment < 0)
					{
						// 転倒モーメントが負の場合
						copyBLOCK(docX, docx, "##BLOCK_F2##");
					}

					copyBLOCK(docX, docx, "##BLOCK_F3##");

					docX.ReplaceText("#sign#", (_appData.DuringEarthquake) ? "≧" : "＞", false, System.Text.RegularExpressions.RegexOptions.None);
					docX.ReplaceText("#toleranceFs#", customString(_appData.OverturningSafetyFactor, "0.00"), false, System.Text.RegularExpressions.RegexOptions.None);

					docX.ReplaceText("#sigmaMr#", customString(row.Total.TotalResistingMoment, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
					docX.ReplaceText("#sigmaMo#", customString(row.Total.TotalOverturningMoment, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
					docX.ReplaceText("#fs#", customString(row.Overturning.Fs, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
					docX.ReplaceText("#adjustedSignSigmaMo#", customString(row.Total.TotalOverturningMoment, "0.000", true), false, System.Text.RegularExpressions.RegexOptions.None);
					docX.ReplaceText("#sigmaV#", customString(row.Total.TotalVerticalForce, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
					docX.ReplaceText("#d#", customString(row.D, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
					docX.ReplaceText("#b2#", customString(_appData.B2, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);
					docX.ReplaceText("#adjustedSignD#", customString(row.D, "0.000", true), false, System.Text.RegularExpressions.RegexOptions.None);
					docX.ReplaceText("#pureE#", customString(row.E, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);

					if (row.Overturning.SafeFs)
					{
						docX.ReplaceText("#safeFs#", "OK", false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#inequalityFs#", "≧", false, System.Text.RegularExpressions.RegexOptions.None);
					}
					else
					{
						docX.ReplaceText("#safeFs#", "OUT", false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#inequalityFs#", "＜", false, System.Text.RegularExpressions.RegexOptions.None);
					}

					// Mo 絶対値記号
					{
						// The braces scope moAbsSymbol to this step; the bars appear only for a
						// negative moment.
						string moAbsSymbol = (row.Total.TotalOverturningMoment < 0) ? "|" : "";
						docX.ReplaceText("#moAbsSymbol#", moAbsSymbol, false, System.Text.RegularExpressions.RegexOptions.None);
					}

					// #toleranceD# takes ToleranceDorE, and the verdict below uses SafeDorE with
					// the earthquake-dependent symbols.
					docX.ReplaceText("#toleranceD#", customString(row.Overturning.ToleranceDorE, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None);

					if (row.Overturning.SafeDorE)
					{
						docX.ReplaceText("#safeD#", "OK", false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#inequalityD#", (_appData.DuringEarthquake) ? "≧" : "＞", false, System.Text.RegularExpressions.RegexOptions.None);
					}
					else
					{
						docX.ReplaceText("#safeD#", "OUT", false, System.Text.RegularExpressions.RegexOptions.None);
						docX.ReplaceText("#inequalityD#", (_appData.DuringEarthquake) ? "＜" : "≦", false, System.Text.RegularExpressions.RegexOptions.None);
					}

					// As in the leaning layout, the denominator here comes from DTolerance.
					docX.ReplaceText("#deno#", customString(_appData.DTolerance, "0"), false, System.Text.RegularExpressions.RegexOptions.None);

					break;

				#endregion
			}

			#region 先頭の段落を削除
			// docXだけでParagraphsの段落を取得すると、テーブル内も含めた値が取れます。
			docX.Paragraphs[0].Remove(false);
			#endregion

			// Chapter and table numbers are replaced on docX only after all blocks, replacements
			// and the first-paragraph removal are done.
			_docXHelper.ReplaceWithChapterNumber(docX, chapterInfos, chapterCounter);
			_docXHelper.ReplaceWithTableNumber(docX, chapterInfos);
			}
		}



		#region その他メソッド
		/// <summary>
		/// 数値フォーマットをする処理
		/// 数値が負の場合にハイフンではなくマイナス記号 "−" に修正する
		/// </summary>
		/// <param name="value"></param>
		/// <param name="format"></param>
		/// <param name="addBracket">
		/// 値が負のときにカッコを付与するかどうか
		/// </param>
		/// <returns></returns>
		private string customString(double value, string format, bool addBracket = false)
		{
			// Zero and positive values are formatted directly. Negatives format the absolute value
			// and put "−" in front, so -1.25 with "0.000" gives "−1.250". A negative that rounds
			// to zero, such as -0.0004, still prints "−0.000".
			var displayVal = string.Empty;

			if (value >= 0)
			{
				displayVal = value.ToString(format);
			}
			else
			{
				// − を数値の前に付与する
				displayVal = "−" + Math.Abs(value).ToString(format);
			}

			// Brackets wrap the whole signed text only when requested and the value is negative,
			// e.g. "(−1.250)". Zero and positive values never get them.
			if (addBracket && value < 0)
			{
				// カッコを付与
				displayVal = "(" + displayVal + ")";
			}

			return displayVal;
		}


		/// <summary>
		/// 特定のセルのテキストをセットし
		/// フォントを "Times New Roman" に設定する
		/// </summary>
		/// <param name="cell"></param>
		/// <param name="text"></param>
		private void setTextCellTimesNewRoman(Cell cell, string text)
		{
			// setTextCell writes into the cell's first paragraph, while the font is set on its
			// last one. In a cell with a single paragraph these are the same.
			setTextCell(cell, text);

			// フォントを変更する（新しい行を追加した際に、元のフォントのスタイルを適用させるため）
			cell.Paragraphs.Last().Font("Times New Roman");
		}

		/// <summary>
		/// 特定のセルのテキストをセットし
		/// フォントを "ＭＳ 明朝" に設定する
		/// </summary>
		/// <param name="cell"></param>
		/// <param name="text"></param>
		private void setTextCellMSMincho(Cell cell, string text)
		{
			// Same steps as the Times New Roman helper but with the MS Mincho font; it also styles
			// the last paragraph after writing into the first.
			setTextCell(cell, text);

			// フォントを変更する（新しい行を追加した際に、元のフォントのスタイルを適用させるため）
			cell.Paragraphs.Last().Font("ＭＳ 明朝");
		}

		/// <summary>
		/// セルの文章を変更し
		/// Fontsize の設定やテキストの調整を行う
		/// </summary>
		private void setTextCell(Cell cell, string text)
		{
			// The text is appended to the cell's first paragraph, so any text already there stays
			// in front of it. Size 9 and horizontal centering apply to that paragraph, and the
			// whole cell is centered vertically.
			var paragraph = cell.Paragraphs.First().Append(text);
			paragraph.FontSize(9);
			paragraph.Alignment = Alignment.center;
			cell.VerticalAlignment = VerticalAlignment.Center;

		}
		#endregion

		#endregion
	}
}
