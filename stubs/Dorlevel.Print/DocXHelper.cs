// Stand-in for the maker's docx helpers (Dorlevel.Print.DocXUtils): DocXHelper, which copies and removes tagged blocks, fills
// placeholders and tables, numbers chapters, figures and tables, and puts pictures in place of tags.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using DocumentFormat.OpenXml;
using Novacode;
using W = DocumentFormat.OpenXml.Wordprocessing;
using A = DocumentFormat.OpenXml.Drawing;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using PIC = DocumentFormat.OpenXml.Drawing.Pictures;

namespace Dorlevel.Print.DocXUtils
{
    /// <summary>
    /// Works on templates written with four marks, e.g. <c>new DocXHelper("#@", "#", "##", "##")</c>:
    /// <list type="bullet">
    /// <item>a block is a run of paragraphs and tables between two paragraphs holding only its tag, e.g. <c>##BLOCK_A##</c>
    /// (block start mark, name, block end mark); blocks may nest;</item>
    /// <item>a placeholder is a name between tag marks, <c>#name#</c>; a paragraph holding only <c>#TBL_name#</c> stands just before the table it names;</item>
    /// <item>a number is the number mark, a pattern and a tag mark: <c>#@章%#</c> (chapter), <c>#@章%_節%#</c> (section, one more
    /// <c>_…%</c> per level), <c>#@図%#</c> (figure) and <c>#@表%#</c> (table), written as "chapter.n".</item>
    /// </list>
    /// </summary>
    public class DocXHelper
    {
        private readonly string _numberMark;
        private readonly string _tagMark;
        private readonly string _blockStart;
        private readonly string _blockEnd;

        public DocXHelper(string numberMark, string tagMark, string blockStart, string blockEnd)
        {
            _numberMark = numberMark;
            _tagMark = tagMark;
            _blockStart = blockStart;
            _blockEnd = blockEnd;
        }

        /// <summary>Indices in <c>docX.Paragraphs</c> of the first and last paragraph inside the block <paramref name="tag"/>.</summary>
        public List<int> FindParagraph(DocX docX, string tag)
        {
            var paragraphs = docX.Body.Descendants<W.Paragraph>().ToList();
            var tags = blockTags(docX, tag);
            if (tags == null)
            {
                throw new ArgumentException($"The template has no block {tag}.");
            }
            return new List<int> { paragraphs.IndexOf(tags.Item1) + 1, paragraphs.IndexOf(tags.Item2) - 1 };
        }

        /// <summary>Appends to <paramref name="destination"/> copies of the body elements (paragraphs and whole tables) that hold paragraphs <paramref name="start"/>..<paramref name="end"/> of <paramref name="source"/>.</summary>
        public void CopyParagraphs(DocX destination, DocX source, int start, int end)
        {
            var paragraphs = source.Body.Descendants<W.Paragraph>().ToList();
            var elements = new List<OpenXmlElement>();
            for (int i = start; i <= end; i++)
            {
                OpenXmlElement top = paragraphs[i];
                while (!(top.Parent is W.Body))
                {
                    top = top.Parent;
                }
                if (!elements.Contains(top))
                {
                    elements.Add(top);
                }
            }
            destination.ImportElements(source, elements);
        }

        /// <summary>Takes the block <paramref name="tag"/> out with its content; nothing happens if there is no such block.</summary>
        public void RemoveBlock(DocX docX, string tag)
        {
            var tags = blockTags(docX, tag);
            if (tags == null)
            {
                return;
            }
            OpenXmlElement element = tags.Item1;
            while (element != tags.Item2)
            {
                var next = element.NextSibling();
                element.Remove();
                element = next;
            }
            tags.Item2.Remove();
        }

        /// <summary>Takes out the two tag paragraphs of the block <paramref name="tag"/> and keeps its content.</summary>
        public void RemoveBlockTag(DocX docX, string tag)
        {
            var tags = blockTags(docX, tag);
            if (tags == null)
            {
                return;
            }
            tags.Item1.Remove();
            tags.Item2.Remove();
        }

        /// <summary>Puts each value of <paramref name="table"/> in place of its placeholder and fills each table it names.</summary>
        public void ReplaceFromTable(DocX docX, ReplacementTable table, bool trackChanges)
        {
            foreach (var item in table.Items)
            {
                if (item.Value is DocumentTable rows)
                {
                    fillTable(docX, item.Key, rows);
                }
                else
                {
                    docX.ReplaceText(_tagMark + item.Key + _tagMark, (string)item.Value, trackChanges);
                }
            }
        }

        /// <summary>
        /// Numbers the chapter and section tags in document order. <paramref name="chapterCounter"/> holds the last number
        /// of each level and goes on from one document to the next; each new chapter is added to <paramref name="chapterInfos"/>.
        /// </summary>
        public void ReplaceWithChapterNumber(DocX docX, List<ChapterInfo> chapterInfos, List<int> chapterCounter)
        {
            var regex = new Regex(Regex.Escape(_numberMark) + "(章%(?:_[^%" + Regex.Escape(_tagMark) + "]+%)*)" + Regex.Escape(_tagMark));
            DocX.ReplaceMatches(docX.Body, regex, m =>
            {
                int level = m.Groups[1].Value.Count(c => c == '%');
                chapterCounter[level - 1]++;
                for (int i = level; i < chapterCounter.Count; i++)
                {
                    chapterCounter[i] = 0;
                }
                if (level == 1)
                {
                    chapterInfos.Add(new ChapterInfo(chapterCounter[0]));
                }
                return string.Join(".", chapterCounter.Take(level));
            });
        }

        /// <summary>Numbers the figure tags within the current (last) chapter.</summary>
        public void ReplaceWithPictureNumber(DocX docX, List<ChapterInfo> chapterInfos)
        {
            DocX.ReplaceMatches(docX.Body, new Regex(Regex.Escape(_numberMark + "図%" + _tagMark)), m =>
            {
                var chapter = current(chapterInfos);
                chapter.Figures++;
                return chapter.Number + "." + chapter.Figures;
            });
        }

        /// <summary>Numbers the table tags within the current (last) chapter.</summary>
        public void ReplaceWithTableNumber(DocX docX, List<ChapterInfo> chapterInfos)
        {
            DocX.ReplaceMatches(docX.Body, new Regex(Regex.Escape(_numberMark + "表%" + _tagMark)), m =>
            {
                var chapter = current(chapterInfos);
                chapter.Tables++;
                return chapter.Number + "." + chapter.Tables;
            });
        }

        /// <summary>Puts the picture in <paramref name="imagePath"/> in place of <paramref name="tag"/>, at the given percentages of its size.</summary>
        public void ReplaceWithImage(DocX docX, string tag, string imagePath, int widthPercent, int heightPercent)
        {
            var paragraph = docX.Body.Descendants<W.Paragraph>().FirstOrDefault(p => p.InnerText.Contains(tag));
            if (paragraph == null)
            {
                return;
            }
            long cx, cy;
            using (var image = Image.FromFile(imagePath))
            {
                cx = (long)(image.Width / image.HorizontalResolution * 914400 * widthPercent / 100);
                cy = (long)(image.Height / image.VerticalResolution * 914400 * heightPercent / 100);
            }
            var part = docX.MainPart.AddImagePart(imagePath.EndsWith(".png", StringComparison.OrdinalIgnoreCase) ? "image/png" : "image/jpeg");
            using (var stream = System.IO.File.OpenRead(imagePath))
            {
                part.FeedData(stream);
            }
            uint id = docX.Body.Descendants<DW.DocProperties>().Select(p => p.Id?.Value ?? 0).DefaultIfEmpty(0U).Max() + 1;
            paragraph.AppendChild(new W.Run(picture(docX.MainPart.GetIdOfPart(part), id, System.IO.Path.GetFileName(imagePath), cx, cy)));
            DocX.ReplaceMatches(paragraph, new Regex(Regex.Escape(tag)), m => "");
        }

        private static ChapterInfo current(List<ChapterInfo> chapterInfos)
        {
            if (chapterInfos.Count == 0)
            {
                chapterInfos.Add(new ChapterInfo(0));
            }
            return chapterInfos.Last();
        }

        /// <summary>The opening and closing paragraphs of a block, or null when the document has no such block.</summary>
        private Tuple<W.Paragraph, W.Paragraph> blockTags(DocX docX, string tag)
        {
            if (!tag.StartsWith(_blockStart) || !tag.EndsWith(_blockEnd) || tag.Length <= _blockStart.Length + _blockEnd.Length)
            {
                throw new ArgumentException($"{tag} is not a block tag ({_blockStart}name{_blockEnd}).");
            }
            var found = docX.Body.Elements<W.Paragraph>().Where(p => p.InnerText.Trim() == tag).Take(2).ToList();
            if (found.Count == 0)
            {
                return null;
            }
            if (found.Count == 1)
            {
                throw new ArgumentException($"The block {tag} is not closed.");
            }
            return Tuple.Create(found[0], found[1]);
        }

        private void fillTable(DocX docX, string key, DocumentTable rows)
        {
            string tag = _tagMark + key + _tagMark;
            var marker = docX.Body.Descendants<W.Paragraph>().FirstOrDefault(p => p.InnerText.Trim() == tag);
            if (marker == null)
            {
                return;
            }
            if (!(marker.NextSibling() is W.Table table))
            {
                throw new ArgumentException($"No table follows {tag}.");
            }
            marker.Remove();
            var template = table.Elements<W.TableRow>().ElementAt(rows.TemplateRow);
            var placeholder = new Regex(Regex.Escape(_tagMark) + "([^" + Regex.Escape(_tagMark) + "]+)" + Regex.Escape(_tagMark));
            var templateKeys = placeholder.Matches(template.InnerText).Cast<Match>().Select(m => m.Groups[1].Value).Distinct().ToList();
            foreach (var row in rows.Rows)
            {
                var copy = (W.TableRow)template.CloneNode(true);
                foreach (var column in row.Columns)
                {
                    DocX.ReplaceMatches(copy, new Regex(Regex.Escape(_tagMark + column.Key + _tagMark)), m => column.Value);
                }
                foreach (var unset in templateKeys.Where(k => row.Columns.All(c => c.Key != k)))
                {
                    DocX.ReplaceMatches(copy, new Regex(Regex.Escape(_tagMark + unset + _tagMark)), m => "");
                }
                table.InsertBefore(copy, template);
            }
            template.Remove();
        }

        private static W.Drawing picture(string relationshipId, uint id, string name, long cx, long cy)
        {
            return new W.Drawing(
                new DW.Inline(
                    new DW.Extent { Cx = cx, Cy = cy },
                    new DW.EffectExtent { LeftEdge = 0L, TopEdge = 0L, RightEdge = 0L, BottomEdge = 0L },
                    new DW.DocProperties { Id = id, Name = "Picture " + id },
                    new DW.NonVisualGraphicFrameDrawingProperties(new A.GraphicFrameLocks { NoChangeAspect = true }),
                    new A.Graphic(
                        new A.GraphicData(
                            new PIC.Picture(
                                new PIC.NonVisualPictureProperties(
                                    new PIC.NonVisualDrawingProperties { Id = 0U, Name = name },
                                    new PIC.NonVisualPictureDrawingProperties()),
                                new PIC.BlipFill(
                                    new A.Blip { Embed = relationshipId },
                                    new A.Stretch(new A.FillRectangle())),
                                new PIC.ShapeProperties(
                                    new A.Transform2D(new A.Offset { X = 0L, Y = 0L }, new A.Extents { Cx = cx, Cy = cy }),
                                    new A.PresetGeometry(new A.AdjustValueList()) { Preset = A.ShapeTypeValues.Rectangle })))
                        { Uri = "http://schemas.openxmlformats.org/drawingml/2006/picture" }))
                { DistanceFromTop = 0U, DistanceFromBottom = 0U, DistanceFromLeft = 0U, DistanceFromRight = 0U });
        }
    }
}
