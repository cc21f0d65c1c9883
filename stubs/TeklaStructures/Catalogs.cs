// Stand-in for the Tekla Structures host: the profile catalogue. Library profiles come from
// TeklaHost.LibraryProfiles; parametric profiles are read from the profile string.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Tekla.Structures.Catalogs
{
    public abstract class ProfileItem
    {
        public enum ProfileItemTypeEnum { NOT_AVAILABLE = 0, I_Section, L, C, Box, Circular, HAT, Plate }

        public enum ProfileItemSubTypeEnum
        {
            NOT_AVAILABLE = 0, IParallelFlange, ITaperedFlange, IParallelUnequalFlanges, ITaperedUnequalFlanges,
            BoxSection, BoxUnequalFlanges, CircularParallelFlanges, CircularUnequalFlanges, CProfile,
            CProfileUnequalFlanges, L, LUnequalFlanges
        }

        public ProfileItemTypeEnum ProfileItemType;
        public ProfileItemSubTypeEnum ProfileItemSubType;

        public abstract bool Select(string name);
    }

    public class LibraryProfileItem : ProfileItem
    {
        /// <summary>
        /// This stub only checks that the name is a key of TeklaHost.LibraryProfiles and leaves
        /// ProfileItemType and ProfileItemSubType unset. Tekla's Select fills the item from the
        /// catalogue.
        /// </summary>
        public override bool Select(string name) { return Model.TeklaHost.LibraryProfiles.ContainsKey(name); }

        /// <summary>
        /// This stub always returns false here and in IsProfileUserParametric below, whereas Tekla
        /// answers for the selected catalogue profile.
        /// </summary>
        public bool IsProfileUserDefined() { return false; }

        public bool IsProfileUserParametric() { return false; }
    }

    public class ParametricProfileItem : ProfileItem
    {
        public override bool Select(string name)
        {
            ProfileData data = ProfileData.Parse(name);
            if (data == null)
                return false;
            ProfileItemType = data.Type;
            ProfileItemSubType = data.SubType;
            return true;
        }
    }

    /// <summary>
    /// The parametric profiles that the stand-in reads (dimensions in mm):
    /// HIh-tw-tf*b and HIh1-h2-tw-tf*b (welded I, tapered), Ph*b*t (box), PDd*t and PDd1-d2*t
    /// (tube, tapered), CCh-b-e-t (C with edge folds), BLUh*b*t and BLCh*b*t (folded plates),
    /// LPh*b*e*t (angle with edge folds) and BLt or BLt*b (plate).
    /// </summary>
    internal class ProfileData
    {
        public ProfileItem.ProfileItemTypeEnum Type;
        public ProfileItem.ProfileItemSubTypeEnum SubType;
        public readonly Dictionary<string, object> Properties = new Dictionary<string, object>();

        private static readonly Regex Form = new Regex(@"^(HI|PD|P|CC|BLU|BLC|LP|BL)([0-9.]+(?:[-*][0-9.]+)*)$");

        public static ProfileData Parse(string profile)
        {
            Match m = Form.Match(profile ?? "");
            if (!m.Success)
                return null;
            double[] v = Regex.Split(m.Groups[2].Value, "[-*]").Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
            ProfileData d = new ProfileData();
            switch (m.Groups[1].Value + v.Length)
            {
                case "HI4": d.Set(ProfileItem.ProfileItemTypeEnum.I_Section, ProfileItem.ProfileItemSubTypeEnum.IParallelFlange, "I",
                    "HEIGHT", v[0], "WEB_THICKNESS", v[1], "FLANGE_THICKNESS", v[2], "WIDTH", v[3], "ECCENTRICITY_Y", 0.0); break;
                case "HI5": d.Set(ProfileItem.ProfileItemTypeEnum.I_Section, ProfileItem.ProfileItemSubTypeEnum.ITaperedFlange, "I",
                    "HEIGHT_1", v[0], "HEIGHT_2", v[1], "HEIGHT", System.Math.Max(v[0], v[1]), "WEB_THICKNESS", v[2], "FLANGE_THICKNESS", v[3], "WIDTH", v[4]); break;
                case "P3": d.Set(ProfileItem.ProfileItemTypeEnum.Box, ProfileItem.ProfileItemSubTypeEnum.BoxSection, "RO",
                    "HEIGHT", v[0], "WIDTH", v[1], "WEB_THICKNESS", v[2], "FLANGE_THICKNESS", v[2], "CANTILEVER", 0.0); break;
                case "PD2": d.Set(ProfileItem.ProfileItemTypeEnum.Circular, ProfileItem.ProfileItemSubTypeEnum.CircularParallelFlanges, "RO",
                    "DIAMETER", v[0], "PLATE_THICKNESS", v[1]); break;
                case "PD3": d.Set(ProfileItem.ProfileItemTypeEnum.Circular, ProfileItem.ProfileItemSubTypeEnum.CircularUnequalFlanges, "RO",
                    "DIAMETER_1", v[0], "DIAMETER_2", v[1], "PLATE_THICKNESS", v[2]); break;
                case "CC4": d.Set(ProfileItem.ProfileItemTypeEnum.C, ProfileItem.ProfileItemSubTypeEnum.CProfile, "C",
                    "HEIGHT", v[0], "WIDTH", v[1], "EDGE_FOLD", v[2], "PLATE_THICKNESS", v[3], "FOLD_ANGLE", 0.0, "STIFFENER_DIMENSION", 0.0); break;
                case "BLU3":
                case "BLC3": d.Set(ProfileItem.ProfileItemTypeEnum.HAT, ProfileItem.ProfileItemSubTypeEnum.NOT_AVAILABLE, "HAT",
                    "HEIGHT", v[0], "WIDTH", v[1], "PLATE_THICKNESS", v[2]); break;
                case "LP4": d.Set(ProfileItem.ProfileItemTypeEnum.L, ProfileItem.ProfileItemSubTypeEnum.L, "L",
                    "HEIGHT", v[0], "WIDTH", v[1], "EDGE_FOLD", v[2], "PLATE_THICKNESS", v[3], "FOLD_ANGLE", 0.0); break;
                case "BL1":
                case "BL2": d.Set(ProfileItem.ProfileItemTypeEnum.Plate, ProfileItem.ProfileItemSubTypeEnum.NOT_AVAILABLE, "B",
                    "PLATE_THICKNESS", v[0], "WIDTH", v.Length > 1 ? v[1] : 0.0); break;
                default: return null;
            }
            return d;
        }

        private void Set(ProfileItem.ProfileItemTypeEnum type, ProfileItem.ProfileItemSubTypeEnum subType, string typeLetter, params object[] dimensions)
        {
            Type = type;
            SubType = subType;
            Properties["PROFILE_TYPE"] = typeLetter;
            Properties["PROFILE.SUBTYPE"] = subType.ToString();
            for (int i = 0; i < dimensions.Length; i += 2)
                Properties["PROFILE." + dimensions[i]] = dimensions[i + 1];
        }

        /// <summary>
        /// The report properties of a profile: from the library when it is there, else from the
        /// parametric string; none for an unknown profile.
        /// </summary>
        public static Dictionary<string, object> Read(string profile)
        {
            KeyValuePair<string, Dictionary<string, double>> library;
            if (profile != null && Model.TeklaHost.LibraryProfiles.TryGetValue(profile, out library))
            {
                Dictionary<string, object> properties = library.Value.ToDictionary(p => "PROFILE." + p.Key, p => (object)p.Value);
                properties["PROFILE_TYPE"] = library.Key;
                return properties;
            }
            ProfileData data = Parse(profile);
            return data != null ? data.Properties : new Dictionary<string, object>();
        }
    }
}
