/*
 * Modal dialog that lets the user pick a unit-price and labour-rate file to load or save, or a
 * default file to load. Every action button has DialogResult OK, so any click closes the form
 * after its handler runs. Each handler opens a file dialog and records FilePath and Result only
 * when a path comes back. The caller reads Result and FilePath once ShowDialog returns.
 */
using System;
using System.Windows.Forms;
using Dorlevel.Applications.FutonKago.Esty;
using Dorlevel.Applications.FutonKago.Data;

namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
	/// <summary>
	/// ファイルから読み込む
	/// </summary>
	public class TankaFileForm : Form
	{
		/// <summary>
		/// Close means no file was chosen; it also remains when a file dialog is cancelled.
		/// </summary>
		public enum SelResult
		{
			FileLoad,
			FileSave,
			FileLoadCommon,
			FileLoadSelect,
			Close
		}

		/// <summary>
		/// Picks the default file for the second default button; only the four reform book types
		/// are mapped, so any other book type leaves the enum's default value here.
		/// </summary>
		private ETankaType _eTankaType;

		private System.ComponentModel.Container components = null;

		private Button closeButton;
		private Button fileLoadButton;
		private Button fileSaveButton;

		private GroupBox groupBoxCommon;
		private GroupBox groupBox1;
		private Button fixedLoadButton1;
		private Button fixedLoadButton2;

		public SelResult Result { get; private set; }
		public string FilePath { get; private set; }

		public TankaFileForm(ReferencesBookType bookType)
		{
			InitializeComponent();

			if (bookType == ReferencesBookType.Donou)
			{
				this._eTankaType = ETankaType.Donou;
			}
			else if (bookType == ReferencesBookType.Rubblenet)
			{
				this._eTankaType = ETankaType.Rubblenet;
			}
			else if (bookType == ReferencesBookType.Jakago)
			{
				this._eTankaType = ETankaType.Jakago;
			}
			else if (bookType == ReferencesBookType.TMY)
			{
				this._eTankaType = ETankaType.TMY;
			}

			// Must run after the mapping above so the label and later filter use the same type.
			fixedLoadButton2.Text = TankaSettingFile.GetFixedExplain(this._eTankaType) + "の単価・歩掛";

			// Starting value, so closing without a successful file choice reports Close.
			Result = SelResult.Close;
		}

		private void fileLoadButton_Click(object sender, EventArgs e)
		{
			// Passing false lets the dialog open where the user last browsed instead of the fixed
			// default directory.
			var filePath = openFileDlg(TankaSettingFile.GetFixedFilter(ETankaType.All), fileLoadButton.Text, false);

			// An empty path means the dialog was cancelled; FilePath and Result stay unchanged,
			// yet the form still closes with OK.
			if (filePath.Length == 0) return;

			FilePath = filePath;
			Result = SelResult.FileLoad;
		}

		private void fileSaveButton_Click(object sender, EventArgs e)
		{
			var filePath = saveFileDlg(TankaSettingFile.GetFixedFilter(ETankaType.All), fileSaveButton.Text, false);

			if (filePath.Length == 0) return;

			FilePath = filePath;
			Result = SelResult.FileSave;
		}

		private void fixedLoadButton1_Click(object sender, EventArgs e)
		{
			var filePath = openFileDlg(TankaSettingFile.GetFixedFilter(ETankaType.Tanka), fixedLoadButton1.Text);

			if (filePath.Length == 0) return;

			FilePath = filePath;
			Result = SelResult.FileLoadCommon;
		}

		private void fixedLoadButton2_Click(object sender, EventArgs e)
		{
			var filePath = openFileDlg(TankaSettingFile.GetFixedFilter(_eTankaType), fixedLoadButton2.Text);

			if (filePath.Length == 0) return;

			FilePath = filePath;
			Result = SelResult.FileLoadSelect;
		}

		private void closeButton_Click(object sender, EventArgs e)
		{
			Result = SelResult.Close;
		}

		/// <summary>
		/// Returns the chosen path, or an empty string on cancel. With setInitialDir true it starts
		/// in the fixed directory; otherwise RestoreDirectory resets the working directory after
		/// the dialog.
		/// </summary>
		private string openFileDlg(string filter, string title, bool setInitialDir = true)
		{
			var openFileDialog = new OpenFileDialog();

			openFileDialog.Filter = filter;
			openFileDialog.Title = title;

			if (setInitialDir)
			{
				openFileDialog.InitialDirectory = TankaSettingFile.GetFixedDirectory();
			}
			openFileDialog.RestoreDirectory = !setInitialDir;

			openFileDialog.CheckPathExists = true;

			if (openFileDialog.ShowDialog() != DialogResult.OK)
			{
				return "";
			}
			return openFileDialog.FileName;
		}

		private string saveFileDlg(string filter, string title, bool setInitialDir = true)
		{
			var saveFileDialog = new SaveFileDialog();

			saveFileDialog.Filter = filter;
			saveFileDialog.Title = title;
			saveFileDialog.FileName = "";

			if (setInitialDir)
			{
				saveFileDialog.InitialDirectory = TankaSettingFile.GetFixedDirectory();
			}
			saveFileDialog.RestoreDirectory = !setInitialDir;

			saveFileDialog.OverwritePrompt = true;
			saveFileDialog.CheckPathExists = true;

			if (saveFileDialog.ShowDialog() != DialogResult.OK)
			{
				return "";
			}
			return saveFileDialog.FileName;
		}
		
		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナーで生成されたコード
		private void InitializeComponent()
		{
			this.closeButton = new System.Windows.Forms.Button();
			this.fileLoadButton = new System.Windows.Forms.Button();
			this.fileSaveButton = new System.Windows.Forms.Button();
			this.groupBoxCommon = new System.Windows.Forms.GroupBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.fixedLoadButton1 = new System.Windows.Forms.Button();
			this.fixedLoadButton2 = new System.Windows.Forms.Button();
			this.groupBoxCommon.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// closeButton
			// 
			this.closeButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.closeButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.closeButton.Location = new System.Drawing.Point(144, 244);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(87, 30);
			this.closeButton.TabIndex = 0;
			this.closeButton.Text = "閉じる";
			this.closeButton.UseVisualStyleBackColor = true;
			this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
			// 
			// fileLoadButton
			// 
			this.fileLoadButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.fileLoadButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.fileLoadButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.fileLoadButton.Location = new System.Drawing.Point(13, 22);
			this.fileLoadButton.Name = "fileLoadButton";
			this.fileLoadButton.Size = new System.Drawing.Size(189, 30);
			this.fileLoadButton.TabIndex = 0;
			this.fileLoadButton.Text = "読み込む";
			this.fileLoadButton.UseVisualStyleBackColor = true;
			this.fileLoadButton.Click += new System.EventHandler(this.fileLoadButton_Click);
			// 
			// fileSaveButton
			// 
			this.fileSaveButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.fileSaveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.fileSaveButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.fileSaveButton.Location = new System.Drawing.Point(13, 58);
			this.fileSaveButton.Name = "fileSaveButton";
			this.fileSaveButton.Size = new System.Drawing.Size(189, 30);
			this.fileSaveButton.TabIndex = 1;
			this.fileSaveButton.Text = "保存";
			this.fileSaveButton.UseVisualStyleBackColor = true;
			this.fileSaveButton.Click += new System.EventHandler(this.fileSaveButton_Click);
			// 
			// groupBoxCommon
			// 
			this.groupBoxCommon.Controls.Add(this.fileLoadButton);
			this.groupBoxCommon.Controls.Add(this.fileSaveButton);
			this.groupBoxCommon.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.groupBoxCommon.Location = new System.Drawing.Point(14, 13);
			this.groupBoxCommon.Name = "groupBoxCommon";
			this.groupBoxCommon.Size = new System.Drawing.Size(217, 102);
			this.groupBoxCommon.TabIndex = 1;
			this.groupBoxCommon.TabStop = false;
			this.groupBoxCommon.Text = "単価・歩掛ファイル";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.fixedLoadButton1);
			this.groupBox1.Controls.Add(this.fixedLoadButton2);
			this.groupBox1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.groupBox1.Location = new System.Drawing.Point(14, 136);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(217, 102);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "既定値ファイルを読み込む";
			// 
			// fixedLoadButton1
			// 
			this.fixedLoadButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.fixedLoadButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.fixedLoadButton1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.fixedLoadButton1.Location = new System.Drawing.Point(13, 22);
			this.fixedLoadButton1.Name = "fixedLoadButton1";
			this.fixedLoadButton1.Size = new System.Drawing.Size(189, 30);
			this.fixedLoadButton1.TabIndex = 0;
			this.fixedLoadButton1.Text = "基準共通の単価";
			this.fixedLoadButton1.UseVisualStyleBackColor = true;
			this.fixedLoadButton1.Click += new System.EventHandler(this.fixedLoadButton1_Click);
			// 
			// fixedLoadButton2
			// 
			this.fixedLoadButton2.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.fixedLoadButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.fixedLoadButton2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.fixedLoadButton2.Location = new System.Drawing.Point(13, 60);
			this.fixedLoadButton2.Name = "fixedLoadButton2";
			this.fixedLoadButton2.Size = new System.Drawing.Size(189, 30);
			this.fixedLoadButton2.TabIndex = 1;
			this.fixedLoadButton2.Text = "○○○の単価・歩掛";
			this.fixedLoadButton2.UseVisualStyleBackColor = true;
			this.fixedLoadButton2.Click += new System.EventHandler(this.fixedLoadButton2_Click);
			// 
			// TankaFileForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(243, 283);
			this.ControlBox = false;
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBoxCommon);
			this.Controls.Add(this.closeButton);
			this.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "TankaFileForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ファイルから読み込む";
			this.groupBoxCommon.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
