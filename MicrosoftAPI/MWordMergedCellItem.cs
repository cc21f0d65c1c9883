/*
 * Records a rectangular cell range by its start and end column and row. All four values are -1
 * after Reset, and the range is saved and loaded as four 32-bit integers.
 */
namespace MicrosoftAPI
{
    public class MWordMergedCellItem
    {
        public int StartCol;
        public int StartRow;
        public int EndCol;
        public int EndRow;

        public MWordMergedCellItem()
        {
            this.Reset();
        }

        public void Reset()
        {
            this.StartCol = -1;
            this.StartRow = -1;
            this.EndCol = -1;
            this.EndRow = -1;
        }

        /// <summary>
        /// Writes 16 bytes: start column, start row, end column, end row. DeSerialize reads them in
        /// the same order, so swapping any pair on one side would transpose the range.
        /// </summary>
        public void Serialize(ref System.IO.BinaryWriter file)
        {
            file.Write(this.StartCol);
            file.Write(this.StartRow);
            file.Write(this.EndCol);
            file.Write(this.EndRow);
        }

        public void DeSerialize(ref System.IO.BinaryReader file)
        {
            this.StartCol = file.ReadInt32();
            this.StartRow = file.ReadInt32();
            this.EndCol = file.ReadInt32();
            this.EndRow = file.ReadInt32();
        }
    }
}
