/*
 * Event data holding two integer selection indices, one for a row and one for an omega entry.
 */
using System;

namespace Dorlevel.Applications.FutonKago.Forms.ChildForms {
    public class EarthPressureCheckFormEventArgs : EventArgs {
        public int SelectedOmegaIndex { get; set; }

        public int SelectedEachRowIndex { get; set; }

        /// <summary>
        /// Takes the row index first and the omega index second.
        /// </summary>
        public EarthPressureCheckFormEventArgs(int selectedEachRowIndex, int selectedOmegaIndex) {
            this.SelectedEachRowIndex = selectedEachRowIndex;
            this.SelectedOmegaIndex = selectedOmegaIndex;
        }
    }
}
