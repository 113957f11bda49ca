/*
 * Edits the fluid-force and tractive-force inputs of the temporary application data through
 * numeric boxes. onLoadingApplicationData calls setWorkApplicationDataInForm, which copies the
 * data into the boxes with _cancelEvent raised so that the ValueChanged handlers skip, then
 * enables controls from the data's flags. Each handler writes its rounded value back and marks the
 * input as changed. When HaveToRecalculate is true, it asks for a recalculation and then a redraw.
 * The three buttons open modal reference dialogs.
 */
using System;
using System.Windows.Forms;
using Dorlevel.Applications.FutonKago.Forms.ReferenceForms;
using Dorlevel.Geometry;

namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
	public partial class FluidAndTractiveForm : ChildForm
	{
		/// <summary>
		/// True only while setWorkApplicationDataInForm fills the boxes, so that loading values
		/// does not count as a user edit or start a recalculation.
		/// </summary>
		private bool _cancelEvent = false;

		#region Constructor

		public FluidAndTractiveForm()
		{
			InitializeComponent();
			this.vd1Box.AddMouseWheelEvent(0.1M);
			this.vd2Box.AddMouseWheelEvent(0.1M);
			this.cdBox.AddMouseWheelEvent(0.1M);
			this.rhoBox.AddMouseWheelEvent(0.1M);
			this.dmBox.AddMouseWheelEvent(10M);
			this.tauDBox.AddMouseWheelEvent(0.1M);
			this.gBox.AddMouseWheelEvent(0.1M);
			this.sBox.AddMouseWheelEvent(0.1M);
		}

		#endregion

		public void setWorkApplicationDataInForm()
		{
			// Must be set before any Value assignment and cleared at the end; otherwise each
			// assignment would write the value straight back and recalculate once per box.
			this._cancelEvent = true;
			this.vd1Box.Value = (decimal)_tempolaryAppData.Vd1;
			this.vd2Box.Value = (decimal)_tempolaryAppData.Vd2;
			this.cdBox.Value = (decimal)_tempolaryAppData.Cd;
			this.rhoBox.Value = (decimal)_tempolaryAppData.Rho;
			this.tauDBox.Value = (decimal)_tempolaryAppData.TauD;
			// Dm is held in metres but shown in millimetres, so 0.15 is displayed as 150;
			// dmBox_ValueChanged divides by 1000 to reverse this.
			this.dmBox.Value = (decimal)_tempolaryAppData.Dm * 1000;
			this.gBox.Value = (decimal)_tempolaryAppData.g;
			this.sBox.Value = (decimal)_tempolaryAppData.s;
			this.vd1Box.Enabled = _tempolaryAppData.ConsidersFruid || _tempolaryAppData.CalculatesTractive;

			// The rear speed box can only be used when fluid or tractive force is considered and
			// earth pressure is not.
			bool vd2Flag =
				(_tempolaryAppData.ConsidersFruid || _tempolaryAppData.CalculatesTractive) 
				&& !_tempolaryAppData.ConsidersEarthPressure;
			if (vd2Flag)
			{
				// Even then, the box is disabled when there is a water shield with H2 <= Df, or
				// when there is no water shield and Hd is exactly zero.
				if ((_tempolaryAppData.ConsidersWaterShield && _tempolaryAppData.H2 <= _tempolaryAppData.Df) ||
				    (!_tempolaryAppData.ConsidersWaterShield && _tempolaryAppData.Hd == 0d))
				{
					this.vd2Box.Enabled = false;
				}
				else
				{
					this.vd2Box.Enabled = true;
				}
			}
			else
			{
				this.vd2Box.Enabled = false;
			}

			// The rear speed's label, symbol and unit follow the box's enabled state, so they grey
			// out together.
			this.vd2Label.Enabled = this.vd2Box.Enabled;
			this.vd2SymbolLable.Enabled = this.vd2Box.Enabled;
			this.vd2UnitLabel.Enabled = this.vd2Box.Enabled;

			this.fluidGroup.Enabled = _tempolaryAppData.ConsidersFruid;
			this.TractiveGroup.Enabled = _tempolaryAppData.CalculatesTractive;

			this._cancelEvent = false;
		}

		protected override void onLoadingApplicationData(Dorlevel.Applications.FutonKago.Data.FutonKagoApplicationData tempolaryAppData,
			Dorlevel.Applications.FutonKago.Data.FutonKagoApplicationResultData tempolaryResultData)
		{
			this.setWorkApplicationDataInForm();
		}

		private void vd1Box_ValueChanged(object sender, EventArgs e)
		{
			if (this._cancelEvent)
			{
				return;
			}
			// This flag is set before the early recalculation check, so an edit is recorded even
			// when no recalculation follows.
			this.HasChangedInputData = true;

			// The value is rounded to two decimals, matching the box's DecimalPlaces.
			this._tempolaryAppData.Vd1 = MathUtils.RoundOff((double)this.vd1Box.Value, 2, 1e-08);

			if (this.HaveToRecalculate)
			{
				// The calculation runs before the redraw, so the drawing reflects the new results.
				this.onRequestCalculate();
				this.onRequestChangeDrawing();
			}
		}

		private void vd2Box_ValueChanged(object sender, EventArgs e)
		{
			if (this._cancelEvent)
			{
				return;
			}
			this.HasChangedInputData = true;

			this._tempolaryAppData.Vd2 = MathUtils.RoundOff((double)this.vd2Box.Value, 2, 1e-08);

			if (this.HaveToRecalculate)
			{
				this.onRequestCalculate();
				this.onRequestChangeDrawing();
			}
		}

		private void cdBox_ValueChanged(object sender, EventArgs e)
		{
			if (this._cancelEvent)
			{
				return;
			}
			this.HasChangedInputData = true;

			this._tempolaryAppData.Cd = MathUtils.RoundOff((double)this.cdBox.Value, 2, 1e-08);

			if (this.HaveToRecalculate)
			{
				this.onRequestCalculate();
				this.onRequestChangeDrawing();
			}
		}

		private void rhoBox_ValueChanged(object sender, EventArgs e)
		{
			if (this._cancelEvent)
			{
				return;
			}
			this.HasChangedInputData = true;

			this._tempolaryAppData.Rho = MathUtils.RoundOff((double)this.rhoBox.Value, 2, 1e-08);

			if (this.HaveToRecalculate)
			{
				this.onRequestCalculate();
				this.onRequestChangeDrawing();
			}
		}

		private void dmBox_ValueChanged(object sender, EventArgs e)
		{
			if (this._cancelEvent)
			{
				return;
			}
			this.HasChangedInputData = true;

			// Converts millimetres back to metres and keeps three decimals, so 150 becomes 0.15.
			// The designer limits dmBox to the range 100–999, which gives Dm from 0.1 to 0.999.
			this._tempolaryAppData.Dm = MathUtils.RoundOff((double)this.dmBox.Value / 1000, 3, 1e-08);

			if (this.HaveToRecalculate)
			{
				this.onRequestCalculate();
				this.onRequestChangeDrawing();
			}
		}

		private void tauDBox_ValueChanged(object sender, EventArgs e)
		{
			if (this._cancelEvent)
			{
				return;
			}
			this.HasChangedInputData = true;

			this._tempolaryAppData.TauD = MathUtils.RoundOff((double)this.tauDBox.Value, 2, 1e-08);

			if (this.HaveToRecalculate)
			{
				this.onRequestCalculate();
				this.onRequestChangeDrawing();
			}
		}

		private void gBox_ValueChanged(object sender, EventArgs e)
		{
			if (this._cancelEvent)
			{
				return;
			}
			this.HasChangedInputData = true;

			this._tempolaryAppData.g = MathUtils.RoundOff((double)this.gBox.Value, 2, 1e-08);

			if (this.HaveToRecalculate)
			{
				this.onRequestCalculate();
				this.onRequestChangeDrawing();
			}
		}

		private void sBox_ValueChanged(object sender, EventArgs e)
		{
			if (this._cancelEvent)
			{
				return;
			}
			this.HasChangedInputData = true;

			this._tempolaryAppData.s = MathUtils.RoundOff((double)this.sBox.Value, 2, 1e-08);

			if (this.HaveToRecalculate)
			{
				this.onRequestCalculate();
				this.onRequestChangeDrawing();
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
			CdReferenceForm f = new CdReferenceForm();
			f.ShowDialog(this);
			// A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
			f.Dispose();
		}

		private void button3_Click(object sender, EventArgs e)
		{
			TaudReferenceForm f = new TaudReferenceForm();
			// The dialog is given the τd box itself rather than its value.
			f.SetData(this.tauDBox);
			f.ShowDialog(this);
			f.Dispose();
		}

		private void button2_Click(object sender, EventArgs e)
		{
			FluidSpeedReferenceForm f = new FluidSpeedReferenceForm();
			f.ShowDialog(this);
			f.Dispose();
		}
	}
}
