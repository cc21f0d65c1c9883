/*
 * Holds footer settings, namely date text and format, three page numbering values, page text, an
 * application version name and a picture, and writes them to or reads them from a binary stream in
 * one fixed field order, with the picture last.
 */
namespace MicrosoftAPI
{
    public class MWordFooterItem
    {
        #region  member variables
        public string DateFormat;
        public string Date;
        public int StartPageNumber;
        public int SumPageNumber;
        public int PageFormat;
        public string PageTxt;
        public string AppVersionName;
        public MWordPictureItem Picture;
        #endregion

        #region constructors/destructors
        /// <summary>
        /// PageTxt is set here and not in Reset, so Reset keeps the page text, and the picture too,
        /// while clearing the other fields.
        /// </summary>
        public MWordFooterItem()
        {
            Picture = new MWordPictureItem();
            PageTxt = "";
            Reset();
        }
        #endregion

        #region operations
        public void Reset()
        {
            DateFormat = "";
            Date = "";
            // After Reset all three numbering fields hold -1 rather than 0.
            StartPageNumber = -1;
            SumPageNumber = -1;
            PageFormat = -1;
            AppVersionName = "";
        }

        public void Serialize(ref System.IO.BinaryWriter file)
        {
            file.Write(DateFormat);
            file.Write(Date);
            file.Write(StartPageNumber);
            file.Write(SumPageNumber);
            file.Write(PageFormat);
            file.Write(PageTxt);
            file.Write(AppVersionName);
            Picture.Serialize(ref file);
        }
        public void DeSerialize(ref System.IO.BinaryReader file)
        {
            DateFormat = file.ReadString();
            Date = file.ReadString();
            StartPageNumber = file.ReadInt32();
            SumPageNumber = file.ReadInt32();
            PageFormat = file.ReadInt32();
            PageTxt = file.ReadString();
            AppVersionName = file.ReadString();
            // The picture is replaced, not refilled, so code still holding the previous Picture
            // object doesn't see it change.
            Picture = new MWordPictureItem();
            Picture.DeSerialize(ref file);
        }
        #endregion
    }
}
