// Stand-in for the Tekla Structures host: identifiers, component enums and the macro runner.
using System;
using System.Collections.Generic;

namespace Tekla.Structures
{
    public class Identifier
    {
        public int ID;
        public Guid GUID;

        public Identifier() { ID = -1; }
        public Identifier(int id) { ID = id; }

        public static bool operator ==(Identifier a, Identifier b) { return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : !ReferenceEquals(b, null) && a.ID == b.ID; }
        public static bool operator !=(Identifier a, Identifier b) { return !(a == b); }
        public override bool Equals(object obj) { return this == obj as Identifier; }
        public override int GetHashCode() { return ID; }
    }

    public enum AutoDirectionTypeEnum
    {
        AUTODIR_NA = 0,
        AUTODIR_BASIC,
        AUTODIR_GLOBAL_Z,
        AUTODIR_DETAIL,
        AUTODIR_SEATING,
        AUTODIR_FROM_ATTRIBUTE_FILE
    }

    public enum PositionTypeEnum
    {
        MIDDLE_PLANE = 0,
        COLLISION_PLANE,
        GUSSET_PLANE
    }

    public enum DetailTypeEnum
    {
        END = 0,
        INTERMEDIATE
    }

    public class TeklaStructures
    {
        /// <summary>
        /// Macro lines given to ExecuteScript, in order; the stand-in runs none of them.
        /// </summary>
        public static readonly List<string> Macros = new List<string>();

        public static bool Connect() { return Model.TeklaHost.IsRunning; }

        public static void ExecuteScript(string script) { Macros.Add(script); }
    }
}
