/*
 * Holds a text and an alignment code, with Align reset to -1. It writes and reads them in the same
 * order, Text then Align, so the two calls must stay matched.
 */
using System.IO;

namespace MicrosoftAPI
{
    public class MWordTextItem
    {
        public string Text;
        public int  Align;

        public MWordTextItem()
        {
            Reset();
        }
        public void Reset()
        {
            Text = "";
            Align = -1;
        }
        public void Serialize(ref BinaryWriter file)
        {
            file.Write(Text);
            file.Write(Align);
        }
        public void DeSerialize(ref BinaryReader file)
        {
            Text    = file.ReadString();
            Align   = file.ReadInt32();
        }
    }
}
