/*
 * Describes a chart. MWordGraphSeriesItem holds one named series as X and Y float lists, and
 * MWordGraphItem holds the chart's size, axis captions and units, digit counts, an X division
 * value, its series and a list of integer marks. Both write scalar fields first and then
 * count-prefixed lists, and read back in the same order, with each series' bytes nested inside the
 * graph's. Reset is private and runs only from the constructors.
 */
using System;
using System.Collections.Generic;

namespace MicrosoftAPI
{
    #region datastructs
    public class MWordGraphSeriesItem
    {
        #region  member variables
        public String Name;
        /// <summary>
        /// X and Y are kept and serialized as separate lists with separate counts, so nothing here
        /// forces them to the same length.
        /// </summary>
        public List<float> ValuesX;
        public List<float> ValuesY;
        #endregion

        #region constructors/destructors
        public MWordGraphSeriesItem()
        {
            ValuesX = new List<float>();
            ValuesY = new List<float>();
            Reset();
        }
        #endregion

        #region operations
        private void Reset()
        {
            Name = "";
            // The constructor has just created these lists, so clearing them leaves them empty.
            ValuesX.Clear();
            ValuesY.Clear();
        }

        public void Serialize(ref System.IO.BinaryWriter file)
        {
            file.Write(Name);

            // Layout per series: name, X count, X values as 4-byte floats, Y count, Y values. A
            // series with 3 points takes 4 + 12 + 4 + 12 = 32 bytes after the name.
            file.Write(ValuesX.Count);
            for (int i = 0; i < ValuesX.Count; i++)
            {
                file.Write(ValuesX[i]);
            }
            file.Write(ValuesY.Count);
            for (int i = 0; i < ValuesY.Count; i++)
            {
                file.Write(ValuesY[i]);
            }
        }
        public void DeSerialize(ref System.IO.BinaryReader file)
        {
            Name = file.ReadString();

            int valueXCount = file.ReadInt32();
            // New lists are created, so read values never append to ones held before the read.
            ValuesX = new List<float>();
            for (int i = 0; i < valueXCount; i++)
                ValuesX.Add(file.ReadSingle());

            int valueYCount = file.ReadInt32();
            ValuesY = new List<float>();
            for (int i = 0; i < valueYCount; i++)
                ValuesY.Add(file.ReadSingle());
        }
        #endregion
    }
    #endregion
    public class MWordGraphItem
    {
        #region  member variables
        public String Name;
        public int Width;
        public int Height;
        public String AxisXText;
        public String AxisYText;
        public String AxisXUnit;
        public String AxisYUnit;
        public int AxisXDigits;
        public int AxisYDigits;
        public int AxisXDivision;
        public List<MWordGraphSeriesItem> Series;
        /// <summary>
        /// Integers are stored and written as given; no range is checked here.
        /// </summary>
        public List<int> Marks;
        #endregion

        #region constructors/destructors
        public MWordGraphItem()
        {
            Series = new List<MWordGraphSeriesItem>();
            Marks = new List<int>();
            Reset();
        }
        #endregion

        #region operations
        private void Reset()
        {
            Name = "";
            Width = 0;
            Height = 0;
            AxisXText = "";
            AxisYText = "";
            AxisXUnit = "";
            AxisYUnit = "";
            AxisXDigits = 0;
            AxisYDigits = 0;
            AxisXDivision = 0;
            Series.Clear();
            Marks.Clear();
        }

        /// <summary>
        /// Order: name, width, height, the four axis strings, the three axis integers, then series
        /// and marks, each list prefixed by its count.
        /// </summary>
        public void Serialize(ref System.IO.BinaryWriter file)
        {
            file.Write(Name);
            file.Write(Width);
            file.Write(Height);
            file.Write(AxisXText);
            file.Write(AxisYText);
            file.Write(AxisXUnit);
            file.Write(AxisYUnit);
            file.Write(AxisXDigits);
            file.Write(AxisYDigits);
            file.Write(AxisXDivision);
            //Series
            file.Write(Series.Count);
            for (int i = 0; i < Series.Count; i++)
            {
                Series[i].Serialize(ref file);
            }
            //marks
            file.Write(Marks.Count);
            for (int i = 0; i < Marks.Count; i++)
            {
                file.Write(Marks[i]);
            }
        }
        /// <summary>
        /// Must mirror Serialize field for field. AxisXText and AxisYText are both strings, so
        /// swapping their reads would raise no error but put each caption on the other axis.
        /// </summary>
        public void DeSerialize(ref System.IO.BinaryReader file)
        {
            Name = file.ReadString();
            Width = file.ReadInt32();
            Height = file.ReadInt32();
            AxisXText = file.ReadString();
            AxisYText = file.ReadString();
            AxisXUnit = file.ReadString();
            AxisYUnit = file.ReadString();
            AxisXDigits = file.ReadInt32();
            AxisYDigits = file.ReadInt32();
            AxisXDivision = file.ReadInt32();
            //series
            int length = file.ReadInt32();
            Series = new List<MWordGraphSeriesItem>();
            for (int i = 0; i < length; i++)
            {
                Series.Add(new MWordGraphSeriesItem());
                Series[i].DeSerialize(ref file);
            }
            length = file.ReadInt32();
            Marks = new List<int>();
            for (int i = 0; i < length; i++)
                Marks.Add(file.ReadInt32());
        }
        #endregion
    }
}
