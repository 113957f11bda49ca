/*
 * Dialog for the fixed (default) unit-price files (既定値ファイル): for the common unit prices and for the
 * reference book's unit prices and productivity rates, whether a fixed file is used and which one. The
 * current values can be saved as such a file (TankaSettingFile.Save with the part's ETankaType), or a file
 * chosen; both start in TankaSettingFile.GetFixedDirectory(). OK writes the choice to the estimate setting
 * (TankaSettingFile.EstySetting, saved by SaveEstySetting), which LoadFixed reads on new and open, and loads
 * the files in use into the TankaSetting given, so TankaForm shows their values. Code-only form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Dorlevel.Applications.FutonKago.Esty;
using Dorlevel.Applications.FutonKago.Data;

namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
	/// <summary>
	/// 既定値の設定
	/// </summary>
	public class TankaFixedForm : Form
	{
		/// <summary>
		/// 1種類分の入力欄
		/// </summary>
		private class FixedItem
		{
			/// <summary>
			/// Picks the estimate-setting slot this row edits (see GetFixedSetting) and the file
			/// kind a chosen file must report.
			/// </summary>
			public ETankaType	Type;
			public CheckBox		UseCheck;
			public TextBox		PathText;
		}

		/// <summary>
		/// The caller's setting: saveButton_Click writes its current values out, and okButton_Click
		/// loads the chosen files into it by ref.
		/// </summary>
		private TankaSetting			_setting;
		/// <summary>
		/// One entry per group box, in the order InitializeComponent built them; the constructor
		/// and the OK handler loop over it.
		/// </summary>
		private List<FixedItem>			_items = new List<FixedItem>();

		private Button okButton;
		private Button cancelButton;

		public TankaFixedForm( ReferencesBookType bookType, TankaSetting setting )
		{
			_setting = setting;

			// 基準共通の単価と、基準書ごとの単価・歩掛
			List<ETankaType> types = new List<ETankaType>();
			// The common price row always comes first and at most one book row follows; any other
			// book type leaves only the common row.
			types.Add( ETankaType.Tanka );
			if( bookType == ReferencesBookType.Donou )			types.Add( ETankaType.Donou );
			else if( bookType == ReferencesBookType.Rubblenet )	types.Add( ETankaType.Rubblenet );
			else if( bookType == ReferencesBookType.Jakago )	types.Add( ETankaType.Jakago );
			else if( bookType == ReferencesBookType.TMY )		types.Add( ETankaType.TMY );

			// Must run before the rows are filled, because GetFixedSetting reads
			// TankaSettingFile.EstySetting for each row's saved UseFixed flag.
			TankaSettingFile.LoadEstySetting();
			InitializeComponent( types );

			foreach( FixedItem item in _items )
			{
				item.PathText.Text		= TankaSettingFile.GetFixedPath( item.Type );
				// Ticked only when the setting says to use the file and the file still exists, so
				// a file deleted since then shows unticked.
				item.UseCheck.Checked	= GetFixedSetting( item.Type ).UseFixed && TankaSettingFile.IsExistFixed( item.Type );
			}
		}

		/// <summary>
		/// Tanka, like any type not listed, falls to the default branch and maps to FixedCommon.
		/// </summary>
		private static FixedSetting GetFixedSetting( ETankaType type )
		{
			EstySetting esty = TankaSettingFile.EstySetting;
			switch( type )
			{
				case ETankaType.Donou:		return esty.FixedDonou;
				case ETankaType.Rubblenet:	return esty.FixedRubblenet;
				case ETankaType.Jakago:		return esty.FixedJakago;
				case ETankaType.TMY:		return esty.FixedTMY;
				default:					return esty.FixedCommon;
			}
		}

		private static string GetTitle( ETankaType type )
		{
			// Tanka gets "の単価" and the book types "の単価・歩掛"; the result is used for captions,
			// dialog titles and warnings.
			return TankaSettingFile.GetFixedExplain( type ) + ( type == ETankaType.Tanka ? "の単価" : "の単価・歩掛" );
		}

		/// <summary>
		/// 既定値ファイルを選ぶ（種類の合わないファイルは選べない）
		/// </summary>
		private void selectButton_Click( FixedItem item )
		{
			using( OpenFileDialog dialog = new OpenFileDialog() )
			{
				dialog.Filter			= TankaSettingFile.GetFixedFilter( item.Type );
				dialog.Title			= GetTitle( item.Type ) + "の既定値ファイルを選択";
				dialog.InitialDirectory	= TankaSettingFile.GetFixedDirectory();
				dialog.CheckFileExists	= true;
				if( dialog.ShowDialog( this ) != DialogResult.OK )
				{
					return;
				}
				TankaFile tankaFile = TankaSettingFile.Load( dialog.FileName );
				// A file Load cannot read (null) or one of another ETankaType is refused with a
				// warning, and the row keeps its old path and tick.
				if( tankaFile == null || tankaFile.FileType != item.Type )
				{
					MessageBox.Show( GetTitle( item.Type ) + "のファイルではありません。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning );
					return;
				}
				item.PathText.Text		= dialog.FileName;
				item.UseCheck.Checked	= true;
			}
		}

		/// <summary>
		/// 現在の値を既定値ファイルに保存する
		/// </summary>
		private void saveButton_Click( FixedItem item )
		{
			using( SaveFileDialog dialog = new SaveFileDialog() )
			{
				dialog.Filter			= TankaSettingFile.GetFixedFilter( item.Type );
				dialog.Title			= GetTitle( item.Type ) + "を既定値ファイルに保存";
				dialog.InitialDirectory	= TankaSettingFile.GetFixedDirectory();
				// The suggested name is the enum name plus that type's extension, e.g. Donou
				// followed by the Donou extension.
				dialog.FileName			= item.Type.ToString() + TankaSettingFile.GetFileExtension( item.Type );
				dialog.OverwritePrompt	= true;
				if( dialog.ShowDialog( this ) != DialogResult.OK )
				{
					return;
				}
				// On a failed save the row keeps its previous path and tick.
				if( !TankaSettingFile.Save( dialog.FileName, item.Type, _setting, "" ) )
				{
					MessageBox.Show( "保存できませんでした。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning );
					return;
				}
				item.PathText.Text		= dialog.FileName;
				item.UseCheck.Checked	= true;
			}
		}

		/// <summary>
		/// 設定を保存し、使用する既定値ファイルの値を読み込む
		/// </summary>
		private void okButton_Click( object sender, EventArgs e )
		{
			foreach( FixedItem item in _items )
			{
				// Every ticked path is checked before anything is written; DialogResult.None
				// overrides the OK button's own result, so the dialog stays open and nothing is
				// saved.
				if( item.UseCheck.Checked && !File.Exists( item.PathText.Text ) )
				{
					MessageBox.Show( GetTitle( item.Type ) + "の既定値ファイルがありません。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning );
					this.DialogResult = DialogResult.None;
					return;
				}
			}

			foreach( FixedItem item in _items )
			{
				FixedSetting fixedSetting	= GetFixedSetting( item.Type );
				// Unticked rows keep their path too, so the same file is shown again when the
				// dialog next opens.
				fixedSetting.UseFixed		= item.UseCheck.Checked;
				fixedSetting.FixedFilePath	= item.PathText.Text;
			}
			// A failed save only warns: the dialog still closes with OK and the loads below still
			// run.
			if( !TankaSettingFile.SaveEstySetting() )
			{
				MessageBox.Show( "既定値の設定を保存できませんでした。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning );
			}

			foreach( FixedItem item in _items )
			{
				// Runs after the setting is saved, in row order (common file first); a load that
				// fails warns and the remaining rows are still loaded.
				if( item.UseCheck.Checked && !TankaSettingFile.Load( item.PathText.Text, ref _setting ) )
				{
					MessageBox.Show( GetTitle( item.Type ) + "の既定値ファイルを読み込めませんでした。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning );
				}
			}
		}

		/// <summary>
		/// Each type gets a group box 114 high plus 8 spacing, starting at 58; e.g. two rows end at
		/// 302, the buttons sit at 306 and the client height is 348. The loop's own item variable
		/// gives each button lambda its own row.
		/// </summary>
		private void InitializeComponent( List<ETankaType> types )
		{
			this.Font				= new Font( "MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ( (byte)( 128 ) ) );
			this.Text				= "既定値の設定";
			this.FormBorderStyle	= FormBorderStyle.FixedDialog;
			this.MaximizeBox		= false;
			this.MinimizeBox		= false;
			this.ShowInTaskbar		= false;
			this.StartPosition		= FormStartPosition.CenterParent;

			Label explain			= new Label();
			explain.Location		= new Point( 12, 12 );
			explain.Size			= new Size( 436, 40 );
			explain.Text			= "チェックした既定値ファイルの単価・歩掛を、\n新規作成時とファイルを開いた時に使用します。";
			this.Controls.Add( explain );

			int top = 58;
			foreach( ETankaType type in types )
			{
				FixedItem item		= new FixedItem();
				item.Type			= type;

				GroupBox group		= new GroupBox();
				group.Location		= new Point( 12, top );
				group.Size			= new Size( 436, 114 );
				group.Text			= GetTitle( type );

				item.UseCheck			= new CheckBox();
				item.UseCheck.Location	= new Point( 12, 22 );
				item.UseCheck.AutoSize	= true;
				item.UseCheck.Text		= "既定値ファイルを使用する";

				item.PathText			= new TextBox();
				item.PathText.Location	= new Point( 12, 48 );
				item.PathText.Size		= new Size( 412, 20 );
				item.PathText.ReadOnly	= true;

				Button selectButton		= new Button();
				selectButton.Location	= new Point( 12, 76 );
				selectButton.Size		= new Size( 160, 28 );
				selectButton.Text		= "ファイルを選択...";
				selectButton.UseVisualStyleBackColor = true;
				selectButton.Click		+= ( s, e ) => selectButton_Click( item );

				Button saveButton		= new Button();
				saveButton.Location		= new Point( 178, 76 );
				saveButton.Size			= new Size( 160, 28 );
				saveButton.Text			= "現在の値を保存...";
				saveButton.UseVisualStyleBackColor = true;
				saveButton.Click		+= ( s, e ) => saveButton_Click( item );

				group.Controls.Add( item.UseCheck );
				group.Controls.Add( item.PathText );
				group.Controls.Add( selectButton );
				group.Controls.Add( saveButton );
				this.Controls.Add( group );
				_items.Add( item );
				top += group.Height + 8;
			}

			okButton					= new Button();
			okButton.Location			= new Point( 268, top + 4 );
			okButton.Size				= new Size( 87, 30 );
			okButton.Text				= "OK";
			okButton.DialogResult		= DialogResult.OK;
			okButton.UseVisualStyleBackColor = true;
			okButton.Click				+= new EventHandler( this.okButton_Click );

			cancelButton				= new Button();
			cancelButton.Location		= new Point( 361, top + 4 );
			cancelButton.Size			= new Size( 87, 30 );
			cancelButton.Text			= "キャンセル";
			cancelButton.DialogResult	= DialogResult.Cancel;
			cancelButton.UseVisualStyleBackColor = true;

			this.Controls.Add( okButton );
			this.Controls.Add( cancelButton );
			this.AcceptButton	= okButton;
			this.CancelButton	= cancelButton;
			this.ClientSize		= new Size( 460, top + 46 );
		}
	}
}
