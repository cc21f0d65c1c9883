// Stand-in for the Tekla Structures host: the state of the running program that the API talks
// to. Whoever sets up the stand-in opens a model, fills the profile catalogue and the attribute
// files, and gives the point that a pick returns.
using System;
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    public static class TeklaHost
    {
        /// <summary>
        /// Whether the host program runs, so that the API connects.
        /// </summary>
        public static bool IsRunning = true;
        public static bool IsOpen { get { return ModelName != ""; } }
        public static string ModelName = "";
        public static string ModelPath = "";
        public static string ModelGuid = "";
        /// <summary>
        /// The point that Picker.PickPoint returns; with none, the pick throws as a cancelled pick does.
        /// </summary>
        public static Point PickedPoint;
        /// <summary>
        /// Library profiles: name, then the profile type letter and its report properties.
        /// </summary>
        public static readonly Dictionary<string, KeyValuePair<string, Dictionary<string, double>>> LibraryProfiles =
            new Dictionary<string, KeyValuePair<string, Dictionary<string, double>>>();
        /// <summary>
        /// Attribute files by component number and file name, as the component dialogs save them.
        /// </summary>
        public static readonly Dictionary<string, Dictionary<string, object>> AttributeFiles =
            new Dictionary<string, Dictionary<string, object>>();

        internal static readonly List<ModelObject> Objects = new List<ModelObject>();
        internal static readonly List<ModelObject> Selected = new List<ModelObject>();
        internal static CoordinateSystem WorkPlane = new CoordinateSystem();
        internal static int LastId;

        public static void OpenModel(string name, string path, string guid)
        {
            CloseModel();
            ModelName = name;
            ModelPath = path;
            ModelGuid = guid;
        }

        /// <summary>
        /// Closes the model and forgets everything the host held, as a restart does.
        /// </summary>
        public static void CloseModel()
        {
            ModelName = ModelPath = ModelGuid = "";
            PickedPoint = null;
            LibraryProfiles.Clear();
            AttributeFiles.Clear();
            Objects.Clear();
            Selected.Clear();
            WorkPlane = new CoordinateSystem();
            TeklaStructures.Macros.Clear();
        }

        public static void AddLibraryProfile(string name, string type, Dictionary<string, double> properties)
        {
            LibraryProfiles[name] = new KeyValuePair<string, Dictionary<string, double>>(type, properties);
        }

        public static void AddAttributeFile(int number, string file, Dictionary<string, object> attributes)
        {
            AttributeFiles[number + "/" + file] = attributes;
        }

        internal static ModelObject Find(int id)
        {
            return Objects.Find(o => o.Identifier.ID == id);
        }
    }
}
