/*
 * Holds a header's left, center and right texts and a picture, and writes them to or reads them
 * from a binary stream in that order.
 */
namespace MicrosoftAPI
{
    public class MWordHeaderItem
    {
        #region  member variables
        public string TextLeft;
        public string TextCenter;
        public string TextRight;
        public MWordPictureItem Picture;
        #endregion

        #region constructors/destructors
        public MWordHeaderItem()
        {
            Picture = new MWordPictureItem();
            Reset();
        }
        #endregion

        #region operations
        /// <summary>
        /// Unlike the footer and head page resets, this one also resets the picture. That clears
        /// its path, base64 text, pixel size, flags, name and text ID, but not its millimetre size,
        /// raw data or text item.
        /// </summary>
        public void Reset()
        {
            TextLeft = "";
            TextCenter = "";
            TextRight = "";
            Picture.Reset();
        }

        public void Serialize(ref System.IO.BinaryWriter file)
        {
            file.Write(TextLeft);
            file.Write(TextCenter);
            file.Write(TextRight);
            Picture.Serialize(ref file);
        }
        public void DeSerialize(ref System.IO.BinaryReader file)
        {
            TextLeft = file.ReadString();
            TextCenter = file.ReadString();
            TextRight = file.ReadString();
            Picture = new MWordPictureItem();
            Picture.DeSerialize(ref file);
        }
        #endregion
    }
}
