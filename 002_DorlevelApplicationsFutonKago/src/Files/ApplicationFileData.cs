/*
 * Keeps per-file view state, namely layer visibility flags and the row and omega selections on the
 * counterweight table. FutonKagoApplicationFile bundles this state with the application data and
 * result data into one serializable object for saving. The layer flags are serialized. The two
 * selection indices are not serialized, so they reset to null after loading.
 */
using System;
using System.Runtime.Serialization;
using Dorlevel.ComponentModel;

namespace Dorlevel.Applications.FutonKago.Files
{
    /// <summary>
    /// Each layer flag is a private field marked OptionalField, so a stream that lacks it
    /// deserializes without error and leaves the flag false.
    /// </summary>
    [Serializable]
    public class ApplicationFileData
    {
        /// <summary>
        /// 最大土圧分布
        /// </summary>
        [OptionalField(VersionAdded=2)] // OptionalFieldをつけることにより，旧バージョンのFormでロードした時に，互換性を保ち、default値が代入される。 
        private bool _maxEarthPressureLayerVisible;

        /// <summary>
        /// 静水圧分布
        /// </summary>
        [OptionalField(VersionAdded = 2)]
        private bool _waterPressureLayerVisible;

        /// <summary>
        /// アクティブカウンターウエイト計算表画面で選択したデータ行のVectorOperationTableRowに設定されているiの値
        /// </summary>
        [NonSerialized]
        private int? _selectedEachRowIndexOnEarthPressureChecker;

        /// <summary>
        /// アクティブカウンターウエイト計算表画面で選択したデータ行のVectorOperationTableRowに設定されているomegaIndexの値
        /// </summary>
        [NonSerialized]
        private int? _selectedOmegaIndexOnEarthPressureChecker;

        /// <summary>
        /// Like the two flags above, this one is optional, so a file saved without it loads with
        /// the layer hidden.
        /// </summary>
        [OptionalField(VersionAdded = 2)]
        private bool _trialWedgeLayerVisible;

        [OptionalField(VersionAdded = 2)]
        private bool _fluidLayerVisible;

        /// <summary>
        /// 入力メニューが選択されているかどうか
        /// 作成後、入力メニューを選択しなければfalse
        /// </summary>
        public bool HasSelectedBook { get; set; }

        /// <summary>
        ///  現在どのinput画面段階かを保持
        /// </summary>
        public InputFlowType CurrentInputFlowStep { get; set; }

        /// <summary>
        /// The public properties only pass values through to the fields; serialization works on the
        /// fields, not on these properties.
        /// </summary>
        [DisplayFiledNameAttribute("最大土圧レイヤー表示")]
        public bool MaxEarthPressureLayerVisible
        {
            get { return _maxEarthPressureLayerVisible; }
            set { _maxEarthPressureLayerVisible = value; }
        }

        [DisplayFiledNameAttribute("静水圧レイヤー表示")]
        public bool WaterPressureLayerVisible
        {
            get { return _waterPressureLayerVisible; }
            set { _waterPressureLayerVisible = value; }
        }
        
        /// <summary>
        /// Backed by a NonSerialized field, so the value is lost on save and reads null after
        /// loading.
        /// </summary>
        public int? SelectedEachRowIndexOnEarthPressureChecker
        {
            get { return _selectedEachRowIndexOnEarthPressureChecker; }
            set { _selectedEachRowIndexOnEarthPressureChecker = value; }
        }

        public int? SelectedOmegaIndexOnEarthPressureChecker
        {
            get { return _selectedOmegaIndexOnEarthPressureChecker; }
            set { _selectedOmegaIndexOnEarthPressureChecker = value; }
        }

        [DisplayFiledNameAttribute("試行くさびレイヤー表示")]
        public bool TrialWedgeLayerVisible
        {
            get { return _trialWedgeLayerVisible; }
            set { _trialWedgeLayerVisible = value; }
        }

        [DisplayFiledNameAttribute("流体力レイヤー表示")]
        public bool FluidLayerVisible
        {
            get { return _fluidLayerVisible; }
            set { _fluidLayerVisible = value; }
        }
    }
}

namespace Dorlevel.Applications.FutonKago.Files
{
    /// <summary>
    /// 布団かご工ファイル情報
    /// </summary>
    [Serializable]
    public class FutonKagoApplicationFile
    {
        /// <summary>
        /// Stores the three references exactly as given, with no null check; a save writes whatever
        /// objects they point to at that time.
        /// </summary>
        public FutonKagoApplicationFile
            (Data.FutonKagoApplicationData applicationData,
            Data.FutonKagoApplicationResultData resultData,
            ApplicationFileData fileData)
        {
            ApplicationData = applicationData;
            ResultData = resultData;
            FileData = fileData;
        }

        /// <summary>
        /// アプリケーションデータ(ファイル保存用)
        /// </summary>
        public Data.FutonKagoApplicationData ApplicationData { get; set; }

        /// <summary>
        /// 結果データ(ファイル保存用)
        /// </summary>
        public Data.FutonKagoApplicationResultData ResultData { get; set; }

        /// <summary>
        /// このアプリケーション用のデータ
        /// </summary>
        public ApplicationFileData FileData { get; set; }
    }
}
