/*
 * Keeps one text string and saves or loads it as a single length-prefixed string.
 */
namespace MicrosoftAPI
{
    public class MWordPageBreakItem
    {
        public string Text;

        public MWordPageBreakItem()
        {
            this.Reset();
        }

        public void Reset()
        {
            // Empty rather than null so Serialize can write it.
            this.Text = "";
        }

        public void Serialize(ref System.IO.BinaryWriter file)
        {
            file.Write(this.Text);
        }

        public void DeSerialize(ref System.IO.BinaryReader file)
        {
            this.Text = file.ReadString();
        }
    }
}
