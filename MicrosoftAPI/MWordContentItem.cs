/*
 * Holds a content name, an integer level and a refresh text. Reset gives them their defaults, and
 * the fields are saved and loaded in binary form.
 */
namespace MicrosoftAPI
{
    public class MWordContentItem
    {
        public string ContentName;
        public int LastLevel;
        public string RefreshText;

        public MWordContentItem()
        {
            this.Reset();
        }

        public void Reset()
        {
            // Reset uses empty strings rather than null, because BinaryWriter.Write throws on a
            // null string.
            this.ContentName = "";
            this.LastLevel = -1;
            this.RefreshText = "";
        }

        /// <summary>
        /// Writes the fields in a fixed order: a length-prefixed string, a 4-byte int, then a
        /// string. DeSerialize must read them back in that same order.
        /// </summary>
        public void Serialize(ref System.IO.BinaryWriter file)
        {
            file.Write(this.ContentName);
            file.Write(this.LastLevel); // int
            file.Write(this.RefreshText);
        }

        public void DeSerialize(ref System.IO.BinaryReader file)
        {
            this.ContentName = file.ReadString();
            this.LastLevel = file.ReadInt32();
            this.RefreshText = file.ReadString();
        }

     }
}
