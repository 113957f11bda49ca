/*
 * The estimate (概算見積) of the project: EstyCalc.Calc's tables (the cost summary, then each unit-price table
 * and the tables under it, in the order EstyResult.GetString writes them) listed on the left, the chosen
 * table's rows in a grid on the right, and the total (EstyResult.GetEstyMoney) below. 単価・歩掛設定 opens
 * TankaForm on the project's TankaSetting; after its OK the estimate is calculated again. OK keeps the unit
 * prices (the caller saves them); cancel or closing puts back the prices the dialog opened with.
 * Code-only form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Esty;

namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
	/// <summary>
	/// 概算見積
	/// </summary>
	public class EstyForm : Form
	{
		private FutonKagoApplicationData		_applicationData;
		private FutonKagoApplicationResultData	_resultData;
		/// <summary>
		/// 開いた時の単価（キャンセル時に戻す）
		/// </summary>
		private TankaSetting					_backSetting;
		/// <summary>
		/// 表示中の積算結果と、その表（一覧の順）
		/// </summary>
		private EstyResult						_result;
		/// <summary>
		/// Kept in step with tableList.Items by AddTable, so list index i shows _tables[i].
		/// </summary>
		private List<EstyTable>					_tables = new List<EstyTable>();

		private ListBox			tableList;
		private DataGridView	estyGrid;
		private Label			moneyLabel;
		private TextBox			moneyText;
		private Button			tankaButton;
		private Button			okButton;
		private Button			cancelButton;

		public EstyForm( FutonKagoApplicationData applicationData, FutonKagoApplicationResultData resultData )
		{
			InitializeComponent();

			_applicationData	= applicationData;
			_resultData			= resultData;
			// A deep copy is taken, so later edits to the project's unit prices leave this backup
			// unchanged and OnFormClosed can restore it.
			_backSetting		= (TankaSetting)DeepCopyUtils.DeepCopy( _applicationData.TankaSetting );

			Calc();
		}

		/// <summary>
		/// 積算して表と合計金額を表示する
		/// </summary>
		private void Calc()
		{
			_result = new EstyCalc().Calc( _applicationData, _resultData );

			int selected = Math.Max( 0, tableList.SelectedIndex );
			_tables.Clear();
			tableList.Items.Clear();
			// The root table comes first with EstySpec appended. Its sub-tables follow at level 1,
			// each followed by its own sub-tables at level 2. Rows without a sub-table add
			// nothing.
			AddTable( _result.Table, 0, _result.EstySpec );
			for( int i = 0; i < _result.Table.Count; i++ )
			{
				EstyTable tableL1 = _result.Table.GetAt( i ).Table;
				if( tableL1 == null ) continue;
				AddTable( tableL1, 1, "" );
				for( int j = 0; j < tableL1.Count; j++ )
				{
					EstyTable tableL2 = tableL1.GetAt( j ).Table;
					if( tableL2 != null ) AddTable( tableL2, 2, "" );
				}
			}
			tableList.SelectedIndex = Math.Min( selected, tableList.Items.Count - 1 );
			ShowTable();

			// The "#,0" format groups thousands and drops decimals, so 1234567.4 shows as
			// "1,234,567".
			moneyText.Text = _result.GetEstyMoney().ToString( "#,0" );
		}

		private void AddTable( EstyTable table, int level, string spec )
		{
			// TableName1 "A" with an empty TableName2 gives "A". Two empty names give "（表）". At
			// level 2 the entry is indented by 8 spaces.
			string name = ( table.TableName1 + " " + table.TableName2 ).Trim();
			if( name.Length == 0 ) name = "（表）";
			if( spec.Length > 0 ) name += "（" + spec + "）";
			_tables.Add( table );
			tableList.Items.Add( new string( ' ', level * 4 ) + name );
		}

		/// <summary>
		/// 選んだ表の行を表示する
		/// </summary>
		private void ShowTable()
		{
			// The grid is cleared first, so an invalid selection leaves it empty. Entries that are
			// not EstyRow are skipped.
			estyGrid.Rows.Clear();
			int index = tableList.SelectedIndex;
			if( index < 0 || index >= _tables.Count ) return;
			EstyTable table = _tables[ index ];
			for( int i = 0; i < table.Count; i++ )
			{
				EstyRow row = table.GetAt( i ) as EstyRow;
				if( row == null ) continue;
				estyGrid.Rows.Add( row.Name, row.Kikaku, row.Tani, row.QuantityStr, row.TankaStr, row.MoneyStr, row.Summary );
			}
		}

		private void tableList_SelectedIndexChanged( object sender, EventArgs e )
		{
			ShowTable();
		}

		/// <summary>
		/// 単価・歩掛設定
		/// </summary>
		private void tankaButton_Click( object sender, EventArgs e )
		{
			using( TankaForm tankaForm = new TankaForm( _applicationData ) )
			{
				// Only an OK result recalculates; the using block disposes the dialog either way.
				if( tankaForm.ShowDialog( this ) == DialogResult.OK )
				{
					Calc();
				}
			}
		}

		protected override void OnFormClosed( FormClosedEventArgs e )
		{
			if( this.DialogResult != DialogResult.OK )
			{
				// Any result other than OK restores a fresh copy, so _backSetting itself is never
				// handed out.
				_applicationData.TankaSetting = (TankaSetting)DeepCopyUtils.DeepCopy( _backSetting );
			}
			base.OnFormClosed( e );
		}

		/// <summary>
		/// The anchors let the list grow vertically and the grid grow in both directions. Columns 3
		/// to 5 are right-aligned, and the last column fills the remaining width.
		/// </summary>
		private void InitializeComponent()
		{
			this.Font				= new Font( "MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ( (byte)( 128 ) ) );
			this.Text				= "概算見積";
			this.FormBorderStyle	= FormBorderStyle.Sizable;
			this.MinimizeBox		= false;
			this.ShowInTaskbar		= false;
			this.StartPosition		= FormStartPosition.CenterParent;
			this.ClientSize			= new Size( 1044, 520 );
			this.MinimumSize		= new Size( 640, 360 );

			tableList						= new ListBox();
			tableList.Name					= "tableList";
			tableList.Location				= new Point( 12, 12 );
			tableList.Size					= new Size( 320, 450 );
			tableList.IntegralHeight		= false;
			tableList.Anchor				= AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			tableList.SelectedIndexChanged	+= new EventHandler( this.tableList_SelectedIndexChanged );

			estyGrid								= new DataGridView();
			estyGrid.Name							= "estyGrid";
			estyGrid.Location						= new Point( 340, 12 );
			estyGrid.Size							= new Size( 692, 450 );
			estyGrid.Anchor							= AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			estyGrid.ReadOnly						= true;
			estyGrid.AllowUserToAddRows				= false;
			estyGrid.AllowUserToDeleteRows			= false;
			estyGrid.AllowUserToResizeRows			= false;
			estyGrid.RowHeadersVisible				= false;
			estyGrid.SelectionMode					= DataGridViewSelectionMode.FullRowSelect;
			estyGrid.BackgroundColor				= SystemColors.Window;
			estyGrid.ColumnHeadersHeightSizeMode	= DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			string[]	headers	= { "名称", "規格・品番", "単位", "数量", "単価", "金額", "摘要" };
			int[]		widths	= { 180, 130, 50, 80, 80, 90, 80 };
			for( int i = 0; i < headers.Length; i++ )
			{
				DataGridViewTextBoxColumn column	= new DataGridViewTextBoxColumn();
				column.HeaderText					= headers[ i ];
				column.Width						= widths[ i ];
				column.SortMode						= DataGridViewColumnSortMode.NotSortable;
				if( i >= 3 && i <= 5 )
				{
					column.DefaultCellStyle.Alignment	= DataGridViewContentAlignment.MiddleRight;
				}
				estyGrid.Columns.Add( column );
			}
			estyGrid.Columns[ 6 ].AutoSizeMode	= DataGridViewAutoSizeColumnMode.Fill;

			moneyLabel				= new Label();
			moneyLabel.Name			= "moneyLabel";
			moneyLabel.Location		= new Point( 12, 481 );
			moneyLabel.AutoSize		= true;
			moneyLabel.Text			= "概算金額（円）";
			moneyLabel.Anchor		= AnchorStyles.Bottom | AnchorStyles.Left;

			moneyText				= new TextBox();
			moneyText.Name			= "moneyText";
			moneyText.Location		= new Point( 120, 478 );
			moneyText.Size			= new Size( 212, 20 );
			moneyText.ReadOnly		= true;
			moneyText.TextAlign		= HorizontalAlignment.Right;
			moneyText.Anchor		= AnchorStyles.Bottom | AnchorStyles.Left;

			tankaButton				= new Button();
			tankaButton.Name		= "tankaButton";
			tankaButton.Location	= new Point( 340, 474 );
			tankaButton.Size		= new Size( 150, 30 );
			tankaButton.Text		= "単価・歩掛設定";
			tankaButton.Anchor		= AnchorStyles.Bottom | AnchorStyles.Left;
			tankaButton.UseVisualStyleBackColor = true;
			tankaButton.Click		+= new EventHandler( this.tankaButton_Click );

			okButton				= new Button();
			okButton.Name			= "okButton";
			okButton.Location		= new Point( 852, 474 );
			okButton.Size			= new Size( 87, 30 );
			okButton.Text			= "OK";
			okButton.DialogResult	= DialogResult.OK;
			okButton.Anchor			= AnchorStyles.Bottom | AnchorStyles.Right;
			okButton.UseVisualStyleBackColor = true;

			cancelButton				= new Button();
			cancelButton.Name			= "cancelButton";
			cancelButton.Location		= new Point( 945, 474 );
			cancelButton.Size			= new Size( 87, 30 );
			cancelButton.Text			= "キャンセル";
			cancelButton.DialogResult	= DialogResult.Cancel;
			cancelButton.Anchor			= AnchorStyles.Bottom | AnchorStyles.Right;
			cancelButton.UseVisualStyleBackColor = true;

			this.Controls.Add( tableList );
			this.Controls.Add( estyGrid );
			this.Controls.Add( moneyLabel );
			this.Controls.Add( moneyText );
			this.Controls.Add( tankaButton );
			this.Controls.Add( okButton );
			this.Controls.Add( cancelButton );
			this.AcceptButton	= okButton;
			this.CancelButton	= cancelButton;
		}
	}
}
