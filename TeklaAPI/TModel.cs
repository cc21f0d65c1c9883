/*
 * Keeps one shared Tekla Model and session state in static fields: the model name and path, a
 * picked origin, a reference point and a list of object GUIDs. GetTeklaModel creates the Model on
 * first use and caches it in TeklaModel, and every method that reaches the model calls it first,
 * so they all work on one instance. SetOrigo fills the origin that the getters read. AddGUID2List
 * collects GUIDs for SelectObj to select in the UI, until ClearSelectedGUIDs empties the list. The
 * remaining methods report model status or delete parts and grids, committing afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Tekla.Structures;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;

namespace TeklaAPI
{
    public class TModel
    {

        #region VARIABLES

        /// <summary>
        /// Holds only the model name and path, copied in by FillModelInfoObj, which resets it first
        /// on each call.
        /// </summary>
        public static Defs.t_ModelInfo ModelInfo;

        /// <summary>
        /// Created lazily by GetTeklaModel and then reused; methods reassign it from GetTeklaModel,
        /// which returns this same instance unless the field has been set to null.
        /// </summary>
        public static Model TeklaModel = null;

        /// <summary>
        /// Written only by SetCSRefPoint, from the three components of a t_Vector.
        /// </summary>
        public static Point csRefPoint = null;

        /// <summary>
        /// TeklaOrigo and m_bTeklaOrigo are written only by SetOrigo: a successful pick stores the
        /// point and sets the flag, and a failed pick clears the flag but leaves any earlier point
        /// in place.
        /// </summary>
        public static Point TeklaOrigo = null;
        public static bool m_bTeklaOrigo;

        /// <summary>
        /// GUIDs persist across SelectObj calls and accumulate until ClearSelectedGUIDs runs.
        /// </summary>
        public static List<string> SelectedGUIDs = new List<string>();

        #endregion

        #region METHODS

        public static Defs.t_ModelInfo GetModelInfoObj()
        {
            return TModel.ModelInfo;
        }

        public static void AddGUID2List(string str)
        {
            SelectedGUIDs.Add(str);
        }

        public static void ClearSelectedGUIDs()
        {
            SelectedGUIDs.Clear();
        }

        /// <summary>
        /// Asks the user to pick a point in the model; the call waits until a point is picked or
        /// PickPoint throws.
        /// </summary>
        public static void SetOrigo()
        {
            Model model = GetTeklaModel();

            Picker picker = new Picker();

            try
            {
                TeklaOrigo = picker.PickPoint("Please pick the reference point.");

                m_bTeklaOrigo = true;
            }

            catch (Exception exc)
            {
                string message = exc.Message;

                // A 1x1 topmost form is shown only to own the message box so that it appears in
                // front, and it is disposed once the box is closed.
                Form mf = new Form() { Size = new System.Drawing.Size(1, 1), StartPosition = FormStartPosition.CenterScreen };
                System.Drawing.Rectangle screen = SystemInformation.VirtualScreen;
                mf.Location = new System.Drawing.Point(screen.Bottom, screen.Right);
                mf.Show();
                mf.Focus();
                mf.BringToFront();
                mf.TopMost = true;

                message += "\nReference point is not picked! Default origo (0.0,0.0,0.0) will be used.";
                MessageBox.Show(mf, message, "Pick point error", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                mf.Dispose();

                m_bTeklaOrigo = false;
            }
        }

        /// <summary>
        /// The origin that external coordinates are shifted by: TeklaOrigo when one was picked,
        /// else (0,0,0).
        /// </summary>
        public static Point GetPickedOrigo()
        {
            return m_bTeklaOrigo && TeklaOrigo != null ? TeklaOrigo : new Point(0, 0, 0);
        }

        /// <summary>
        /// Unlike GetPickedOrigo, these three getters ignore m_bTeklaOrigo and test only TeklaOrigo
        /// for null, so after a failed pick that followed a good one they still return the earlier
        /// point.
        /// </summary>
        public static double GetOrigoX()
        {
            if (TeklaOrigo != null)
            {
                return TeklaOrigo.X;
            }

            return 0.0;
        }

        public static double GetOrigoY()
        {
            if (TeklaOrigo != null)
            {
                return TeklaOrigo.Y;
            }

            return 0.0;
        }

        public static double GetOrigoZ()
        {
            if (TeklaOrigo != null)
            {
                return TeklaOrigo.Z;
            }

            return 0.0;
        }

        public static void SetCSRefPoint(ref Defs.t_Vector Vector)
        {
            csRefPoint = new Point(Vector.x, Vector.y, Vector.z);
        }

        /// <summary>
        /// Checks in order: the connection status, then GetInfo, then the model name, then a scan
        /// of all objects; an AggregateException from GetInfo is shown in a message box before 3 is
        /// returned.
        /// </summary>
        public static int CheckModelOpen()
        {
            TeklaModel = GetTeklaModel();

            // 0 = no open model
            // 1 = model open, no beams and no contourplates
            // 2 = model open, beams or contpours found
            // 3 = Error with model connecton

            int nReturn = 0;

            if (TeklaModel != null)
            {
                if (!TeklaModel.GetConnectionStatus())
                {
                    return 3;
                }

                ModelInfo modelinfo = null;

                try
                {
                    modelinfo = TeklaModel.GetInfo();
                }
                catch (AggregateException Exc)
                {
                    MessageBox.Show(Exc.Message);

                    return 3;
                }

                if (modelinfo != null)
                {
                    if (modelinfo.ModelName == "")
                    {
                        nReturn = 0;
                        return nReturn;
                    }
                    else
                    {
                        nReturn = 1;

                        // scan for beams and contourplates

                        ModelObjectEnumerator enumerator = TeklaModel.GetModelObjectSelector().GetAllObjects();

                        // Returns 2 at the first match, so the scan reads the whole model only
                        // when it holds no beams or contour plates.
                        while (enumerator.MoveNext())
                        {
                            if (enumerator.Current as Tekla.Structures.Model.Beam != null)
                            {
                                nReturn = 2;
                                return nReturn;
                            }
                            
                            if (enumerator.Current as Tekla.Structures.Model.ContourPlate != null)
                            {
                                nReturn = 2;
                                return nReturn;
                            }
                        }
                    }
                }
            }

            return nReturn;
        }

        /// <summary>
        /// Returns the project GUID, or an empty string when GetProjectInfo throws an
        /// AggregateException or returns null.
        /// </summary>
        public static string GetModelGUID()
        {
            TeklaModel = GetTeklaModel();

            if (TeklaModel != null)
            {
                ProjectInfo projectInfo = null;

                try
                {
                    projectInfo = TeklaModel.GetProjectInfo();
                }

                catch (AggregateException Exc)
                {
                    string message = Exc.Message;

                    return "";
                }

                if (projectInfo != null)
                {
                    return projectInfo.GUID;
                }
            }

            return "";
        }

        /// <summary>
        /// Reset runs before any read, so a failed GetInfo leaves ModelInfo in its reset state
        /// rather than holding an earlier model's name and path.
        /// </summary>
        public static void FillModelInfoObj()
        {
            TeklaModel = GetTeklaModel();

            TModel.ModelInfo.Reset();

            if (TeklaModel != null)
            {
                ModelInfo modelInfo = null;

                try
                {
                    modelInfo = TeklaModel.GetInfo();
                }
                catch (AggregateException Exc)
                {
                    string message = Exc.Message;
                }

                if (modelInfo != null)
                {
                    TModel.ModelInfo.strModelName = modelInfo.ModelName;
                    TModel.ModelInfo.strModelPath = modelInfo.ModelPath;
                }
            }
        }

        /// <summary>
        /// Always returns a non-null Model: the first call creates it and later calls return the
        /// cached one.
        /// </summary>
        public static Model GetTeklaModel()
        {
            if (TModel.TeklaModel == null)
            {
                TModel.TeklaModel = new Model();
            }

            return TModel.TeklaModel;
        }

        /// <summary>
        /// Converts a numeric object ID into the GUID string the model reports for it.
        /// </summary>
        public static string GetObjGUIDByID(int nID)
        {
            TeklaModel = GetTeklaModel();

            if (TeklaModel != null)
            {
                Identifier identifier = new Identifier(nID);
                if (identifier != null)
                {
                    return TeklaModel.GetGUIDByIdentifier(identifier);
                }
            }

            return "";
        }

        /// <summary>
        /// Selects in the Tekla UI every object whose GUID in SelectedGUIDs resolves to a positive
        /// ID; when the list is empty or no GUID resolves, Select receives an empty list.
        /// </summary>
        public static void SelectObj()
        {
            TeklaModel = GetTeklaModel();

            string strGUID = "";

            if (TeklaModel != null)
            {
                Tekla.Structures.Model.UI.ModelObjectSelector selector = new Tekla.Structures.Model.UI.ModelObjectSelector();
                ArrayList objects = new ArrayList();
                Identifier identifier = new Identifier();
                ModelObject modelObject;

                for (int i = 0; i < SelectedGUIDs.Count; i++)
                {
                    strGUID = SelectedGUIDs[i];

                    identifier = TeklaModel.GetIdentifierByGUID(strGUID);

                    // A zero or negative ID means the GUID was not found in the model, so that GUID
                    // is skipped.
                    if (identifier.ID > 0)
                    {
                        modelObject = TeklaModel.SelectModelObject(identifier);
                        objects.Add(modelObject);
                    }
                }

                selector.Select(objects);
            }
        }

        /// <summary>
        /// Deletes each Part the model enumerates, leaves every other object type such as grids in
        /// place, and commits once after the loop.
        /// </summary>
        public static void DeleteAllObj()
        {
            TeklaModel = GetTeklaModel();

            if (TeklaModel != null)
            {
                ModelObjectEnumerator objects = TeklaModel.GetModelObjectSelector().GetAllObjects();

                Part part = null;

                while (objects.MoveNext())
                {
                    part = objects.Current as Part;
                    if (part != null)
                    {
                        part.Delete();
                    }
                }

                TeklaModel.CommitChanges();
            }
        }

        /// <summary>
        /// Deletes each Grid object in the model, leaves parts untouched, and commits once after
        /// the loop.
        /// </summary>
        public static void DeleteAllGrid()
        {
            TeklaModel = GetTeklaModel();

            if (TeklaModel != null)
            {
                ModelObjectEnumerator objects = TeklaModel.GetModelObjectSelector().GetAllObjects();

                Tekla.Structures.Model.Grid grid = new Tekla.Structures.Model.Grid();

                while (objects.MoveNext())
                {
                    grid = objects.Current as Tekla.Structures.Model.Grid;
                    if (grid != null)
                    {
                        grid.Delete();
                    }
                }

                TeklaModel.CommitChanges();
            }

        }

        #endregion
    }
}
