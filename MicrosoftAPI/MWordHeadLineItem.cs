/*
 * Holds a headline's text and level, reset to empty text and level -1, and writes or reads both
 * fields as binary.
 */
using System.IO;

namespace MicrosoftAPI
{
    public class MWordHeadLineItem
    {
        public string   Text;
        public int      Level;
        public MWordHeadLineItem()
        {
            Reset();
        }
        public void SetText(string t)
        {
            Text = t;
        }
        public void Reset()
        {
            Text = "";
            Level = -1;
        }
        public void Serialize(ref BinaryWriter file)
        {
            file.Write(Text);
            file.Write(Level);
        }
        /// <summary>
        /// Reads the string, then the Int32, in the order Serialize writes them; another order
        /// would misread the stream.
        /// </summary>
        public void DeSerialize(ref BinaryReader file)
        {
            Text    = file.ReadString();
            Level   = file.ReadInt32();
        }
    }
}
