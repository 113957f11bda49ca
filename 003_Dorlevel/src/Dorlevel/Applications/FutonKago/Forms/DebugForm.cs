/*
 * The developer tab's data view: the input data and the result data, each in a PropertyGrid. The
 * data classes carry the DisplayFiledName converter, so the grid shows their display names. The
 * form holds the SharedObject slots, not the objects, so it always shows the data the slots hold
 * now (MainForm replaces the values on new and open). It is modeless: the window's close box only
 * hides it, so the developer tab's check box can show it again. The grids are given a view of each
 * object that lists the properties its converter gives (the .NET grid asks the converter itself;
 * Mono's lists the plain properties otherwise).
 * Code-only form, no designer file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dorlevel.Applications.FutonKago.Data;

namespace Dorlevel.Applications.FutonKago.Forms
{
    /// <summary>
    /// 開発者用のデータ表示画面
    /// </summary>
    public class DebugForm : Form
    {
        private readonly SharedObject<FutonKagoApplicationData> _applicationData;
        private readonly SharedObject<FutonKagoApplicationResultData> _resultData;
        private readonly PropertyGrid _applicationDataGrid;
        private readonly PropertyGrid _resultDataGrid;

        public DebugForm(SharedObject<FutonKagoApplicationData> applicationData, SharedObject<FutonKagoApplicationResultData> resultData)
        {
            _applicationData = applicationData;
            _resultData = resultData;

            this.Text = "プロパティグリッド";
            this.Font = new Font("MS UI Gothic", 9F);
            this.ClientSize = new Size(420, 640);
            this.StartPosition = FormStartPosition.Manual;
            this.Location = new Point(40, 120);
            this.ShowInTaskbar = false;
            this.MinimizeBox = false;

            _applicationDataGrid = new PropertyGrid { Name = "applicationDataGrid", Dock = DockStyle.Fill, PropertySort = PropertySort.Categorized };
            _resultDataGrid = new PropertyGrid { Name = "resultDataGrid", Dock = DockStyle.Fill, PropertySort = PropertySort.Categorized };

            var applicationDataPage = new TabPage("入力データ");
            applicationDataPage.Controls.Add(_applicationDataGrid);
            var resultDataPage = new TabPage("計算結果");
            resultDataPage.Controls.Add(_resultDataGrid);
            var tabs = new TabControl { Name = "dataTabControl", Dock = DockStyle.Fill };
            tabs.TabPages.Add(applicationDataPage);
            tabs.TabPages.Add(resultDataPage);

            var refreshButton = new Button { Name = "refreshButton", Text = "最新の状態に更新", AutoSize = true };
            refreshButton.Click += (sender, e) => RefreshData();
            var buttonPanel = new FlowLayoutPanel
            {
                Dock = DockStyle.Bottom,
                FlowDirection = FlowDirection.RightToLeft,
                AutoSize = true
            };
            buttonPanel.Controls.Add(refreshButton);

            this.Controls.Add(tabs);
            this.Controls.Add(buttonPanel);

            RefreshData();
        }

        /// <summary>
        /// 共有データが今保持しているオブジェクトを表示し直します。
        /// </summary>
        public void RefreshData()
        {
            _applicationDataGrid.SelectedObject = DisplayNameView.Of(_applicationData?.Value);
            _resultDataGrid.SelectedObject = DisplayNameView.Of(_resultData?.Value);
            _applicationDataGrid.Refresh();
            _resultDataGrid.Refresh();
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            RefreshData();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // 閉じるボタンでは破棄せずに隠す（開発者タブのチェックボックスで再表示する）
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    
        /// <summary>
        /// オブジェクトのプロパティを、その TypeConverter が返す表示名で見せるビュー
        /// </summary>
        private sealed class DisplayNameView : CustomTypeDescriptor
        {
            private readonly object _value;

            private DisplayNameView(object value) : base(TypeDescriptor.GetProvider(value).GetTypeDescriptor(value))
            {
                _value = value;
            }

            public static object Of(object value) => value == null ? null : new DisplayNameView(value);

            public override PropertyDescriptorCollection GetProperties() => GetProperties(null);

            public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
            {
                TypeConverter converter = TypeDescriptor.GetConverter(_value);
                PropertyDescriptorCollection properties = converter.GetPropertiesSupported()
                    ? converter.GetProperties(null, _value, attributes)
                    : TypeDescriptor.GetProperties(_value, attributes);
                return new PropertyDescriptorCollection(properties.Cast<PropertyDescriptor>()
                    .Select(p => (PropertyDescriptor)new OwnerPropertyDescriptor(p)).ToArray());
            }

            // グリッドにはビューを対象として使わせる（プロパティはビューから元のオブジェクトを読み書きする）
            public override object GetPropertyOwner(PropertyDescriptor pd) => this;

            /// <summary>ビューを渡されたときは元のオブジェクトの値を読み書きする</summary>
            private sealed class OwnerPropertyDescriptor : PropertyDescriptor
            {
                private readonly PropertyDescriptor _inner;

                public OwnerPropertyDescriptor(PropertyDescriptor inner) : base(inner) { _inner = inner; }

                private static object owner(object component) => component is DisplayNameView view ? view._value : component;

                public override string DisplayName => _inner.DisplayName;
                public override Type ComponentType => _inner.ComponentType;
                public override bool IsReadOnly => _inner.IsReadOnly;
                public override Type PropertyType => _inner.PropertyType;
                public override TypeConverter Converter => _inner.Converter;
                public override bool CanResetValue(object component) => _inner.CanResetValue(owner(component));
                public override object GetValue(object component) => _inner.GetValue(owner(component));
                public override void ResetValue(object component) => _inner.ResetValue(owner(component));
                public override void SetValue(object component, object value) => _inner.SetValue(owner(component), value);
                public override bool ShouldSerializeValue(object component) => _inner.ShouldSerializeValue(owner(component));
            }
        }
    }
}
