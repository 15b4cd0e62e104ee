/*
 * Empty element interfaces that the collection interfaces hand out from Add, Item and enumeration.
 * They have no members, so objects of them are told apart only by identity, and StandIn builds its
 * objects from them through DispatchProxy.
 */
namespace Autodesk.AEC.Interop.Base
{
    public interface AecDisplayConfiguration
    {
    }

    public interface AecDisplaySet
    {
    }

    public interface AecDisplayRepresentation
    {
    }

    public interface AecDisplayComponent
    {
    }

    public interface AecDisplayThemeStyle
    {
    }

    public interface AecLayerKeyStyle
    {
    }

    public interface AecLayerKey
    {
    }

    public interface AecLayerOverrideSetting
    {
    }

    public interface AecLayoutNode
    {
    }

    public interface AecLayoutCurve
    {
    }

    public interface AecLayoutGrid2D
    {
    }

    public interface AecLayoutGrid3D
    {
    }

    public interface AecMVBlockDisplayRepDef
    {
    }

    public interface AecPolygonStyle
    {
    }

    public interface AecProfileStyle
    {
    }

    public interface AecProfile
    {
    }

    public interface AecRing
    {
    }

    public interface AecViewBlockDef
    {
    }
}
