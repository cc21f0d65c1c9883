using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct OpaqueType1
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct OpaqueType2
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct OpaqueType3
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 52)]
[NativeCppClass]
internal struct csBucklingInput
{
    int data;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct csColor
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
public struct csEdge
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 76)]
[NativeCppClass]
internal struct csLTBInput
{
    int data;
}

[StructLayout(LayoutKind.Sequential, Size = 176)]
[NativeCppClass]
internal struct csLanguage
{
    long data;

    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    internal struct TypeCounts
    {
        long data;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 80)]
[NativeCppClass]
public struct csLine
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct NativeList1
{
    long data;
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct CNode
    {
        long data;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct NativeList2
{
    long data;
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct CNode
    {
        long data;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct NativeList3
{
    long data;

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct CNode
    {
        long data;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct OpaqueType4
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct NativeList4
{
    long data;
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    internal struct CNode
    {
        long data;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct NativeList5
{
    long data;
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal struct CNode
    {
        long data;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct NativeList6
{
    long data;
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    internal struct CNode
    {
        long data;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct NativeList7
{
    long data;

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct CNode
    {
        long data;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct NativeList8
{
    long data;
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    [NativeCppClass]
    internal struct CNode
    {
        long data;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct NativeList9
{
    long data;
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal struct CNode
    {
        long data;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct OpaqueType5
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct NativeMap1
{
    long data;
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    internal struct csAssoc
    {
        long data;
    }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [CLSCompliant(false)]
    [NativeCppClass]
    public struct csPair
    {
        long data;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct OpaqueType6
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct NativeMap2
{
    long data;
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    internal struct csAssoc
    {
        long data;
    }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [CLSCompliant(false)]
    [NativeCppClass]
    public struct csPair
    {
        long data;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct NativeMap3
{
    long data;
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct csAssoc
    {
        long data;
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    [CLSCompliant(false)]
    public struct csPair
    {
        int data;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct NativeMap4
{
    long data;
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    internal struct csAssoc
    {
        long data;
    }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [CLSCompliant(false)]
    [NativeCppClass]
    public struct csPair
    {
        long data;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct NativeMap5
{
    long data;

    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    internal struct csAssoc
    {
        long data;
    }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [CLSCompliant(false)]
    [NativeCppClass]
    public struct csPair
    {
        long data;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct csMapStringToString
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 128)]
[NativeCppClass]
public struct csMatrix
{
    long data;
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    [UnsafeValueType]
    [NativeCppClass]
    internal struct ElementsUnion
    {
        [FieldOffset(0)]
        long data;

        [StructLayout(LayoutKind.Sequential, Size = 128)]
        [NativeCppClass]
        internal struct RowsStorage
        {
            long data;
            [StructLayout(LayoutKind.Explicit, Size = 24)]
            [NativeCppClass]
            internal struct RowUnion
            {
                [FieldOffset(0)]
                long data;

                [StructLayout(LayoutKind.Sequential, Size = 24)]
                [NativeCppClass]
                internal struct RowStorage
                {
                    long data;
                }
                [StructLayout(LayoutKind.Sequential, Size = 24)]
                [UnsafeValueType]
                [NativeCppClass]
                internal struct RowValues
                {
                    double data;
                }
            }
        }
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct csPlex
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 128)]
[NativeCppClass]
public struct csPoly
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct csPolygonEdge
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct csPolygonEdgeIntersection
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct csRegistry
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 2576)]
[NativeCppClass]
internal struct csSkin
{
    long data;

    [StructLayout(LayoutKind.Sequential, Size = 144)]
    [CLSCompliant(false)]
    [NativeCppClass]
    public struct t_Button
    {
        long data;
    }
    [StructLayout(LayoutKind.Sequential, Size = 168)]
    [NativeCppClass]
    [CLSCompliant(false)]
    public struct t_ButtonList
    {
        long data;
    }
    [StructLayout(LayoutKind.Sequential, Size = 192)]
    [CLSCompliant(false)]
    [NativeCppClass]
    public struct t_ComboBox
    {
        long data;
    }
    [StructLayout(LayoutKind.Sequential, Size = 144)]
    [NativeCppClass]
    [CLSCompliant(false)]
    public struct t_ControlBase
    {
        long data;
    }
    [StructLayout(LayoutKind.Sequential, Size = 144)]
    [CLSCompliant(false)]
    [NativeCppClass]
    public struct t_Dialog
    {
        long data;
    }
    [StructLayout(LayoutKind.Sequential, Size = 144)]
    [NativeCppClass]
    [CLSCompliant(false)]
    public struct t_DockBar
    {
        long data;
    }
    [StructLayout(LayoutKind.Sequential, Size = 144)]
    [NativeCppClass]
    [CLSCompliant(false)]
    public struct t_Edit
    {
        long data;
    }
    [StructLayout(LayoutKind.Sequential, Size = 152)]
    [NativeCppClass]
    [CLSCompliant(false)]
    public struct t_GroupBox
    {
        long data;
    }
    [StructLayout(LayoutKind.Sequential, Size = 144)]
    [NativeCppClass]
    [CLSCompliant(false)]
    public struct t_Header
    {
        long data;
    }
    [StructLayout(LayoutKind.Sequential, Size = 144)]
    [NativeCppClass]
    [CLSCompliant(false)]
    public struct t_Separator
    {
        long data;
    }
    [StructLayout(LayoutKind.Sequential, Size = 144)]
    [NativeCppClass]
    [CLSCompliant(false)]
    public struct t_StatusBar
    {
        long data;
    }
    [StructLayout(LayoutKind.Sequential, Size = 168)]
    [NativeCppClass]
    [CLSCompliant(false)]
    public struct t_Tab
    {
        long data;
    }
    [StructLayout(LayoutKind.Sequential, Size = 168)]
    [CLSCompliant(false)]
    [NativeCppClass]
    public struct t_ToolBar
    {
        long data;
    }
    [StructLayout(LayoutKind.Sequential, Size = 288)]
    [NativeCppClass]
    [CLSCompliant(false)]
    public struct t_Tree
    {
        long data;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 2544)]
[UnsafeValueType]
[NativeCppClass]
internal struct csStandards
{
    long data;
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [CLSCompliant(false)]
    [NativeCppClass]
    public struct t_Standards_AISC
    {
        long data;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
[UnsafeValueType]
internal struct csStringData
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 88)]
[UnsafeValueType]
[NativeCppClass]
internal struct csTriangle
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 608)]
[NativeCppClass]
[UnsafeValueType]
internal struct csUserConfig
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
public struct csVector
{
    long data;
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    [UnsafeValueType]
    [NativeCppClass]
    internal struct ComponentsUnion
    {
        [FieldOffset(0)]
        long data;

        [StructLayout(LayoutKind.Sequential, Size = 24)]
        [NativeCppClass]
        [UnsafeValueType]
        internal struct ComponentValues
        {
            double data;
        }
    }
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct csWindLoadCaseProp
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OpaqueType7
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[UnsafeValueType]
internal struct in6_addr
{
    short data;
}

[StructLayout(LayoutKind.Sequential, Size = 152)]
[NativeCppClass]
internal struct lconv
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
[UnsafeValueType]
internal struct objMetaData
{
    int data;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct paramChkResult
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
internal struct sWindLoadCaseProp
{
    int data;
}

[StructLayout(LayoutKind.Sequential, Size = 28)]
[NativeCppClass]
[UnsafeValueType]
internal struct sockaddr_in6
{
    int data;
    [StructLayout(LayoutKind.Explicit, Size = 4)]
    [NativeCppClass]
    internal struct ScopeUnion
    {
        [FieldOffset(0)]
        int data;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[UnsafeValueType]
[NativeCppClass]
internal struct stat
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 152)]
[UnsafeValueType]
[NativeCppClass]
internal struct t_2PolygonUnion
{
    long data;
};

[StructLayout(LayoutKind.Sequential, Size = 44)]
[NativeCppClass]
internal struct t_ABCDE
{
    float data;
};

[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
internal struct t_ATTRDESC
{
    long data;
};

[StructLayout(LayoutKind.Sequential, Size = 24)]
[UnsafeValueType]
[NativeCppClass]
internal struct t_Accidental
{
    int data;
};

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
[UnsafeValueType]
internal struct t_Accidental_Seismic
{
    int data;
};

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct t_AirDensity
{
    int data;
};

[StructLayout(LayoutKind.Sequential, Size = 248)]
[NativeCppClass]
internal struct t_ArcHelper
{
    long data;
};

[StructLayout(LayoutKind.Sequential, Size = 88)]
[NativeCppClass]
internal struct t_BeamToBeam
{
    long data;
};

[StructLayout(LayoutKind.Sequential, Size = 96)]
[NativeCppClass]
internal struct t_Block
{
    long data;
};

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct t_Bolt
{
    long data;
};

[StructLayout(LayoutKind.Sequential, Size = 28)]
[NativeCppClass]
[UnsafeValueType]
internal struct t_BoltGrade
{
    int data;
};

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct t_BoundingBox2D
{
    double data;
};

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct t_Calculation_EPS_Model
{
    long data;
};

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct t_CompositeBeamRes
{
    long data;
};

[StructLayout(LayoutKind.Sequential, Size = 28)]
[NativeCppClass]
internal struct t_ConcreteDesignStrengths
{
    float data;
};

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct t_CrossSecToExam
{
    long data;
};

[StructLayout(LayoutKind.Sequential, Size = 60)]
[NativeCppClass]
internal struct t_DBAISC2010_SteelSec
{
    int data;
};

[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
internal struct t_DBAISC_Design
{
    int data;
};

[StructLayout(LayoutKind.Sequential, Size = 28)]
[NativeCppClass]
internal struct t_DBAnalysisResults
{
    int data;
};

[StructLayout(LayoutKind.Sequential, Size = 188)]
[NativeCppClass]
internal struct t_DBArcGeom
{
    int data;
};

[StructLayout(LayoutKind.Sequential, Size = 40)]
[UnsafeValueType]
[NativeCppClass]
internal struct t_DBBending
{
    int data;
};

[StructLayout(LayoutKind.Sequential, Size = 60)]
[NativeCppClass]
internal struct t_DBBoltMaterial
{
    int data;
};

[StructLayout(LayoutKind.Sequential, Size = 60)]
[NativeCppClass]
internal struct t_DBBucklingImpCombParam
{
    int data;
};

[StructLayout(LayoutKind.Sequential, Size = 32)]
[UnsafeValueType]
[NativeCppClass]
internal struct t_DBBucklingImpCombParamBowEN
{
    int data;
};

[StructLayout(LayoutKind.Sequential, Size = 96)]
[UnsafeValueType]
[NativeCppClass]
internal struct t_DBBucklingImpCombParamShapeEN
{
    int data;
};

[StructLayout(LayoutKind.Sequential, Size = 52)]
[NativeCppClass]
internal struct t_DBBucklingImperfection
{
    int data;
};

[StructLayout(LayoutKind.Sequential, Size = 44)]
[UnsafeValueType]
[NativeCppClass]
internal struct t_DBBucklingInput
{
    int data;
};

[StructLayout(LayoutKind.Sequential, Size = 36)]
[UnsafeValueType]
[NativeCppClass]
internal struct t_DBBucklingOutput
{
    int data;
};

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct t_DBCaseMass
{
    int data;
};

[StructLayout(LayoutKind.Sequential, Size = 76)]
[NativeCppClass]
internal struct t_DBCircleArc
{
    int data;
};

[StructLayout(LayoutKind.Sequential, Size = 84)]
[NativeCppClass]
internal struct t_DBCoated_Steel
{
    int data;
};

[StructLayout(LayoutKind.Sequential, Size = 68)]
[NativeCppClass]
internal struct t_DBConResult
{
    int data;
};
