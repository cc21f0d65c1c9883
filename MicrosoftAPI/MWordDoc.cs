/*
 * Keeps every item a document is built from in typed lists, plus DocItemSequence, a list of item
 * kinds, and writes all of them to a BinaryWriter or reads them from a BinaryReader. Each list is
 * stored as a count followed by that many items, in fixed order: contents, headers, footers,
 * headlines, texts, page breaks, head pages, tables, graphs, pictures, then the sequence as int
 * values. DeSerialize must read in exactly the order Serialize writes. Adding, removing or
 * reordering a list in only one of the two shifts every later field and corrupts the read.
 */
using System.Collections.Generic;

namespace MicrosoftAPI
{
    public class MWordDoc
    {
        #region  member variables
        public List<MWordContentItem> Contents;
        public List<MWordHeaderItem> Headers;
        public List<MWordFooterItem> Footers;
        public List<MWordHeadLineItem> HeadLines;
        public List<MWordTextItem> Texts;
        public List<MWordPageBreakItem> PageBreaks;
        public List<MWordHeadPageItem> HeadPages;
        public List<MWordTableItem> Tables;
        public List<MWordGraphItem> Graphs;
        public List<MWordPictureItem> Pictures;
        /// <summary>
        /// Holds only MWordDocType values in order, with no item data or indices; the items
        /// themselves live in the typed lists.
        /// </summary>
        public List<MWordDocType> DocItemSequence;
        #endregion

        #region constructors/destructors
        /// <summary>
        /// All eleven lists start empty, so a new document serializes as eleven 4-byte zero counts,
        /// 44 bytes in all.
        /// </summary>
        public MWordDoc()
        {
            Contents = new List<MWordContentItem>();
            Headers = new List<MWordHeaderItem>();
            Footers = new List<MWordFooterItem>();
            HeadLines = new List<MWordHeadLineItem>();
            Texts = new List<MWordTextItem>();
            PageBreaks = new List<MWordPageBreakItem>();
            HeadPages = new List<MWordHeadPageItem>();
            Tables = new List<MWordTableItem>();
            Graphs = new List<MWordGraphItem>();
            Pictures = new List<MWordPictureItem>();
            DocItemSequence = new List<MWordDocType>();
        }
        #endregion

        #region operations
        /// <summary>
        /// Each count goes out as a 4-byte int before its items. Every item writes its own fields,
        /// so its layout sits nested inside this one.
        /// </summary>
        public void Serialize(ref System.IO.BinaryWriter file)
        {
            file.Write(Contents.Count);
            for (int i = 0; i < Contents.Count; i++)
            {
                Contents[i].Serialize(ref file);
            }
            file.Write(Headers.Count);
            for (int i = 0; i < Headers.Count; i++)
            {
                Headers[i].Serialize(ref file);
            }
            file.Write(Footers.Count);
            for (int i = 0; i < Footers.Count; i++)
            {
                Footers[i].Serialize(ref file);
            }
            file.Write(HeadLines.Count);
            for (int i = 0; i < HeadLines.Count; i++)
            {
                HeadLines[i].Serialize(ref file);
            }
            file.Write(Texts.Count);
            for (int i = 0; i < Texts.Count; i++)
            {
                Texts[i].Serialize(ref file);
            }
            file.Write(PageBreaks.Count);
            for (int i = 0; i < PageBreaks.Count; i++)
            {
                PageBreaks[i].Serialize(ref file);
            }
            file.Write(HeadPages.Count);
            for (int i = 0; i < HeadPages.Count; i++)
            {
                HeadPages[i].Serialize(ref file);
            }
            file.Write(Tables.Count);
            for (int i = 0; i < Tables.Count; i++)
            {
                Tables[i].Serialize(ref file);
            }
            file.Write(Graphs.Count);
            for (int i = 0; i < Graphs.Count; i++)
            {
                Graphs[i].Serialize(ref file);
            }
            file.Write(Pictures.Count);
            for (int i = 0; i < Pictures.Count; i++)
            {
                Pictures[i].Serialize(ref file);
            }
            file.Write(DocItemSequence.Count);
            for (int i = 0; i < DocItemSequence.Count; i++)
            {
                // Enum values are written as their int values, so renumbering MWordDocType members
                // changes what earlier streams decode to.
                file.Write((int)DocItemSequence[i]);
            }
        }
        /// <summary>
        /// Every list is replaced by a new one rather than cleared, so lists referenced elsewhere
        /// keep their old content. If the stream ends early, BinaryReader throws
        /// EndOfStreamException and the document is left with only the lists read so far replaced.
        /// </summary>
        public void DeSerialize(ref System.IO.BinaryReader file)
        {
            Contents = new List<MWordContentItem>();
            int length = file.ReadInt32();
            for (int i = 0; i < length; i++)
            {
                // Each item is added first and then filled in place, so Contents[i] is always the
                // item just added.
                Contents.Add(new MWordContentItem());
                Contents[i].DeSerialize(ref file);
            }
            Headers = new List<MWordHeaderItem>();
            length = file.ReadInt32();
            for (int i = 0; i < length; i++)
            {
                Headers.Add(new MWordHeaderItem());
                Headers[i].DeSerialize(ref file);
            }
            Footers = new List<MWordFooterItem>();
            length = file.ReadInt32();
            for (int i = 0; i < length; i++)
            {
                Footers.Add(new MWordFooterItem());
                Footers[i].DeSerialize(ref file);
            }
            HeadLines = new List<MWordHeadLineItem>();
            length = file.ReadInt32();
            for (int i = 0; i < length; i++)
            {
                HeadLines.Add(new MWordHeadLineItem());
                HeadLines[i].DeSerialize(ref file);
            }
            Texts = new List<MWordTextItem>();
            length = file.ReadInt32();
            for (int i = 0; i < length; i++)
            {
                Texts.Add(new MWordTextItem());
                Texts[i].DeSerialize(ref file);
            }
            PageBreaks = new List<MWordPageBreakItem>();
            length = file.ReadInt32();
            for (int i = 0; i < length; i++)
            {
                PageBreaks.Add(new MWordPageBreakItem());
                PageBreaks[i].DeSerialize(ref file);
            }
            HeadPages = new List<MWordHeadPageItem>();
            length = file.ReadInt32();
            for (int i = 0; i < length; i++)
            {
                HeadPages.Add(new MWordHeadPageItem());
                HeadPages[i].DeSerialize(ref file);
            }
            Tables = new List<MWordTableItem>();
            length = file.ReadInt32();
            for (int i = 0; i < length; i++)
            {
                Tables.Add(new MWordTableItem());
                Tables[i].DeSerialize(ref file);
            }
            Graphs = new List<MWordGraphItem>();
            length = file.ReadInt32();
            for (int i = 0; i < length; i++)
            {
                Graphs.Add(new MWordGraphItem());
                Graphs[i].DeSerialize(ref file);
            }
            Pictures = new List<MWordPictureItem>();
            length = file.ReadInt32();
            for (int i = 0; i < length; i++)
            {
                Pictures.Add(new MWordPictureItem());
                Pictures[i].DeSerialize(ref file);
            }
            DocItemSequence = new List<MWordDocType>();
            length = file.ReadInt32();
            for (int i = 0; i < length; i++)
                DocItemSequence.Add((MWordDocType)file.ReadInt32());
        }
        #endregion

    }
}
