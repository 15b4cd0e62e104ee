/*
 * Checks declarations that cross COM without going through StandIn: a property-inspector callback
 * interface implemented by a test class, and the numeric values of several enumerations. Both
 * tests call or cast directly and keep no state between them.
 */
using Autodesk.AEC.Interop.Base;
using System.Collections.Generic;
using Xunit;

public class DeclarationTests
{
    /// <summary>
    /// Records the argument of each notification in one list, in call order, so the test can check
    /// both what arrived and its type.
    /// </summary>
    private class Inspector : IAecPropertyInspectorEvents
    {
        public readonly List<object> Calls = new List<object>();

        public void Rebuild(uint dwFlags)
        {
            // dwFlags is boxed as uint, so the list holds 4u, and an int 4 would not compare equal
            // to it.
            this.Calls.Add(dwFlags);
        }

        public void RefreshControl(object var, uint dwFlags)
        {
            this.Calls.Add(var);
        }

        public object GetPropertyControl(object var)
        {
            return "control for " + var;
        }
    }

    [Fact]
    public void TheApplicationCallsACallersPropertyInspector()
    {
        Inspector inspector = new Inspector();
        // The calls go through the interface, as the application would make them.
        IAecPropertyInspectorEvents events = inspector;
        events.Rebuild(4);
        events.RefreshControl("Width", 0);
        Assert.Equal("control for Width", events.GetPropertyControl("Width"));
        Assert.Equal(new object[] { 4u, "Width" }, inspector.Calls);
    }

    [Fact]
    public void EnumerationsKeepTheValuesThatCrossCom()
    {
        Assert.Equal(new[] { 0, 1, 2 }, new[] { (int) AecBoundSpacesType.aecBoundSpacesTypeYes, (int) AecBoundSpacesType.aecBoundSpacesTypeNo, (int) AecBoundSpacesType.aecBoundSpacesTypeByStyle });
        Assert.Equal(0, (int) AecBuiltInUnit.aecUnitDimensionless);
        Assert.Equal(177, (int) AecBuiltInUnit.aecUnitCubicDecimeter);
        Assert.Equal(new[] { 0, 1, 2 }, new[] { (int) AecCurveHeightPosition.aecCurveHeightPositionBottom, (int) AecCurveHeightPosition.aecCurveHeightPositionCenter, (int) AecCurveHeightPosition.aecCurveHeightPositionTop });
        Assert.Equal(new[] { 0, 5, 6 }, new[] { (int) AecFixedViewDirection.aecFixedViewDirectionTop, (int) AecFixedViewDirection.aecFixedViewDirectionBack, (int) AecFixedViewDirection.aecFixedViewDirectionViewport });
        Assert.Equal(new[] { 0, 1, 2 }, new[] { (int) AecHeight.aecHeightBottom, (int) AecHeight.aecHeightCenter, (int) AecHeight.aecHeightTop });
        // Unspecified sits at -1, below the profile subtypes that start at 0.
        Assert.Equal(new[] { -1, 0, 1 }, new[] { (int) AecMassElementSubType.aecMassElementSubTypeUnspecified, (int) AecMassElementSubType.aecMassElementSubTypeProfileInternal, (int) AecMassElementSubType.aecMassElementSubTypeProfileExternal });
        Assert.Equal(new[] { 0, 14 }, new[] { (int) AecMassElementType.aecMassElementTypeBox, (int) AecMassElementType.aecMassElementTypeFreeForm });
        Assert.Equal(new[] { 0, 1, 2 }, new[] { (int) AecMassOperation.aecMassOperationAdd, (int) AecMassOperation.aecMassOperationSubtract, (int) AecMassOperation.aecMassOperationIntersect });
        Assert.Equal(new[] { 1, 6 }, new[] { (int) AecSurfaceHatchPlacement.aecSurfaceHatchPlacementTop, (int) AecSurfaceHatchPlacement.aecSurfaceHatchPlacementBack });
        Assert.Equal(new[] { 0, 1, 2 }, new[] { (int) AecSurfaceMappingType.aecSurfaceMappingTypeDefaultMapping, (int) AecSurfaceMappingType.aecSurfaceMappingTypeFaceMapping, (int) AecSurfaceMappingType.aecSurfaceMappingTypeAsSurfaceHatch });
        // For 0 to 5, each fixed view direction with Fixed taken out of its name matches the view
        // direction of the same value, so aecFixedViewDirectionTop at 0 pairs with
        // aecViewDirectionTop. The loop stops before 6, where one enumeration has Viewport and the
        // other has Model.
        for (int value = 0; value < 6; value++)
        {
            Assert.Equal(((AecFixedViewDirection) value).ToString().Replace("Fixed", ""), ((AecViewDirection) value).ToString());
        }
        Assert.Equal(6, (int) AecViewDirection.aecViewDirectionModel);
    }
}
