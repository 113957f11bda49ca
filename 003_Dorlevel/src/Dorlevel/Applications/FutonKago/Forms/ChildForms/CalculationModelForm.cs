/*
 * Shows the calculation-model options and keeps them in sync with the temporary application data.
 * The options are back soil, earthquake earth pressure, virtual back line, front water,
 * water-shield sheet, water pressure, its vertical force and fluid force. The form also draws a
 * sample model figure into the picture box. On load, the controls are filled from the data with
 * events suppressed, and then the figure is drawn. Each checkbox or radio handler writes its value
 * back to the data, marks the input as changed, updates the enabled state of dependent controls,
 * asks for recalculation only when HaveToRecalculate is set, requests a drawing change and redraws
 * the model.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Dorlevel;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Calc;
using Dorlevel.Applications.FutonKago.Forms.Drawers;
using Dorlevel.Applications.FutonKago.Files;
using Dorlevel.Applications.FutonKago.Forms.ReferenceForms;

namespace Dorlevel.Applications.FutonKago.Forms.ChildForms {
	public partial class CalculationModelForm : ChildForm {
		/// <summary>
		/// While true, every CheckedChanged handler returns at once, so filling the controls from
		/// the data does not write back, set HasChangedInputData or trigger recalculation.
		/// </summary>
		private bool _cancelEvent = false;

		#region "コンストラクタ"

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public CalculationModelForm() {
			InitializeComponent();
		}

		#endregion

		#region "内部メソッド"

		/// <summary>
		/// 作業用アプリケーションデータをフォームにセットします
		/// </summary>
		private void setWorkApplicationDataInForm() {

			_cancelEvent = true;

			//　チェックボックスのセット
			backSoilCheck.Checked = _tempolaryAppData.ConsidersEarthPressure;
			// Both radios come from one flag, so after loading exactly one of them is checked.
			normalSoilRadio.Checked = !_tempolaryAppData.ConsiderEarthquakeDoatsu;
			earthquakeSoilRadio.Checked = _tempolaryAppData.ConsiderEarthquakeDoatsu;

			// The back-line group is enabled only for a Leaning wall with the Manual method, but
			// its radios are still set: BackLineType 0 selects type 0, and any other value selects
			// type 1.
			bool canUseBackLine = _tempolaryAppData.RetainingWall == RetainingWallType.Leaning;
			bool isTsuchinou = _tempolaryAppData.KagoMethod == KagoMethodType.Manual;
			backLineGroup.Enabled = canUseBackLine && isTsuchinou;
			backLineType0Radio.Checked = _tempolaryAppData.BackLineType == 0;
			backLineType1Radio.Checked = _tempolaryAppData.BackLineType != 0;

			waterCheck.Checked = _tempolaryAppData.ConsidersFrontWater;
			sheetCheck.Checked = _tempolaryAppData.ConsidersWaterShield;
			waterPressureCheck.Checked = _tempolaryAppData.ConsidersWaterPressure;
			verticalForceCheck.Checked = _tempolaryAppData.ConsidersWaterPressureVerticalForce;
			fluidCheck.Checked = _tempolaryAppData.ConsidersFruid;

			// 背面土の考慮は重力式以外ならグレーアウト
			backSoilCheck.Enabled = _tempolaryAppData.RetainingWall == RetainingWallType.Gravity;

			// 背面土のラベルはチェッククリックできないので、うまく見えないところにはチェックがあることを
			// 一応ラベルに出しておく
			displaySoilLabel.Visible = !backSoilCheck.Enabled;


			// 遮水シートの入力可能性
			sheetCheck.Enabled =
				_tempolaryAppData.ConsidersFrontWater &&
				_tempolaryAppData.KagoMethod == KagoMethodType.Manual &&
				_tempolaryAppData.ReferenceBook != ReferencesBookType.TMY;

			// Vertical force follows the stored water-pressure flag rather than front water; the
			// water handler keeps these consistent by clearing the dependent checks when water is
			// turned off.
			waterPressureCheck.Enabled = _tempolaryAppData.ConsidersFrontWater;
			verticalForceCheck.Enabled = _tempolaryAppData.ConsidersWaterPressure;
			fluidCheck.Enabled = _tempolaryAppData.ConsidersFrontWater;

			// 擁壁を使用する場合はonly地震時
			earthquakeGroup.Enabled = _tempolaryAppData.ConsidersEarthPressure &&
				_tempolaryAppData.DuringEarthquake;

			// Re-enables the handlers so that later user clicks are written to the data.
			_cancelEvent = false;
		}

		/// <summary>
		/// Draws from deep copies so that the fixed sample dimensions below never reach
		/// _tempolaryAppData. For Manual, a Free wall is drawn as Leaning with BackLineType 1. A
		/// Gravity wall uses H=B=1000 with three rows {4,3,2}; a TMY reference uses H=800 and
		/// B=3000 with four single rows; any other case uses H=B=1000 with three rows of 2.
		/// </summary>
		private void DrawModel() {
			var dataCopy = (FutonKagoApplicationData)_tempolaryAppData.DeepCopy();
			var resultDataCopy = (FutonKagoApplicationResultData)_tempolaryResultData.DeepCopy();

			// モデルを書くときの都合上の数値入力

			// 設定（土のう）
			if (dataCopy.KagoMethod == KagoMethodType.Manual) {
				// 杭とか重力とかは杭打ち3方向の指示に変更
				if (dataCopy.RetainingWall == RetainingWallType.Free) {
					dataCopy.RetainingWall = RetainingWallType.Leaning;

					// 壁高さのみ指定するしかない
					dataCopy.SpecifyDoatsuRow = false;

					// 今壁式擁壁は土のう旧基準で出してしまう
					dataCopy.BackLineType = 1;
				}


				if (dataCopy.RetainingWall == RetainingWallType.Gravity) {
					dataCopy.H = 1000;
					dataCopy.B = 1000;
					dataCopy.TopN = 2;
					dataCopy.N = 3;
					dataCopy.RowN = new int[] { 4, 3, 2 };
				} else {
					// 基準書モード　鋼材の倒伏計算モデルなのでちがう数値
					if (dataCopy.ReferenceBook == ReferencesBookType.TMY) {
						dataCopy.H = 800;
						dataCopy.BG = 800;
						dataCopy.B = 3000;
						dataCopy.N = 4;
						dataCopy.RowN = new int[] { 1, 1, 1, 1 };
					} else {
						dataCopy.H = 1000;
						dataCopy.B = 1000;
						dataCopy.N = 3;
						dataCopy.RowN = new int[] { 2, 2, 2 };
					}
				}
				dataCopy.N1 = 0.5;
				dataCopy.H0 = 1000;
				dataCopy.Bt = 1000;
				dataCopy.N2 = 1.5;
				// The front water depth is 1500 here and 2000 in the steel branch, or 0 when front
				// water is off.
				dataCopy.Hd = dataCopy.ConsidersFrontWater ? 1500 : 0;
			}
			// 設定（鋼材）
			else {
				// B1 is 1000 for a Gravity wall and 1500 for any other wall type.
				dataCopy.B1 = dataCopy.RetainingWall == RetainingWallType.Gravity ? 1000 : 1500;
				dataCopy.H1 = 3000;

				dataCopy.N1 = 0.5;
				dataCopy.H0 = 1000;
				dataCopy.Bt = 1000;
				dataCopy.N2 = 1.5;
				dataCopy.Hd = dataCopy.ConsidersFrontWater ? 2000 : 0;
			}

			// ここから上記は編集ダイアログで設定させ
			// ここではそれを使う。フォーム読み取りに
			// しないところがミソ

			dataCopy.L2 = 5000;
			dataCopy.ConsidersL2 = true;
			dataCopy.Q = 10;
			// H2 is nonzero only when ConsidersBackWater is set, and sheetCheck_CheckedChanged
			// sets that flag together with the sheet flag.
			dataCopy.H2 = dataCopy.ConsidersBackWater ? 2500 : 0;

			// 地震時かどうかにかかわらず、モデル図を描くときは
			// 杭があってもその影響はとらずに口荷重時を想定して描く
			dataCopy.ConsidersEarthPressureCutting = false;

			// メモリ上の作業ファイルに計算して図を書く
			resultDataCopy = new FutonKagoCalculator().Calc(dataCopy);


			// The calculated copy is wrapped together with the file data and handed to drawFigure,
			// which renders it into the picture box.
			drawFigure(
				new CalculationModelsDrawer(
					new SharedObject<FutonKagoApplicationData>(dataCopy),
					new SharedObject<FutonKagoApplicationResultData>(resultDataCopy),
					new SharedObject<ApplicationFileData>(_applicationFileData)
				)
			);
		}

		/// <summary>
		/// ピクチャボックスに図を描く
		/// </summary>
		private void drawFigure(IReportDrawingDirector drawingDirector) {
			//モデル図を書く
			drawingDirector.ClearEntities();
			// Entities are cleared, added and updated before the screen rectangle is measured, so
			// the fit uses the current figure.
			drawingDirector.AddEntities();
			drawingDirector.UpdateEntities();

			//画面に図形を合わせる
			Rectangle drawRect = drawingDirector.GetDrawingScreenRectangle();

			// 文字同士がくっついていくのが表示上あまり美しくないので
			// 適当に上下にマージンを持っておくと描くの時に拡張されない
			drawRect.Y -= 40;

			// Subtracting 40 from Y moves the rectangle's top upward without changing its height
			// before the view is fitted to it.
			drawingDirector.FitView(drawRect);

			//グラフィックスオブジェクトの取得
			Graphics gr = System.Drawing.Graphics.FromImage(drawingDirector.OutputImage);

			//アンチエイリアスを有効にする
			gr.SmoothingMode = SmoothingMode.HighQuality;

			//描画要求
			drawingDirector.Render(gr);
			// Only the Graphics is disposed; the output image stays alive because it is assigned
			// to the picture box below.
			gr.Dispose();

			//イメージセット
			drawingPictureBox.Image = drawingDirector.OutputImage;
		}

		#endregion

		#region "オーバーライドメソッド"

		/// <summary>
		/// The controls must be filled before drawing, because DrawModel reads the same temporary
		/// data.
		/// </summary>
		protected override void onLoadingApplicationData(FutonKagoApplicationData tempolaryAppData, FutonKagoApplicationResultData tempolaryResultData) {
			setWorkApplicationDataInForm();
			DrawModel();
		}

		#endregion

		#region イベント メソッド

		/// <summary>
		/// Enables the earthquake group using the same rule as loading: back soil must be on and
		/// the data must be in the during-earthquake state.
		/// </summary>
		private void backSoilCheck_CheckedChanged(object sender, EventArgs e) {
			if (_cancelEvent) {
				return;
			}
			HasChangedInputData = true;
			_tempolaryAppData.ConsidersEarthPressure = backSoilCheck.Checked;

			// 背面土を消したら地震モードも不要
			earthquakeGroup.Enabled = backSoilCheck.Checked && _tempolaryAppData.DuringEarthquake;

			// Recalculation depends on HaveToRecalculate, while the drawing request and the redraw
			// happen on every change.
			if (HaveToRecalculate) {
				onRequestCalculate();
			}
			onRequestChangeDrawing();
			DrawModel();
		}

		private void waterCheck_CheckedChanged(object sender, EventArgs e) {
			if (_cancelEvent) {
				return;
			}
			HasChangedInputData = true;
			_tempolaryAppData.ConsidersFrontWater = waterCheck.Checked;

			// 遮水シートは水位がない場合はグレーアウトさせる
			sheetCheck.Enabled =
				_tempolaryAppData.ConsidersFrontWater &&
				_tempolaryAppData.KagoMethod == KagoMethodType.Manual &&
				_tempolaryAppData.ReferenceBook != ReferencesBookType.TMY;

			waterPressureCheck.Enabled = waterCheck.Checked;
			fluidCheck.Enabled = waterCheck.Checked;

			if (waterCheck.Checked) {
				// 水位あるのにせん断任せないのは・・・どうかな（電力の基準書だけあるか）
				if (_tempolaryAppData.ReferenceBook == ReferencesBookType.Jakago) {
					// Tractive calculation is switched on only for the Jakago reference, but
					// turning water off clears it for every reference.
					_tempolaryAppData.CalculatesTractive = true;
				}
			} else {
				// Each of these assignments fires its own handler when the box was checked,
				// writing false to the data and redrawing; clearing water pressure in turn clears
				// vertical force through its handler.
				sheetCheck.Checked = false;
				waterPressureCheck.Checked = false;
				fluidCheck.Checked = false;

				// 水位がなければせん断依存しない
				_tempolaryAppData.CalculatesTractive = false;
			}
			if (HaveToRecalculate) {
				onRequestCalculate();
			}
			onRequestChangeDrawing();
			DrawModel();


		}

		private void sheetCheck_CheckedChanged(object sender, EventArgs e) {
			if (_cancelEvent) {
				return;
			}
			HasChangedInputData = true;
			// The sheet sets two flags, and the back-water flag is what gives H2 its depth in
			// DrawModel.
			_tempolaryAppData.ConsidersWaterShield = sheetCheck.Checked;

			// 遮水シートは水位になる
			_tempolaryAppData.ConsidersBackWater = sheetCheck.Checked;

			if (HaveToRecalculate) {
				onRequestCalculate();
			}
			onRequestChangeDrawing();
			DrawModel();
		}

		private void waterPressureCheck_CheckedChanged(object sender, EventArgs e) {
			if (_cancelEvent) {
				return;
			}
			HasChangedInputData = true;
			_tempolaryAppData.ConsidersWaterPressure = waterPressureCheck.Checked;
			// Vertical force can only be on while water pressure is on, so unchecking water
			// pressure also unchecks vertical force below.
			verticalForceCheck.Enabled = waterPressureCheck.Checked;

			if (!waterPressureCheck.Checked) {
				verticalForceCheck.Checked = false;
			}

			if (HaveToRecalculate) {
				onRequestCalculate();
			}
			onRequestChangeDrawing();
			DrawModel();
		}
		private void verticalForceCheck_CheckedChanged(object sender, EventArgs e) {
			if (_cancelEvent) {
				return;
			}
			HasChangedInputData = true;
			_tempolaryAppData.ConsidersWaterPressureVerticalForce = verticalForceCheck.Checked;
			if (HaveToRecalculate) {
				onRequestCalculate();
			}
			onRequestChangeDrawing();
			DrawModel();
		}

		private void fluidCheck_CheckedChanged(object sender, EventArgs e) {
			if (_cancelEvent) {
				return;
			}
			HasChangedInputData = true;
			_tempolaryAppData.ConsidersFruid = fluidCheck.Checked;

			if (HaveToRecalculate) {
				onRequestCalculate();
			}
			onRequestChangeDrawing();
			DrawModel();
		}

		private void button2_Click(object sender, EventArgs e) {
			// Shows the reference dialog modally and disposes it after it closes; the same pattern
			// appears in the other reference buttons.
			var form = new SheetReferenceForm();
			form.ShowDialog(this);
			form.Dispose();
		}

		/// <summary>
		/// Both soil radios share this handler, so one switch can run it more than once; if neither
		/// radio is checked, the flag is left unchanged.
		/// </summary>
		private void SoilRadio_CheckedChanged(object sender, EventArgs e) {
			if (_cancelEvent) { return; }
			HasChangedInputData = true;
			if(normalSoilRadio.Checked) {
				_tempolaryAppData.ConsiderEarthquakeDoatsu = false;
			} else if(earthquakeSoilRadio.Checked) {
				_tempolaryAppData.ConsiderEarthquakeDoatsu = true;
			}
			if (HaveToRecalculate) {
				onRequestCalculate();
			}
			onRequestChangeDrawing();
			DrawModel();
		}

		private void EarthPressureReferenceButton_Click(object sender, EventArgs e) {
			var form = new EarthPressureReference2Form();
			form.ShowDialog(this);
			form.Dispose();
		}

		private void DonouBackLineCheck_CheckedChanged(object sender, EventArgs e) {
			if (_cancelEvent) { return; }

			HasChangedInputData = true;
			// Any state other than type 0 being checked stores 1, which matches how loading maps
			// nonzero values to type 1.
			if (backLineType0Radio.Checked) {
				_tempolaryAppData.BackLineType = 0;
			} else {
				_tempolaryAppData.BackLineType = 1;
			}
			if (HaveToRecalculate) {
				onRequestCalculate();
			}
			onRequestChangeDrawing();
			DrawModel();
		}

		private void backLineRefButton_Click(object sender, EventArgs e) {
			var form = new BackLineReferenceForm();
			form.ShowDialog(this);
			form.Dispose();
		}

		#endregion

	}
}
