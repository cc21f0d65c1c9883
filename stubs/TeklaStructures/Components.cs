// Stand-in for the Tekla Structures host: components record what they are given; the host's
// joint design is not rebuilt.
using System.Collections;
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    public abstract class BaseComponent : ModelObject
    {
        public int Number;
        public string Name = "";
        private Dictionary<string, object> m_attributes = new Dictionary<string, object>();

        public void SetAttribute(string name, double value) { m_attributes[name] = value; }
        public void SetAttribute(string name, int value) { m_attributes[name] = value; }
        public void SetAttribute(string name, string value) { m_attributes[name] = value; }

        public bool GetAttribute(string name, ref double value) { return Get(name, ref value); }
        public bool GetAttribute(string name, ref int value) { return Get(name, ref value); }
        public bool GetAttribute(string name, ref string value) { return Get(name, ref value); }

        private bool Get<T>(string name, ref T value)
        {
            object v;
            if (!m_attributes.TryGetValue(name, out v) || !(v is T))
                return false;
            value = (T)v;
            return true;
        }

        /// <summary>
        /// Replaces every attribute with those of the file saved for this component's number; a
        /// file that was never saved holds none.
        /// </summary>
        public bool LoadAttributesFromFile(string file)
        {
            Dictionary<string, object> saved;
            // This stub looks the attributes up in TeklaHost.AttributeFiles under the component's
            // number, a slash and the file name. For Number 12 and "standard" the key is
            // "12/standard". It returns true even when nothing was saved, whereas Tekla reads the
            // saved attribute file.
            m_attributes = TeklaHost.AttributeFiles.TryGetValue(Number + "/" + file, out saved)
                ? new Dictionary<string, object>(saved) : new Dictionary<string, object>();
            return true;
        }
    }

    public class Connection : BaseComponent
    {
        public AutoDirectionTypeEnum AutoDirectionType;
        public Vector UpVector = new Vector();
        public PositionTypeEnum PositionType;
        public int Class = -1;
        private ModelObject m_primary;
        private readonly ArrayList m_secondaries = new ArrayList();

        public bool SetPrimaryObject(ModelObject primary)
        {
            m_primary = primary;
            return primary != null;
        }

        public bool SetSecondaryObject(ModelObject secondary)
        {
            m_secondaries.Clear();
            m_secondaries.Add(secondary);
            return secondary != null;
        }

        public bool SetSecondaryObjects(ArrayList secondaries)
        {
            m_secondaries.Clear();
            m_secondaries.AddRange(secondaries);
            return secondaries.Count > 0;
        }

        public ModelObject GetPrimaryObject() { return m_primary; }

        public ArrayList GetSecondaryObjects() { return new ArrayList(m_secondaries); }

        public override bool Insert() { return m_primary != null && base.Insert(); }
    }

    public class Detail : BaseComponent
    {
        public AutoDirectionTypeEnum AutoDirectionType;
        public Vector UpVector = new Vector();
        public PositionTypeEnum PositionType;
        public DetailTypeEnum DetailType;
        public int Class = -1;
        private ModelObject m_primary;
        private Point m_referencePoint;

        public bool SetPrimaryObject(ModelObject primary)
        {
            m_primary = primary;
            return primary != null;
        }

        public bool SetReferencePoint(Point point)
        {
            m_referencePoint = point;
            return point != null;
        }

        public ModelObject GetPrimaryObject() { return m_primary; }

        public Point GetReferencePoint() { return m_referencePoint; }

        public override bool Insert() { return m_primary != null && m_referencePoint != null && base.Insert(); }
    }
}
