// Stand-in for the Tekla Structures host: the user interface side (selection, picking, views).
using System;
using System.Collections;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model.UI
{
    public class ModelObjectSelector
    {
        public ModelObjectEnumerator GetSelectedObjects() { return new ModelObjectEnumerator(TeklaHost.Selected); }

        /// <summary>
        /// Replaces the selection with the given objects that stand in the model.
        /// </summary>
        public bool Select(ArrayList objects)
        {
            TeklaHost.Selected.Clear();
            foreach (object o in objects)
            {
                ModelObject modelObject = o as ModelObject;
                if (modelObject != null && TeklaHost.Objects.Contains(modelObject))
                    TeklaHost.Selected.Add(modelObject);
            }
            return true;
        }
    }

    public class Picker
    {
        /// <summary>
        /// Returns the point that the host was given; with none the pick is cancelled.
        /// </summary>
        public Point PickPoint(string prompt)
        {
            if (TeklaHost.PickedPoint == null)
                throw new ApplicationException("User interrupt");
            return new Point(TeklaHost.PickedPoint);
        }
    }

    public class View
    {
        public CoordinateSystem ViewCoordinateSystem = new CoordinateSystem();
    }
}
