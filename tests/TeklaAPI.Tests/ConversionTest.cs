/*
 * Checks the name tables TeklaAPI uses for materials, bolt grades and connection types. Also
 * checks that class numbers turn into colours and back, in both the current and the old colour
 * scheme.
 */
using System.Drawing;
using Xunit;

namespace TeklaAPI.Tests
{
    public class ConversionTest
    {
        [Fact]
        public void MaterialBoltAndConnectionNames()
        {
            string material = "S355";
            Global.ConvertMaterial(ref material);
            Assert.Equal("S355J2G3", material);
            string unknown = "Wood";
            Global.ConvertMaterial(ref unknown);
            // A material missing from the table becomes "Steel_Undefined".
            Assert.Equal("Steel_Undefined", unknown);

            Assert.Equal("7991-8.8", Global.ConvertBoltType("8.8"));
            // Not every grade keeps its suffix: "12.9" maps to a plain "7990".
            Assert.Equal("7990", Global.ConvertBoltType("12.9"));

            Assert.Equal((int)Defs.e_JConnType.eFinPlate, Defs.GetConnectionTypeEnum("Conn_FinPlate"));
            // An unknown connection name yields -1.
            Assert.Equal(-1, Defs.GetConnectionTypeEnum("Conn_IDEA"));
        }

        [Fact]
        public void ColourToClassAndBack()
        {
            // The native side packs a colour as 0x00BBGGRR.
            for (int teklaClass = 0; teklaClass < 14; teklaClass++)
            {
                Color colour = Color.Empty;
                Defs.GetObjColorAct(teklaClass.ToString(), ref colour);
                Assert.Equal(teklaClass, Defs.GetTeklaClassAct(colour.R | colour.G << 8 | colour.B << 16));
            }
            // A colour that no class produced still reads as class 1.
            Assert.Equal(1, Defs.GetTeklaClassAct(0x123456));
            Color old = Color.Empty;
            Defs.GetObjColorOld("9", ref old);
            Assert.Equal(9, Defs.GetTeklaClassOld(old.R | old.G << 8 | old.B << 16));
        }
    }
}
