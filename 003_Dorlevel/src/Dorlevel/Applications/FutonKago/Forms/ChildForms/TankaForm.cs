/*
 * Lets the user view and edit labour rates, unit prices, estimating parameters and productivity
 * rates for the reference book named in the application data, using FarPoint grids. The
 * constructor deep-copies the current TankaSetting as a backup. SetControl then shapes the
 * productivity grid's headers and columns for the book, and SetDlgItem fills every grid from the
 * setting. GetDlgItem runs the other way and writes grid values straight back into the same live
 * setting object, so it must run before anything that reads the setting: OK, saving to a file and
 * the fixed-value dialog. Cancel installs a copy of the backup, and productivity edits round-trip
 * through GetBugaSpread and SetBugaSpread on every change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Dorlevel.Applications.FutonKago;
using Dorlevel.Applications.FutonKago.Esty;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.ComponentModel;
using Dorlevel;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
	/// <summary>
	/// Works directly on the TankaSetting inside the application data passed in, not on a private
	/// copy; only _backSetting is kept separate.
	/// </summary>
	public class TankaForm : System.Windows.Forms.Form
	{
		//条項項目
		const int CLM_NAME = 0;
		/// <summary>
		/// Column indexes shared by the worker, unit-price and parameter grids; the worker grid has
		/// only two columns, so CLM_UNIT applies to the other two only.
		/// </summary>
		const int CLM_VALU = 1;
		const int CLM_UNIT = 2;

		//歩掛
		const int COL_PROC = 0;
		/// <summary>
		/// Column indexes of SprdBuga, matching the designer's 17 columns (0 to 16) under a two-row
		/// header whose row 1 holds the sub-labels.
		/// </summary>
		const int COL_COND = 1;
		const int COL_TUME = 2;
		const int COL_SSWA = 3;
		const int COL_SWKS = 4;
		const int COL_SWKG = 5;
		const int COL_DDAY = 6;
		const int COL_DTEN = 7;
		const int COL_DSWA = 8;
		const int COL_DWKS = 9;
		const int COL_DWKG = 10;
		const int COL_DBHO = 11;
		const int COL_ZAPI = 12;
		const int COL_BDRV = 13;
		const int COL_BFUL = 14;
		const int COL_BLOS = 15;
		const int COL_BZAP = 16;


		/// <summary>
		/// Application data handed in by the caller; its TankaSetting is read and written in place,
		/// and is replaced as a whole on file load and on cancel.
		/// </summary>
		FutonKagoApplicationData	_tempolaryAppData;
		/// <summary>
		/// Reference book fixed at construction; every branch that picks tables, headers, visible
		/// columns or the TMY tab layout tests it.
		/// </summary>
		ReferencesBookType			_referencesBook;
		/// <summary>
		/// Deep copy taken before any grid is filled; cancel uses it to undo every edit, file load
		/// and reset made while the dialog was open.
		/// </summary>
		TankaSetting				_backSetting; // 戻し用

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Button okButton;
		private FarPoint.Win.Spread.FpSpread SprdWorker;
		private FarPoint.Win.Spread.SheetView SprdWorker_Sheet1;
		private FarPoint.Win.Spread.FpSpread SprdTanka;
		private FarPoint.Win.Spread.SheetView SprdTanka_Sheet1;
		private FarPoint.Win.Spread.FpSpread SprdBuga;
		private FarPoint.Win.Spread.SheetView SprdBuga_Sheet1;
		private FarPoint.Win.Spread.FpSpread SprdPrm;
		private FarPoint.Win.Spread.SheetView SprdPrm_Sheet1;
		private System.Windows.Forms.Label lblWorker;
		private System.Windows.Forms.Label lblTanka;
		private System.Windows.Forms.Label lblPrm;
		private System.Windows.Forms.Label lblBuga;
		private System.Windows.Forms.Button tankaFileButton;
		private System.Windows.Forms.Label lblBlueStr;
		private System.Windows.Forms.Button tankaFixedButton;
		private System.Windows.Forms.Button setDefaultButton;
		private System.Windows.Forms.TabControl tabControlTMYBuga;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		private FarPoint.Win.Spread.FpSpread SprdTMYMaterialSet;
		private FarPoint.Win.Spread.SheetView SprdTMYMaterialSet_Sheet1;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label label4;
		private FarPoint.Win.Spread.FpSpread SprdTMYDumpTrack;
		private FarPoint.Win.Spread.SheetView SprdTMYDumpTrack_Sheet1;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Label label6;
		private FarPoint.Win.Spread.FpSpread SprdTMYSlope;
		private FarPoint.Win.Spread.SheetView SprdTMYSlope_Sheet1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label label3;
		private FarPoint.Win.Spread.FpSpread SprdTMYBackhoeDay;
		private FarPoint.Win.Spread.SheetView SprdTMYBackhoeDay_Sheet1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label2;
		private FarPoint.Win.Spread.FpSpread SprdTMYAssembly;
		private FarPoint.Win.Spread.SheetView SprdTMYAssembly_Sheet1;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Label label7;
		private FarPoint.Win.Spread.FpSpread SprdTMYMeshZone;
		private FarPoint.Win.Spread.SheetView SprdTMYMeshZone_Sheet1;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Label label8;
		private FarPoint.Win.Spread.FpSpread SprdTMYVibRoller;
		private FarPoint.Win.Spread.SheetView SprdTMYVibRoller_Sheet1;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Label label5;
		private FarPoint.Win.Spread.FpSpread SprdTMYBackhoeHour;
		private FarPoint.Win.Spread.SheetView SprdTMYBackhoeHour_Sheet1;

		public TankaForm( FutonKagoApplicationData _applicationData )
		{
			InitializeComponent();

			_tempolaryAppData	= _applicationData;
			_referencesBook		= _tempolaryAppData.ReferenceBook;

			// The copy must be taken before any handler can run GetDlgItem, or the backup would
			// already hold edited values.
			_backSetting = (TankaSetting)DeepCopyUtils.DeepCopy( _tempolaryAppData.TankaSetting );

			// SetControl must come first: it sets the COL_BDRV decimal places and the column
			// visibility that the filled values are then shown with.
			SetControl();
			SetDlgItem();
		}

		void SetControl()
		{
			// The boolean flags are passed through to SprdUtils as given; only SprdBuga differs,
			// in its third flag.
			SprdUtils.SetDefaultSpread( SprdWorker,		false,	true,	false );
			SprdUtils.SetDefaultSpread( SprdTanka,		false,	true,	false );
			SprdUtils.SetDefaultSpread( SprdPrm,		false,	true,	false );
			SprdUtils.SetDefaultSpread( SprdBuga,		false,	true,	true );

			SprdUtils.SetDefaultSpread( SprdTMYMaterialSet, false, true, false );
			SprdUtils.SetDefaultSpread( SprdTMYAssembly,	false, true, false );
			SprdUtils.SetDefaultSpread( SprdTMYBackhoeDay,	false, true, false );
			SprdUtils.SetDefaultSpread( SprdTMYDumpTrack,	false, true, false );
			SprdUtils.SetDefaultSpread( SprdTMYSlope,		false, true, false );
			SprdUtils.SetDefaultSpread( SprdTMYMeshZone,	false, true, false );
			SprdUtils.SetDefaultSpread( SprdTMYBackhoeHour,	false, true, false );
			SprdUtils.SetDefaultSpread( SprdTMYVibRoller,	false, true, false );

			lblBuga.ForeColor = TankaSettingFile.GetColor( _referencesBook );

			SheetView sheet;

			// Row 1 of the header holds the sub-labels under the row 0 group titles from the
			// designer, and its wording depends on the book.
			sheet = SprdBuga.ActiveSheet;
			sheet.ColumnHeader.Cells[ 1, COL_TUME ].Text	= "詰石量\n(m3)";
			sheet.ColumnHeader.Cells[ 1, COL_SSWA ].Text	= "世話役\n(人)";
			sheet.ColumnHeader.Cells[ 1, COL_SWKS ].Text	= "特殊\n作業員\n(人)";
			sheet.ColumnHeader.Cells[ 1, COL_SWKG ].Text	= "普通\n作業員\n(人)";
			sheet.ColumnHeader.Cells[ 1, COL_DDAY ].Text	= "施工量\nD\n(袋/日)";
			sheet.ColumnHeader.Cells[ 1, COL_DTEN ].Text	= "10袋当りの\n作業日数\n(日/10袋)";
			// JAKAGO counts work per 10 m rather than per 10 bags, so its group title differs.
			if( _referencesBook != ReferencesBookType.Jakago )
			{
				sheet.ColumnHeader.Cells[ 0, COL_DSWA ].Text	= "10袋当りの作業数量";
			}
			else
			{
				sheet.ColumnHeader.Cells[ 0, COL_DSWA ].Text	= "10m当りの作業数量";
			}
			sheet.ColumnHeader.Cells[ 1, COL_DSWA ].Text	= "世話役\n(人)";
			sheet.ColumnHeader.Cells[ 1, COL_DWKS ].Text	= "特殊\n作業員\n(人)";
			sheet.ColumnHeader.Cells[ 1, COL_DWKG ].Text	= "普通\n作業員\n(人)";

			sheet.ColumnHeader.Cells[ 0, COL_ZAPI ].Text	= "諸雑費\n(%)";

			// This is the column's own NumberCellType object, so changing it affects every
			// COL_BDRV cell that has no cell type of its own: 0.125 shows as 0.125 for JAKAGO and
			// to one place, 0.1, for the other books.
			NumberCellType numberType = (NumberCellType)sheet.Columns[ COL_BDRV ].CellType;
			if( _referencesBook != ReferencesBookType.Jakago )
			{
				sheet.ColumnHeader.Cells[ 1, COL_DBHO ].Text	= "バックホウ\n運転\n(日)";
				sheet.ColumnHeader.Cells[ 0, COL_BDRV ].Text	= "バックホウ運転 1日当り";
				numberType.DecimalPlaces = 1;
			}
			else
			{
				sheet.ColumnHeader.Cells[ 1, COL_DBHO ].Text	= "バックホウ\n運転\n(h)";
				sheet.ColumnHeader.Cells[ 0, COL_BDRV ].Text	= "バックホウ運転 1時間当り";
				numberType.DecimalPlaces = 3;
			}
			sheet.ColumnHeader.Cells[ 1, COL_BDRV ].Text	= "特殊\n運転手\n(人)";
			sheet.ColumnHeader.Cells[ 1, COL_BFUL ].Text	= "燃料\n(リットル)";
			// DONOU labels the machine column as rental; the other books use the machine cost
			// label.
			if( _referencesBook == ReferencesBookType.Donou )
			{
				sheet.ColumnHeader.Cells[ 1, COL_BLOS ].Text	= "機械\n賃料";				
			}
			else
			{
				sheet.ColumnHeader.Cells[ 1, COL_BLOS ].Text	= "機械\n損料";				
			}
			sheet.ColumnHeader.Cells[ 1, COL_BZAP ].Text	= "諸雑費\n(%)";

			// Columns COL_SSWA to COL_DTEN show for every book except JAKAGO, COL_DBHO shows only
			// for JAKAGO, and COL_TUME never shows.
			sheet.Columns[ COL_SSWA, COL_DTEN ].Visible		= ( _referencesBook != ReferencesBookType.Jakago );
			sheet.Columns[ COL_TUME ].Visible				= false;
			sheet.Columns[ COL_DBHO ].Visible				= ( _referencesBook == ReferencesBookType.Jakago );
		}

		/// <summary>
		/// Fills the worker, unit-price and parameter grids, then the productivity area. Each block
		/// writes table rows in order from grid row 0, so row i always holds table.GetAt(i), which
		/// is the pairing GetDlgItem relies on. Leftover grid rows are blanked and locked.
		/// </summary>
		void SetDlgItem()
		{
			TankaSetting setting = _tempolaryAppData.TankaSetting;
			SheetView sheet;
			TankaTable table;
			{
				table								= setting.GetTable( ETankaCategory.WorkerCosts, _referencesBook );
				sheet								= SprdWorker.ActiveSheet;

				int iRow = 0;
				// The worker grid keeps its designer row count of 9 and is never grown, unlike the
				// two grids below.
				for( int i = 0; i < table.Count; i++ )
				{
					TankaRow row					= table.GetAt( i );
					sheet.Cells[ i, CLM_NAME ].Text			= row.Name;
					sheet.Cells[ i, CLM_NAME ].ForeColor	= Color.Blue;
					sheet.Cells[ i, CLM_VALU ].Value		= row.Tanka;
					sheet.Cells[ i, CLM_VALU ].ImeMode		= ImeMode.Disable;
				}
				iRow = table.Count;

				// TMY adds one extra worker rate, which is held on setting.TMY rather than in the
				// table, in the grid row directly after the table rows.
				if( _referencesBook == ReferencesBookType.TMY )
				{
					sheet.Cells[ iRow, CLM_NAME ].Text			= "とび工";
					sheet.Cells[ iRow, CLM_NAME ].ForeColor		= Color.Black;
					sheet.Cells[ iRow, CLM_VALU ].Value			= setting.TMY.tobiValue;
					sheet.Cells[ iRow, CLM_VALU ].ImeMode		= ImeMode.Disable;
					iRow++;
				}
				// Emptied and locked so these rows cannot take input that GetDlgItem would never
				// read back.
				for( int i = iRow; i < sheet.RowCount; i++ )
				{
					sheet.Cells[ i, CLM_NAME, i, CLM_VALU ].Text	= "";
					sheet.Cells[ i, CLM_NAME, i, CLM_VALU ].Locked	= true;
				}
			}

			{
				// Rows whose Category equals this per-book value are drawn black and all others
				// blue, matching the label that says blue items are common to all standards; for
				// example, under RUBBLENET a row of category 8 is black. If the book matches none
				// of the four branches, table is still the worker table and blue stays 0.
				int blue = 0;

				if( _referencesBook == ReferencesBookType.Donou )
				{
					table		= setting.GetTable( ETankaCategory.Donou, _referencesBook  );
					blue		= 4;
				}
				else if( _referencesBook == ReferencesBookType.Rubblenet )
				{
					table		= setting.GetTable( ETankaCategory.Rubblenet, _referencesBook );
					blue		= 8;
				}
				else if( _referencesBook == ReferencesBookType.Jakago )
				{
					table		= setting.GetTable( ETankaCategory.Jakago, _referencesBook );
					blue		= 16;
				}
				else if( _referencesBook == ReferencesBookType.TMY )
				{
					table		= setting.GetTable( ETankaCategory.TMY, _referencesBook );
					blue		= 32;
				}
				sheet	= SprdTanka.ActiveSheet;
				// Grows the grid when the table has more rows than the designer's 9; the grid is
				// never shrunk.
				if( sheet.RowCount < table.Count )
				{
					sheet.RowCount = table.Count;
				}
				for( int i = 0; i < table.Count; i++ )
				{
					TankaRow row					= table.GetAt( i );
					sheet.Cells[ i, CLM_NAME ].Text			= row.Name;
					sheet.Cells[ i, CLM_NAME ].ForeColor	= row.Category == blue ? Color.Black : Color.Blue;
					sheet.Cells[ i, CLM_VALU ].Value		= row.Tanka;
					sheet.Cells[ i, CLM_VALU ].ImeMode		= ImeMode.Disable;
					sheet.Cells[ i, CLM_UNIT ].Value		= row.Unit;
				}
				int	iRow = table.Count;
				for( int i = iRow; i < sheet.RowCount; i++ )
				{
					sheet.Cells[ i, CLM_NAME, i, CLM_UNIT ].Text	= "";
					sheet.Cells[ i, CLM_NAME, i, CLM_UNIT ].Locked	= true;
				}
			}

			{
				PrmTable prmTable				= null;
				if( _referencesBook == ReferencesBookType.Donou )
				{
					prmTable					= setting.Donou.PrmTable;
				}
				else if( _referencesBook == ReferencesBookType.Rubblenet )
				{
					prmTable					= setting.Rubblenet.PrmTable;
				}
				else if( _referencesBook == ReferencesBookType.Jakago )
				{
					prmTable					= setting.Jakago.PrmTable;
				}
				else if( _referencesBook == ReferencesBookType.TMY )
				{
					prmTable					= setting.TMY.PrmTable;
				}

				// For a book outside the four branches, prmTable stays null and the parameter grid
				// is left as it is.
				if( prmTable != null )
				{
					sheet						= SprdPrm.ActiveSheet;
					if( sheet.RowCount < prmTable.Count )
					{
						sheet.RowCount			= prmTable.Count;
					}
					for( int i = 0; i < prmTable.Count; i++ )
					{
						PrmRow row				= prmTable.GetAt( i );
						sheet.Cells[ i, CLM_NAME ].Text				= row.Name;
						// A row with DecimalPlaces of 0 or more gets its own NumberCellType. A
						// negative value keeps the column's designer type with 3 places, so 1.5
						// shows as 1.500.
						if( row.DecimalPlaces >= 0 )
						{
							NumberCellType numberCellType			= new NumberCellType();
							numberCellType.DecimalPlaces			= row.DecimalPlaces;
							sheet.Cells[ i, CLM_VALU ].CellType		= numberCellType;
						}
						sheet.Cells[ i, CLM_VALU ].Value			= row.Value;
						sheet.Cells[ i, CLM_VALU ].ImeMode			= ImeMode.Disable;
						sheet.Cells[ i, CLM_UNIT ].Value			= row.Unit;
					}
					int iRow							= prmTable.Count;
					for( int i = iRow; i < sheet.RowCount; i++ )
					{
						sheet.Cells[ i, CLM_NAME, i, CLM_UNIT ].Text	= "";
						sheet.Cells[ i, CLM_NAME, i, CLM_UNIT ].Locked	= true;
					}
				}
			}
			SetBugaSpread();
		}

		/// <summary>
		/// Fills the productivity area for the book: the single SprdBuga grid for DONOU, RUBBLENET
		/// and JAKAGO, or the TMY tab control of small grids in its place. SprdBuga_Change also
		/// calls it after every edit, so it reruns over an already filled grid.
		/// </summary>
		void SetBugaSpread()
		{
			TankaSetting		tanka		= _tempolaryAppData.TankaSetting;
			// The last process and condition written are remembered so that each name appears only
			// where it changes: rows with processes A, A, B show A in row 0, nothing in row 1 and
			// B in row 2. The two are tracked separately, so a new process whose condition matches
			// the previous row shows no condition text.
			string				strPrc		= "";
			string				strCnd		= "";
			SheetView			sheet		= SprdBuga.ActiveSheet;
			int					rowCnt		= 0;

			if( _referencesBook == ReferencesBookType.Donou )
			{
				SprdBuga.Visible = true;
				tabControlTMYBuga.Visible = false;
				lblBuga.Text				= TankaSettingFile.GetFixedExplain( ETankaType.Donou ) + "歩掛";
				BugaDonou				buga		= tanka.Donou;
				for( int i = 0; i < buga.Count; i++ )
				{
					BugaDonouRow		row			= buga.GetCommonRow( i );
					if( row.GetProcess() != strPrc )
					{
						strPrc					= row.GetProcess();
						sheet.Cells[ i, COL_PROC ].Text	= strPrc;
					}
					if( row.GetCondition() != strCnd )
					{
						strCnd					= row.GetCondition();
						sheet.Cells[ i, COL_COND ].Text	= strCnd;
					}
					// SetBugaSpreadRow sets the IsInputDays locks on the staff and days ranges and
					// fills every value. The blanking and locking below must come after it, or the
					// COL_SWKG and COL_DWKG locks would be overwritten and the blanked cells
					// refilled.
					SetBugaSpreadRow( i, row );

					// Wiring rows take no ordinary worker count in either the staff group or the
					// days group.
					if( row.DonouProcess == EstyDonouProcess.Remove )
					{
						sheet.Cells[ i, COL_SWKG ].Text		= "";	//空欄
						sheet.Cells[ i, COL_SWKG ].Locked	= true;	//入力不可

						sheet.Cells[ i, COL_DWKG ].Text		= "";	//空欄
						sheet.Cells[ i, COL_DWKG ].Locked	= true;	//入力不可
					}

					// Battery-making and wiring rows under ConditionShinsyo have no backhoe
					// figures, so the four backhoe cells are blanked and locked.
					if( row.DonouProcess == EstyDonouProcess.Setting || row.DonouProcess == EstyDonouProcess.Remove )
					{
						if( row.DonouCondition == EstyDonouCondition.Above6m )
						{
							sheet.Cells[ i, COL_BDRV, i, COL_BZAP ].Text	= "";	//空欄
							sheet.Cells[ i, COL_BDRV, i, COL_BZAP ].Locked	= true;	//入力不可
						}
					}
				}
				rowCnt								= buga.Count;
			}
			else if( _referencesBook == ReferencesBookType.Rubblenet )
			{
				SprdBuga.Visible = true;
				tabControlTMYBuga.Visible = false;
				lblBuga.Text				= TankaSettingFile.GetFixedExplain( ETankaType.Rubblenet ) + "歩掛";
				BugaRubblenet			buga		= tanka.Rubblenet;
				for( int i = 0; i < buga.Count; i++ )
				{
					BugaRubblenetRow	row			= buga.GetCommonRow( i );
					if( row.GetProcess() != strPrc )
					{
						strPrc					= row.GetProcess();
						sheet.Cells[ i, COL_PROC ].Text	= strPrc;
					}
					if( row.GetCondition() != strCnd )
					{
						strCnd					= row.GetCondition();
						sheet.Cells[ i, COL_COND ].Text	= strCnd;
					}
					SetBugaSpreadRow( i, row );

					// Battery and wire rows have no backhoe figures in this book.
					if( row.RubblenetProcess == EstyRubblenetProcess.Setting || row.RubblenetProcess == EstyRubblenetProcess.Remove )
					{
						sheet.Cells[ i, COL_BDRV, i, COL_BZAP ].Text	= "";	//空欄
						sheet.Cells[ i, COL_BDRV, i, COL_BZAP ].Locked	= true;	//入力不可
					}
				}
				rowCnt								= buga.Count;
			}
			else if( _referencesBook == ReferencesBookType.Jakago )
			{
				SprdBuga.Visible = true;
				tabControlTMYBuga.Visible = false;
				lblBuga.Text				= TankaSettingFile.GetFixedExplain( ETankaType.Jakago ) + "歩掛";
				BugaJakago				buga		= tanka.Jakago;					
				for( int i = 0; i < buga.Count; i++ )
				{
					BugaJakagoRow		row			= buga.GetCommonRow( i );
					if( row.GetProcess() != strPrc )
					{
						strPrc					= row.GetProcess();
						sheet.Cells[ i, COL_PROC ].Text	= strPrc;
					}
					if( row.GetCondition() != strCnd )
					{
						strCnd					= row.GetCondition();
						sheet.Cells[ i, COL_COND ].Text	= strCnd;
					}
					SetBugaSpreadRow( i, row );
				}
				rowCnt								= buga.Count;
			}
			else if( _referencesBook == ReferencesBookType.TMY )
			{
				tabControlTMYBuga.Visible = true;
				SprdBuga.Visible = false;
				lblBuga.Text				= TankaSettingFile.GetFixedExplain( ETankaType.TMY ) + "歩掛";
				BugaTMY					buga		= tanka.TMY;				

				// Each Bugakari method is called with null here to obtain its list of values, and
				// with the grid's values in GetBugaSpread.
				SetTMYBugakariSpread( SprdTMYMaterialSet,	buga.BugakariMaterialSet( null ) );
				SetTMYBugakariSpread( SprdTMYAssembly,		buga.BugakariAssembly( null ) );
				SetTMYBugakariSpread( SprdTMYBackhoeDay,	buga.BugakariBackhoeDay( null ) );
				SetTMYBugakariSpread( SprdTMYSlope,			buga.BugakariSlope( null ) );
				SetTMYBugakariSpread( SprdTMYMeshZone,		buga.BugakariMeshZone( null ) );
				SetTMYBugakariSpread( SprdTMYBackhoeHour,	buga.BugakariBackhoeHour( null ) );
				SetTMYBugakariSpread( SprdTMYVibRoller,		buga.BugakariVibRoller( null ) );

				// Moves the tab control into SprdBuga's place at 12, 266 and to nearly its size,
				// overriding the designer's 12, 277 and 848 by 307.
				tabControlTMYBuga.Location = new Point( 12, 266 );
				tabControlTMYBuga.Size = new Size( 872, 330 );
			}

			// Grid rows past the book's productivity rows are locked. For TMY, rowCnt stays 0, so
			// the hidden SprdBuga is locked entirely.
			for( int i = rowCnt; i < sheet.RowCount; i++ )
			{
				sheet.Cells[ i, COL_PROC, i, COL_BZAP ].Locked	= true;
			}
		}

		/// <summary>
		/// IsInputDays decides which group is editable. When it is true, the staff and per-day
		/// columns COL_SSWA to COL_DDAY are locked and the days columns COL_DSWA to COL_DBHO are
		/// open; when it is false, the reverse. COL_DTEN falls in neither range, so it keeps the
		/// designer's lock.
		/// </summary>
		void SetBugaSpreadRow( int row,	BugaCommonRow bugaRow )
		{
			SheetView sheet = SprdBuga.ActiveSheet;
			sheet.Cells[ row, COL_SSWA ].Value			= bugaRow.StaffSewayaku;
			sheet.Cells[ row, COL_SWKS ].Value			= bugaRow.StaffWorkerS;
			sheet.Cells[ row, COL_SWKG ].Value			= bugaRow.StaffWorkerG;
			sheet.Cells[ row, COL_DDAY ].Value			= bugaRow.ConstructPerDay;
			sheet.Cells[ row, COL_DTEN ].Value			= bugaRow.DaysConstructTen;
			sheet.Cells[ row, COL_SSWA, row, COL_DDAY ].Locked	= bugaRow.IsInputDays;
			sheet.Cells[ row, COL_DSWA ].Value			= bugaRow.DaysSewayaku;
			sheet.Cells[ row, COL_DWKS ].Value			= bugaRow.DaysWorkerS;
			sheet.Cells[ row, COL_DWKG ].Value			= bugaRow.DaysWorkerG;
			sheet.Cells[ row, COL_DBHO ].Value			= bugaRow.DaysBackhoe;
			sheet.Cells[ row, COL_DSWA, row, COL_DBHO ].Locked	= !bugaRow.IsInputDays;			// 手入力モードによる
			sheet.Cells[ row, COL_ZAPI ].Value			= bugaRow.ZappiPercent;
			sheet.Cells[ row, COL_BDRV ].Value			= bugaRow.BackhoeStaffDriverS;
			sheet.Cells[ row, COL_BFUL ].Value			= bugaRow.BackhoeFuel;
			sheet.Cells[ row, COL_BLOS ].Value			= bugaRow.BackhoeMachineCosts;
			sheet.Cells[ row, COL_BZAP ].Value			= bugaRow.BackhoeZappiPercent;
			// IME is disabled across the whole row, so numbers are typed directly.
			sheet.Cells[ row, COL_PROC, row, COL_BZAP ].ImeMode	= ImeMode.Disable;
		}

		/// <summary>
		/// Writes list items into column 1 from row 0 downward; the names and units in columns 0
		/// and 2 come from the designer.
		/// </summary>
		void SetTMYBugakariSpread( FpSpread sprd, List<double> list )
		{
			SheetView sheet		= sprd.ActiveSheet;
			int	row				= 0;
			foreach( double val in list )
			{
				sheet.Cells[ row, 1 ].Value	= list[ row ];
				row++;
			}
		}

		/// <summary>
		/// Mirror of SetDlgItem: writes each grid's value column back into the same rows of the
		/// live setting, relying on row i holding table.GetAt(i). Only values are written back;
		/// names, units and categories are never read.
		/// </summary>
		void GetDlgItem()
		{
			TankaSetting setting = _tempolaryAppData.TankaSetting;
			TankaTable table;
			{
				table								= setting.GetTable( ETankaCategory.WorkerCosts, _referencesBook );

				for( int i = 0; i < table.Count; i++ )
				{
					TankaRow row					= table.GetAt( i );
					row.Tanka						= SprdUtils.GetText( SprdWorker, i, CLM_VALU );
				}
				if( _tempolaryAppData.ReferenceBook == ReferencesBookType.TMY )
				{
					// Row 4 is the row SetDlgItem writes the TMY extra rate to only when the TMY
					// worker table has exactly four rows.
					setting.TMY.tobiValue			= SprdUtils.GetText( SprdWorker, 4, CLM_VALU );
				}
			}

			{
				if( _referencesBook == ReferencesBookType.Donou )
				{
					table							= setting.GetTable( ETankaCategory.Donou, _referencesBook  );
				}
				else if( _referencesBook == ReferencesBookType.Rubblenet )
				{
					table							= setting.GetTable( ETankaCategory.Rubblenet, _referencesBook );
				}
				else if( _referencesBook == ReferencesBookType.Jakago )
				{
					table							= setting.GetTable( ETankaCategory.Jakago, _referencesBook );
				}
				else if( _referencesBook == ReferencesBookType.TMY )
				{
					table							= setting.GetTable( ETankaCategory.TMY, _referencesBook );
				}
				for( int i = 0; i < table.Count; i++ )
				{
					TankaRow row					= table.GetAt( i );
					row.Tanka						= SprdUtils.GetText( SprdTanka, i, CLM_VALU );
				}
			}

			{
				PrmTable prmTable				= null;
				if( _referencesBook == ReferencesBookType.Donou )
				{
					prmTable					= setting.Donou.PrmTable;
				}
				else if( _referencesBook == ReferencesBookType.Rubblenet )
				{
					prmTable					= setting.Rubblenet.PrmTable;
				}
				else if( _referencesBook == ReferencesBookType.Jakago )
				{
					prmTable					= setting.Jakago.PrmTable;
				}
				else if( _referencesBook == ReferencesBookType.TMY )
				{
					prmTable					= setting.TMY.PrmTable;
				}

				if( prmTable != null )
				{
					for( int i = 0; i < prmTable.Count; i++ )
					{
						PrmRow row				= prmTable.GetAt( i );
						row.Value				= SprdUtils.GetText( SprdPrm, i, CLM_VALU );
					}
				}
			}
			GetBugaSpread();
		}

		/// <summary>
		/// Productivity read-back. For TMY, each tab grid is read as a whole list.
		/// </summary>
		void GetBugaSpread()
		{
			TankaSetting tanka					= _tempolaryAppData.TankaSetting;
			if( _referencesBook == ReferencesBookType.Donou ) 
			{
				BugaDonou buga					= tanka.Donou;
				for( int i = 0; i < buga.Count; i++ )
				{
					BugaDonouRow row			= buga.GetCommonRow( i );
					GetBugaSpreadRow( i, row ); 
				}
			}
			else if( _referencesBook == ReferencesBookType.Rubblenet )
			{
				BugaRubblenet buga				= tanka.Rubblenet;
				for( int i = 0; i < buga.Count; i++ )
				{
					BugaRubblenetRow row		= buga.GetCommonRow( i );
					GetBugaSpreadRow( i, row ); 
				}
			}
			else if( _referencesBook == ReferencesBookType.Jakago )
			{
				BugaJakago buga					= tanka.Jakago;
				for( int i = 0; i < buga.Count; i++ )
				{
					BugaJakagoRow row			= buga.GetCommonRow( i );
					GetBugaSpreadRow( i, row ); 
				}
			}
			else if( _referencesBook == ReferencesBookType.TMY )
			{
				BugaTMY	buga					= tanka.TMY;				

				buga.BugakariMaterialSet( GetTMYBugaSpread( SprdTMYMaterialSet ) );
				buga.BugakariAssembly( GetTMYBugaSpread( SprdTMYAssembly ) );
				buga.BugakariBackhoeDay( GetTMYBugaSpread( SprdTMYBackhoeDay ) );
				buga.BugakariSlope( GetTMYBugaSpread( SprdTMYSlope ) );
				buga.BugakariMeshZone( GetTMYBugaSpread( SprdTMYMeshZone ) );
				buga.BugakariBackhoeHour( GetTMYBugaSpread( SprdTMYBackhoeHour ) );
				buga.BugakariVibRoller( GetTMYBugaSpread( SprdTMYVibRoller ) );
			}
		}
		/// <summary>
		/// Reads column 1 of every sheet row, hidden rows included, so the list length equals the
		/// designer row count: 9 for the material-set grid (rows 3 to 8 hidden), 7 for assembly, 5
		/// for slope and 4 for the rest.
		/// </summary>
		List<double> GetTMYBugaSpread( FpSpread sprd )
		{
			int row			= sprd.ActiveSheet.RowCount;
			List<double>	list = new List<double>();
			for( int i = 0; i < row; i++ )
			{
				list.Add( SprdUtils.GetText( sprd, i, 1 ) );
			}
			return list;
		}

		/// <summary>
		/// Reads back only the group that IsInputDays leaves editable; the locked group keeps the
		/// model's values, as does COL_DTEN, which is never read. The percentage and backhoe
		/// columns are read for every row.
		/// </summary>
		void GetBugaSpreadRow( int row, BugaCommonRow bugaRow ) 
		{
			SheetView sheet = SprdBuga.ActiveSheet;
			if( bugaRow.IsInputDays == false )
			{
				bugaRow.StaffSewayaku				= SprdUtils.GetText( SprdBuga, row, COL_SSWA );
				bugaRow.StaffWorkerS				= SprdUtils.GetText( SprdBuga, row, COL_SWKS );
				bugaRow.StaffWorkerG				= SprdUtils.GetText( SprdBuga, row, COL_SWKG );
				bugaRow.ConstructPerDay				= SprdUtils.GetText( SprdBuga, row, COL_DDAY );
			}
			else
			{
				bugaRow.DaysSewayaku				= SprdUtils.GetText( SprdBuga, row, COL_DSWA );
				bugaRow.DaysWorkerS					= SprdUtils.GetText( SprdBuga, row, COL_DWKS );
				bugaRow.DaysWorkerG					= SprdUtils.GetText( SprdBuga, row, COL_DWKG );
				bugaRow.DaysBackhoe					= SprdUtils.GetText( SprdBuga, row, COL_DBHO );
			}
			bugaRow.ZappiPercent					= SprdUtils.GetText( SprdBuga, row, COL_ZAPI );
			bugaRow.BackhoeStaffDriverS				= SprdUtils.GetText( SprdBuga, row, COL_BDRV );
			bugaRow.BackhoeFuel						= SprdUtils.GetText( SprdBuga, row, COL_BFUL );
			bugaRow.BackhoeMachineCosts				= SprdUtils.GetText( SprdBuga, row, COL_BLOS );
			bugaRow.BackhoeZappiPercent				= SprdUtils.GetText( SprdBuga, row, COL_BZAP );
		}

		/// <summary>
		/// okButton's DialogResult is OK, so the dialog closes after this commit and the caller
		/// sees the edited setting.
		/// </summary>
		private void okButton_Click(object sender, System.EventArgs e)
		{
			GetDlgItem();
		}

		/// <summary>
		/// Every edit pushes the whole productivity grid into the model and redraws it, so the
		/// locked COL_DTEN values and the IsInputDays locks follow the model after each change.
		/// </summary>
		private void SprdBuga_Change(object sender, FarPoint.Win.Spread.ChangeEventArgs e)
		{
			GetBugaSpread();
			SetBugaSpread();
		}

		//------------------------------------------------------------------------------------------
		// 単価・歩掛設定ファイル読み込み
		//------------------------------------------------------------------------------------------
		private void tankaFileButton_Click(object sender, System.EventArgs e)
		{
			// TankaFileForm chooses both the action and the path; nothing happens unless it
			// returns OK.
			using ( TankaFileForm tankaFileForm = new TankaFileForm( _referencesBook ) )
			{
				if( tankaFileForm.ShowDialog() == DialogResult.OK )
				{
					// tanka is the same object as the live setting, so GetDlgItem's writes reach
					// it before Save. A successful Load may hand back another object through ref,
					// which is then installed and shown.
					TankaSetting tanka = _tempolaryAppData.TankaSetting;
					switch ( tankaFileForm.Result )
					{
						// This branch does not read the grids first, so edits made since the last
						// read-back are lost when SetDlgItem refills the grids.
						case TankaFileForm.SelResult.FileLoad:		//既定フォルダの既定ファイルを選択
							if ( TankaSettingFile.Load( tankaFileForm.FilePath,ref tanka ))
							{
								_tempolaryAppData.TankaSetting = tanka;
								SetDlgItem();
							}
							break;
						case TankaFileForm.SelResult.FileSave:			//ファイルを選択して保存
							GetDlgItem();
							TankaSettingFile.Save( tankaFileForm.FilePath, ETankaType.All, tanka, "" );
							break;
						case TankaFileForm.SelResult.FileLoadCommon:	//ファイルを選択して読み込む
						case TankaFileForm.SelResult.FileLoadSelect:	//ファイルを選択して読み込む
							// Grid edits are written into the setting before Load receives it; if
							// Load returns false, the grids are not refilled.
							GetDlgItem();
							if( TankaSettingFile.Load( tankaFileForm.FilePath, ref tanka ) )
							{
								_tempolaryAppData.TankaSetting = tanka;
								SetDlgItem();
							}
							break;
						default:
							break;
					}
				}
			}
		}

		private void setDefaultButton_Click(object sender, System.EventArgs e)
		{
			// Button2 (No) is the default button, so pressing Enter does not reset.
			if( MessageBox.Show( "出荷時の値をセットします。よろしいですか？", setDefaultButton.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2 ) != DialogResult.Yes )
			{
				return;
			}
			// Init resets the live setting in place; the backup is untouched, so Cancel still
			// restores the values from when the dialog opened.
			_tempolaryAppData.TankaSetting.Init();
			SetDlgItem();
		}

		private void tankaFixedButton_Click(object sender, System.EventArgs e)
		{
			// The fixed-value dialog receives the live setting, so current grid edits must be
			// written into it first.
			GetDlgItem();

			using ( TankaFixedForm tankaFixedForm = new TankaFixedForm( _referencesBook, _tempolaryAppData.TankaSetting ) )
			{
				if( tankaFixedForm.ShowDialog() == DialogResult.OK )
				{
					// Refills the grids after OK, since that dialog worked on the same setting
					// object.
					SetDlgItem();
				}
			}
		}

		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			// A fresh copy is installed rather than _backSetting itself, so the backup is never
			// shared with the application data.
			_tempolaryAppData.TankaSetting = (TankaSetting)DeepCopyUtils.DeepCopy( _backSetting ); // 設定参照しているのを変えるため、Backについても同じ形にする
		}

		private void Sprd_KeyDown( object sender, System.Windows.Forms.KeyEventArgs e )
		{
			// Shared KeyDown handler that the designer wires to every grid; the key handling
			// itself is in SprdUtils.
			SprdUtils.KeyDownDelete( sender as FpSpread, e );
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer layout: each sheet is locked by default with only its value columns unlocked,
		/// and LockBackColor tints the locked cells. The fixed row counts are 9 for worker, unit
		/// price and parameters and 13 for productivity, and SetDlgItem grows only the unit-price
		/// and parameter grids. The dump-truck panel is hidden, and its grid is never filled or
		/// read.
		/// </summary>
		private void InitializeComponent()
		{
			TextCellType textCellType1 = new TextCellType();
			NumberCellType numberCellType1 = new NumberCellType();
			TextCellType textCellType2 = new TextCellType();
			NumberCellType numberCellType2 = new NumberCellType();
			TextCellType textCellType3 = new TextCellType();
			TextCellType textCellType4 = new TextCellType();
			TextCellType textCellType5 = new TextCellType();
			NumberCellType numberCellType3 = new NumberCellType();
			NumberCellType numberCellType4 = new NumberCellType();
			NumberCellType numberCellType5 = new NumberCellType();
			NumberCellType numberCellType6 = new NumberCellType();
			NumberCellType numberCellType7 = new NumberCellType();
			NumberCellType numberCellType8 = new NumberCellType();
			NumberCellType numberCellType9 = new NumberCellType();
			NumberCellType numberCellType10 = new NumberCellType();
			NumberCellType numberCellType11 = new NumberCellType();
			NumberCellType numberCellType12 = new NumberCellType();
			NumberCellType numberCellType13 = new NumberCellType();
			NumberCellType numberCellType14 = new NumberCellType();
			NumberCellType numberCellType15 = new NumberCellType();
			NumberCellType numberCellType16 = new NumberCellType();
			NumberCellType numberCellType17 = new NumberCellType();
			TextCellType textCellType6 = new TextCellType();
			NumberCellType numberCellType18 = new NumberCellType();
			TextCellType textCellType7 = new TextCellType();
			TextCellType textCellType8 = new TextCellType();
			NumberCellType numberCellType19 = new NumberCellType();
			TextCellType textCellType9 = new TextCellType();
			NumberCellType numberCellType20 = new NumberCellType();
			NumberCellType numberCellType21 = new NumberCellType();
			NumberCellType numberCellType22 = new NumberCellType();
			NumberCellType numberCellType23 = new NumberCellType();
			TextCellType textCellType10 = new TextCellType();
			NumberCellType numberCellType24 = new NumberCellType();
			TextCellType textCellType11 = new TextCellType();
			NumberCellType numberCellType25 = new NumberCellType();
			TextCellType textCellType12 = new TextCellType();
			NumberCellType numberCellType26 = new NumberCellType();
			TextCellType textCellType13 = new TextCellType();
			NumberCellType numberCellType27 = new NumberCellType();
			NumberCellType numberCellType28 = new NumberCellType();
			NumberCellType numberCellType29 = new NumberCellType();
			NumberCellType numberCellType30 = new NumberCellType();
			TextCellType textCellType14 = new TextCellType();
			NumberCellType numberCellType31 = new NumberCellType();
			TextCellType textCellType15 = new TextCellType();
			NumberCellType numberCellType32 = new NumberCellType();
			NumberCellType numberCellType33 = new NumberCellType();
			TextCellType textCellType16 = new TextCellType();
			NumberCellType numberCellType34 = new NumberCellType();
			TextCellType textCellType17 = new TextCellType();
			NumberCellType numberCellType35 = new NumberCellType();
			TextCellType textCellType18 = new TextCellType();
			NumberCellType numberCellType36 = new NumberCellType();
			TextCellType textCellType19 = new TextCellType();
			NumberCellType numberCellType37 = new NumberCellType();
			NumberCellType numberCellType38 = new NumberCellType();
			TextCellType textCellType20 = new TextCellType();
			NumberCellType numberCellType39 = new NumberCellType();
			TextCellType textCellType21 = new TextCellType();
			NumberCellType numberCellType40 = new NumberCellType();
			NumberCellType numberCellType41 = new NumberCellType();
			NumberCellType numberCellType42 = new NumberCellType();
			NumberCellType numberCellType43 = new NumberCellType();
			TextCellType textCellType22 = new TextCellType();
			NumberCellType numberCellType44 = new NumberCellType();
			TextCellType textCellType23 = new TextCellType();
			this.cancelButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.SprdWorker = new FarPoint.Win.Spread.FpSpread();
			this.SprdWorker_Sheet1 = new FarPoint.Win.Spread.SheetView();
			this.SprdTanka = new FarPoint.Win.Spread.FpSpread();
			this.SprdTanka_Sheet1 = new FarPoint.Win.Spread.SheetView();
			this.SprdBuga = new FarPoint.Win.Spread.FpSpread();
			this.SprdBuga_Sheet1 = new FarPoint.Win.Spread.SheetView();
			this.SprdPrm = new FarPoint.Win.Spread.FpSpread();
			this.SprdPrm_Sheet1 = new FarPoint.Win.Spread.SheetView();
			this.lblWorker = new System.Windows.Forms.Label();
			this.lblTanka = new System.Windows.Forms.Label();
			this.lblPrm = new System.Windows.Forms.Label();
			this.lblBuga = new System.Windows.Forms.Label();
			this.tankaFileButton = new System.Windows.Forms.Button();
			this.lblBlueStr = new System.Windows.Forms.Label();
			this.tankaFixedButton = new System.Windows.Forms.Button();
			this.setDefaultButton = new System.Windows.Forms.Button();
			this.tabControlTMYBuga = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.SprdTMYMaterialSet = new FarPoint.Win.Spread.FpSpread();
			this.SprdTMYMaterialSet_Sheet1 = new FarPoint.Win.Spread.SheetView();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.panel4 = new System.Windows.Forms.Panel();
			this.label4 = new System.Windows.Forms.Label();
			this.SprdTMYDumpTrack = new FarPoint.Win.Spread.FpSpread();
			this.SprdTMYDumpTrack_Sheet1 = new FarPoint.Win.Spread.SheetView();
			this.panel6 = new System.Windows.Forms.Panel();
			this.label6 = new System.Windows.Forms.Label();
			this.SprdTMYSlope = new FarPoint.Win.Spread.FpSpread();
			this.SprdTMYSlope_Sheet1 = new FarPoint.Win.Spread.SheetView();
			this.panel3 = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.SprdTMYBackhoeDay = new FarPoint.Win.Spread.FpSpread();
			this.SprdTMYBackhoeDay_Sheet1 = new FarPoint.Win.Spread.SheetView();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.SprdTMYAssembly = new FarPoint.Win.Spread.FpSpread();
			this.SprdTMYAssembly_Sheet1 = new FarPoint.Win.Spread.SheetView();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.panel7 = new System.Windows.Forms.Panel();
			this.label7 = new System.Windows.Forms.Label();
			this.SprdTMYMeshZone = new FarPoint.Win.Spread.FpSpread();
			this.SprdTMYMeshZone_Sheet1 = new FarPoint.Win.Spread.SheetView();
			this.panel8 = new System.Windows.Forms.Panel();
			this.label8 = new System.Windows.Forms.Label();
			this.SprdTMYVibRoller = new FarPoint.Win.Spread.FpSpread();
			this.SprdTMYVibRoller_Sheet1 = new FarPoint.Win.Spread.SheetView();
			this.panel5 = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.SprdTMYBackhoeHour = new FarPoint.Win.Spread.FpSpread();
			this.SprdTMYBackhoeHour_Sheet1 = new FarPoint.Win.Spread.SheetView();
			((System.ComponentModel.ISupportInitialize)(this.SprdWorker)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SprdWorker_Sheet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SprdTanka)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SprdTanka_Sheet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SprdBuga)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SprdBuga_Sheet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SprdPrm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SprdPrm_Sheet1)).BeginInit();
			this.tabControlTMYBuga.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SprdTMYMaterialSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SprdTMYMaterialSet_Sheet1)).BeginInit();
			this.tabPage2.SuspendLayout();
			this.panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SprdTMYDumpTrack)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SprdTMYDumpTrack_Sheet1)).BeginInit();
			this.panel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SprdTMYSlope)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SprdTMYSlope_Sheet1)).BeginInit();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SprdTMYBackhoeDay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SprdTMYBackhoeDay_Sheet1)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SprdTMYAssembly)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SprdTMYAssembly_Sheet1)).BeginInit();
			this.tabPage3.SuspendLayout();
			this.panel7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SprdTMYMeshZone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SprdTMYMeshZone_Sheet1)).BeginInit();
			this.panel8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SprdTMYVibRoller)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SprdTMYVibRoller_Sheet1)).BeginInit();
			this.panel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SprdTMYBackhoeHour)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SprdTMYBackhoeHour_Sheet1)).BeginInit();
			this.SuspendLayout();
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cancelButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cancelButton.Location = new System.Drawing.Point(809, 611);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 28);
			this.cancelButton.TabIndex = 13;
			this.cancelButton.Text = "キャンセル";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// okButton
			// 
			this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.okButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.okButton.Location = new System.Drawing.Point(728, 611);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 28);
			this.okButton.TabIndex = 12;
			this.okButton.Text = "OK";
			this.okButton.UseVisualStyleBackColor = false;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// SprdWorker
			// 
			this.SprdWorker.AccessibleDescription = "SprdWorker, Sheet1, Row 0, Column 0, ";
			this.SprdWorker.AllowUserZoom = false;
			this.SprdWorker.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.AsNeeded;
			this.SprdWorker.EditModeReplace = true;
			this.SprdWorker.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			this.SprdWorker.Location = new System.Drawing.Point(12, 31);
			this.SprdWorker.Name = "SprdWorker";
			this.SprdWorker.RetainSelectionBlock = false;
			this.SprdWorker.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.AsNeeded;
			this.SprdWorker.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.SprdWorker_Sheet1 });
			this.SprdWorker.Size = new System.Drawing.Size(211, 204);
			this.SprdWorker.TabIndex = 1;
			this.SprdWorker.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			this.SprdWorker.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Sprd_KeyDown);
			// 
			// SprdWorker_Sheet1
			// 
			this.SprdWorker_Sheet1.Reset();
			this.SprdWorker_Sheet1.SheetName = "Sheet1";
			this.SprdWorker_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
			this.SprdWorker_Sheet1.ColumnCount = 2;
			this.SprdWorker_Sheet1.RowCount = 9;
			this.SprdWorker_Sheet1.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdWorker_Sheet1.Cells.Get(4, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdWorker_Sheet1.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdWorker_Sheet1.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdWorker_Sheet1.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
			this.SprdWorker_Sheet1.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdWorker_Sheet1.ColumnHeader.Cells.Get(0, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdWorker_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "作業員";
			this.SprdWorker_Sheet1.ColumnHeader.Cells.Get(0, 1).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdWorker_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "単価(円/人)";
			this.SprdWorker_Sheet1.Columns.Get(0).CellType = textCellType1;
			this.SprdWorker_Sheet1.Columns.Get(0).Label = "作業員";
			this.SprdWorker_Sheet1.Columns.Get(0).Locked = true;
			this.SprdWorker_Sheet1.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdWorker_Sheet1.Columns.Get(0).Width = 122F;
			numberCellType1.DecimalPlaces = 0;
			numberCellType1.MaximumValue = 100000000D;
			numberCellType1.MinimumValue = 0D;
			numberCellType1.Separator = ",";
			numberCellType1.ShowSeparator = true;
			this.SprdWorker_Sheet1.Columns.Get(1).CellType = numberCellType1;
			this.SprdWorker_Sheet1.Columns.Get(1).Label = "単価(円/人)";
			this.SprdWorker_Sheet1.Columns.Get(1).Locked = false;
			this.SprdWorker_Sheet1.Columns.Get(1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdWorker_Sheet1.Columns.Get(1).Width = 85F;
			this.SprdWorker_Sheet1.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdWorker_Sheet1.DefaultStyle.Locked = true;
			this.SprdWorker_Sheet1.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdWorker_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
			this.SprdWorker_Sheet1.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdWorker_Sheet1.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdWorker_Sheet1.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdWorker_Sheet1.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
			this.SprdWorker_Sheet1.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdWorker_Sheet1.LockBackColor = System.Drawing.Color.FromArgb(255, 255, 220);
			this.SprdWorker_Sheet1.RowHeader.Columns.Default.Resizable = false;
			this.SprdWorker_Sheet1.RowHeader.Visible = false;
			this.SprdWorker_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
			// 
			// SprdTanka
			// 
			this.SprdTanka.AccessibleDescription = "SprdTanka, Sheet1, Row 0, Column 0, ";
			this.SprdTanka.AllowUserZoom = false;
			this.SprdTanka.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.AsNeeded;
			this.SprdTanka.EditModeReplace = true;
			this.SprdTanka.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			this.SprdTanka.Location = new System.Drawing.Point(237, 31);
			this.SprdTanka.Name = "SprdTanka";
			this.SprdTanka.RetainSelectionBlock = false;
			this.SprdTanka.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.AsNeeded;
			this.SprdTanka.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Vertical;
			this.SprdTanka.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.SprdTanka_Sheet1 });
			this.SprdTanka.Size = new System.Drawing.Size(315, 204);
			this.SprdTanka.TabIndex = 3;
			this.SprdTanka.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
			this.SprdTanka.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Sprd_KeyDown);
			this.SprdTanka.SetViewportLeftColumn(0, 0, 2);
			this.SprdTanka.SetActiveViewport(0, 0, -1);
			// 
			// SprdTanka_Sheet1
			// 
			this.SprdTanka_Sheet1.Reset();
			this.SprdTanka_Sheet1.SheetName = "Sheet1";
			this.SprdTanka_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
			this.SprdTanka_Sheet1.ColumnCount = 3;
			this.SprdTanka_Sheet1.RowCount = 9;
			this.SprdTanka_Sheet1.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdTanka_Sheet1.Cells.Get(4, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdTanka_Sheet1.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdTanka_Sheet1.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdTanka_Sheet1.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
			this.SprdTanka_Sheet1.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdTanka_Sheet1.ColumnHeader.Cells.Get(0, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdTanka_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "項目名";
			this.SprdTanka_Sheet1.ColumnHeader.Cells.Get(0, 1).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdTanka_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "値";
			this.SprdTanka_Sheet1.ColumnHeader.Cells.Get(0, 2).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdTanka_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "単位";
			this.SprdTanka_Sheet1.Columns.Get(0).CellType = textCellType2;
			this.SprdTanka_Sheet1.Columns.Get(0).Label = "項目名";
			this.SprdTanka_Sheet1.Columns.Get(0).Locked = true;
			this.SprdTanka_Sheet1.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdTanka_Sheet1.Columns.Get(0).Width = 171F;
			numberCellType2.DecimalPlaces = 0;
			numberCellType2.MaximumValue = 100000000D;
			numberCellType2.MinimumValue = 0D;
			numberCellType2.Separator = ",";
			numberCellType2.ShowSeparator = true;
			this.SprdTanka_Sheet1.Columns.Get(1).CellType = numberCellType2;
			this.SprdTanka_Sheet1.Columns.Get(1).Label = "値";
			this.SprdTanka_Sheet1.Columns.Get(1).Locked = false;
			this.SprdTanka_Sheet1.Columns.Get(1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdTanka_Sheet1.Columns.Get(2).CellType = textCellType3;
			this.SprdTanka_Sheet1.Columns.Get(2).Label = "単位";
			this.SprdTanka_Sheet1.Columns.Get(2).Locked = true;
			this.SprdTanka_Sheet1.Columns.Get(2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdTanka_Sheet1.Columns.Get(2).Width = 80F;
			this.SprdTanka_Sheet1.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdTanka_Sheet1.DefaultStyle.Locked = true;
			this.SprdTanka_Sheet1.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdTanka_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
			this.SprdTanka_Sheet1.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdTanka_Sheet1.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdTanka_Sheet1.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdTanka_Sheet1.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
			this.SprdTanka_Sheet1.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdTanka_Sheet1.FrozenColumnCount = 2;
			this.SprdTanka_Sheet1.LockBackColor = System.Drawing.Color.FromArgb(255, 255, 220);
			this.SprdTanka_Sheet1.RowHeader.Columns.Default.Resizable = false;
			this.SprdTanka_Sheet1.RowHeader.Visible = false;
			this.SprdTanka_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
			// 
			// SprdBuga
			// 
			this.SprdBuga.AccessibleDescription = "SprdBuga, Sheet1, Row 0, Column 0, ";
			this.SprdBuga.AllowUserZoom = false;
			this.SprdBuga.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.SprdBuga.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.AsNeeded;
			this.SprdBuga.EditModeReplace = true;
			this.SprdBuga.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			this.SprdBuga.Location = new System.Drawing.Point(12, 266);
			this.SprdBuga.Name = "SprdBuga";
			this.SprdBuga.RetainSelectionBlock = false;
			this.SprdBuga.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.AsNeeded;
			this.SprdBuga.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.SprdBuga_Sheet1 });
			this.SprdBuga.Size = new System.Drawing.Size(871, 330);
			this.SprdBuga.TabIndex = 8;
			this.SprdBuga.Change += new FarPoint.Win.Spread.ChangeEventHandler(this.SprdBuga_Change);
			this.SprdBuga.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Sprd_KeyDown);
			// 
			// SprdBuga_Sheet1
			// 
			this.SprdBuga_Sheet1.Reset();
			this.SprdBuga_Sheet1.SheetName = "Sheet1";
			this.SprdBuga_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
			this.SprdBuga_Sheet1.ColumnCount = 17;
			this.SprdBuga_Sheet1.ColumnHeader.RowCount = 2;
			this.SprdBuga_Sheet1.RowCount = 13;
			this.SprdBuga_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdBuga_Sheet1.Cells.Get(0, 16).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdBuga_Sheet1.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdBuga_Sheet1.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdBuga_Sheet1.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
			this.SprdBuga_Sheet1.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 0).RowSpan = 2;
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "工種";
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 1).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 1).RowSpan = 2;
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "条件";
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 2).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 2).RowSpan = 2;
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "詰石量(m3)";
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 3).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 3).ColumnSpan = 3;
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "編成人員";
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 4).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "値";
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 5).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 5).Value = "値";
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 6).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 6).ColumnSpan = 2;
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 6).Value = "日当り施工量";
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 7).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 7).Value = "値";
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 8).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 8).ColumnSpan = 5;
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 8).Value = "10袋当りの作業日数";
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 9).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 9).Value = "値";
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 10).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 10).Value = "値";
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 11).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 11).Value = "値";
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 12).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 12).Value = "諸雑費(%)";
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 13).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 13).ColumnSpan = 4;
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 13).Value = "バックホウ運転";
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 14).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 14).Value = "値";
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 15).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 15).Value = "値";
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 16).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(0, 16).Value = "単位";
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(1, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(1, 1).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(1, 2).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(1, 3).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(1, 3).Value = "世話役(人)";
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(1, 4).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(1, 4).Value = "特殊作業員(人)";
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(1, 5).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(1, 5).Value = "普通作業員(人)";
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(1, 6).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(1, 6).Value = "施工量 D(袋/日)";
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(1, 7).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(1, 7).Value = "10袋当りの作業日数(日/10袋)";
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(1, 8).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(1, 8).Value = "世話役(人)";
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(1, 9).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(1, 9).Value = "特殊作業員(人)";
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(1, 10).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(1, 10).Value = "普通作業員(人)";
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(1, 11).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(1, 11).Value = "バックホウ運転(日)";
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(1, 12).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(1, 12).Value = "諸雑費\r\n(%)";
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(1, 13).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(1, 13).Value = "特殊運転手(人)";
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(1, 14).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(1, 14).Value = "燃料(リットル)";
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(1, 15).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(1, 15).Value = "機械損料";
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(1, 16).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdBuga_Sheet1.ColumnHeader.Cells.Get(1, 16).Value = "諸雑費(%)";
			this.SprdBuga_Sheet1.ColumnHeader.Rows.Get(1).Height = 45F;
			this.SprdBuga_Sheet1.Columns.Get(0).CellType = textCellType4;
			this.SprdBuga_Sheet1.Columns.Get(0).Locked = true;
			this.SprdBuga_Sheet1.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdBuga_Sheet1.Columns.Get(0).Width = 100F;
			this.SprdBuga_Sheet1.Columns.Get(1).CellType = textCellType5;
			this.SprdBuga_Sheet1.Columns.Get(1).Locked = true;
			this.SprdBuga_Sheet1.Columns.Get(1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdBuga_Sheet1.Columns.Get(1).Width = 80F;
			numberCellType3.DecimalPlaces = 1;
			numberCellType3.MaximumValue = 100000000D;
			numberCellType3.MinimumValue = 0D;
			numberCellType3.Separator = ",";
			numberCellType3.ShowSeparator = true;
			this.SprdBuga_Sheet1.Columns.Get(2).CellType = numberCellType3;
			this.SprdBuga_Sheet1.Columns.Get(2).Locked = false;
			this.SprdBuga_Sheet1.Columns.Get(2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdBuga_Sheet1.Columns.Get(2).Width = 50F;
			numberCellType4.DecimalPlaces = 1;
			numberCellType4.MaximumValue = 1000D;
			numberCellType4.MinimumValue = 0D;
			numberCellType4.Separator = ",";
			numberCellType4.ShowSeparator = true;
			this.SprdBuga_Sheet1.Columns.Get(3).CellType = numberCellType4;
			this.SprdBuga_Sheet1.Columns.Get(3).Label = "世話役(人)";
			this.SprdBuga_Sheet1.Columns.Get(3).Locked = false;
			this.SprdBuga_Sheet1.Columns.Get(3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdBuga_Sheet1.Columns.Get(3).Width = 50F;
			numberCellType5.DecimalPlaces = 1;
			numberCellType5.MaximumValue = 1000D;
			numberCellType5.MinimumValue = 0D;
			numberCellType5.Separator = ",";
			numberCellType5.ShowSeparator = true;
			this.SprdBuga_Sheet1.Columns.Get(4).CellType = numberCellType5;
			this.SprdBuga_Sheet1.Columns.Get(4).Label = "特殊作業員(人)";
			this.SprdBuga_Sheet1.Columns.Get(4).Locked = false;
			this.SprdBuga_Sheet1.Columns.Get(4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdBuga_Sheet1.Columns.Get(4).Width = 50F;
			numberCellType6.DecimalPlaces = 1;
			numberCellType6.MaximumValue = 1000D;
			numberCellType6.MinimumValue = 0D;
			numberCellType6.Separator = ",";
			numberCellType6.ShowSeparator = true;
			this.SprdBuga_Sheet1.Columns.Get(5).CellType = numberCellType6;
			this.SprdBuga_Sheet1.Columns.Get(5).Label = "普通作業員(人)";
			this.SprdBuga_Sheet1.Columns.Get(5).Locked = false;
			this.SprdBuga_Sheet1.Columns.Get(5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdBuga_Sheet1.Columns.Get(5).Width = 50F;
			numberCellType7.DecimalPlaces = 0;
			numberCellType7.MaximumValue = 1000D;
			numberCellType7.MinimumValue = 0D;
			numberCellType7.Separator = ",";
			numberCellType7.ShowSeparator = true;
			this.SprdBuga_Sheet1.Columns.Get(6).CellType = numberCellType7;
			this.SprdBuga_Sheet1.Columns.Get(6).Label = "施工量 D(袋/日)";
			this.SprdBuga_Sheet1.Columns.Get(6).Locked = false;
			this.SprdBuga_Sheet1.Columns.Get(6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			numberCellType8.DecimalPlaces = 3;
			numberCellType8.MaximumValue = 10000000D;
			numberCellType8.MinimumValue = 0D;
			numberCellType8.Separator = ",";
			numberCellType8.ShowSeparator = true;
			this.SprdBuga_Sheet1.Columns.Get(7).CellType = numberCellType8;
			this.SprdBuga_Sheet1.Columns.Get(7).Label = "10袋当りの作業日数(日/10袋)";
			this.SprdBuga_Sheet1.Columns.Get(7).Locked = true;
			this.SprdBuga_Sheet1.Columns.Get(7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			numberCellType9.DecimalPlaces = 3;
			numberCellType9.MaximumValue = 1000D;
			numberCellType9.MinimumValue = 0D;
			numberCellType9.Separator = ",";
			numberCellType9.ShowSeparator = true;
			this.SprdBuga_Sheet1.Columns.Get(8).CellType = numberCellType9;
			this.SprdBuga_Sheet1.Columns.Get(8).Label = "世話役(人)";
			this.SprdBuga_Sheet1.Columns.Get(8).Locked = false;
			this.SprdBuga_Sheet1.Columns.Get(8).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdBuga_Sheet1.Columns.Get(8).Width = 50F;
			numberCellType10.DecimalPlaces = 3;
			numberCellType10.MaximumValue = 1000D;
			numberCellType10.MinimumValue = 0D;
			numberCellType10.Separator = ",";
			numberCellType10.ShowSeparator = true;
			this.SprdBuga_Sheet1.Columns.Get(9).CellType = numberCellType10;
			this.SprdBuga_Sheet1.Columns.Get(9).Label = "特殊作業員(人)";
			this.SprdBuga_Sheet1.Columns.Get(9).Locked = false;
			this.SprdBuga_Sheet1.Columns.Get(9).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdBuga_Sheet1.Columns.Get(9).Width = 50F;
			numberCellType11.DecimalPlaces = 3;
			numberCellType11.MaximumValue = 1000D;
			numberCellType11.MinimumValue = 0D;
			numberCellType11.Separator = ",";
			numberCellType11.ShowSeparator = true;
			this.SprdBuga_Sheet1.Columns.Get(10).CellType = numberCellType11;
			this.SprdBuga_Sheet1.Columns.Get(10).Label = "普通作業員(人)";
			this.SprdBuga_Sheet1.Columns.Get(10).Locked = false;
			this.SprdBuga_Sheet1.Columns.Get(10).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdBuga_Sheet1.Columns.Get(10).Width = 50F;
			numberCellType12.DecimalPlaces = 3;
			numberCellType12.MaximumValue = 1000D;
			numberCellType12.MinimumValue = 0D;
			numberCellType12.Separator = ",";
			numberCellType12.ShowSeparator = true;
			this.SprdBuga_Sheet1.Columns.Get(11).CellType = numberCellType12;
			this.SprdBuga_Sheet1.Columns.Get(11).Label = "バックホウ運転(日)";
			this.SprdBuga_Sheet1.Columns.Get(11).Locked = false;
			this.SprdBuga_Sheet1.Columns.Get(11).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			numberCellType13.DecimalPlaces = 1;
			numberCellType13.MaximumValue = 1000D;
			numberCellType13.MinimumValue = 0D;
			numberCellType13.Separator = ",";
			numberCellType13.ShowSeparator = true;
			this.SprdBuga_Sheet1.Columns.Get(12).CellType = numberCellType13;
			this.SprdBuga_Sheet1.Columns.Get(12).Label = "諸雑費\r\n(%)";
			this.SprdBuga_Sheet1.Columns.Get(12).Locked = false;
			this.SprdBuga_Sheet1.Columns.Get(12).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdBuga_Sheet1.Columns.Get(12).Width = 50F;
			numberCellType14.DecimalPlaces = 1;
			numberCellType14.MaximumValue = 1000D;
			numberCellType14.MinimumValue = 0D;
			numberCellType14.Separator = ",";
			numberCellType14.ShowSeparator = true;
			this.SprdBuga_Sheet1.Columns.Get(13).CellType = numberCellType14;
			this.SprdBuga_Sheet1.Columns.Get(13).Label = "特殊運転手(人)";
			this.SprdBuga_Sheet1.Columns.Get(13).Locked = false;
			this.SprdBuga_Sheet1.Columns.Get(13).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdBuga_Sheet1.Columns.Get(13).Width = 50F;
			numberCellType15.DecimalPlaces = 1;
			numberCellType15.MaximumValue = 1000D;
			numberCellType15.MinimumValue = 0D;
			numberCellType15.Separator = ",";
			numberCellType15.ShowSeparator = true;
			this.SprdBuga_Sheet1.Columns.Get(14).CellType = numberCellType15;
			this.SprdBuga_Sheet1.Columns.Get(14).Label = "燃料(リットル)";
			this.SprdBuga_Sheet1.Columns.Get(14).Locked = false;
			this.SprdBuga_Sheet1.Columns.Get(14).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdBuga_Sheet1.Columns.Get(14).Width = 50F;
			numberCellType16.DecimalPlaces = 2;
			numberCellType16.MaximumValue = 10000000D;
			numberCellType16.MinimumValue = 0D;
			numberCellType16.Separator = ",";
			numberCellType16.ShowSeparator = true;
			this.SprdBuga_Sheet1.Columns.Get(15).CellType = numberCellType16;
			this.SprdBuga_Sheet1.Columns.Get(15).Label = "機械損料";
			this.SprdBuga_Sheet1.Columns.Get(15).Locked = false;
			this.SprdBuga_Sheet1.Columns.Get(15).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdBuga_Sheet1.Columns.Get(15).Width = 50F;
			numberCellType17.DecimalPlaces = 1;
			numberCellType17.MaximumValue = 1000D;
			numberCellType17.MinimumValue = 0D;
			this.SprdBuga_Sheet1.Columns.Get(16).CellType = numberCellType17;
			this.SprdBuga_Sheet1.Columns.Get(16).Label = "諸雑費(%)";
			this.SprdBuga_Sheet1.Columns.Get(16).Locked = false;
			this.SprdBuga_Sheet1.Columns.Get(16).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdBuga_Sheet1.Columns.Get(16).Width = 50F;
			this.SprdBuga_Sheet1.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdBuga_Sheet1.DefaultStyle.Locked = true;
			this.SprdBuga_Sheet1.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdBuga_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
			this.SprdBuga_Sheet1.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdBuga_Sheet1.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdBuga_Sheet1.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdBuga_Sheet1.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
			this.SprdBuga_Sheet1.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdBuga_Sheet1.LockBackColor = System.Drawing.Color.FromArgb(255, 255, 220);
			this.SprdBuga_Sheet1.RowHeader.Columns.Default.Resizable = false;
			this.SprdBuga_Sheet1.RowHeader.Columns.Get(0).Width = 41F;
			this.SprdBuga_Sheet1.RowHeader.Visible = false;
			this.SprdBuga_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
			// 
			// SprdPrm
			// 
			this.SprdPrm.AccessibleDescription = "SprdPrm, Sheet1, Row 0, Column 0, ";
			this.SprdPrm.AllowUserZoom = false;
			this.SprdPrm.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.AsNeeded;
			this.SprdPrm.EditModeReplace = true;
			this.SprdPrm.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			this.SprdPrm.Location = new System.Drawing.Point(567, 31);
			this.SprdPrm.Name = "SprdPrm";
			this.SprdPrm.RetainSelectionBlock = false;
			this.SprdPrm.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.AsNeeded;
			this.SprdPrm.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.SprdPrm_Sheet1 });
			this.SprdPrm.Size = new System.Drawing.Size(315, 204);
			this.SprdPrm.TabIndex = 6;
			this.SprdPrm.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			this.SprdPrm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Sprd_KeyDown);
			// 
			// SprdPrm_Sheet1
			// 
			this.SprdPrm_Sheet1.Reset();
			this.SprdPrm_Sheet1.SheetName = "Sheet1";
			this.SprdPrm_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
			this.SprdPrm_Sheet1.ColumnCount = 3;
			this.SprdPrm_Sheet1.RowCount = 9;
			this.SprdPrm_Sheet1.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdPrm_Sheet1.Cells.Get(4, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdPrm_Sheet1.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdPrm_Sheet1.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdPrm_Sheet1.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
			this.SprdPrm_Sheet1.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdPrm_Sheet1.ColumnHeader.Cells.Get(0, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdPrm_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "項目名";
			this.SprdPrm_Sheet1.ColumnHeader.Cells.Get(0, 1).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdPrm_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "値";
			this.SprdPrm_Sheet1.ColumnHeader.Cells.Get(0, 2).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdPrm_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "単位";
			this.SprdPrm_Sheet1.Columns.Get(0).CellType = textCellType6;
			this.SprdPrm_Sheet1.Columns.Get(0).Label = "項目名";
			this.SprdPrm_Sheet1.Columns.Get(0).Locked = true;
			this.SprdPrm_Sheet1.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdPrm_Sheet1.Columns.Get(0).Width = 171F;
			numberCellType18.DecimalPlaces = 3;
			numberCellType18.MaximumValue = 100000000D;
			numberCellType18.MinimumValue = 0D;
			numberCellType18.Separator = ",";
			numberCellType18.ShowSeparator = true;
			this.SprdPrm_Sheet1.Columns.Get(1).CellType = numberCellType18;
			this.SprdPrm_Sheet1.Columns.Get(1).Label = "値";
			this.SprdPrm_Sheet1.Columns.Get(1).Locked = false;
			this.SprdPrm_Sheet1.Columns.Get(1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdPrm_Sheet1.Columns.Get(2).CellType = textCellType7;
			this.SprdPrm_Sheet1.Columns.Get(2).Label = "単位";
			this.SprdPrm_Sheet1.Columns.Get(2).Locked = true;
			this.SprdPrm_Sheet1.Columns.Get(2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdPrm_Sheet1.Columns.Get(2).Width = 80F;
			this.SprdPrm_Sheet1.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdPrm_Sheet1.DefaultStyle.Locked = true;
			this.SprdPrm_Sheet1.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdPrm_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
			this.SprdPrm_Sheet1.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdPrm_Sheet1.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdPrm_Sheet1.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdPrm_Sheet1.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
			this.SprdPrm_Sheet1.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdPrm_Sheet1.LockBackColor = System.Drawing.Color.FromArgb(255, 255, 220);
			this.SprdPrm_Sheet1.RowHeader.Columns.Default.Resizable = false;
			this.SprdPrm_Sheet1.RowHeader.Visible = false;
			this.SprdPrm_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
			// 
			// lblWorker
			// 
			this.lblWorker.AutoSize = true;
			this.lblWorker.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblWorker.Location = new System.Drawing.Point(12, 13);
			this.lblWorker.Name = "lblWorker";
			this.lblWorker.Size = new System.Drawing.Size(49, 13);
			this.lblWorker.TabIndex = 0;
			this.lblWorker.Text = "労務費";
			// 
			// lblTanka
			// 
			this.lblTanka.AutoSize = true;
			this.lblTanka.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblTanka.Location = new System.Drawing.Point(237, 13);
			this.lblTanka.Name = "lblTanka";
			this.lblTanka.Size = new System.Drawing.Size(35, 13);
			this.lblTanka.TabIndex = 2;
			this.lblTanka.Text = "単価";
			// 
			// lblPrm
			// 
			this.lblPrm.AutoSize = true;
			this.lblPrm.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblPrm.Location = new System.Drawing.Point(567, 13);
			this.lblPrm.Name = "lblPrm";
			this.lblPrm.Size = new System.Drawing.Size(63, 13);
			this.lblPrm.TabIndex = 5;
			this.lblPrm.Text = "積算条件";
			// 
			// lblBuga
			// 
			this.lblBuga.AutoSize = true;
			this.lblBuga.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblBuga.Location = new System.Drawing.Point(12, 250);
			this.lblBuga.Name = "lblBuga";
			this.lblBuga.Size = new System.Drawing.Size(77, 13);
			this.lblBuga.TabIndex = 7;
			this.lblBuga.Text = "○○○歩掛";
			// 
			// tankaFileButton
			// 
			this.tankaFileButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.tankaFileButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.tankaFileButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.tankaFileButton.Location = new System.Drawing.Point(142, 611);
			this.tankaFileButton.Name = "tankaFileButton";
			this.tankaFileButton.Size = new System.Drawing.Size(133, 28);
			this.tankaFileButton.TabIndex = 10;
			this.tankaFileButton.Text = "ファイルから読み込む";
			this.tankaFileButton.UseVisualStyleBackColor = false;
			this.tankaFileButton.Click += new System.EventHandler(this.tankaFileButton_Click);
			// 
			// lblBlueStr
			// 
			this.lblBlueStr.AutoSize = true;
			this.lblBlueStr.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblBlueStr.ForeColor = System.Drawing.Color.Blue;
			this.lblBlueStr.Location = new System.Drawing.Point(342, 13);
			this.lblBlueStr.Name = "lblBlueStr";
			this.lblBlueStr.Size = new System.Drawing.Size(205, 13);
			this.lblBlueStr.TabIndex = 4;
			this.lblBlueStr.Text = "※青文字の項目は全基準で共通です";
			// 
			// tankaFixedButton
			// 
			this.tankaFixedButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.tankaFixedButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.tankaFixedButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.tankaFixedButton.Location = new System.Drawing.Point(607, 611);
			this.tankaFixedButton.Name = "tankaFixedButton";
			this.tankaFixedButton.Size = new System.Drawing.Size(99, 28);
			this.tankaFixedButton.TabIndex = 11;
			this.tankaFixedButton.Text = "既定値の設定";
			this.tankaFixedButton.UseVisualStyleBackColor = false;
			this.tankaFixedButton.Click += new System.EventHandler(this.tankaFixedButton_Click);
			// 
			// setDefaultButton
			// 
			this.setDefaultButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.setDefaultButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.setDefaultButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.setDefaultButton.Location = new System.Drawing.Point(12, 611);
			this.setDefaultButton.Name = "setDefaultButton";
			this.setDefaultButton.Size = new System.Drawing.Size(121, 28);
			this.setDefaultButton.TabIndex = 9;
			this.setDefaultButton.Text = "出荷時の値をセット";
			this.setDefaultButton.UseVisualStyleBackColor = true;
			this.setDefaultButton.Click += new System.EventHandler(this.setDefaultButton_Click);
			// 
			// tabControlTMYBuga
			// 
			this.tabControlTMYBuga.Controls.Add(this.tabPage1);
			this.tabControlTMYBuga.Controls.Add(this.tabPage2);
			this.tabControlTMYBuga.Controls.Add(this.tabPage3);
			this.tabControlTMYBuga.Location = new System.Drawing.Point(12, 277);
			this.tabControlTMYBuga.Name = "tabControlTMYBuga";
			this.tabControlTMYBuga.SelectedIndex = 0;
			this.tabControlTMYBuga.Size = new System.Drawing.Size(848, 307);
			this.tabControlTMYBuga.TabIndex = 14;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage1.Controls.Add(this.panel1);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(840, 281);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "テラメッシュ材料セット";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.SprdTMYMaterialSet);
			this.panel1.Location = new System.Drawing.Point(10, 10);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(271, 227);
			this.panel1.TabIndex = 7;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label1.Location = new System.Drawing.Point(3, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(182, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "テラメッシュ材料セット\u30001セット当り";
			// 
			// SprdTMYMaterialSet
			// 
			this.SprdTMYMaterialSet.AccessibleDescription = "SprdTMYMaterialSet, Sheet1, Row 0, Column 0, Cリング";
			this.SprdTMYMaterialSet.AllowUserZoom = false;
			this.SprdTMYMaterialSet.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.AsNeeded;
			this.SprdTMYMaterialSet.EditModeReplace = true;
			this.SprdTMYMaterialSet.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			this.SprdTMYMaterialSet.Location = new System.Drawing.Point(0, 16);
			this.SprdTMYMaterialSet.Name = "SprdTMYMaterialSet";
			this.SprdTMYMaterialSet.RetainSelectionBlock = false;
			this.SprdTMYMaterialSet.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.AsNeeded;
			this.SprdTMYMaterialSet.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.SprdTMYMaterialSet_Sheet1 });
			this.SprdTMYMaterialSet.Size = new System.Drawing.Size(266, 84);
			this.SprdTMYMaterialSet.TabIndex = 6;
			this.SprdTMYMaterialSet.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			this.SprdTMYMaterialSet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Sprd_KeyDown);
			// 
			// SprdTMYMaterialSet_Sheet1
			// 
			this.SprdTMYMaterialSet_Sheet1.Reset();
			this.SprdTMYMaterialSet_Sheet1.SheetName = "Sheet1";
			this.SprdTMYMaterialSet_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
			this.SprdTMYMaterialSet_Sheet1.ColumnCount = 3;
			this.SprdTMYMaterialSet_Sheet1.RowCount = 9;
			this.SprdTMYMaterialSet_Sheet1.Cells.Get(0, 0).Value = "Cリング";
			this.SprdTMYMaterialSet_Sheet1.Cells.Get(0, 2).Value = "発";
			this.SprdTMYMaterialSet_Sheet1.Cells.Get(1, 0).Value = "レーシングワイヤー";
			this.SprdTMYMaterialSet_Sheet1.Cells.Get(1, 2).Value = "m";
			this.SprdTMYMaterialSet_Sheet1.Cells.Get(2, 0).Value = "固定ピン";
			this.SprdTMYMaterialSet_Sheet1.Cells.Get(2, 2).Value = "本";
			this.SprdTMYMaterialSet_Sheet1.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdTMYMaterialSet_Sheet1.Cells.Get(4, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdTMYMaterialSet_Sheet1.ColumnFooter.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdTMYMaterialSet_Sheet1.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdTMYMaterialSet_Sheet1.ColumnFooter.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
			this.SprdTMYMaterialSet_Sheet1.ColumnFooter.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdTMYMaterialSet_Sheet1.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdTMYMaterialSet_Sheet1.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdTMYMaterialSet_Sheet1.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
			this.SprdTMYMaterialSet_Sheet1.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdTMYMaterialSet_Sheet1.ColumnHeader.Cells.Get(0, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdTMYMaterialSet_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "項目名";
			this.SprdTMYMaterialSet_Sheet1.ColumnHeader.Cells.Get(0, 1).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdTMYMaterialSet_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "数量";
			this.SprdTMYMaterialSet_Sheet1.ColumnHeader.Cells.Get(0, 2).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdTMYMaterialSet_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "単位";
			this.SprdTMYMaterialSet_Sheet1.ColumnHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdTMYMaterialSet_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdTMYMaterialSet_Sheet1.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
			this.SprdTMYMaterialSet_Sheet1.ColumnHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdTMYMaterialSet_Sheet1.Columns.Get(0).CellType = textCellType8;
			this.SprdTMYMaterialSet_Sheet1.Columns.Get(0).Label = "項目名";
			this.SprdTMYMaterialSet_Sheet1.Columns.Get(0).Locked = true;
			this.SprdTMYMaterialSet_Sheet1.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdTMYMaterialSet_Sheet1.Columns.Get(0).Width = 156F;
			numberCellType19.DecimalPlaces = 1;
			numberCellType19.MaximumValue = 9999.9D;
			numberCellType19.MinimumValue = 0D;
			numberCellType19.Separator = ",";
			this.SprdTMYMaterialSet_Sheet1.Columns.Get(1).CellType = numberCellType19;
			this.SprdTMYMaterialSet_Sheet1.Columns.Get(1).Label = "数量";
			this.SprdTMYMaterialSet_Sheet1.Columns.Get(1).Locked = false;
			this.SprdTMYMaterialSet_Sheet1.Columns.Get(1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdTMYMaterialSet_Sheet1.Columns.Get(1).Width = 51F;
			this.SprdTMYMaterialSet_Sheet1.Columns.Get(2).CellType = textCellType9;
			this.SprdTMYMaterialSet_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
			this.SprdTMYMaterialSet_Sheet1.Columns.Get(2).Label = "単位";
			this.SprdTMYMaterialSet_Sheet1.Columns.Get(2).Locked = true;
			this.SprdTMYMaterialSet_Sheet1.Columns.Get(2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdTMYMaterialSet_Sheet1.Columns.Get(2).Width = 55F;
			this.SprdTMYMaterialSet_Sheet1.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdTMYMaterialSet_Sheet1.DefaultStyle.Locked = true;
			this.SprdTMYMaterialSet_Sheet1.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdTMYMaterialSet_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
			this.SprdTMYMaterialSet_Sheet1.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdTMYMaterialSet_Sheet1.FilterBar.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdTMYMaterialSet_Sheet1.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdTMYMaterialSet_Sheet1.FilterBar.DefaultStyle.Parent = "FilterBarDefaultEnhanced";
			this.SprdTMYMaterialSet_Sheet1.FilterBar.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdTMYMaterialSet_Sheet1.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdTMYMaterialSet_Sheet1.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdTMYMaterialSet_Sheet1.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
			this.SprdTMYMaterialSet_Sheet1.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdTMYMaterialSet_Sheet1.LockBackColor = System.Drawing.Color.FromArgb(255, 255, 220);
			this.SprdTMYMaterialSet_Sheet1.RowHeader.Columns.Default.Resizable = false;
			this.SprdTMYMaterialSet_Sheet1.RowHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdTMYMaterialSet_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdTMYMaterialSet_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderDefaultEnhanced";
			this.SprdTMYMaterialSet_Sheet1.RowHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdTMYMaterialSet_Sheet1.RowHeader.Visible = false;
			this.SprdTMYMaterialSet_Sheet1.Rows.Get(3).Visible = false;
			this.SprdTMYMaterialSet_Sheet1.Rows.Get(4).Visible = false;
			this.SprdTMYMaterialSet_Sheet1.Rows.Get(5).Visible = false;
			this.SprdTMYMaterialSet_Sheet1.Rows.Get(6).Visible = false;
			this.SprdTMYMaterialSet_Sheet1.Rows.Get(7).Visible = false;
			this.SprdTMYMaterialSet_Sheet1.Rows.Get(8).Visible = false;
			this.SprdTMYMaterialSet_Sheet1.SheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdTMYMaterialSet_Sheet1.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdTMYMaterialSet_Sheet1.SheetCornerStyle.Parent = "CornerDefaultEnhanced";
			this.SprdTMYMaterialSet_Sheet1.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdTMYMaterialSet_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage2.Controls.Add(this.panel4);
			this.tabPage2.Controls.Add(this.panel6);
			this.tabPage2.Controls.Add(this.panel3);
			this.tabPage2.Controls.Add(this.panel2);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(840, 281);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "テラメッシュ組立工";
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.label4);
			this.panel4.Controls.Add(this.SprdTMYDumpTrack);
			this.panel4.Location = new System.Drawing.Point(564, 10);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(271, 124);
			this.panel4.TabIndex = 8;
			this.panel4.Visible = false;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label4.Location = new System.Drawing.Point(3, 0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(147, 13);
			this.label4.TabIndex = 5;
			this.label4.Text = "ダンプトラック運転\u30001日当り";
			// 
			// SprdTMYDumpTrack
			// 
			this.SprdTMYDumpTrack.AccessibleDescription = "SprdTMYDumpTrack, Sheet1, Row 0, Column 0, 特殊運転手";
			this.SprdTMYDumpTrack.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.AsNeeded;
			this.SprdTMYDumpTrack.EditModeReplace = true;
			this.SprdTMYDumpTrack.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			this.SprdTMYDumpTrack.Location = new System.Drawing.Point(0, 16);
			this.SprdTMYDumpTrack.Name = "SprdTMYDumpTrack";
			this.SprdTMYDumpTrack.RetainSelectionBlock = false;
			this.SprdTMYDumpTrack.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.AsNeeded;
			this.SprdTMYDumpTrack.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.SprdTMYDumpTrack_Sheet1 });
			this.SprdTMYDumpTrack.Size = new System.Drawing.Size(266, 104);
			this.SprdTMYDumpTrack.TabIndex = 6;
			this.SprdTMYDumpTrack.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			this.SprdTMYDumpTrack.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Sprd_KeyDown);
			// 
			// SprdTMYDumpTrack_Sheet1
			// 
			this.SprdTMYDumpTrack_Sheet1.Reset();
			this.SprdTMYDumpTrack_Sheet1.SheetName = "Sheet1";
			this.SprdTMYDumpTrack_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
			this.SprdTMYDumpTrack_Sheet1.ColumnCount = 3;
			this.SprdTMYDumpTrack_Sheet1.RowCount = 4;
			this.SprdTMYDumpTrack_Sheet1.Cells.Get(0, 0).Value = "特殊運転手";
			numberCellType20.DecimalPlaces = 1;
			numberCellType20.MaximumValue = 999.9D;
			numberCellType20.MinimumValue = 0D;
			this.SprdTMYDumpTrack_Sheet1.Cells.Get(0, 1).CellType = numberCellType20;
			this.SprdTMYDumpTrack_Sheet1.Cells.Get(0, 2).Value = "人";
			this.SprdTMYDumpTrack_Sheet1.Cells.Get(1, 0).Value = "燃料費";
			numberCellType21.DecimalPlaces = 1;
			numberCellType21.MaximumValue = 999.9D;
			numberCellType21.MinimumValue = 0D;
			this.SprdTMYDumpTrack_Sheet1.Cells.Get(1, 1).CellType = numberCellType21;
			this.SprdTMYDumpTrack_Sheet1.Cells.Get(1, 2).Value = "リットル";
			this.SprdTMYDumpTrack_Sheet1.Cells.Get(2, 0).Value = "機械損料";
			numberCellType22.DecimalPlaces = 2;
			numberCellType22.MaximumValue = 999.99D;
			numberCellType22.MinimumValue = 0D;
			this.SprdTMYDumpTrack_Sheet1.Cells.Get(2, 1).CellType = numberCellType22;
			this.SprdTMYDumpTrack_Sheet1.Cells.Get(2, 2).Value = "日";
			this.SprdTMYDumpTrack_Sheet1.Cells.Get(3, 0).Value = "諸雑費";
			numberCellType23.DecimalPlaces = 1;
			numberCellType23.MaximumValue = 999.9D;
			numberCellType23.MinimumValue = 0D;
			this.SprdTMYDumpTrack_Sheet1.Cells.Get(3, 1).CellType = numberCellType23;
			this.SprdTMYDumpTrack_Sheet1.Cells.Get(3, 2).Value = "%";
			this.SprdTMYDumpTrack_Sheet1.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdTMYDumpTrack_Sheet1.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdTMYDumpTrack_Sheet1.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
			this.SprdTMYDumpTrack_Sheet1.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdTMYDumpTrack_Sheet1.ColumnHeader.Cells.Get(0, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdTMYDumpTrack_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "項目名";
			this.SprdTMYDumpTrack_Sheet1.ColumnHeader.Cells.Get(0, 1).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdTMYDumpTrack_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "数量";
			this.SprdTMYDumpTrack_Sheet1.ColumnHeader.Cells.Get(0, 2).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdTMYDumpTrack_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "単位";
			this.SprdTMYDumpTrack_Sheet1.Columns.Get(0).CellType = textCellType10;
			this.SprdTMYDumpTrack_Sheet1.Columns.Get(0).Label = "項目名";
			this.SprdTMYDumpTrack_Sheet1.Columns.Get(0).Locked = true;
			this.SprdTMYDumpTrack_Sheet1.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdTMYDumpTrack_Sheet1.Columns.Get(0).Width = 161F;
			numberCellType24.DecimalPlaces = 3;
			numberCellType24.MaximumValue = 999.999D;
			numberCellType24.MinimumValue = 0D;
			numberCellType24.Separator = ",";
			numberCellType24.ShowSeparator = true;
			this.SprdTMYDumpTrack_Sheet1.Columns.Get(1).CellType = numberCellType24;
			this.SprdTMYDumpTrack_Sheet1.Columns.Get(1).Label = "数量";
			this.SprdTMYDumpTrack_Sheet1.Columns.Get(1).Locked = false;
			this.SprdTMYDumpTrack_Sheet1.Columns.Get(1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdTMYDumpTrack_Sheet1.Columns.Get(1).Width = 46F;
			this.SprdTMYDumpTrack_Sheet1.Columns.Get(2).CellType = textCellType11;
			this.SprdTMYDumpTrack_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
			this.SprdTMYDumpTrack_Sheet1.Columns.Get(2).Label = "単位";
			this.SprdTMYDumpTrack_Sheet1.Columns.Get(2).Locked = true;
			this.SprdTMYDumpTrack_Sheet1.Columns.Get(2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdTMYDumpTrack_Sheet1.Columns.Get(2).Width = 55F;
			this.SprdTMYDumpTrack_Sheet1.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdTMYDumpTrack_Sheet1.DefaultStyle.Locked = true;
			this.SprdTMYDumpTrack_Sheet1.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdTMYDumpTrack_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
			this.SprdTMYDumpTrack_Sheet1.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdTMYDumpTrack_Sheet1.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdTMYDumpTrack_Sheet1.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdTMYDumpTrack_Sheet1.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
			this.SprdTMYDumpTrack_Sheet1.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdTMYDumpTrack_Sheet1.LockBackColor = System.Drawing.Color.FromArgb(255, 255, 220);
			this.SprdTMYDumpTrack_Sheet1.RowHeader.Columns.Default.Resizable = false;
			this.SprdTMYDumpTrack_Sheet1.RowHeader.Visible = false;
			this.SprdTMYDumpTrack_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.label6);
			this.panel6.Controls.Add(this.SprdTMYSlope);
			this.panel6.Location = new System.Drawing.Point(287, 140);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(271, 143);
			this.panel6.TabIndex = 8;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label6.Location = new System.Drawing.Point(3, 0);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(166, 13);
			this.label6.TabIndex = 5;
			this.label6.Text = "単管傾斜足場\u3000100掛m2当り";
			// 
			// SprdTMYSlope
			// 
			this.SprdTMYSlope.AccessibleDescription = "SprdTMYSlope, Sheet1, Row 0, Column 0, 世話役";
			this.SprdTMYSlope.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.AsNeeded;
			this.SprdTMYSlope.EditModeReplace = true;
			this.SprdTMYSlope.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			this.SprdTMYSlope.Location = new System.Drawing.Point(0, 16);
			this.SprdTMYSlope.Name = "SprdTMYSlope";
			this.SprdTMYSlope.RetainSelectionBlock = false;
			this.SprdTMYSlope.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.AsNeeded;
			this.SprdTMYSlope.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.SprdTMYSlope_Sheet1 });
			this.SprdTMYSlope.Size = new System.Drawing.Size(266, 124);
			this.SprdTMYSlope.TabIndex = 6;
			this.SprdTMYSlope.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			this.SprdTMYSlope.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Sprd_KeyDown);
			// 
			// SprdTMYSlope_Sheet1
			// 
			this.SprdTMYSlope_Sheet1.Reset();
			this.SprdTMYSlope_Sheet1.SheetName = "Sheet1";
			this.SprdTMYSlope_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
			this.SprdTMYSlope_Sheet1.ColumnCount = 3;
			this.SprdTMYSlope_Sheet1.RowCount = 5;
			this.SprdTMYSlope_Sheet1.Cells.Get(0, 0).Value = "世話役";
			this.SprdTMYSlope_Sheet1.Cells.Get(0, 2).Value = "人";
			this.SprdTMYSlope_Sheet1.Cells.Get(1, 0).Value = "とび工";
			this.SprdTMYSlope_Sheet1.Cells.Get(1, 2).Value = "人";
			this.SprdTMYSlope_Sheet1.Cells.Get(2, 0).Value = "普通作業員";
			this.SprdTMYSlope_Sheet1.Cells.Get(2, 2).Value = "人";
			this.SprdTMYSlope_Sheet1.Cells.Get(3, 0).Value = "ラフテレーンクレーン賃料";
			numberCellType25.DecimalPlaces = 2;
			numberCellType25.MaximumValue = 999.99D;
			numberCellType25.MinimumValue = 0D;
			this.SprdTMYSlope_Sheet1.Cells.Get(3, 1).CellType = numberCellType25;
			this.SprdTMYSlope_Sheet1.Cells.Get(3, 2).Value = "日";
			this.SprdTMYSlope_Sheet1.Cells.Get(4, 0).Value = "諸雑費";
			this.SprdTMYSlope_Sheet1.Cells.Get(4, 2).Value = "%";
			this.SprdTMYSlope_Sheet1.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdTMYSlope_Sheet1.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdTMYSlope_Sheet1.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
			this.SprdTMYSlope_Sheet1.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdTMYSlope_Sheet1.ColumnHeader.Cells.Get(0, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdTMYSlope_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "項目名";
			this.SprdTMYSlope_Sheet1.ColumnHeader.Cells.Get(0, 1).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdTMYSlope_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "数量";
			this.SprdTMYSlope_Sheet1.ColumnHeader.Cells.Get(0, 2).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdTMYSlope_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "単位";
			this.SprdTMYSlope_Sheet1.Columns.Get(0).CellType = textCellType12;
			this.SprdTMYSlope_Sheet1.Columns.Get(0).Label = "項目名";
			this.SprdTMYSlope_Sheet1.Columns.Get(0).Locked = true;
			this.SprdTMYSlope_Sheet1.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdTMYSlope_Sheet1.Columns.Get(0).Width = 161F;
			numberCellType26.DecimalPlaces = 1;
			numberCellType26.MaximumValue = 999.9D;
			numberCellType26.MinimumValue = 0D;
			numberCellType26.Separator = ",";
			numberCellType26.ShowSeparator = true;
			this.SprdTMYSlope_Sheet1.Columns.Get(1).CellType = numberCellType26;
			this.SprdTMYSlope_Sheet1.Columns.Get(1).Label = "数量";
			this.SprdTMYSlope_Sheet1.Columns.Get(1).Locked = false;
			this.SprdTMYSlope_Sheet1.Columns.Get(1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdTMYSlope_Sheet1.Columns.Get(1).Width = 46F;
			this.SprdTMYSlope_Sheet1.Columns.Get(2).CellType = textCellType13;
			this.SprdTMYSlope_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
			this.SprdTMYSlope_Sheet1.Columns.Get(2).Label = "単位";
			this.SprdTMYSlope_Sheet1.Columns.Get(2).Locked = true;
			this.SprdTMYSlope_Sheet1.Columns.Get(2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdTMYSlope_Sheet1.Columns.Get(2).Width = 55F;
			this.SprdTMYSlope_Sheet1.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdTMYSlope_Sheet1.DefaultStyle.Locked = true;
			this.SprdTMYSlope_Sheet1.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdTMYSlope_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
			this.SprdTMYSlope_Sheet1.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdTMYSlope_Sheet1.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdTMYSlope_Sheet1.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdTMYSlope_Sheet1.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
			this.SprdTMYSlope_Sheet1.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdTMYSlope_Sheet1.LockBackColor = System.Drawing.Color.FromArgb(255, 255, 220);
			this.SprdTMYSlope_Sheet1.RowHeader.Columns.Default.Resizable = false;
			this.SprdTMYSlope_Sheet1.RowHeader.Visible = false;
			this.SprdTMYSlope_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.label3);
			this.panel3.Controls.Add(this.SprdTMYBackhoeDay);
			this.panel3.Location = new System.Drawing.Point(287, 10);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(271, 124);
			this.panel3.TabIndex = 8;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label3.Location = new System.Drawing.Point(3, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(132, 13);
			this.label3.TabIndex = 5;
			this.label3.Text = "バックホウ運転\u30001日当り";
			// 
			// SprdTMYBackhoeDay
			// 
			this.SprdTMYBackhoeDay.AccessibleDescription = "SprdTMYBackhoeDay, Sheet1, Row 0, Column 0, 特殊運転手";
			this.SprdTMYBackhoeDay.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.AsNeeded;
			this.SprdTMYBackhoeDay.EditModeReplace = true;
			this.SprdTMYBackhoeDay.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			this.SprdTMYBackhoeDay.Location = new System.Drawing.Point(0, 16);
			this.SprdTMYBackhoeDay.Name = "SprdTMYBackhoeDay";
			this.SprdTMYBackhoeDay.RetainSelectionBlock = false;
			this.SprdTMYBackhoeDay.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.AsNeeded;
			this.SprdTMYBackhoeDay.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.SprdTMYBackhoeDay_Sheet1 });
			this.SprdTMYBackhoeDay.Size = new System.Drawing.Size(266, 104);
			this.SprdTMYBackhoeDay.TabIndex = 6;
			this.SprdTMYBackhoeDay.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			this.SprdTMYBackhoeDay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Sprd_KeyDown);
			// 
			// SprdTMYBackhoeDay_Sheet1
			// 
			this.SprdTMYBackhoeDay_Sheet1.Reset();
			this.SprdTMYBackhoeDay_Sheet1.SheetName = "Sheet1";
			this.SprdTMYBackhoeDay_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
			this.SprdTMYBackhoeDay_Sheet1.ColumnCount = 3;
			this.SprdTMYBackhoeDay_Sheet1.RowCount = 4;
			this.SprdTMYBackhoeDay_Sheet1.Cells.Get(0, 0).Value = "特殊運転手";
			numberCellType27.DecimalPlaces = 1;
			numberCellType27.MaximumValue = 999.9D;
			numberCellType27.MinimumValue = 0D;
			this.SprdTMYBackhoeDay_Sheet1.Cells.Get(0, 1).CellType = numberCellType27;
			this.SprdTMYBackhoeDay_Sheet1.Cells.Get(0, 2).Value = "人";
			this.SprdTMYBackhoeDay_Sheet1.Cells.Get(1, 0).Value = "燃料費";
			numberCellType28.DecimalPlaces = 1;
			numberCellType28.MaximumValue = 999.9D;
			numberCellType28.MinimumValue = 0D;
			this.SprdTMYBackhoeDay_Sheet1.Cells.Get(1, 1).CellType = numberCellType28;
			this.SprdTMYBackhoeDay_Sheet1.Cells.Get(1, 2).Value = "リットル";
			this.SprdTMYBackhoeDay_Sheet1.Cells.Get(2, 0).Value = "機械損料";
			numberCellType29.DecimalPlaces = 2;
			numberCellType29.MaximumValue = 999.99D;
			numberCellType29.MinimumValue = 0D;
			this.SprdTMYBackhoeDay_Sheet1.Cells.Get(2, 1).CellType = numberCellType29;
			this.SprdTMYBackhoeDay_Sheet1.Cells.Get(2, 2).Value = "日";
			this.SprdTMYBackhoeDay_Sheet1.Cells.Get(3, 0).Value = "諸雑費";
			numberCellType30.DecimalPlaces = 1;
			numberCellType30.MaximumValue = 999.9D;
			numberCellType30.MinimumValue = 0D;
			this.SprdTMYBackhoeDay_Sheet1.Cells.Get(3, 1).CellType = numberCellType30;
			this.SprdTMYBackhoeDay_Sheet1.Cells.Get(3, 2).Value = "%";
			this.SprdTMYBackhoeDay_Sheet1.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdTMYBackhoeDay_Sheet1.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdTMYBackhoeDay_Sheet1.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
			this.SprdTMYBackhoeDay_Sheet1.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdTMYBackhoeDay_Sheet1.ColumnHeader.Cells.Get(0, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdTMYBackhoeDay_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "項目名";
			this.SprdTMYBackhoeDay_Sheet1.ColumnHeader.Cells.Get(0, 1).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdTMYBackhoeDay_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "数量";
			this.SprdTMYBackhoeDay_Sheet1.ColumnHeader.Cells.Get(0, 2).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdTMYBackhoeDay_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "単位";
			this.SprdTMYBackhoeDay_Sheet1.Columns.Get(0).CellType = textCellType14;
			this.SprdTMYBackhoeDay_Sheet1.Columns.Get(0).Label = "項目名";
			this.SprdTMYBackhoeDay_Sheet1.Columns.Get(0).Locked = true;
			this.SprdTMYBackhoeDay_Sheet1.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdTMYBackhoeDay_Sheet1.Columns.Get(0).Width = 161F;
			numberCellType31.DecimalPlaces = 3;
			numberCellType31.MaximumValue = 999.999D;
			numberCellType31.MinimumValue = 0D;
			numberCellType31.Separator = ",";
			numberCellType31.ShowSeparator = true;
			this.SprdTMYBackhoeDay_Sheet1.Columns.Get(1).CellType = numberCellType31;
			this.SprdTMYBackhoeDay_Sheet1.Columns.Get(1).Label = "数量";
			this.SprdTMYBackhoeDay_Sheet1.Columns.Get(1).Locked = false;
			this.SprdTMYBackhoeDay_Sheet1.Columns.Get(1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdTMYBackhoeDay_Sheet1.Columns.Get(1).Width = 46F;
			this.SprdTMYBackhoeDay_Sheet1.Columns.Get(2).CellType = textCellType15;
			this.SprdTMYBackhoeDay_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
			this.SprdTMYBackhoeDay_Sheet1.Columns.Get(2).Label = "単位";
			this.SprdTMYBackhoeDay_Sheet1.Columns.Get(2).Locked = true;
			this.SprdTMYBackhoeDay_Sheet1.Columns.Get(2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdTMYBackhoeDay_Sheet1.Columns.Get(2).Width = 55F;
			this.SprdTMYBackhoeDay_Sheet1.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdTMYBackhoeDay_Sheet1.DefaultStyle.Locked = true;
			this.SprdTMYBackhoeDay_Sheet1.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdTMYBackhoeDay_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
			this.SprdTMYBackhoeDay_Sheet1.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdTMYBackhoeDay_Sheet1.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdTMYBackhoeDay_Sheet1.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdTMYBackhoeDay_Sheet1.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
			this.SprdTMYBackhoeDay_Sheet1.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdTMYBackhoeDay_Sheet1.LockBackColor = System.Drawing.Color.FromArgb(255, 255, 220);
			this.SprdTMYBackhoeDay_Sheet1.RowHeader.Columns.Default.Resizable = false;
			this.SprdTMYBackhoeDay_Sheet1.RowHeader.Visible = false;
			this.SprdTMYBackhoeDay_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.label2);
			this.panel2.Controls.Add(this.SprdTMYAssembly);
			this.panel2.Location = new System.Drawing.Point(10, 10);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(271, 227);
			this.panel2.TabIndex = 8;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label2.Location = new System.Drawing.Point(3, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(176, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = "テラメッシュ組立工\u300010壁m2当り";
			// 
			// SprdTMYAssembly
			// 
			this.SprdTMYAssembly.AccessibleDescription = "SprdTMYAssembly, Sheet1, Row 0, Column 0, 世話役";
			this.SprdTMYAssembly.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.AsNeeded;
			this.SprdTMYAssembly.EditModeReplace = true;
			this.SprdTMYAssembly.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			this.SprdTMYAssembly.Location = new System.Drawing.Point(0, 16);
			this.SprdTMYAssembly.Name = "SprdTMYAssembly";
			this.SprdTMYAssembly.RetainSelectionBlock = false;
			this.SprdTMYAssembly.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.AsNeeded;
			this.SprdTMYAssembly.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.SprdTMYAssembly_Sheet1 });
			this.SprdTMYAssembly.Size = new System.Drawing.Size(266, 164);
			this.SprdTMYAssembly.TabIndex = 6;
			this.SprdTMYAssembly.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			this.SprdTMYAssembly.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Sprd_KeyDown);
			// 
			// SprdTMYAssembly_Sheet1
			// 
			this.SprdTMYAssembly_Sheet1.Reset();
			this.SprdTMYAssembly_Sheet1.SheetName = "Sheet1";
			this.SprdTMYAssembly_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
			this.SprdTMYAssembly_Sheet1.ColumnCount = 3;
			this.SprdTMYAssembly_Sheet1.RowCount = 7;
			this.SprdTMYAssembly_Sheet1.Cells.Get(0, 0).Value = "世話役";
			this.SprdTMYAssembly_Sheet1.Cells.Get(0, 2).Value = "人";
			this.SprdTMYAssembly_Sheet1.Cells.Get(1, 0).Value = "特殊作業員";
			this.SprdTMYAssembly_Sheet1.Cells.Get(1, 2).Value = "人";
			this.SprdTMYAssembly_Sheet1.Cells.Get(2, 0).Value = "普通作業員";
			this.SprdTMYAssembly_Sheet1.Cells.Get(2, 2).Value = "人";
			this.SprdTMYAssembly_Sheet1.Cells.Get(3, 0).Value = "バックホウ運転";
			numberCellType32.DecimalPlaces = 2;
			numberCellType32.MaximumValue = 999.99D;
			numberCellType32.MinimumValue = 0D;
			this.SprdTMYAssembly_Sheet1.Cells.Get(3, 1).CellType = numberCellType32;
			this.SprdTMYAssembly_Sheet1.Cells.Get(3, 2).Value = "日";
			this.SprdTMYAssembly_Sheet1.Cells.Get(4, 0).Value = "電動コンプレッサー賃料";
			numberCellType33.DecimalPlaces = 2;
			numberCellType33.MaximumValue = 999.99D;
			numberCellType33.MinimumValue = 0D;
			this.SprdTMYAssembly_Sheet1.Cells.Get(4, 1).CellType = numberCellType33;
			this.SprdTMYAssembly_Sheet1.Cells.Get(4, 2).Value = "日";
			this.SprdTMYAssembly_Sheet1.Cells.Get(5, 0).Value = "単管傾斜足場";
			this.SprdTMYAssembly_Sheet1.Cells.Get(5, 2).Value = "掛m2";
			this.SprdTMYAssembly_Sheet1.Cells.Get(6, 0).Value = "諸雑費";
			this.SprdTMYAssembly_Sheet1.Cells.Get(6, 2).Value = "%";
			this.SprdTMYAssembly_Sheet1.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdTMYAssembly_Sheet1.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdTMYAssembly_Sheet1.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
			this.SprdTMYAssembly_Sheet1.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdTMYAssembly_Sheet1.ColumnHeader.Cells.Get(0, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdTMYAssembly_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "項目名";
			this.SprdTMYAssembly_Sheet1.ColumnHeader.Cells.Get(0, 1).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdTMYAssembly_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "数量";
			this.SprdTMYAssembly_Sheet1.ColumnHeader.Cells.Get(0, 2).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdTMYAssembly_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "単位";
			this.SprdTMYAssembly_Sheet1.Columns.Get(0).CellType = textCellType16;
			this.SprdTMYAssembly_Sheet1.Columns.Get(0).Label = "項目名";
			this.SprdTMYAssembly_Sheet1.Columns.Get(0).Locked = true;
			this.SprdTMYAssembly_Sheet1.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdTMYAssembly_Sheet1.Columns.Get(0).Width = 161F;
			numberCellType34.DecimalPlaces = 1;
			numberCellType34.MaximumValue = 999.9D;
			numberCellType34.MinimumValue = 0D;
			numberCellType34.Separator = ",";
			this.SprdTMYAssembly_Sheet1.Columns.Get(1).CellType = numberCellType34;
			this.SprdTMYAssembly_Sheet1.Columns.Get(1).Label = "数量";
			this.SprdTMYAssembly_Sheet1.Columns.Get(1).Locked = false;
			this.SprdTMYAssembly_Sheet1.Columns.Get(1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdTMYAssembly_Sheet1.Columns.Get(1).Width = 46F;
			this.SprdTMYAssembly_Sheet1.Columns.Get(2).CellType = textCellType17;
			this.SprdTMYAssembly_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
			this.SprdTMYAssembly_Sheet1.Columns.Get(2).Label = "単位";
			this.SprdTMYAssembly_Sheet1.Columns.Get(2).Locked = true;
			this.SprdTMYAssembly_Sheet1.Columns.Get(2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdTMYAssembly_Sheet1.Columns.Get(2).Width = 55F;
			this.SprdTMYAssembly_Sheet1.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdTMYAssembly_Sheet1.DefaultStyle.Locked = true;
			this.SprdTMYAssembly_Sheet1.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdTMYAssembly_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
			this.SprdTMYAssembly_Sheet1.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdTMYAssembly_Sheet1.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdTMYAssembly_Sheet1.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdTMYAssembly_Sheet1.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
			this.SprdTMYAssembly_Sheet1.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdTMYAssembly_Sheet1.LockBackColor = System.Drawing.Color.FromArgb(255, 255, 220);
			this.SprdTMYAssembly_Sheet1.RowHeader.Columns.Default.Resizable = false;
			this.SprdTMYAssembly_Sheet1.RowHeader.Visible = false;
			this.SprdTMYAssembly_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
			// 
			// tabPage3
			// 
			this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage3.Controls.Add(this.panel7);
			this.tabPage3.Controls.Add(this.panel8);
			this.tabPage3.Controls.Add(this.panel5);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(840, 281);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "網部盛土工";
			// 
			// panel7
			// 
			this.panel7.Controls.Add(this.label7);
			this.panel7.Controls.Add(this.SprdTMYMeshZone);
			this.panel7.Location = new System.Drawing.Point(10, 10);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(271, 227);
			this.panel7.TabIndex = 10;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label7.Location = new System.Drawing.Point(3, 0);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(140, 13);
			this.label7.TabIndex = 5;
			this.label7.Text = "網部盛土工\u3000100m3当り";
			// 
			// SprdTMYMeshZone
			// 
			this.SprdTMYMeshZone.AccessibleDescription = "SprdTMYMeshZone, Sheet1, Row 0, Column 0, 普通作業員";
			this.SprdTMYMeshZone.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.AsNeeded;
			this.SprdTMYMeshZone.EditModeReplace = true;
			this.SprdTMYMeshZone.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			this.SprdTMYMeshZone.Location = new System.Drawing.Point(0, 16);
			this.SprdTMYMeshZone.Name = "SprdTMYMeshZone";
			this.SprdTMYMeshZone.RetainSelectionBlock = false;
			this.SprdTMYMeshZone.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.AsNeeded;
			this.SprdTMYMeshZone.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.SprdTMYMeshZone_Sheet1 });
			this.SprdTMYMeshZone.Size = new System.Drawing.Size(266, 104);
			this.SprdTMYMeshZone.TabIndex = 6;
			this.SprdTMYMeshZone.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			this.SprdTMYMeshZone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Sprd_KeyDown);
			// 
			// SprdTMYMeshZone_Sheet1
			// 
			this.SprdTMYMeshZone_Sheet1.Reset();
			this.SprdTMYMeshZone_Sheet1.SheetName = "Sheet1";
			this.SprdTMYMeshZone_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
			this.SprdTMYMeshZone_Sheet1.ColumnCount = 3;
			this.SprdTMYMeshZone_Sheet1.RowCount = 4;
			this.SprdTMYMeshZone_Sheet1.Cells.Get(0, 0).Value = "普通作業員";
			this.SprdTMYMeshZone_Sheet1.Cells.Get(0, 2).Value = "人";
			this.SprdTMYMeshZone_Sheet1.Cells.Get(1, 0).Value = "バックホウ運転";
			this.SprdTMYMeshZone_Sheet1.Cells.Get(1, 2).Value = "h";
			this.SprdTMYMeshZone_Sheet1.Cells.Get(2, 0).Value = "振動ローラ運転";
			numberCellType35.DecimalPlaces = 2;
			numberCellType35.MaximumValue = 999.99D;
			numberCellType35.MinimumValue = 0D;
			this.SprdTMYMeshZone_Sheet1.Cells.Get(2, 1).CellType = numberCellType35;
			this.SprdTMYMeshZone_Sheet1.Cells.Get(2, 2).Value = "日";
			this.SprdTMYMeshZone_Sheet1.Cells.Get(3, 0).Value = "諸雑費";
			this.SprdTMYMeshZone_Sheet1.Cells.Get(3, 2).Value = "%";
			this.SprdTMYMeshZone_Sheet1.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdTMYMeshZone_Sheet1.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdTMYMeshZone_Sheet1.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
			this.SprdTMYMeshZone_Sheet1.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdTMYMeshZone_Sheet1.ColumnHeader.Cells.Get(0, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdTMYMeshZone_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "項目名";
			this.SprdTMYMeshZone_Sheet1.ColumnHeader.Cells.Get(0, 1).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdTMYMeshZone_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "数量";
			this.SprdTMYMeshZone_Sheet1.ColumnHeader.Cells.Get(0, 2).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdTMYMeshZone_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "単位";
			this.SprdTMYMeshZone_Sheet1.Columns.Get(0).CellType = textCellType18;
			this.SprdTMYMeshZone_Sheet1.Columns.Get(0).Label = "項目名";
			this.SprdTMYMeshZone_Sheet1.Columns.Get(0).Locked = true;
			this.SprdTMYMeshZone_Sheet1.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdTMYMeshZone_Sheet1.Columns.Get(0).Width = 161F;
			numberCellType36.DecimalPlaces = 1;
			numberCellType36.MaximumValue = 999.9D;
			numberCellType36.MinimumValue = 0D;
			numberCellType36.Separator = ",";
			numberCellType36.ShowSeparator = true;
			this.SprdTMYMeshZone_Sheet1.Columns.Get(1).CellType = numberCellType36;
			this.SprdTMYMeshZone_Sheet1.Columns.Get(1).Label = "数量";
			this.SprdTMYMeshZone_Sheet1.Columns.Get(1).Locked = false;
			this.SprdTMYMeshZone_Sheet1.Columns.Get(1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdTMYMeshZone_Sheet1.Columns.Get(1).Width = 46F;
			this.SprdTMYMeshZone_Sheet1.Columns.Get(2).CellType = textCellType19;
			this.SprdTMYMeshZone_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
			this.SprdTMYMeshZone_Sheet1.Columns.Get(2).Label = "単位";
			this.SprdTMYMeshZone_Sheet1.Columns.Get(2).Locked = true;
			this.SprdTMYMeshZone_Sheet1.Columns.Get(2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdTMYMeshZone_Sheet1.Columns.Get(2).Width = 55F;
			this.SprdTMYMeshZone_Sheet1.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdTMYMeshZone_Sheet1.DefaultStyle.Locked = true;
			this.SprdTMYMeshZone_Sheet1.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdTMYMeshZone_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
			this.SprdTMYMeshZone_Sheet1.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdTMYMeshZone_Sheet1.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdTMYMeshZone_Sheet1.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdTMYMeshZone_Sheet1.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
			this.SprdTMYMeshZone_Sheet1.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdTMYMeshZone_Sheet1.LockBackColor = System.Drawing.Color.FromArgb(255, 255, 220);
			this.SprdTMYMeshZone_Sheet1.RowHeader.Columns.Default.Resizable = false;
			this.SprdTMYMeshZone_Sheet1.RowHeader.Visible = false;
			this.SprdTMYMeshZone_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
			// 
			// panel8
			// 
			this.panel8.Controls.Add(this.label8);
			this.panel8.Controls.Add(this.SprdTMYVibRoller);
			this.panel8.Location = new System.Drawing.Point(287, 140);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(271, 124);
			this.panel8.TabIndex = 9;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label8.Location = new System.Drawing.Point(3, 0);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(138, 13);
			this.label8.TabIndex = 5;
			this.label8.Text = "振動ローラ運転\u30001日当り";
			// 
			// SprdTMYVibRoller
			// 
			this.SprdTMYVibRoller.AccessibleDescription = "SprdTMYVibRoller, Sheet1, Row 0, Column 0, 特殊作業員";
			this.SprdTMYVibRoller.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.AsNeeded;
			this.SprdTMYVibRoller.EditModeReplace = true;
			this.SprdTMYVibRoller.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			this.SprdTMYVibRoller.Location = new System.Drawing.Point(0, 16);
			this.SprdTMYVibRoller.Name = "SprdTMYVibRoller";
			this.SprdTMYVibRoller.RetainSelectionBlock = false;
			this.SprdTMYVibRoller.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.AsNeeded;
			this.SprdTMYVibRoller.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.SprdTMYVibRoller_Sheet1 });
			this.SprdTMYVibRoller.Size = new System.Drawing.Size(266, 104);
			this.SprdTMYVibRoller.TabIndex = 6;
			this.SprdTMYVibRoller.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			this.SprdTMYVibRoller.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Sprd_KeyDown);
			// 
			// SprdTMYVibRoller_Sheet1
			// 
			this.SprdTMYVibRoller_Sheet1.Reset();
			this.SprdTMYVibRoller_Sheet1.SheetName = "Sheet1";
			this.SprdTMYVibRoller_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
			this.SprdTMYVibRoller_Sheet1.ColumnCount = 3;
			this.SprdTMYVibRoller_Sheet1.RowCount = 4;
			this.SprdTMYVibRoller_Sheet1.Cells.Get(0, 0).Value = "特殊作業員";
			numberCellType37.DecimalPlaces = 1;
			numberCellType37.MaximumValue = 999.9D;
			numberCellType37.MinimumValue = 0D;
			this.SprdTMYVibRoller_Sheet1.Cells.Get(0, 1).CellType = numberCellType37;
			this.SprdTMYVibRoller_Sheet1.Cells.Get(0, 2).Value = "人";
			this.SprdTMYVibRoller_Sheet1.Cells.Get(1, 0).Value = "燃料費";
			this.SprdTMYVibRoller_Sheet1.Cells.Get(1, 2).Value = "リットル";
			this.SprdTMYVibRoller_Sheet1.Cells.Get(2, 0).Value = "機械賃料";
			numberCellType38.DecimalPlaces = 2;
			numberCellType38.MaximumValue = 999.99D;
			numberCellType38.MinimumValue = 0D;
			this.SprdTMYVibRoller_Sheet1.Cells.Get(2, 1).CellType = numberCellType38;
			this.SprdTMYVibRoller_Sheet1.Cells.Get(2, 2).Value = "供用日";
			this.SprdTMYVibRoller_Sheet1.Cells.Get(3, 0).Value = "諸雑費";
			this.SprdTMYVibRoller_Sheet1.Cells.Get(3, 2).Value = "%";
			this.SprdTMYVibRoller_Sheet1.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdTMYVibRoller_Sheet1.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdTMYVibRoller_Sheet1.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
			this.SprdTMYVibRoller_Sheet1.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdTMYVibRoller_Sheet1.ColumnHeader.Cells.Get(0, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdTMYVibRoller_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "項目名";
			this.SprdTMYVibRoller_Sheet1.ColumnHeader.Cells.Get(0, 1).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdTMYVibRoller_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "数量";
			this.SprdTMYVibRoller_Sheet1.ColumnHeader.Cells.Get(0, 2).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdTMYVibRoller_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "単位";
			this.SprdTMYVibRoller_Sheet1.Columns.Get(0).CellType = textCellType20;
			this.SprdTMYVibRoller_Sheet1.Columns.Get(0).Label = "項目名";
			this.SprdTMYVibRoller_Sheet1.Columns.Get(0).Locked = true;
			this.SprdTMYVibRoller_Sheet1.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdTMYVibRoller_Sheet1.Columns.Get(0).Width = 161F;
			numberCellType39.DecimalPlaces = 1;
			numberCellType39.MaximumValue = 999.9D;
			numberCellType39.MinimumValue = 0D;
			numberCellType39.Separator = ",";
			numberCellType39.ShowSeparator = true;
			this.SprdTMYVibRoller_Sheet1.Columns.Get(1).CellType = numberCellType39;
			this.SprdTMYVibRoller_Sheet1.Columns.Get(1).Label = "数量";
			this.SprdTMYVibRoller_Sheet1.Columns.Get(1).Locked = false;
			this.SprdTMYVibRoller_Sheet1.Columns.Get(1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdTMYVibRoller_Sheet1.Columns.Get(1).Width = 46F;
			this.SprdTMYVibRoller_Sheet1.Columns.Get(2).CellType = textCellType21;
			this.SprdTMYVibRoller_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
			this.SprdTMYVibRoller_Sheet1.Columns.Get(2).Label = "単位";
			this.SprdTMYVibRoller_Sheet1.Columns.Get(2).Locked = true;
			this.SprdTMYVibRoller_Sheet1.Columns.Get(2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdTMYVibRoller_Sheet1.Columns.Get(2).Width = 55F;
			this.SprdTMYVibRoller_Sheet1.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdTMYVibRoller_Sheet1.DefaultStyle.Locked = true;
			this.SprdTMYVibRoller_Sheet1.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdTMYVibRoller_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
			this.SprdTMYVibRoller_Sheet1.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdTMYVibRoller_Sheet1.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdTMYVibRoller_Sheet1.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdTMYVibRoller_Sheet1.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
			this.SprdTMYVibRoller_Sheet1.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdTMYVibRoller_Sheet1.LockBackColor = System.Drawing.Color.FromArgb(255, 255, 220);
			this.SprdTMYVibRoller_Sheet1.RowHeader.Columns.Default.Resizable = false;
			this.SprdTMYVibRoller_Sheet1.RowHeader.Visible = false;
			this.SprdTMYVibRoller_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.label5);
			this.panel5.Controls.Add(this.SprdTMYBackhoeHour);
			this.panel5.Location = new System.Drawing.Point(287, 10);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(271, 124);
			this.panel5.TabIndex = 9;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label5.Location = new System.Drawing.Point(3, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(145, 13);
			this.label5.TabIndex = 5;
			this.label5.Text = "バックホウ運転\u30001時間当り";
			// 
			// SprdTMYBackhoeHour
			// 
			this.SprdTMYBackhoeHour.AccessibleDescription = "SprdTMYBackhoeHour, Sheet1, Row 0, Column 0, 特殊運転手";
			this.SprdTMYBackhoeHour.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.AsNeeded;
			this.SprdTMYBackhoeHour.EditModeReplace = true;
			this.SprdTMYBackhoeHour.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			this.SprdTMYBackhoeHour.Location = new System.Drawing.Point(0, 16);
			this.SprdTMYBackhoeHour.Name = "SprdTMYBackhoeHour";
			this.SprdTMYBackhoeHour.RetainSelectionBlock = false;
			this.SprdTMYBackhoeHour.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.AsNeeded;
			this.SprdTMYBackhoeHour.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.SprdTMYBackhoeHour_Sheet1 });
			this.SprdTMYBackhoeHour.Size = new System.Drawing.Size(266, 104);
			this.SprdTMYBackhoeHour.TabIndex = 6;
			this.SprdTMYBackhoeHour.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			this.SprdTMYBackhoeHour.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Sprd_KeyDown);
			// 
			// SprdTMYBackhoeHour_Sheet1
			// 
			this.SprdTMYBackhoeHour_Sheet1.Reset();
			this.SprdTMYBackhoeHour_Sheet1.SheetName = "Sheet1";
			this.SprdTMYBackhoeHour_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
			this.SprdTMYBackhoeHour_Sheet1.ColumnCount = 3;
			this.SprdTMYBackhoeHour_Sheet1.RowCount = 4;
			this.SprdTMYBackhoeHour_Sheet1.Cells.Get(0, 0).Value = "特殊運転手";
			numberCellType40.DecimalPlaces = 3;
			numberCellType40.MaximumValue = 999.999D;
			numberCellType40.MinimumValue = 0D;
			this.SprdTMYBackhoeHour_Sheet1.Cells.Get(0, 1).CellType = numberCellType40;
			this.SprdTMYBackhoeHour_Sheet1.Cells.Get(0, 2).Value = "人";
			this.SprdTMYBackhoeHour_Sheet1.Cells.Get(1, 0).Value = "燃料費";
			numberCellType41.DecimalPlaces = 1;
			numberCellType41.MaximumValue = 999.9D;
			numberCellType41.MinimumValue = 0D;
			this.SprdTMYBackhoeHour_Sheet1.Cells.Get(1, 1).CellType = numberCellType41;
			this.SprdTMYBackhoeHour_Sheet1.Cells.Get(1, 2).Value = "リットル";
			this.SprdTMYBackhoeHour_Sheet1.Cells.Get(2, 0).Value = "機械損料";
			numberCellType42.DecimalPlaces = 2;
			numberCellType42.MaximumValue = 999.99D;
			numberCellType42.MinimumValue = 0D;
			this.SprdTMYBackhoeHour_Sheet1.Cells.Get(2, 1).CellType = numberCellType42;
			this.SprdTMYBackhoeHour_Sheet1.Cells.Get(2, 2).Value = "h";
			this.SprdTMYBackhoeHour_Sheet1.Cells.Get(3, 0).Value = "諸雑費";
			numberCellType43.DecimalPlaces = 1;
			numberCellType43.MaximumValue = 999.9D;
			numberCellType43.MinimumValue = 0D;
			this.SprdTMYBackhoeHour_Sheet1.Cells.Get(3, 1).CellType = numberCellType43;
			this.SprdTMYBackhoeHour_Sheet1.Cells.Get(3, 2).Value = "%";
			this.SprdTMYBackhoeHour_Sheet1.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdTMYBackhoeHour_Sheet1.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdTMYBackhoeHour_Sheet1.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
			this.SprdTMYBackhoeHour_Sheet1.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdTMYBackhoeHour_Sheet1.ColumnHeader.Cells.Get(0, 0).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdTMYBackhoeHour_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "項目名";
			this.SprdTMYBackhoeHour_Sheet1.ColumnHeader.Cells.Get(0, 1).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdTMYBackhoeHour_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "数量";
			this.SprdTMYBackhoeHour_Sheet1.ColumnHeader.Cells.Get(0, 2).BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
			this.SprdTMYBackhoeHour_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "単位";
			this.SprdTMYBackhoeHour_Sheet1.Columns.Get(0).CellType = textCellType22;
			this.SprdTMYBackhoeHour_Sheet1.Columns.Get(0).Label = "項目名";
			this.SprdTMYBackhoeHour_Sheet1.Columns.Get(0).Locked = true;
			this.SprdTMYBackhoeHour_Sheet1.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdTMYBackhoeHour_Sheet1.Columns.Get(0).Width = 161F;
			numberCellType44.DecimalPlaces = 3;
			numberCellType44.MaximumValue = 999.999D;
			numberCellType44.MinimumValue = 0D;
			numberCellType44.Separator = ",";
			numberCellType44.ShowSeparator = true;
			this.SprdTMYBackhoeHour_Sheet1.Columns.Get(1).CellType = numberCellType44;
			this.SprdTMYBackhoeHour_Sheet1.Columns.Get(1).Label = "数量";
			this.SprdTMYBackhoeHour_Sheet1.Columns.Get(1).Locked = false;
			this.SprdTMYBackhoeHour_Sheet1.Columns.Get(1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdTMYBackhoeHour_Sheet1.Columns.Get(1).Width = 46F;
			this.SprdTMYBackhoeHour_Sheet1.Columns.Get(2).CellType = textCellType23;
			this.SprdTMYBackhoeHour_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
			this.SprdTMYBackhoeHour_Sheet1.Columns.Get(2).Label = "単位";
			this.SprdTMYBackhoeHour_Sheet1.Columns.Get(2).Locked = true;
			this.SprdTMYBackhoeHour_Sheet1.Columns.Get(2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.SprdTMYBackhoeHour_Sheet1.Columns.Get(2).Width = 55F;
			this.SprdTMYBackhoeHour_Sheet1.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdTMYBackhoeHour_Sheet1.DefaultStyle.Locked = true;
			this.SprdTMYBackhoeHour_Sheet1.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdTMYBackhoeHour_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
			this.SprdTMYBackhoeHour_Sheet1.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdTMYBackhoeHour_Sheet1.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.SprdTMYBackhoeHour_Sheet1.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.SprdTMYBackhoeHour_Sheet1.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
			this.SprdTMYBackhoeHour_Sheet1.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
			this.SprdTMYBackhoeHour_Sheet1.LockBackColor = System.Drawing.Color.FromArgb(255, 255, 220);
			this.SprdTMYBackhoeHour_Sheet1.RowHeader.Columns.Default.Resizable = false;
			this.SprdTMYBackhoeHour_Sheet1.RowHeader.Visible = false;
			this.SprdTMYBackhoeHour_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
			// 
			// TankaForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(899, 649);
			this.ControlBox = false;
			this.Controls.Add(this.tabControlTMYBuga);
			this.Controls.Add(this.setDefaultButton);
			this.Controls.Add(this.tankaFixedButton);
			this.Controls.Add(this.lblBlueStr);
			this.Controls.Add(this.tankaFileButton);
			this.Controls.Add(this.lblBuga);
			this.Controls.Add(this.lblPrm);
			this.Controls.Add(this.lblTanka);
			this.Controls.Add(this.lblWorker);
			this.Controls.Add(this.SprdPrm);
			this.Controls.Add(this.SprdBuga);
			this.Controls.Add(this.SprdTanka);
			this.Controls.Add(this.SprdWorker);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "TankaForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "単価・歩掛設定";
			((System.ComponentModel.ISupportInitialize)(this.SprdWorker)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SprdWorker_Sheet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SprdTanka)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SprdTanka_Sheet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SprdBuga)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SprdBuga_Sheet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SprdPrm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SprdPrm_Sheet1)).EndInit();
			this.tabControlTMYBuga.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.SprdTMYMaterialSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SprdTMYMaterialSet_Sheet1)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.SprdTMYDumpTrack)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SprdTMYDumpTrack_Sheet1)).EndInit();
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.SprdTMYSlope)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SprdTMYSlope_Sheet1)).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.SprdTMYBackhoeDay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SprdTMYBackhoeDay_Sheet1)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.SprdTMYAssembly)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SprdTMYAssembly_Sheet1)).EndInit();
			this.tabPage3.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.panel7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.SprdTMYMeshZone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SprdTMYMeshZone_Sheet1)).EndInit();
			this.panel8.ResumeLayout(false);
			this.panel8.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.SprdTMYVibRoller)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SprdTMYVibRoller_Sheet1)).EndInit();
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.SprdTMYBackhoeHour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SprdTMYBackhoeHour_Sheet1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
