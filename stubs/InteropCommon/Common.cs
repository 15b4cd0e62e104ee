// Stand-in for the drafting application's own common interop declarations, which can't be had
// here: only the types that src/ names, with only the members that src/ calls.
namespace Autodesk.AutoCAD.Interop.Common
{
    using System.Runtime.InteropServices;

    public interface IAcadObject
    {
    }

    public interface AcadObject
    {
    }

    public interface AcadDatabase
    {
    }

    public interface AcadDictionary
    {
    }

    public interface AcadBlock
    {
    }

    /// <summary>
    /// The event interface that the connection point calls; the event provider's Init passes its
    /// Guid to FindConnectionPoint.
    /// </summary>
    [ComImport, Guid("B671685D-0E31-484B-91E6-1E573C49BD96")]
    public interface IAcadObjectEvents
    {
        void Modified(AcadObject pObject);
    }
}
