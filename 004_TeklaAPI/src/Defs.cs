using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using System;
using Tekla.Structures;

using Tekla.Structures.Geometry3d;

using TSG = Tekla.Structures.Geometry3d;
using TSM = Tekla.Structures.Model;
using TSMUI = Tekla.Structures.Model.UI;
using TSC = Tekla.Structures.Catalogs;

namespace TeklaAPI
{
    /// <summary>
    /// What the older version of Defs adds to the one in 009.
    /// </summary>
    public partial class Defs
    {
        public partial struct t_GussetPlate
        {
            public int nUpperConnType;
            public int nMiddleConnType;
            public int nLowerConnType;
        }
    }
}
