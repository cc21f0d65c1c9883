/*
 * Describes a table: name, header row count, row and column counts, total width, per-column
 * widths, merged cells, deleted column indices and cell texts. It serializes as five scalar fields
 * followed by four count-prefixed lists in that order, and reads them back the same way. Merged
 * cells and cell texts write their own nested layouts.
 */
using System;
using System.Collections.Generic;

namespace MicrosoftAPI
{
    public class MWordTableItem
    {
        #region  member variables
        public String Name;
        public int HeaderRowCount;
        public int RowCount;
        public int ColCount;
        public int TableWidth;
        public List<int> ColWidths;
        public List<MWordMergedCellItem> MergedCells;
        public List<int> DeletedCols;
        /// <summary>
        /// A flat list; nothing here ties its length or order to RowCount and ColCount.
        /// </summary>
        public List<MWordTextItem> CellTexts;
        #endregion

        /// <summary>
        /// Cell alignment, with the same values as MWordText.eHorizontalAlignType.
        /// </summary>
        public enum ALIGN : int
        {
            /// <summary>
            /// The explicit 0 fixes the base and the rest follow as 1, 2 and 3, so inserting a
            /// member shifts every value after it.
            /// </summary>
            eLeft = 0,
            eCenter,
            eRight,
            eNone
        }

        #region constructors/destructors
        public MWordTableItem()
        {
            ColWidths = new List<int>();
            MergedCells = new List<MWordMergedCellItem>();
            DeletedCols = new List<int>();
            CellTexts = new List<MWordTextItem>();
            Reset();
        }
        #endregion

        #region operations
        /// <summary>
        /// Clears the lists in place, so any outside reference to them sees them emptied.
        /// </summary>
        public void Reset()
        {
            Name = "";
            HeaderRowCount = 0;
            RowCount = 0;
            ColCount = 0;
            TableWidth = 0;
            ColWidths.Clear();
            MergedCells.Clear();
            DeletedCols.Clear();
            CellTexts.Clear();
        }

        public void Serialize(ref System.IO.BinaryWriter file)
        {
            file.Write(Name);
            file.Write(HeaderRowCount);
            file.Write(RowCount);
            file.Write(ColCount);
            file.Write(TableWidth);
            //column widths
            file.Write(ColWidths.Count);
            for (int i = 0; i < ColWidths.Count; i++)
            {
                file.Write(ColWidths[i]);
            }
            //merged cells
            file.Write(MergedCells.Count);
            for (int i = 0; i < MergedCells.Count; i++)
            {
                MergedCells[i].Serialize(ref file);
            }
            //deleted columns
            file.Write(DeletedCols.Count);
            // Deleted columns are plain integers; no check ties them to ColCount.
            for (int i = 0; i < DeletedCols.Count; i++)
            {
                file.Write(DeletedCols[i]);
            }
            //Text
            file.Write(CellTexts.Count);
            for (int i = 0; i < CellTexts.Count; i++)
            {
                CellTexts[i].Serialize(ref file);
            }
        }
        /// <summary>
        /// Reads in Serialize's order. A table with 2 widths, no merged cells, 1 deleted column and
        /// 4 texts reads the counts 2, 0, 1 and 4 in that sequence, each followed by its items.
        /// </summary>
        public void DeSerialize(ref System.IO.BinaryReader file)
        {
            Name = file.ReadString();
            HeaderRowCount = file.ReadInt32();
            RowCount = file.ReadInt32();
            ColCount = file.ReadInt32();
            TableWidth = file.ReadInt32();
            //column widths
            int length = file.ReadInt32();
            ColWidths = new List<Int32>();
            for (int i = 0; i < length; i++)
                ColWidths.Add(file.ReadInt32());
            //merged cells
            MergedCells = new List<MWordMergedCellItem>();
            length = file.ReadInt32();
            for (int i = 0; i < length; i++)
            {
                MergedCells.Add(new MWordMergedCellItem());
                MergedCells[i].DeSerialize(ref file);
            }
            //deleted columns
            length = file.ReadInt32();
            DeletedCols = new List<int>();
            for (int i = 0; i < length; i++)
                DeletedCols.Add(file.ReadInt32());
            //CellTexts
            CellTexts = new List<MWordTextItem>();
            length = file.ReadInt32();
            for (int i = 0; i < length; i++)
            {
                CellTexts.Add(new MWordTextItem());
                CellTexts[i].DeSerialize(ref file);
            }
        }
        #endregion
    }
}
