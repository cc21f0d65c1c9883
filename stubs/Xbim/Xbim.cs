// Replacement for the Xbim IFC library (Xbim.IO, Xbim.Ifc2x3): only the types and members that
// IfcExport calls or names. Instances are kept in the model; placements and the spatial structure
// link what they are given.
using System.Collections.Generic;
using Xbim.Ifc2x3.ActorResource;
using Xbim.Ifc2x3.GeometricConstraintResource;
using Xbim.Ifc2x3.GeometryResource;
using Xbim.Ifc2x3.Kernel;
using Xbim.Ifc2x3.ProductExtension;
using Xbim.Ifc2x3.UtilityResource;
using Xbim.XbimExtensions.SelectTypes;

namespace Xbim.IO
{
    public class XbimModel
    {
        public readonly XbimInstanceCollection Instances = new XbimInstanceCollection();
        public IfcPersonAndOrganization DefaultOwningUser { get; private set; }
        public IfcApplication DefaultOwningApplication { get; private set; }
        public IfcProject IfcProject { get; private set; }

        public XbimModel()
        {
            DefaultOwningUser = Instances.New<IfcPersonAndOrganization>();
            DefaultOwningApplication = Instances.New<IfcApplication>();
            IfcProject = Instances.New<IfcProject>();
        }
    }

    public class XbimInstanceCollection : List<object>
    {
        /// <summary>
        /// Creates an instance and keeps it in the model.
        /// </summary>
        public T New<T>() where T : new()
        {
            // No transaction is needed and no entity label is assigned, unlike Xbim, where New
            // throws outside a transaction and numbers each entity.
            T instance = new T();
            Add(instance);
            return instance;
        }
    }
}

namespace Xbim.XbimExtensions.SelectTypes
{
    public interface IfcBooleanOperand { }

    public interface IfcAxis2Placement { }
}

namespace Xbim.Ifc2x3.ActorResource
{
    public class IfcPersonAndOrganization { }
}

namespace Xbim.Ifc2x3.UtilityResource
{
    public class IfcApplication { }

    public class IfcOwnerHistory
    {
        public IfcPersonAndOrganization OwningUser { get; set; }
        public IfcApplication OwningApplication { get; set; }
    }
}

namespace Xbim.Ifc2x3.Kernel
{
    public abstract class IfcRoot
    {
        public IfcOwnerHistory OwnerHistory { get; set; } = new IfcOwnerHistory();
    }

    public abstract class IfcProduct : IfcRoot
    {
        public IfcObjectPlacement ObjectPlacement { get; set; }
    }

    public class IfcProject : IfcRoot
    {
        public readonly List<IfcSite> Sites = new List<IfcSite>();
    }
}

namespace Xbim.Ifc2x3.ProductExtension
{
    public enum IfcElementCompositionEnum { COMPLEX, ELEMENT, PARTIAL }

    public abstract class IfcSpatialStructureElement : IfcProduct
    {
        public IfcElementCompositionEnum CompositionType { get; set; }
    }

    public class IfcSite : IfcSpatialStructureElement
    {
        public readonly List<IfcBuilding> Buildings = new List<IfcBuilding>();
    }

    public class IfcBuilding : IfcSpatialStructureElement { }

    public abstract class IfcBuildingElement : IfcProduct { }
}

namespace Xbim.Ifc2x3.SharedBldgElements
{
    public class IfcColumn : ProductExtension.IfcBuildingElement { }
    public class IfcBeam : ProductExtension.IfcBuildingElement { }
    public class IfcMember : ProductExtension.IfcBuildingElement { }
    public class IfcPlate : ProductExtension.IfcBuildingElement { }
    public class IfcWall : ProductExtension.IfcBuildingElement { }
    public class IfcSlab : ProductExtension.IfcBuildingElement { }
}

namespace Xbim.Ifc2x3.GeometricConstraintResource
{
    public abstract class IfcObjectPlacement { }

    public class IfcLocalPlacement : IfcObjectPlacement
    {
        public IfcAxis2Placement RelativePlacement { get; set; }
    }
}

namespace Xbim.Ifc2x3.GeometryResource
{
    public abstract class IfcRepresentationItem { }

    public abstract class IfcGeometricRepresentationItem : IfcRepresentationItem { }

    public class IfcCartesianPoint : IfcGeometricRepresentationItem
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
    }

    public class IfcDirection : IfcGeometricRepresentationItem
    {
        public double X { get; private set; }
        public double Y { get; private set; }
        public double Z { get; private set; }

        public void SetXYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }

    public class IfcAxis2Placement3D : IfcGeometricRepresentationItem, IfcAxis2Placement
    {
        public IfcCartesianPoint Location { get; set; }
        public IfcDirection RefDirection { get; set; }
        public IfcDirection Axis { get; set; }
    }

    public abstract class IfcCurve : IfcGeometricRepresentationItem { }
    public abstract class IfcBoundedCurve : IfcCurve { }
    public class IfcPolyline : IfcBoundedCurve { }
    public class IfcCompositeCurve : IfcBoundedCurve { }
    public class IfcTrimmedCurve : IfcBoundedCurve { }
    public abstract class IfcConic : IfcCurve { }
    public class IfcCircle : IfcConic { }
}

namespace Xbim.Ifc2x3.ProfileResource
{
    public abstract class IfcProfileDef { }
    public class IfcArbitraryClosedProfileDef : IfcProfileDef { }
    public class IfcArbitraryProfileDefWithVoids : IfcArbitraryClosedProfileDef { }
    public abstract class IfcParameterizedProfileDef : IfcProfileDef { }
    public class IfcIShapeProfileDef : IfcParameterizedProfileDef { }
    public class IfcAsymmetricIShapeProfileDef : IfcIShapeProfileDef { }
    public class IfcCircleProfileDef : IfcParameterizedProfileDef { }
    public class IfcCircleHollowProfileDef : IfcCircleProfileDef { }
    public class IfcRectangleProfileDef : IfcParameterizedProfileDef { }
    public class IfcRectangleHollowProfileDef : IfcRectangleProfileDef { }
    public class IfcLShapeProfileDef : IfcParameterizedProfileDef { }
    public class IfcTShapeProfileDef : IfcParameterizedProfileDef { }
    public class IfcUShapeProfileDef : IfcParameterizedProfileDef { }
    public class IfcZShapeProfileDef : IfcParameterizedProfileDef { }
    public class IfcCShapeProfileDef : IfcParameterizedProfileDef { }
}

namespace Xbim.Ifc2x3.GeometricModelResource
{
    public class IfcBooleanResult : GeometryResource.IfcGeometricRepresentationItem, IfcBooleanOperand { }
    public abstract class IfcSolidModel : GeometryResource.IfcGeometricRepresentationItem, IfcBooleanOperand { }
    public abstract class IfcSweptAreaSolid : IfcSolidModel { }
    public class IfcExtrudedAreaSolid : IfcSweptAreaSolid { }
    public class IfcRevolvedAreaSolid : IfcSweptAreaSolid { }
}

namespace Xbim.Ifc2x3.Extensions
{
    public static class PlacementAndSpatialExtensions
    {
        public static void SetNewLocation(this IfcAxis2Placement3D placement, double x, double y, double z)
        {
            // The point is made with new and never put into Instances, while Xbim creates it
            // through the model's instance collection.
            placement.Location = new IfcCartesianPoint { X = x, Y = y, Z = z };
        }

        public static void AddBuilding(this IfcSite site, IfcBuilding building)
        {
            // This only adds a list entry, while Xbim records it as an IfcRelAggregates object in
            // the model, so Instances here holds no relation.
            site.Buildings.Add(building);
        }

        public static void AddSite(this IfcProject project, IfcSite site)
        {
            // This only adds a list entry, with no IfcRelAggregates created in Instances as Xbim
            // does.
            project.Sites.Add(site);
        }
    }
}
