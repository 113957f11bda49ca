/*
 * Lets the user edit four report headings held in a FutonKagoApplicationData object and hands them
 * back through ResultForm. setData fills the boxes and keeps the caller's data object, so OK
 * writes into that same object and then calls save on the result form. Every TextChanged handler
 * reruns the length check, which colors each over-long field's label red, disables OK, shows the
 * warning, and marks the form as changed.
 */
using Dorlevel.Applications.FutonKago.Data;
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
    public partial class WordSettingForm : Form
    {
        /// <summary>
        /// Set by setData, and OK calls save on it, so setData must run before OK is clicked.
        /// </summary>
        ResultForm _resultForm = null;
        /// <summary>
        /// setData replaces this with the caller's own object, so OK's writes reach the caller
        /// directly.
        /// </summary>
        FutonKagoApplicationData _tempolaryAppData = new FutonKagoApplicationData();
        public WordSettingForm()
        {
            InitializeComponent();

            //すべてのKryptonTextBoxにEnterKeyPressイベントを設定
            UITools.SetEnterEventToKryptonTextBoxOnForm(this);

        }
        /// <summary>
        /// True once any box is edited after setData, which clears it last.
        /// </summary>
        public bool HasChanged
        {
            get;
            private set;
        }

        private void ok_Click(object sender, EventArgs e)
        {
            _tempolaryAppData.businessName = this.businessNameBox.Text;
            _tempolaryAppData.reportName = this.reportTitleBox.Text;
            _tempolaryAppData.fieldName = this.fieldNameBox.Text;
            _tempolaryAppData.corporateName = this.corporateNameBox.Text;

            _resultForm.save();
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void WordSettingForm_Load(object sender, EventArgs e)
        {

        }

        public void setData(FutonKagoApplicationData _applicationData, ResultForm resultForm)
        {
            _resultForm = resultForm;
            _tempolaryAppData = _applicationData;

            this.businessNameBox.Text = _applicationData.businessName;
            this.fieldNameBox.Text = _applicationData.fieldName;
            this.reportTitleBox.Text = _applicationData.reportName;
            this.corporateNameBox.Text = _applicationData.corporateName;
            // Setting Text to its current value raises no TextChanged, so the check runs here to
            // set label colors, OK and the warning for the loaded values.
            checkTextLength();
            // Filling the boxes above fires TextChanged and sets HasChanged, so it is reset after
            // loading.
            this.HasChanged = false;
        }

        private void checkTextLength()
        {
            bool _hasError = false;

            // Code page 932 counts half-width characters as one byte and full-width ones as two,
            // so 70 bytes allows 35 full-width characters; for example, 36 full-width characters
            // take 72 bytes and turn the label red.
            if (Encoding.GetEncoding(932).GetByteCount(this.reportTitleBox.Text) > 70)
            {
                this.reportTitleLabel.ForeColor = Color.Red;
                _hasError = true;
            }
            else
            {
                this.reportTitleLabel.ForeColor = Color.Black;
            }
            if (Encoding.GetEncoding(932).GetByteCount(this.businessNameBox.Text) > 70)
            {
                this.businessNameLabel.ForeColor = Color.Red;
                _hasError = true;
            }
            else
            {
                this.businessNameLabel.ForeColor = Color.Black;
            }
            if (Encoding.GetEncoding(932).GetByteCount(this.fieldNameBox.Text) > 70)
            {
                this.fieldNameLabel.ForeColor = Color.Red;
                _hasError = true;
            }
            else
            {
                this.fieldNameLabel.ForeColor = Color.Black;
            }
            if (Encoding.GetEncoding(932).GetByteCount(this.corporateNameBox.Text) > 70)
            {
                this.corporateNameLabel.ForeColor = Color.Red;
                _hasError = true;
            }
            else
            {
                this.corporateNameLabel.ForeColor = Color.Black;
            }

            // One over-long field is enough to disable OK.
            this.okButton.Enabled = !_hasError;
            this.warningLabel.Visible = _hasError;
        }

        private void reportTitleBox_TextChanged(object sender, EventArgs e)
        {
            checkTextLength();
            this.HasChanged = true;
        }

        private void businessNameBox_TextChanged(object sender, EventArgs e)
        {
            checkTextLength();
            this.HasChanged = true;
        }

        private void fieldNameBox_TextChanged(object sender, EventArgs e)
        {
            checkTextLength();
            this.HasChanged = true;
        }

        private void corporateNameBox_TextChanged(object sender, EventArgs e)
        {
            checkTextLength();
            this.HasChanged = true;
        }
    }
}
