/*
 * Holds one picture: a path, raw bytes, a base64 copy made on request, sizes in millimetres and
 * pixels, display flags, a name, a text ID and an attached text item. Serialization writes the raw
 * bytes as a length-prefixed block, then the other fields, then the nested text item, and reading
 * restores them in the same order.
 */
using System;
namespace MicrosoftAPI
{
    public class MWordPictureItem
    {
        #region  member variables
        public string Path;
        public byte[] Data;
        public string DataBase64String;
        public int WidthMM;
        public int HeightMM;
        public int WidthPx;
        public int HeightPx;
        public bool Rotated;
        public bool ShowName;
        public string Name;
        public int TextID;
        public bool Frame;
        public MWordTextItem Text;
        #endregion

        #region constructors/destructors
        public MWordPictureItem()
        {
            Text = new MWordTextItem();
            Reset();
        }
        #endregion

        #region operations
        public void InitData(int size)
        {
            // Allocates a zeroed buffer, replacing any earlier data; a negative size throws
            // OverflowException.
            Data = new byte[size];
        }
        public void ConvertByteToBase64String()
        {
            // Must run after Data is filled; with Data null, Convert.ToBase64String throws
            // ArgumentNullException. The string is a separate copy, so later changes to Data don't
            // show in it until this runs again.
            DataBase64String = Convert.ToBase64String(Data);
        }
        /// <summary>
        /// Leaves Data, WidthMM, HeightMM and Text as they are.
        /// </summary>
        public void Reset()
        {
            Path = "";
            DataBase64String = "";
            WidthPx = 0;
            HeightPx = 0;
            Rotated = false;
            ShowName = false;
            Name = "";
            TextID = 0;
            Frame = false;
        }
        public void Serialize(ref System.IO.BinaryWriter file)
        {
            file.Write(Path);
            // Null data is written as length 0, as is an empty array, so both come back as null
            // when read.
            if (Data != null)
            {
                file.Write(Data.Length);
                // Bytes are written one at a time, giving the same byte sequence that ReadBytes
                // reads back as one block.
                for (int i = 0; i < Data.Length; i++)
                    file.Write(Data[i]);
            }
            else
                file.Write((int)0);

            // The base64 text is written apart from the raw bytes, so a picture carrying both
            // stores its image twice.
            file.Write(DataBase64String);
            file.Write(WidthMM);
            file.Write(HeightMM);
            file.Write(WidthPx);
            file.Write(HeightPx);
            file.Write(Rotated);
            file.Write(ShowName);
            file.Write(Name);
            file.Write(TextID);
            file.Write(Frame);
            Text.Serialize(ref file);
        }
        public void DeSerialize(ref System.IO.BinaryReader file)
        {
            Path = file.ReadString();
            int length = file.ReadInt32();
            // With length 0 the item holds no data, as it was written.
            if (length > 0)
            {
                Data = new byte[length];
                // ReadBytes returns fewer bytes than asked for when the stream ends first, so Data
                // can then be shorter than length.
                Data = file.ReadBytes(length);
            }
            else
            {
                Data = null;
            }
            DataBase64String = file.ReadString();
            WidthMM = file.ReadInt32();
            HeightMM = file.ReadInt32();
            WidthPx = file.ReadInt32();
            HeightPx = file.ReadInt32();
            Rotated = file.ReadBoolean();
            ShowName = file.ReadBoolean();
            Name = file.ReadString();
            TextID = file.ReadInt32();
            Frame = file.ReadBoolean();
            Text = new MWordTextItem();
            Text.DeSerialize(ref file);
        }
        #endregion
    }
}
