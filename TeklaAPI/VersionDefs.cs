/*
 * Forwards the object-class colour lookup and the colour-to-class lookup to their Defs
 * implementations.
 */
using System.Drawing;

namespace TeklaAPI
{
    class VersionDefs
    {
        public static void GetObjColor(string strObjClass, ref Color cObjCol)
        {
            Defs.GetObjColorAct(strObjClass, ref cObjCol);
        }

        public static int GetTeklaClass(int color)
        {
            return Defs.GetTeklaClassAct(color);
        }
    }
}
