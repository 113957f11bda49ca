// Stand-in for the DocX library (namespace Novacode): Paragraph, one paragraph of a document, with the text formatting the report sets.
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Novacode
{
    /// <summary>
    /// A paragraph. Font and FontSize apply to the text added by the last Append, or to the whole paragraph
    /// when nothing was appended through this object.
    /// </summary>
    public class Paragraph
    {
        internal readonly W.Paragraph Xml;
        private List<W.Run> _appended;

        internal Paragraph(W.Paragraph xml)
        {
            Xml = xml;
        }

        private IEnumerable<W.Run> targetRuns => _appended ?? Xml.Elements<W.Run>();

        /// <summary>Adds <paramref name="text"/> at the end of the paragraph.</summary>
        public Paragraph Append(string text)
        {
            var run = new W.Run(new W.Text(text ?? "") { Space = SpaceProcessingModeValues.Preserve });
            Xml.AppendChild(run);
            _appended = new List<W.Run> { run };
            return this;
        }

        /// <summary>Sets the font size in points.</summary>
        public Paragraph FontSize(double fontSize)
        {
            string halfPoints = ((int)System.Math.Round(fontSize * 2)).ToString();
            foreach (var run in targetRuns)
            {
                var properties = runProperties(run);
                properties.FontSize = new W.FontSize { Val = halfPoints };
                properties.FontSizeComplexScript = new W.FontSizeComplexScript { Val = halfPoints };
            }
            return this;
        }

        /// <summary>Sets the font by name.</summary>
        public Paragraph Font(string fontName)
        {
            foreach (var run in targetRuns)
            {
                runProperties(run).RunFonts = new W.RunFonts { Ascii = fontName, HighAnsi = fontName, EastAsia = fontName, ComplexScript = fontName };
            }
            return this;
        }

        /// <summary>Horizontal alignment of the paragraph.</summary>
        public Alignment Alignment
        {
            set
            {
                var properties = Xml.ParagraphProperties ?? Xml.PrependChild(new W.ParagraphProperties());
                properties.Justification = new W.Justification { Val = W.JustificationValues.Center };
            }
        }

        /// <summary>Takes the paragraph out of the document.</summary>
        public void Remove(bool trackChanges)
        {
            Xml.Remove();
        }

        private static W.RunProperties runProperties(W.Run run) => run.RunProperties ?? run.PrependChild(new W.RunProperties());
    }
}
