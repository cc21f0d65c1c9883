// Stand-in for the Tekla Structures host: the faces, loops and vertices of a part's solid.
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Solid
{
    public class Face
    {
        public Vector Normal;
        private readonly List<Point> m_vertices;

        internal Face(Vector normal, List<Point> vertices) { Normal = normal; m_vertices = vertices; }

        /// <summary>
        /// Every face here has exactly one loop holding all its vertices, while in Tekla a face
        /// with holes also has an inner loop for each hole.
        /// </summary>
        public LoopEnumerator GetLoopEnumerator() { return new LoopEnumerator(new List<Loop> { new Loop(m_vertices) }); }
    }

    public class Loop
    {
        private readonly List<Point> m_vertices;

        internal Loop(List<Point> vertices) { m_vertices = vertices; }

        public VertexEnumerator GetVertexEnumerator() { return new VertexEnumerator(m_vertices); }
    }

    public class Enumerator<T>
    {
        private readonly List<T> m_items;
        private int m_index = -1;

        internal Enumerator(List<T> items) { m_items = items; }

        public T Current { get { return m_items[m_index]; } }

        public bool MoveNext() { return ++m_index < m_items.Count; }
    }

    public class FaceEnumerator : Enumerator<Face> { internal FaceEnumerator(List<Face> faces) : base(faces) { } }

    public class LoopEnumerator : Enumerator<Loop> { internal LoopEnumerator(List<Loop> loops) : base(loops) { } }

    public class VertexEnumerator : Enumerator<Point> { internal VertexEnumerator(List<Point> vertices) : base(vertices) { } }
}
