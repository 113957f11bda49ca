/*
 * Builds a calculation report as a DocX document from the application data. The constructor runs
 * FutonKagoCalculator to get the result data. GenerateReport fills master.docx with a table of
 * contents, then inserts a sequence of section blocks loaded from template files in the template
 * folder. getReplacementTable turns input and result values into placeholder replacements and two
 * summary tables, which every section generator receives along with the data. All block generators
 * share the chapter list, the five-level chapter counter and a page counter passed by reference,
 * so sections must be generated in the order they appear. Table-of-contents rows for later
 * sections carry #toc_p_...# markers, which GenerateReport overwrites with the current page number
 * just before generating each section.
 */
using FutonKago;
using FutonKago.Prints.Generators;
using Dorlevel.Applications.FutonKago.Calc;
using Novacode;
using Dorlevel.Print.DocXUtils;
using Dorlevel.Applications.FutonKago.Data;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Text;

namespace FutonKago.Prints
{
    /// <summary>
    /// One instance serves one report: the chapter list, the chapter counters and _chapterNumber
    /// are set only at construction, so calling GenerateReport a second time on the same instance
    /// continues numbering from the first call.
    /// </summary>
    public class DocumentManager
    {
        /// <summary>
        /// Absolute folder built in the constructor by concatenating the application base directory
        /// and the given folder; template paths append a backslash and a file name to it.
        /// </summary>
        private string _templateFolder;
        /// <summary>
        /// Filled by GenerateReport before any section generator is created; it is null until then.
        /// </summary>
        private ReplacementTable _replacementTable;
        private FutonKagoApplicationData _appData;
        /// <summary>
        /// Produced by the calculator in the constructor and read by the table builders and by
        /// every section generator.
        /// </summary>
        private FutonKagoApplicationResultData _resultData;
        /// <summary>
        /// Maps figure names, used as keys in GenerateReport, to the image values passed to
        /// DocXHelper.ReplaceWithImage; a missing key only skips that figure.
        /// </summary>
        private Dictionary<string, string> _imageList;
        private FutonKagoCalculator _calculator = new FutonKagoCalculator();

        /// <summary>
        /// Chapter entries accumulated by every block generator through generateDocumentBlock and
        /// shared across all sections of one report.
        /// </summary>
        List<ChapterInfo> _chapterInfos = new List<ChapterInfo>();
        /// <summary>
        /// Five counters starting at zero, one per level, passed to every generator so that
        /// numbering carries over from section to section.
        /// </summary>
        List<int> _chapterCounter = new int[5].ToList();
        /// <summary>
        /// Running number of table-of-contents rows, incremented once per row by
        /// GenerateTableOfContentsRow.
        /// </summary>
        int _chapterNumber;

        public DocumentManager(FutonKagoApplicationData applicationData,
                               FutonKagoApplicationResultData resultData,
                               string templateFolder,
                               Dictionary<string, string> imageList)
        {
            _appData = applicationData;
            // The calculation runs once, here, on the application data, so an exception from Calc
            // stops construction and every later table reads this result.
            _resultData = _calculator.Calc(_appData);
            _templateFolder = AppDomain.CurrentDomain.BaseDirectory + templateFolder;
            _imageList = imageList;
            // Starting at 0 makes the first table-of-contents row number 1.
            _chapterNumber = 0;
        }

        /// <summary>
        /// Builds the cover-field replacements and the TBL_TableOfContens table, adding rows in
        /// report order; optional rows appear only when the matching flag is set.
        /// </summary>
        public ReplacementTable GetTableOfContens()
        {
            ReplacementTable TableOfContentsReplacement = new ReplacementTable();

            TableOfContentsReplacement.Add("businessName", _appData.businessName);
            TableOfContentsReplacement.Add("fieldName", _appData.fieldName);
            TableOfContentsReplacement.Add("reportTitle", _appData.reportName);
            TableOfContentsReplacement.Add("corporateName", _appData.corporateName);


            DocumentTable tableOfContent = new DocumentTable(0);
            // The first three page numbers are fixed text. Later rows hold marker text that
            // GenerateReport replaces with the page counter, so each marker must match the string
            // passed to TargetDocX.ReplaceText exactly.
            tableOfContent.AddRow(GenerateTableOfContentsRow("設計条件", "1"));
            tableOfContent.AddRow(GenerateTableOfContentsRow("計算結果", "3"));
            tableOfContent.AddRow(GenerateTableOfContentsRow("自重の算出", "4"));
            // Each condition here must match the one GenerateReport uses to decide whether it
            // emits that section; otherwise a marker stays unreplaced or the numbering includes a
            // section that is absent.
            if (_appData.ConsidersEarthPressure)
            {
                tableOfContent.AddRow(GenerateTableOfContentsRow("背面に作用する土圧の算出", "#toc_p_ConsidersEarthPressure#"));
            }
            if (_appData.ConsidersWaterPressure)
            {
                tableOfContent.AddRow(GenerateTableOfContentsRow("静水圧の算出", "#toc_p_ConsidersWaterPressure#"));
            }
            if (_appData.ConsidersFruid)
            {
                tableOfContent.AddRow(GenerateTableOfContentsRow("流体力の算出", "#toc_p_ConsidersFruid#"));
            }
            tableOfContent.AddRow(GenerateTableOfContentsRow("作用荷重の集計", "#toc_p_TotalLoad#"));

            if (_appData.CalculatesCompressive)
            {
                tableOfContent.AddRow(GenerateTableOfContentsRow("内的安定(袋体の圧縮耐力)に対する検討", "#toc_p_CalculatesCompressive#"));
            }
            tableOfContent.AddRow(GenerateTableOfContentsRow("外的安定に対する検討", "#toc_p_Outside#"));
            if (_appData.CalculatesTractive)
            {
                tableOfContent.AddRow(GenerateTableOfContentsRow("掃流力に対する検討", "#toc_p_CalculatesTractive#"));
            }

            TableOfContentsReplacement.Add("TBL_TableOfContens", tableOfContent);

            return TableOfContentsReplacement;
        }

        /// <summary>
        /// Produces a two-column row. col1 holds the chapter number, the name and a run of leader
        /// dots; col2 holds the page text. Numbers follow call order, so skipped optional rows
        /// leave no gaps.
        /// </summary>
        private DocumentRow GenerateTableOfContentsRow(string name, string page)
        {
            _chapterNumber++;
            // Width 2 pads on the left: 1 becomes " 1" and 12 stays "12".
            string chapterNo = $"{_chapterNumber, 2}";

            // Length is measured in code page 932 bytes, where each full-width character counts 2,
            // so the dot leaders line up roughly by display width.
            int byteLength = Encoding.GetEncoding(932).GetByteCount(name.ToString());
            string space = "";
            // Dots fill 84 minus the byte length: "計算結果" is 8 bytes and gets 76 dots. A name of 84
            // bytes or more gets none, because the loop never runs.
            for(int i = 0; i < 86 - byteLength - 2; i++)
            {
                space += "･";
            }
            return new DocumentRow(new object[]{
                new object[]{"col1", chapterNo + ".  " + name.ToString() + "  " + space},
                new object[]{"col2", page}
            });
        }

        /// <summary>
        /// テンプレート差し換え用のフレーズの作成
        /// </summary>
        private ReplacementTable getReplacementTable()
        {
            // The section templates refer to the keys added here. "―" stands in for any value that
            // does not apply to the current settings, so templates can use the same keys in every
            // case.
            ReplacementTable Replacement = new ReplacementTable();

            //基本情報の作成
            Replacement.Add("Koho", ReferencesBookClassinfication.ToStringKohoName(_appData.ReferenceBook));
            Replacement.Add("Kijun1", ReferencesBookClassinfication.ToStringKijun1(_appData.ReferenceBook));
            Replacement.Add("Kijun2", ReferencesBookClassinfication.ToStringKijun2(_appData.ReferenceBook));
            // SekkeiKubun and Keijou are set only for the five listed reference books; any other
            // value leaves both keys out. Outside earthquakes, Donou and Rubblenet print "仮設" and
            // the others print "常時".
            switch (_appData.ReferenceBook)
            {
                case ReferencesBookType.Dourodokou:
                    if (_appData.DuringEarthquake)
                        Replacement.Add("SekkeiKubun", "地震時");
                    else
                        Replacement.Add("SekkeiKubun", "常時");
                    Replacement.Add("Keijou", RetainingWallTClassinfication.ToStringName(_appData.RetainingWall));
                    break;
                case ReferencesBookType.Donou:
                    if (_appData.DuringEarthquake)
                        Replacement.Add("SekkeiKubun", "地震時");
                    else
                        Replacement.Add("SekkeiKubun", "仮設");
                    Replacement.Add("Keijou", RetainingWallTClassinfication.ToStringName(_appData.RetainingWall));
                    break;
                case ReferencesBookType.Rubblenet:
                    if (_appData.DuringEarthquake)
                        Replacement.Add("SekkeiKubun", "地震時");
                    else
                        Replacement.Add("SekkeiKubun", "仮設");
                    Replacement.Add("Keijou", RetainingWallTClassinfication.ToStringName(_appData.RetainingWall));
                    break;
                case ReferencesBookType.Jakago:
                    if (_appData.DuringEarthquake)
                        Replacement.Add("SekkeiKubun", "地震時");
                    else
                        Replacement.Add("SekkeiKubun", "常時");
                    // For a Free wall under Jakago, the calculated free type adds a suffix, for
                    // example "（重力式）" for Gravity; any other calculated type leaves just the base
                    // name.
                    if (_appData.RetainingWall == RetainingWallType.Free)
                    {
                        string keijou = RetainingWallTClassinfication.ToStringName(_appData.RetainingWall);
                        if (_resultData.GetJakagoFreeType() == RetainingWallType.Gravity)
                        {
                            keijou += "（重力式）";
                        }
                        else if (_resultData.GetJakagoFreeType() == RetainingWallType.Leaning)
                        {
                            keijou += "（もたれ式）";
                        }
                        Replacement.Add("Keijou", keijou);
                    }
                    else
                    {
                        Replacement.Add("Keijou", RetainingWallTClassinfication.ToStringName(_appData.RetainingWall));
                    }
                    break;
                case ReferencesBookType.TMY:
                    if (_appData.DuringEarthquake)
                        Replacement.Add("SekkeiKubun", "地震時");
                    else
                        Replacement.Add("SekkeiKubun", "常時");
                    Replacement.Add("Keijou", RetainingWallTClassinfication.ToStringName(_appData.RetainingWall));
                    break;
                default:
                    break;
            }
            // Lengths are multiplied by 1000 and printed with default formatting, so H1 = 2.5
            // becomes "2500"; the other values use fixed decimal formats.
            Replacement.Add("H1", (_appData.H1 * 1000).ToString());
            Replacement.Add("B1", (_appData.B1 * 1000).ToString());
            Replacement.Add("B2", (_appData.B2 * 1000).ToString());
            // N1 prints as "―" for Free walls.
            Replacement.Add("N1", _appData.RetainingWall != RetainingWallType.Free ? _appData.N1.ToString("0.00") : "―");
            Replacement.Add("gammac", _appData.GammaC.ToString("0.0"));
            // The three extra unit-weight keys exist only for TMY, which also selects the separate
            // TMY design-condition template in GenerateReport.
            if (_appData.ReferenceBook == ReferencesBookType.TMY)
            {
                Replacement.Add("gammag", _appData.GammaG.ToString("0.0"));
                Replacement.Add("gammah", _appData.GammaH.ToString("0.0"));
                Replacement.Add("gammad", _appData.GammaC.ToString("0.0"));
            }
            Replacement.Add("ct", _appData.Ct.ToString("0.0"));
            Replacement.Add("my0", _appData.My3.ToString("0.00"));
            // my1 and my2 apply only when DividesKago is set, and my2 also needs earth pressure;
            // otherwise both print "―".
            if (_appData.DividesKago)
            {
                Replacement.Add("my1", _appData.My1.ToString("0.00"));
                Replacement.Add("my2", !_appData.ConsidersEarthPressure ? "―" : _appData.My2.ToString("0.00"));
            }
            else
            {
                Replacement.Add("my1", "―");
                Replacement.Add("my2", "―");
            }

            // Without earth pressure, every earth-related key gets "―".
            if (_appData.ConsidersEarthPressure)
            {
                //土圧考慮
                Replacement.Add("bt", (_appData.Bt * 1000).ToString());
                // During an earthquake, l1, l2 and q are shown only when
                // ConsidersLiveLoadDuringEarthquake is set.
                if (!_appData.ConsidersLiveLoadDuringEarthquake && _appData.DuringEarthquake)
                {
                    Replacement.Add("l1", "―");
                    Replacement.Add("l2", "―");
                    Replacement.Add("q", "―");
                }
                else
                {
                    Replacement.Add("l1", (_appData.L1 * 1000).ToString());
                    Replacement.Add("l2", !_appData.ConsidersL2 ? "―" : (_appData.L2 * 1000).ToString());
                    Replacement.Add("q", _appData.Q.ToString("0.0"));
                }
                // An H0 of exactly zero prints both h0 and n2 as "―".
                if (_appData.H0 == 0)
                {
                    Replacement.Add("n2", "―");
                    Replacement.Add("h0", "―");
                }
                else
                {
                    Replacement.Add("n2", _appData.N2.ToString("0.00"));
                    Replacement.Add("h0", (_appData.H0 * 1000).ToString());
                }
                Replacement.Add("phi", _appData.Phi.ToString("0.0"));
                Replacement.Add("delta", _appData.Delta.ToString("0.0"));
                Replacement.Add("gammas", _appData.GammaS.ToString("0.0"));
                Replacement.Add("pitch", _appData.KusabiPitch.ToString("0.0"));
            }
            else
            {
                Replacement.Add("h0", "―");
                Replacement.Add("bt", "―");
                Replacement.Add("l1", "―");
                Replacement.Add("l2", "―");
                Replacement.Add("q", "―");
                Replacement.Add("n2", "―");
                Replacement.Add("phi", "―");
                Replacement.Add("delta", "―");
                Replacement.Add("gammas", "―");
                Replacement.Add("pitch", "―");
            }

            // bc, n3 and deltaD need both earth pressure and ConsidersEarthPressureCutting.
            if (_appData.ConsidersEarthPressure && _appData.ConsidersEarthPressureCutting)
            {
                Replacement.Add("bc", (_appData.Bc * 1000).ToString());
                Replacement.Add("n3", _appData.N3.ToString("0.00"));
                Replacement.Add("deltaD", _appData.DeltaDash.ToString("0.0"));
            }
            else
            {
                Replacement.Add("bc", "―");
                Replacement.Add("n3", "―");
                Replacement.Add("deltaD", "―");
            }

            if (_appData.ConsidersWaterShield)
            {
                //水位（遮水考慮）
                Replacement.Add("h2", (_appData.H2 * 1000).ToString());
            }
            else
            {
                Replacement.Add("h2", "―");
            }

            // Front-water keys; gammasw additionally needs earth pressure.
            if (_appData.ConsidersFrontWater)
            {
                //水位（前面考慮）
                Replacement.Add("hd", (_appData.Hd * 1000).ToString());
                Replacement.Add("df", (_appData.Df * 1000).ToString());
                Replacement.Add("gammacw", _appData.GammaCW.ToString("0.0"));
                Replacement.Add("gammadw", _appData.GammaCW.ToString("0.0"));
                if (_appData.ConsidersEarthPressure)
                {
                    Replacement.Add("gammasw", _appData.GammaSW.ToString("0.0"));
                }
                else
                {
                    Replacement.Add("gammasw", "―");
                }
            }
            else
            {
                Replacement.Add("hd", "―");
                Replacement.Add("df", "―");
                Replacement.Add("gammacw", "―");
                Replacement.Add("gammadw", "―");
                Replacement.Add("gammasw", "―");
            }

            Replacement.Add("gammaw", !_appData.ConsidersWaterPressure ? "―" : _appData.GammaW.ToString("0.0"));

            //流体力
            if (_appData.ConsidersFruid || _appData.CalculatesTractive)
            {
                // vd1 is printed when either fluid force or tractive force is calculated.
                Replacement.Add("vd1", _appData.Vd1.ToString("0.00"));
            }
            else
            {
                Replacement.Add("vd1", "―");
            }
            if (_appData.ConsidersFruid || _appData.CalculatesTractive)
            {
                // vd2 is suppressed when earth pressure is considered, when a shielded water level
                // H2 is at most Df, or, without shielding, when Hd is zero. For example,
                // ConsidersWaterShield with H2 = 0.5 and Df = 0.8 prints "―".
                if (_appData.ConsidersEarthPressure || ((_appData.ConsidersWaterShield && _appData.H2 <= _appData.Df) || (!_appData.ConsidersWaterShield && _appData.Hd == 0)))
                {
                    Replacement.Add("vd2", "―");
                }
                else
                {
                    Replacement.Add("vd2", _appData.Vd2.ToString("0.00"));
                }
            }
            else
            {
                Replacement.Add("vd2", "―");
            }

            Replacement.Add("cd", !_appData.ConsidersFruid ? "―" : _appData.Cd.ToString("0.00"));
            Replacement.Add("rho", !_appData.ConsidersFruid ? "―" : _appData.Rho.ToString("0.00"));
            Replacement.Add("dm", !_appData.CalculatesTractive ? "―" : (_appData.Dm * 1000).ToString(""));
            Replacement.Add("taud", !_appData.CalculatesTractive ? "―" : _appData.TauD.ToString("0.00"));
            Replacement.Add("s", !_appData.CalculatesTractive ? "―" : _appData.s.ToString("0.00"));
            Replacement.Add("g", !_appData.CalculatesTractive ? "―" : _appData.g.ToString("0.00"));
            // The tractive result keys are added whatever CalculatesTractive says, so
            // _resultData.Tractive must exist for every input; a null Dm2 prints as 0.000.
            Replacement.Add("calcDm1", _resultData.Tractive.Dm1.ToString("0.000"));
            Replacement.Add("calcDm2", (_resultData.Tractive.Dm2 ?? 0).ToString("0.000"));
            Replacement.Add("tractivesafe", _resultData.Tractive.Safe ? "OK" : "OUT");
            Replacement.Add("inequality", _resultData.Tractive.Safe ? "≧" : "＜");
            // targetDm is the larger of Dm1 and Dm2 when Dm2 exists: Dm1 = 0.120 and Dm2 = 0.150
            // give 0.150.
            var targetDm = _resultData.Tractive.Dm2 != null ? Math.Max(_resultData.Tractive.Dm1, _resultData.Tractive.Dm2.Value) : _resultData.Tractive.Dm1;
            Replacement.Add("targetDm", targetDm.ToString("0.000"));

            // The earthquake earth-pressure values need both the earthquake case and
            // ConsiderEarthquakeDoatsu; "e" then becomes the letter E and is empty otherwise.
            var doatsu = _appData.DuringEarthquake && _appData.ConsiderEarthquakeDoatsu;
            Replacement.Add("e", doatsu ? "E" : "");
            Replacement.Add("cs", _appData.ConsidersEarthPressure & doatsu ? _appData.Cs.ToString("0.0") : "―");
            // z and l read the first entry of EachRow, which must exist when these keys apply; the
            // conditional reads it only in that case.
            Replacement.Add("z", _appData.ConsidersEarthPressure & doatsu ? _resultData.EachRow[0].Doatsu.Z.ToString("0.000") : "―");
            Replacement.Add("l", _appData.ConsidersEarthPressure & doatsu ? _resultData.EachRow[0].Doatsu.MaxDoatsu().L.ToString("0.000") : "―");
            Replacement.Add("kh", !_appData.DuringEarthquake ? "―" : _appData.Kh.ToString("0.00"));

            //表の作成
            //内的安定
            DocumentTable Compressive_table = new DocumentTable(1);
            // Compressive_table becomes TBL_2. In order, it collects the compressive row, the
            // sliding and overturning rows for an undivided layout, the bearing row and the
            // tractive row. Each row has seven cells: label, symbol, subscript, value, comparison
            // sign, allowable value and OK/OUT.
            if (_appData.CalculatesCompressive)
            {
                string safecompressive = _resultData.Compressive.Safe ? "OK" : "OUT";
                string sminR = _resultData.Compressive.Safe ? "≧" : "＜";
                // col3 and col5 are given as nested name/value pairs here and in the sliding and
                // overturning rows, while the bearing row passes plain strings; keep each row's
                // shape when editing.
                Compressive_table.AddRow(
                    //7要素ある
                    new object[]
                    {
                            new object[]{ "col1" , "圧縮耐力" },
                            new object[]{ "col2" , "F" },
                            new object[]{ "col2.5" , "p" },
                            new object[]{ "col3" , new object[]{"col3", _resultData.Compressive.Fs.ToString("0.000") } },
                            new object[]{ "col4" , sminR },
                            new object[]{ "col5" , new object[]{"col5", _appData.CompressiveSafetyFactor.ToString("0.00") } },
                            new object[]{ "col6" , safecompressive },
                    });
            }


            //外的安定
            DocumentTable Outside_Sliding_Overturning_table;
            // With DividesKago set, each row gets a line in TBL_1 instead of sliding and
            // overturning rows in TBL_2; TBL_1 is added only in this branch.
            if (_appData.DividesKago)
            {
                Outside_Sliding_Overturning_table = new DocumentTable(1);
                // Rows are listed from index N-1 down to 0 and labelled i+1, so EachRow and RowN
                // need at least N entries.
                for (int i = _appData.N - 1; 0 <= i; i--)
                {
                    //滑動
                    string safesliding = _resultData.EachRow[i].Sliding.Safe ? "OK" : "OUT";
                    //転倒
                    string safeoverturning = _resultData.EachRow[i].Overturning.Safe ? "OK" : "OUT";
                    DocumentRow overturning_dorow = new DocumentRow();
                    overturning_dorow.AddColumn("col1", (i + 1).ToString());
                    overturning_dorow.AddColumn("col2", _resultData.EachRow[i].Sliding.Fs.ToString("0.000"));
                    overturning_dorow.AddColumn("col3", safesliding);
                    overturning_dorow.AddColumn("col4", _resultData.EachRow[i].Overturning.DorE.ToString("0.000"));
                    // The eccentricity limit is RowN[i]·B/3: RowN = 2 and B = 1.5 give 1.000, and
                    // DorE = 0.8 then shows "≦". Only the sign uses this comparison; the OK/OUT
                    // cell comes from Overturning.Safe.
                    string sminD = _resultData.EachRow[i].Overturning.DorE <= _appData.RowN[i] * _appData.B / 3 ? "≦" : "＞";
                    overturning_dorow.AddColumn("col5", sminD);
                    overturning_dorow.AddColumn("col6", (_appData.RowN[i] * _appData.B / 3).ToString("0.000"));
                    overturning_dorow.AddColumn("col7", safeoverturning);

                    Outside_Sliding_Overturning_table.AddRow(overturning_dorow);

                }
                Replacement.Add("TBL_1", Outside_Sliding_Overturning_table);
            }
            else
            {
                //滑動
                string safesliding = _resultData.EachRow[0].Sliding.Safe ? "OK" : "OUT";
                // Without division, only EachRow[0] is reported.
                string sminR = _resultData.EachRow[0].Sliding.Safe ? "≧" : "＜";
                //転倒
                string safeoverturning = _resultData.EachRow[0].Overturning.SafeDorE ? "OK" : "OUT";
                string signFs = "";
                // signDorE starts as the application's symbol and is replaced only in the Jakago
                // case.
                string signDorE = _appData.GetSymbolDorE();
                string sminDorE = "";
                //性能と安定評価[転倒]
                switch (_appData.OverturningEvaluateMethod)
                {
                    // For Leaning walls the sign depends on the case: a safe result shows "≧" in
                    // an earthquake and "＞" otherwise. Other walls show "≦" when safe. Methods not
                    // listed leave sminDorE empty.
                    case ReferencesBookType.Rubblenet:
                        sminDorE = _resultData.EachRow[0].Overturning.SafeDorE ? "≦" : "＞";
                        break;
                    case ReferencesBookType.Dourodokou:
                    case ReferencesBookType.TMY:
                        if (_appData.RetainingWall == RetainingWallType.Leaning)
                        {
                            if (_appData.DuringEarthquake)
                                sminDorE = _resultData.EachRow[0].Overturning.SafeDorE ? "≧" : "＜";
                            else
                                sminDorE = _resultData.EachRow[0].Overturning.SafeDorE ? "＞" : "≦";
                        }
                        else
                        {
                                sminDorE = _resultData.EachRow[0].Overturning.SafeDorE ? "≦" : "＞";
                        }
                        break;
                    case ReferencesBookType.Jakago:
                        // A Free wall is classified by the calculated free type, while the symbol
                        // lookup still receives the wall type as entered.
                        var type = _appData.RetainingWall == RetainingWallType.Free ? _resultData.GetJakagoFreeType() : _appData.RetainingWall;
                        signDorE = _resultData.GetJakagoSymbolDorE(_appData.RetainingWall);
                        if (type == RetainingWallType.Leaning)
                        {
                            if (_appData.DuringEarthquake)
                                sminDorE = _resultData.EachRow[0].Overturning.SafeDorE ? "≧" : "＜";
                            else
                                sminDorE = _resultData.EachRow[0].Overturning.SafeDorE ? "＞" : "≦";
                        }
                        else
                        {
                            sminDorE = _resultData.EachRow[0].Overturning.SafeDorE ? "≦" : "＞";
                        }
                        break;
                    default:
                        break;
                }

                // The sliding row compares the sliding safety factor with SlidingSafetyFactor,
                // using the sign chosen from Sliding.Safe.
                Compressive_table.AddRow(
                    //7要素ある
                    new object[]
                    {
                                new object[]{ "col1" , "滑動" },
                                new object[]{ "col2" , "F" },
                                new object[]{ "col2.5" , "s" },
                                new object[]{ "col3" , new object[]{"col3", _resultData.EachRow[0].Sliding.Fs.ToString("0.000") } },
                                new object[]{ "col4" , sminR },
                                new object[]{ "col5" , new object[]{"col5", _appData.SlidingSafetyFactor.ToString("0.00") } },
                                new object[]{ "col6" , safesliding },
                    }
                );
                //7要素ある
                if (_appData.OverturningEvaluateMethod == ReferencesBookType.Jakago || _appData.OverturningEvaluateMethod == ReferencesBookType.TMY) //つま先から回転
                {
                    // The Jakago and TMY overturning methods add a safety-factor row before the
                    // eccentricity row; other methods show only the eccentricity row.
                    string safefs = _resultData.EachRow[0].Overturning.SafeFs ? "OK" : "OUT";
                    string sminFs = _resultData.EachRow[0].Overturning.SafeFs ? "≧" : "＜";
                    Compressive_table.AddRow(
                        new object[]
                        {
                                new object[]{ "col1" , "転倒" },
                                new object[]{ "col2" , "F" },
                                new object[]{ "col2.5" , "o" },
                                new object[]{ "col3" , new object[]{"col3", _resultData.EachRow[0].Overturning.Fs.ToString("0.000") } },
                                new object[]{ "col4" , sminFs },
                                new object[]{ "col5" , new object[]{"col5", _appData.OverturningSafetyFactor.ToString("0.00") } },
                                new object[]{ "col6" , safefs },
                        }
                    );
                }
                // The eccentricity row takes its OK/OUT from SafeDorE, the same flag that picks
                // its sign.
                Compressive_table.AddRow(
                    new object[]
                    {
                            new object[]{ "col1" , "転倒" },
                            new object[]{ "col2" , signDorE },
                            new object[]{ "col2.5" , "" },
                            new object[]{ "col3" , new object[]{"col3", _resultData.EachRow[0].Overturning.DorE.ToString("0.000") } },
                            new object[]{ "col4" , sminDorE },
                            new object[]{ "col5" , new object[]{"col5", _resultData.EachRow[0].Overturning.ToleranceDorE.ToString("0.000") } },
                            new object[]{ "col6" , safeoverturning },
                    }
                );
            }//滑動と転倒チェックの表

            //支持
            string signQaF = "";
            string signQaB = "";
            string Q = "";
            string sminQF = "";
            string QaFb = "";
            // Dourodokou, Jakago and TMY compare the maximum reaction q_max with SmallQa, scaled
            // by SmallQaEarthquakeFactor in an earthquake: SmallQa 200 with factor 1.5 prints
            // "300.0". Any other method compares F_b with BearingSafetyFactor.
            switch (_appData.BearingCapacityEvaluateMethod)
            {
                case ReferencesBookType.Dourodokou:
                case ReferencesBookType.Jakago:
                case ReferencesBookType.TMY:
                    signQaF = "q";
                    signQaB = "max";
                    sminQF = _resultData.Bearing.Safe ? "≦" : "＞";
                    Q = _resultData.Bearing.QMax.ToString("0.000");
                    QaFb = (_appData.DuringEarthquake ? (_appData.SmallQa * _appData.SmallQaEarthquakeFactor).ToString("0.0") : (_appData.SmallQa).ToString("0.0")) ;
                    break;
                default:
                    signQaF = "F";
                    signQaB = "b";
                    sminQF = _resultData.Bearing.Safe ? "≧" : "＜";
                    Q = _resultData.Bearing.Fs.ToString("0.000");
                    QaFb = _appData.BearingSafetyFactor.ToString("0.00");
                    break;
            }
            string safeQF = _resultData.Bearing.Safe ? "OK" : "OUT";

            Compressive_table.AddRow(
                new object[]
                {
                        new object[]{ "col1" , "支持力" },
                        new object[]{ "col2" , signQaF },
                        new object[]{ "col2.5" , signQaB },
                        new object[]{ "col3" , Q },
                        new object[]{ "col4" , sminQF },
                        new object[]{ "col5" , QaFb },
                        new object[]{ "col6" , safeQF },
                }
            );

            //掃流力
            if (_appData.CalculatesTractive)
            {
                // Recomputes the same value as targetDm above, from the same result.
                targetDm = _resultData.Tractive.Dm2 != null ? Math.Max(_resultData.Tractive.Dm1, _resultData.Tractive.Dm2.Value) : _resultData.Tractive.Dm1;
                string safems = _resultData.Tractive.Safe ? "OK" : "OUT";
                string sminms = _resultData.Tractive.Safe ? "≧" : "＜";
                Compressive_table.AddRow(
                    new object[]
                    {
                            new object[]{ "col1" , "掃流力" },
                            new object[]{ "col2" , "D" },
                            new object[]{ "col2.5" , "m" },
                            new object[]{ "col3" , new object[]{"col3", _appData.Dm.ToString("0.000") } },
                            new object[]{ "col4" , sminms },
                            new object[]{ "col5" , targetDm.ToString("0.000") },
                            new object[]{ "col6" , safems },
                    }
                );
            }

            // TBL_2 is always added, even when it holds only the bearing row.
            Replacement.Add("TBL_2", Compressive_table);
            return Replacement;
        }

        /// <summary>
        /// 文章構成ファイルのコピー
        /// </summary>
        public DocX GenerateReport()
        {
            // Constructed with four delimiter strings and used here only to replace image markers
            // in the section blocks.
            DocXHelper HlpDocX = new DocXHelper("#@", "#", "##", "##");

            // The replacement table must exist before any section generator is created, since each
            // one receives _replacementTable.
            _replacementTable = getReplacementTable();

            //作成先(試験データ)
            DocX TargetDocX = DocX.Load(_templateFolder + "\\master.docx");

            //暫定的に最後のページを削除
            TargetDocX.Paragraphs[TargetDocX.Paragraphs.Count - 1].Remove(false);

            // page counts from 1. Generators may advance it through the ref parameter, and this
            // method adds to it after each section.
            int page = 1;

            //目次の作成
            generateDocumentBlock(new AutoDocumentBlockGenerator(GetTableOfContens()), TargetDocX, ref page);


            //設計条件
            string designFileName = _appData.ReferenceBook != ReferencesBookType.TMY ? "設計条件.docx" : "設計条件tmy.docx";
            // The table of contents has already been printed into the master document, so its
            // #toc_p markers are present for the ReplaceText calls below. TMY uses its own
            // design-condition template.
            TargetDocX.InsertDocument(generateDocumentBlock(new DesignConditionBlockGenerator(_replacementTable, _appData, _resultData), designFileName, ref page), true);
            TargetDocX.InsertPageBreak();

            //結果表
            page += 2;
            var resultBlock = generateDocumentBlock(new ResultBlockGenerator(_replacementTable, _appData, _resultData), "計算結果.docx", ref page);
            // Image markers are replaced in the loaded block before it is inserted; without the
            // key, this step leaves the block as it is.
            if (_imageList.ContainsKey("検討断面図"))
            {
                HlpDocX.ReplaceWithImage(resultBlock, "#Graph#", _imageList["検討断面図"], 100, 100);
            }
            TargetDocX.InsertDocument(resultBlock, true); //result
            TargetDocX.InsertPageBreak();
            page++;

            //自重
            TargetDocX.InsertDocument(generateDocumentBlock(new WallLoadBlockGenerator(_replacementTable, _appData, _resultData, _templateFolder), "自重の算出.docx", ref page), true);
            TargetDocX.InsertPageBreak();
            page++;

            //背面に作用する土圧の算出
            if (_appData.ConsidersEarthPressure)
            {
                // Each optional section first writes the current page into its table-of-contents
                // marker and then generates its block, which may advance page further. The entry
                // therefore gets the page where the section starts.
                TargetDocX.ReplaceText("#toc_p_ConsidersEarthPressure#", page.ToString());
                var earthPressureBlock = generateDocumentBlock(new EarthPressureBlockGenerator(_replacementTable, _appData, _resultData, _templateFolder), "背面に作用する土圧の算出.docx", ref page);
                if (_imageList.ContainsKey("土圧作用位置図"))
                {
                    HlpDocX.ReplaceWithImage(earthPressureBlock, "#Figure4#", _imageList["土圧作用位置図"], 100, 100);
                }
                if (_imageList.ContainsKey("土圧関係図"))
                {
                    HlpDocX.ReplaceWithImage(earthPressureBlock, "#Graph#", _imageList["土圧関係図"], 100, 100);
                }
                TargetDocX.InsertDocument(earthPressureBlock, true); //earthpressure
                TargetDocX.InsertPageBreak();
                page++;
            }

            //静水圧
            if (_appData.ConsidersWaterPressure)
            {
                TargetDocX.ReplaceText("#toc_p_ConsidersWaterPressure#", page.ToString());
                var waterPressureBlock = generateDocumentBlock(new WaterPressureBlockGenerator(_replacementTable, _appData, _resultData, _templateFolder), "静水圧の算出.docx", ref page);
                if (_imageList.ContainsKey("水圧作用位置図"))
                {
                    HlpDocX.ReplaceWithImage(waterPressureBlock, "#Graph#", _imageList["水圧作用位置図"], 100, 100);
                }
                TargetDocX.InsertDocument(waterPressureBlock, true);
                TargetDocX.InsertPageBreak();
                page++;
            }

            //流体力
            if (_appData.ConsidersFruid)
            {
                TargetDocX.ReplaceText("#toc_p_ConsidersFruid#", page.ToString());
                var fruidBlock = generateDocumentBlock(new FluidBlockGenerator(_replacementTable, _appData, _resultData, _templateFolder), "流体力の算出.docx", ref page);
                if (_imageList.ContainsKey("流体力作用位置図"))
                {
                    HlpDocX.ReplaceWithImage(fruidBlock, "#Graph#", _imageList["流体力作用位置図"], 100, 100);
                }
                TargetDocX.InsertDocument(fruidBlock, true); //fruid
                TargetDocX.InsertPageBreak();
                page++;
            }

            //作用荷重の集計
            TargetDocX.ReplaceText("#toc_p_TotalLoad#", page.ToString());
            TargetDocX.InsertDocument(generateDocumentBlock(new TotalLoadBlockGenerator(_replacementTable, _appData, _resultData, _templateFolder), "作用荷重の集計.docx", ref page), true); //totalload
            TargetDocX.InsertPageBreak();
            page++;

            //内的安定に対する検討(圧縮)
            if (_appData.CalculatesCompressive)
            {
                TargetDocX.ReplaceText("#toc_p_CalculatesCompressive#", page.ToString());
                TargetDocX.InsertDocument(generateDocumentBlock(new CompressiveBlockGenerator(_replacementTable, _appData, _resultData, _templateFolder), "内的安定に対する検討.docx", ref page), true); //Compressive
                TargetDocX.InsertPageBreak();
                page++;
            }

            //外的安定
            TargetDocX.ReplaceText("#toc_p_Outside#", page.ToString());
            TargetDocX.InsertDocument(generateDocumentBlock(new SlidingBlockGenerator(_replacementTable, _appData, _resultData, _templateFolder), "外的安定(滑動)に対する検討.docx", ref page), true); //Outside_Sliding
            TargetDocX.InsertPageBreak();
            page++;
            TargetDocX.InsertDocument(generateDocumentBlock(new OverturningBlockGenerator(_replacementTable, _appData, _resultData, _templateFolder), "外的安定(転倒)に対する検討.docx", ref page), true); //Outside_Overturning
            TargetDocX.InsertPageBreak();
            page++;
            TargetDocX.InsertDocument(generateDocumentBlock(new BearingBlockGenerator(_replacementTable, _appData, _resultData, _templateFolder), "外的安定(支持)に対する検討.docx", ref page), true); //Outside_Support

            //掃流力に対する検討
            if (_appData.CalculatesTractive)
            {
                // The page break before the tractive block is added only together with that block,
                // so otherwise the bearing block ends the document without a trailing break.
                TargetDocX.InsertPageBreak();
                page++;
                TargetDocX.ReplaceText("#toc_p_CalculatesTractive#", page.ToString());
                TargetDocX.InsertDocument(generateDocumentBlock(new TractiveBlockGenerator(_replacementTable, _appData, _resultData), "掃流力に対する検討.docx", ref page), true); //Tractive
            }

            return TargetDocX;
        }

        /// <summary>
        /// Loads a section template from the template folder and lets the generator fill it,
        /// sharing the chapter list, the chapter counters and the page counter.
        /// </summary>
        private DocX generateDocumentBlock(IDocumentBlockGenerator generator, string templateFileName, ref int page)
        {
            var doc = DocX.Load($"{_templateFolder}\\{templateFileName}");
            generator.Print(doc, _chapterInfos, _chapterCounter, ref page);
            return doc;
        }

        /// <summary>
        /// Like the other overload, but fills an already loaded document in place; GenerateReport
        /// uses it for the table of contents in the master document.
        /// </summary>
        private DocX generateDocumentBlock(IDocumentBlockGenerator generator, DocX docX, ref int page)
        {
            generator.Print(docX, _chapterInfos, _chapterCounter, ref page);
            return docX;
        }
    }
}
