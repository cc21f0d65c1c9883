// Stand-in for the Tekla Structures host: the model and its objects, kept in memory.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    public class Model
    {
        public bool GetConnectionStatus() { return TeklaHost.IsRunning; }

        public ModelInfo GetInfo() { return new ModelInfo { ModelName = TeklaHost.ModelName, ModelPath = TeklaHost.ModelPath }; }

        public ProjectInfo GetProjectInfo() { return new ProjectInfo { GUID = TeklaHost.ModelGuid }; }

        /// <summary>
        /// Objects live in memory and every change counts at once, so this stub only reports
        /// whether a model is open. Tekla commits the pending changes to the model.
        /// </summary>
        public bool CommitChanges() { return TeklaHost.IsOpen; }

        public ModelObjectSelector GetModelObjectSelector() { return new ModelObjectSelector(); }

        public WorkPlaneHandler GetWorkPlaneHandler() { return new WorkPlaneHandler(); }

        public ModelObject SelectModelObject(Identifier identifier) { return TeklaHost.Find(identifier.ID); }

        /// <summary>
        /// An unknown GUID gives an identifier with ID -1.
        /// </summary>
        public Identifier GetIdentifierByGUID(string guid)
        {
            ModelObject found = TeklaHost.Objects.Find(o => o.Identifier.GUID.ToString() == guid);
            return found != null ? found.Identifier : new Identifier(-1);
        }

        public string GetGUIDByIdentifier(Identifier identifier)
        {
            ModelObject found = TeklaHost.Find(identifier.ID);
            return found != null ? found.Identifier.GUID.ToString() : "";
        }
    }

    public class ModelInfo
    {
        public string ModelName;
        public string ModelPath;
    }

    public class ProjectInfo
    {
        public string GUID;
    }

    public class ModelObjectEnumerator
    {
        private readonly List<ModelObject> m_objects;
        private int m_index = -1;

        /// <summary>
        /// Enumerates a copy, so objects can be deleted while it runs.
        /// </summary>
        internal ModelObjectEnumerator(IEnumerable<ModelObject> objects) { m_objects = objects.ToList(); }

        public ModelObject Current { get { return m_objects[m_index]; } }

        public bool MoveNext() { return ++m_index < m_objects.Count; }
    }

    public class ModelObjectSelector
    {
        public ModelObjectEnumerator GetAllObjects() { return new ModelObjectEnumerator(TeklaHost.Objects); }
    }

    public class TransformationPlane
    {
        internal readonly CoordinateSystem System;

        public TransformationPlane() { System = new CoordinateSystem(); }
        public TransformationPlane(Point origin, Vector axisX, Vector axisY) { System = new CoordinateSystem(new Point(origin), axisX, axisY); }
    }

    /// <summary>
    /// The work plane counts for grids, which keep the plane they are inserted in; every other
    /// object takes its coordinates as global.
    /// </summary>
    public class WorkPlaneHandler
    {
        public TransformationPlane GetCurrentTransformationPlane()
        {
            CoordinateSystem s = TeklaHost.WorkPlane;
            return new TransformationPlane(s.Origin, s.AxisX, s.AxisY);
        }

        public bool SetCurrentTransformationPlane(TransformationPlane plane)
        {
            TeklaHost.WorkPlane = plane.System;
            return true;
        }
    }

    public abstract class ModelObject
    {
        public Identifier Identifier = new Identifier(0);

        public virtual bool Insert()
        {
            // Inserting an object that is already in TeklaHost.Objects fails and keeps its
            // identifier. Otherwise the object gets the next number after TeklaHost.LastId and a
            // new GUID.
            if (!TeklaHost.IsOpen || TeklaHost.Objects.Contains(this))
                return false;
            Identifier = new Identifier(++TeklaHost.LastId) { GUID = Guid.NewGuid() };
            TeklaHost.Objects.Add(this);
            return true;
        }

        /// <summary>
        /// This stub writes nothing back, since the host holds the object itself. It only reports
        /// whether the object was inserted and not deleted, whereas Tekla writes the object's
        /// values to the model.
        /// </summary>
        public bool Modify() { return TeklaHost.Objects.Contains(this); }

        /// <summary>
        /// The object is dropped from the selection as well, so it cannot be left selected after it
        /// has left the model.
        /// </summary>
        public bool Delete()
        {
            TeklaHost.Selected.Remove(this);
            return TeklaHost.Objects.Remove(this);
        }

        public virtual CoordinateSystem GetCoordinateSystem() { return new CoordinateSystem(); }

        public virtual ModelObjectEnumerator GetChildren() { return new ModelObjectEnumerator(new ModelObject[0]); }

        /// <summary>
        /// Report properties come from the object's own values; an unknown name gives false and
        /// leaves the value as it was.
        /// </summary>
        protected virtual bool Report(string name, out object value)
        {
            value = null;
            return false;
        }

        public bool GetReportProperty(string name, ref double value)
        {
            object v;
            if (!Report(name, out v) || !(v is double))
                return false;
            value = (double)v;
            return true;
        }

        public bool GetReportProperty(string name, ref int value)
        {
            object v;
            if (!Report(name, out v) || !(v is int))
                return false;
            value = (int)v;
            return true;
        }

        public bool GetReportProperty(string name, ref string value)
        {
            object v;
            if (!Report(name, out v) || !(v is string))
                return false;
            value = (string)v;
            return true;
        }
    }

    public class Profile
    {
        public string ProfileString = "";
    }

    public class Material
    {
        public string MaterialString = "";
    }

    public class Offset
    {
        public double Dx;
        public double Dy;
        public double Dz;
    }

    public class NumberingSeries
    {
        public string Prefix = "";
        public int StartNumber = 1;
    }

    public class Position
    {
        public enum PlaneEnum { MIDDLE = 0, LEFT, RIGHT }
        public enum RotationEnum { FRONT = 0, TOP, BACK, BELOW }
        public enum DepthEnum { MIDDLE = 0, FRONT, BEHIND }

        public PlaneEnum Plane;
        public RotationEnum Rotation;
        public DepthEnum Depth;
        public double PlaneOffset;
        public double RotationOffset;
        public double DepthOffset;
    }

    public abstract class Part : ModelObject
    {
        public string Name = "";
        public string Class = "";
        public Material Material = new Material();
        public Profile Profile = new Profile();
        public Position Position = new Position();
        public NumberingSeries PartNumber = new NumberingSeries();

        /// <summary>
        /// In this stub every part but a contour plate gives a solid with no faces, whereas Tekla
        /// gives the part's geometry.
        /// </summary>
        public virtual Solid GetSolid() { return new Solid(new List<Tekla.Structures.Solid.Face>()); }

        /// <summary>
        /// A part given no class takes the host's default class, 1.
        /// </summary>
        public override bool Insert()
        {
            if (string.IsNullOrEmpty(Class))
                Class = "1";
            return base.Insert();
        }

        protected override bool Report(string name, out object value)
        {
            return Tekla.Structures.Catalogs.ProfileData.Read(Profile.ProfileString).TryGetValue(name, out value);
        }
    }

    public class Beam : Part
    {
        public enum BeamTypeEnum { BEAM = 0, COLUMN, PANEL, STRIP_FOOTING, PAD_FOOTING }

        public Point StartPoint = new Point();
        public Point EndPoint = new Point();
        public Offset StartPointOffset = new Offset();
        public Offset EndPointOffset = new Offset();
        public BeamTypeEnum Type = BeamTypeEnum.BEAM;

        public Beam() { }
        public Beam(Point startPoint, Point endPoint) { StartPoint = startPoint; EndPoint = endPoint; }

        /// <summary>
        /// X runs from start to end; Y is the global Z turned square to X, or global X for a
        /// vertical part.
        /// </summary>
        public override CoordinateSystem GetCoordinateSystem()
        {
            Vector x = new Vector(EndPoint.X - StartPoint.X, EndPoint.Y - StartPoint.Y, EndPoint.Z - StartPoint.Z).GetNormal();
            Vector up = Math.Abs(x.Z) > 0.999999 ? new Vector(1, 0, 0) : new Vector(0, 0, 1);
            double d = up.Dot(x);
            Vector y = new Vector(up.X - d * x.X, up.Y - d * x.Y, up.Z - d * x.Z).GetNormal();
            return new CoordinateSystem(new Point(StartPoint), x, y);
        }

        protected override bool Report(string name, out object value)
        {
            switch (name)
            {
                case "START_X": value = StartPoint.X; return true;
                case "START_Y": value = StartPoint.Y; return true;
                case "START_Z": value = StartPoint.Z; return true;
                case "END_X": value = EndPoint.X; return true;
                case "END_Y": value = EndPoint.Y; return true;
                case "END_Z": value = EndPoint.Z; return true;
                case "LENGTH_GROSS":
                    value = new Vector(EndPoint.X - StartPoint.X, EndPoint.Y - StartPoint.Y, EndPoint.Z - StartPoint.Z).GetLength();
                    return true;
            }
            return base.Report(name, out value);
        }
    }

    public class ContourPoint : Point
    {
        public object Chamfer;

        public ContourPoint(Point point, object chamfer) : base(point) { Chamfer = chamfer; }
    }

    public class Contour
    {
        public ArrayList ContourPoints = new ArrayList();
    }

    public class ContourPlate : Part
    {
        public Contour Contour = new Contour();

        public bool AddContourPoint(ContourPoint point)
        {
            Contour.ContourPoints.Add(point);
            return true;
        }

        /// <summary>
        /// The plate's solid: the contour moved along its normal to both faces (by the depth
        /// position and the thickness that the profile gives), one face for each side and one for
        /// each edge.
        /// </summary>
        public override Solid GetSolid()
        {
            List<Point> contour = Contour.ContourPoints.Cast<Point>().ToList();
            Vector normal = new Vector();
            for (int i = 0; i < contour.Count; i++)
            {
                Point a = contour[i], b = contour[(i + 1) % contour.Count];
                normal.X += (a.Y - b.Y) * (a.Z + b.Z);
                normal.Y += (a.Z - b.Z) * (a.X + b.X);
                normal.Z += (a.X - b.X) * (a.Y + b.Y);
            }
            normal = normal.GetNormal();
            object thickness;
            // If the profile does not parse or gives no plate thickness, t is 0, so top and bottom
            // faces fall on the same plane.
            double t = Tekla.Structures.Catalogs.ProfileData.Read(Profile.ProfileString).TryGetValue("PROFILE.PLATE_THICKNESS", out thickness) ? (double)thickness : 0;
            // The contour lies on the middle plane for MIDDLE, half a thickness behind it for
            // FRONT and half in front for BEHIND. For t = 20, FRONT and a DepthOffset of 0, the
            // faces lie at 20 and 0 along the normal.
            double middle = Position.DepthOffset + (Position.Depth == Position.DepthEnum.FRONT ? t / 2 : Position.Depth == Position.DepthEnum.BEHIND ? -t / 2 : 0);
            Func<Point, double, Point> shift = (p, d) => new Point(p.X + normal.X * d, p.Y + normal.Y * d, p.Z + normal.Z * d);
            List<Point> top = contour.Select(p => shift(p, middle + t / 2)).ToList();
            List<Point> bottom = contour.Select(p => shift(p, middle - t / 2)).ToList();
            List<Tekla.Structures.Solid.Face> faces = new List<Tekla.Structures.Solid.Face>();
            faces.Add(new Tekla.Structures.Solid.Face(normal, top));
            faces.Add(new Tekla.Structures.Solid.Face(new Vector(-normal.X, -normal.Y, -normal.Z), Enumerable.Reverse(bottom).ToList()));
            for (int i = 0; i < contour.Count; i++)
            {
                int j = (i + 1) % contour.Count;
                Vector edge = new Vector(contour[j].X - contour[i].X, contour[j].Y - contour[i].Y, contour[j].Z - contour[i].Z);
                faces.Add(new Tekla.Structures.Solid.Face(edge.Cross(normal).GetNormal(), new List<Point> { bottom[i], bottom[j], top[j], top[i] }));
            }
            return new Solid(faces);
        }
    }

    public class Plane
    {
        public Point Origin = new Point();
        public Vector AxisX = new Vector(1, 0, 0);
        public Vector AxisY = new Vector(0, 1, 0);
    }

    public class GridPlane : ModelObject
    {
        public Plane Plane = new Plane();
        public string Label = "";
        public double ExtensionBelow;
        public double ExtensionLeft;
    }

    /// <summary>
    /// Coordinates are written as the host writes them: the first value is the position of the
    /// first line, each further value the distance to the next, and "3*6000" repeats a distance.
    /// Labels are separated by spaces.
    /// </summary>
    public class Grid : ModelObject
    {
        public string Name = "";
        public string CoordinateX = "0.00";
        public string CoordinateY = "0.00";
        public string CoordinateZ = "0.00";
        public string LabelX = "";
        public string LabelY = "";
        public string LabelZ = "+0";
        public double ExtensionLeftX;
        public double ExtensionLeftY;
        public double ExtensionLeftZ;
        public double ExtensionRightX;
        public double ExtensionRightY;
        public double ExtensionRightZ;
        private CoordinateSystem m_system = new CoordinateSystem();

        public override bool Insert()
        {
            CoordinateSystem plane = TeklaHost.WorkPlane;
            m_system = new CoordinateSystem(new Point(plane.Origin), new Vector(plane.AxisX), new Vector(plane.AxisY));
            return base.Insert();
        }

        public override CoordinateSystem GetCoordinateSystem() { return m_system; }

        public override ModelObjectEnumerator GetChildren()
        {
            // The planes are built again on each call from the current strings and are never
            // inserted, so every one keeps identifier 0. In Tekla grid planes are model objects of
            // their own.
            List<ModelObject> planes = new List<ModelObject>();
            AddPlanes(planes, CoordinateX, LabelX, new Vector(1, 0, 0), new Vector(0, 1, 0), new Vector(0, 0, 1), ExtensionLeftX);
            AddPlanes(planes, CoordinateY, LabelY, new Vector(0, 1, 0), new Vector(1, 0, 0), new Vector(0, 0, 1), ExtensionLeftY);
            AddPlanes(planes, CoordinateZ, LabelZ, new Vector(0, 0, 1), new Vector(1, 0, 0), new Vector(0, 1, 0), ExtensionLeftZ);
            return new ModelObjectEnumerator(planes);
        }

        private void AddPlanes(List<ModelObject> planes, string coordinates, string labels, Vector along, Vector axisX, Vector axisY, double extension)
        {
            string[] names = labels.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            double position = 0;
            int n = 0;
            foreach (string item in coordinates.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = item.Split('*');
                int count = parts.Length > 1 ? int.Parse(parts[0]) : 1;
                double value = double.Parse(parts[parts.Length - 1], System.Globalization.CultureInfo.InvariantCulture);
                for (int i = 0; i < count; i++, n++)
                {
                    // The first value is taken as a position and each later value is added as a
                    // spacing. For "0 2*6000" the loop gives 0, 6000 and 12000.
                    position = n == 0 ? value : position + value;
                    // A line past the end of the labels gets an empty label.
                    GridPlane plane = new GridPlane { Label = n < names.Length ? names[n] : "", ExtensionBelow = extension, ExtensionLeft = extension };
                    plane.Plane.Origin = m_system.ToGlobal(new Point(along.X * position, along.Y * position, along.Z * position));
                    plane.Plane.AxisX = m_system.DirectionToGlobal(axisX);
                    plane.Plane.AxisY = m_system.DirectionToGlobal(axisY);
                    planes.Add(plane);
                }
            }
        }
    }

    public class Solid
    {
        private readonly List<Tekla.Structures.Solid.Face> m_faces;

        internal Solid(List<Tekla.Structures.Solid.Face> faces) { m_faces = faces; }

        public Tekla.Structures.Solid.FaceEnumerator GetFaceEnumerator() { return new Tekla.Structures.Solid.FaceEnumerator(m_faces); }
    }
}
