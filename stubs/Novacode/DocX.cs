// Stand-in for the DocX library (namespace Novacode): DocX, a Word document loaded into memory and edited, written on DocumentFormat.OpenXml.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

[assembly: InternalsVisibleTo("Dorlevel.Print")]

namespace Novacode
{
    /// <summary>A .docx file opened in memory: its text, paragraphs and tables can be changed and the result saved under a name.</summary>
    public class DocX : IDisposable
    {
        private readonly MemoryStream _stream;
        private readonly WordprocessingDocument _package;

        private DocX(string fileName)
        {
            _stream = new MemoryStream();
            byte[] bytes = File.ReadAllBytes(fileName);
            _stream.Write(bytes, 0, bytes.Length);
            _stream.Position = 0;
            _package = WordprocessingDocument.Open(_stream, true);
        }

        internal MainDocumentPart MainPart => _package.MainDocumentPart;

        internal W.Body Body => MainPart.Document.Body;

        /// <summary>Opens a copy of the file in memory; the file itself is never changed.</summary>
        public static DocX Load(string filename) => new DocX(filename);

        /// <summary>Every paragraph in the body, those in table cells included, in document order.</summary>
        public List<Paragraph> Paragraphs => Body.Descendants<W.Paragraph>().Select(p => new Paragraph(p)).ToList();

        /// <summary>Every table in the body in document order.</summary>
        public List<Table> Tables => Body.Descendants<W.Table>().Select(t => new Table(t)).ToList();

        /// <summary>Adds an empty paragraph at the end of the document.</summary>
        public Paragraph InsertParagraph()
        {
            var p = new W.Paragraph();
            appendToBody(p);
            return new Paragraph(p);
        }

        /// <summary>Adds a paragraph holding a page break at the end of the document.</summary>
        public void InsertPageBreak(bool trackChanges = false)
        {
            appendToBody(new W.Paragraph(new W.Run(new W.Break { Type = W.BreakValues.Page })));
        }

        /// <summary>Puts the body of <paramref name="remote"/> at the end (or the start) of this document, with the styles and pictures it uses.</summary>
        public void InsertDocument(DocX remote, bool append = true)
        {
            var elements = remote.Body.ChildElements.Where(e => !(e is W.SectionProperties)).ToList();
            if (append)
            {
                ImportElements(remote, elements);
            }
            else
            {
                OpenXmlElement first = Body.FirstChild;
                foreach (var copy in importCopies(remote, elements))
                {
                    Body.InsertBefore(copy, first);
                }
            }
        }

        /// <summary>Replaces every match of <paramref name="searchValue"/> in the document, also where the text is split over several runs.</summary>
        public void ReplaceText(string searchValue, string newValue, bool trackChanges = false, RegexOptions options = RegexOptions.None,
            Formatting newFormatting = null, Formatting matchFormatting = null, MatchFormattingOptions fo = MatchFormattingOptions.SubsetMatch,
            bool escapeRegEx = true)
        {
            var regex = new Regex(escapeRegEx ? Regex.Escape(searchValue) : searchValue, options);
            ReplaceMatches(Body, regex, m => newValue);
        }

        /// <summary>Writes the document to <paramref name="filename"/>.</summary>
        public void SaveAs(string filename)
        {
            MainPart.Document.Save();
            MainPart.StyleDefinitionsPart?.Styles?.Save();
            using (var file = File.Create(filename))
            {
                _package.Clone(file).Dispose();
            }
        }

        public void Dispose()
        {
            _package.Dispose();
            _stream.Dispose();
        }

        internal void appendToBody(OpenXmlElement element)
        {
            var sectPr = Body.Elements<W.SectionProperties>().LastOrDefault();
            if (sectPr != null)
            {
                Body.InsertBefore(element, sectPr);
            }
            else
            {
                Body.AppendChild(element);
            }
        }

        /// <summary>Appends copies of another document's body elements, bringing over the styles and pictures they need.</summary>
        internal void ImportElements(DocX source, IEnumerable<OpenXmlElement> elements)
        {
            foreach (var copy in importCopies(source, elements))
            {
                appendToBody(copy);
            }
        }

        private List<OpenXmlElement> importCopies(DocX source, IEnumerable<OpenXmlElement> elements)
        {
            importStyles(source);
            var copies = new List<OpenXmlElement>();
            foreach (var element in elements)
            {
                var copy = element.CloneNode(true);
                if (source != this)
                {
                    importImages(source, copy);
                }
                copies.Add(copy);
            }
            // Each drawing needs its own id in the document.
            uint id = Body.Descendants<DocumentFormat.OpenXml.Drawing.Wordprocessing.DocProperties>().Select(p => p.Id?.Value ?? 0).DefaultIfEmpty(0U).Max();
            foreach (var properties in copies.SelectMany(c => c.Descendants<DocumentFormat.OpenXml.Drawing.Wordprocessing.DocProperties>()))
            {
                properties.Id = ++id;
            }
            return copies;
        }

        private void importStyles(DocX source)
        {
            var from = source.MainPart.StyleDefinitionsPart?.Styles;
            if (from == null || source == this)
            {
                return;
            }
            var part = MainPart.StyleDefinitionsPart ?? MainPart.AddNewPart<StyleDefinitionsPart>();
            if (part.Styles == null)
            {
                part.Styles = new W.Styles();
            }
            var ids = new HashSet<string>(part.Styles.Elements<W.Style>().Select(s => s.StyleId?.Value));
            foreach (var style in from.Elements<W.Style>().Where(s => !ids.Contains(s.StyleId?.Value)))
            {
                part.Styles.AppendChild(style.CloneNode(true));
            }
        }

        private void importImages(DocX source, OpenXmlElement copy)
        {
            foreach (var blip in copy.Descendants<DocumentFormat.OpenXml.Drawing.Blip>().Where(b => b.Embed != null))
            {
                if (!(source.MainPart.GetPartById(blip.Embed.Value) is ImagePart image))
                {
                    continue;
                }
                var target = MainPart.AddImagePart(image.ContentType);
                using (var data = image.GetStream())
                {
                    target.FeedData(data);
                }
                blip.Embed = MainPart.GetIdOfPart(target);
            }
        }

        /// <summary>
        /// Replaces the matches of <paramref name="regex"/> in each paragraph under <paramref name="scope"/>, in document order.
        /// The text of a paragraph is read across its runs; a replacement goes into the run where the match starts.
        /// A body paragraph whose text a replacement empties is dropped.
        /// </summary>
        internal static void ReplaceMatches(OpenXmlElement scope, Regex regex, Func<Match, string> replacement)
        {
            var paragraphs = scope is W.Paragraph single ? new List<W.Paragraph> { single } : scope.Descendants<W.Paragraph>().ToList();
            foreach (var paragraph in paragraphs)
            {
                var texts = paragraph.Descendants<W.Text>().Where(t => t.Ancestors<W.Paragraph>().First() == paragraph).ToList();
                if (texts.Count == 0)
                {
                    continue;
                }
                var starts = new int[texts.Count];
                int length = 0;
                for (int i = 0; i < texts.Count; i++)
                {
                    starts[i] = length;
                    length += texts[i].Text.Length;
                }
                string whole = string.Concat(texts.Select(t => t.Text));
                var matches = regex.Matches(whole).Cast<Match>().Where(m => m.Length > 0).ToList();
                if (matches.Count == 0)
                {
                    continue;
                }
                var values = matches.Select(replacement).ToList();
                for (int k = matches.Count - 1; k >= 0; k--)
                {
                    replaceRange(texts, starts, matches[k].Index, matches[k].Length, values[k]);
                }
                if (paragraph.Parent is W.Body && texts.All(t => t.Text.Length == 0)
                    && !paragraph.Descendants<W.Drawing>().Any() && !paragraph.Descendants<W.Break>().Any())
                {
                    paragraph.Remove();
                }
            }
        }

        private static void replaceRange(List<W.Text> texts, int[] starts, int index, int length, string value)
        {
            int end = index + length;
            bool placed = false;
            for (int i = 0; i < texts.Count; i++)
            {
                int from = starts[i], to = starts[i] + texts[i].Text.Length;
                if (to <= index || from >= end || from == to)
                {
                    continue;
                }
                string text = texts[i].Text;
                int cutFrom = Math.Max(index, from) - from;
                int cutTo = Math.Min(end, to) - from;
                string inserted = placed ? "" : value;
                placed = true;
                texts[i].Text = text.Substring(0, cutFrom) + inserted + text.Substring(cutTo);
                texts[i].Space = SpaceProcessingModeValues.Preserve;
            }
        }
    }
}
