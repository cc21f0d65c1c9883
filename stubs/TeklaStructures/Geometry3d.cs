// Stand-in for the Tekla Structures host: the geometry types, doing the real vector math.
using System;

namespace Tekla.Structures.Geometry3d
{
    public class Point
    {
        public double X;
        public double Y;
        public double Z;

        public Point() { }
        public Point(double x, double y, double z) { X = x; Y = y; Z = z; }
        public Point(Point p) : this(p.X, p.Y, p.Z) { }

        public override bool Equals(object obj)
        {
            Point p = obj as Point;
            return p != null && Math.Abs(p.X - X) < 1e-9 && Math.Abs(p.Y - Y) < 1e-9 && Math.Abs(p.Z - Z) < 1e-9;
        }

        public override int GetHashCode() { return Math.Round(X, 6).GetHashCode() ^ Math.Round(Y, 6).GetHashCode() ^ Math.Round(Z, 6).GetHashCode(); }
        public override string ToString() { return string.Format("({0}, {1}, {2})", X, Y, Z); }
    }

    public class Vector : Point
    {
        public Vector() { }
        public Vector(double x, double y, double z) : base(x, y, z) { }
        public Vector(Point p) : base(p) { }

        public double GetLength() { return Math.Sqrt(X * X + Y * Y + Z * Z); }

        /// <summary>
        /// Scales the vector to the given length (a negative length turns it) and returns that
        /// length; a zero vector stays zero.
        /// </summary>
        public double Normalize(double length)
        {
            double l = GetLength();
            if (l == 0)
                return 0;
            X = X / l * length;
            Y = Y / l * length;
            Z = Z / l * length;
            return length;
        }

        public Vector GetNormal()
        {
            Vector v = new Vector(this);
            v.Normalize(1);
            return v;
        }

        public Vector Cross(Vector v) { return new Vector(Y * v.Z - Z * v.Y, Z * v.X - X * v.Z, X * v.Y - Y * v.X); }

        public double Dot(Vector v) { return X * v.X + Y * v.Y + Z * v.Z; }

        public double GetAngleBetween(Vector v)
        {
            double l = GetLength() * v.GetLength();
            return l == 0 ? 0 : Math.Acos(Math.Max(-1, Math.Min(1, Dot(v) / l)));
        }

        public static bool operator ==(Vector a, Vector b) { return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b); }
        public static bool operator !=(Vector a, Vector b) { return !(a == b); }
        public override bool Equals(object obj) { return base.Equals(obj); }
        public override int GetHashCode() { return base.GetHashCode(); }
    }

    public class CoordinateSystem
    {
        public Point Origin = new Point(0, 0, 0);
        public Vector AxisX = new Vector(1, 0, 0);
        public Vector AxisY = new Vector(0, 1, 0);

        public CoordinateSystem() { }
        public CoordinateSystem(Point origin, Vector axisX, Vector axisY) { Origin = origin; AxisX = axisX; AxisY = axisY; }

        /// <summary>
        /// The point given in this system's axes, in the system it is given in.
        /// </summary>
        public Point ToGlobal(Point local)
        {
            Vector x = AxisX.GetNormal(), y = AxisY.GetNormal(), z = x.Cross(y);
            return new Point(Origin.X + local.X * x.X + local.Y * y.X + local.Z * z.X,
                             Origin.Y + local.X * x.Y + local.Y * y.Y + local.Z * z.Y,
                             Origin.Z + local.X * x.Z + local.Y * y.Z + local.Z * z.Z);
        }

        public Vector DirectionToGlobal(Vector local)
        {
            Point p = ToGlobal(local);
            return new Vector(p.X - Origin.X, p.Y - Origin.Y, p.Z - Origin.Z);
        }
    }
}
