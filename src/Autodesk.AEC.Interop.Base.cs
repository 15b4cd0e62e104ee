/*
 * Declares COM interop types for the drafting application's dictionaries, display-component
 * collections and option enumerations. Each enumeration's member order fixes the integer values
 * that cross COM. It also routes "object modified" notifications to managed delegates. On the
 * first subscription, IAcadObjectEvents_EventProvider looks up the source's connection point. Each
 * add_Modified then creates an IAcadObjectEvents_SinkHelper, advises it to that point and stores
 * the returned cookie, and the COM source calls the helper's Modified, which invokes the stored
 * delegate. remove_Modified unadvises the matching helper by its cookie and releases the
 * connection point when the last helper goes, so a later subscription repeats the lookup.
 * Subscription changes run under a lock on the provider instance.
 */
namespace Autodesk.AEC.Interop.Base
{
    using Autodesk.AutoCAD.Interop.Common;
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM reaches this sink only
    /// through IAcadObjectEvents, the interface the connection point calls.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IAcadObjectEvents_SinkHelper : IAcadObjectEvents
    {
        /// <summary>
        /// Stays null from construction until add_Modified assigns it, which happens after the
        /// helper is advised.
        /// </summary>
        public IAcadObjectEvents_ModifiedEventHandler m_ModifiedDelegate;
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise; remove_Modified passes it to Unadvise so
        /// that exactly this helper is disconnected.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so outside code cannot create helpers; add_Modified creates one per subscribed
        /// delegate.
        /// </summary>
        internal IAcadObjectEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ModifiedDelegate = null;
        }

        /// <summary>
        /// Called by the COM source on each modification; the null check drops a notification that
        /// arrives before the delegate is set, for example between Advise and the assignment in
        /// add_Modified.
        /// </summary>
        public void Modified(AcadObject pObject)
        {
            if (this.m_ModifiedDelegate != null)
            {
                this.m_ModifiedDelegate(pObject);
            }
        }
    }

    /// <summary>
    /// Not exposed to COM; the modified object arrives marshalled as a COM interface pointer and is
    /// passed on unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void IAcadObjectEvents_ModifiedEventHandler([In, MarshalAs(UnmanagedType.Interface)] AcadObject pObject);

    /// <summary>
    /// Dual interface, so callers can bind through the vtable or IDispatch; the DispIds must match
    /// the type library, because late-bound calls are routed by these numbers rather than by name.
    /// </summary>
    [Guid("E8CDE32B-BF69-431B-9153-1FF0DEF8F613"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IAecDictionary : IAcadObject, IEnumerable
    {
        [DispId(0x400)]
        string Handle { [DispId(0x400), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x401)]
        string ObjectName { [DispId(0x401), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x402)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x403)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x404)]
        void Delete();
        /// <summary>
        /// Declared as long under the LONG_PTR alias, so the 64-bit managed type can hold a
        /// pointer-sized id on either platform.
        /// </summary>
        [DispId(0x405), ComAliasName("AXDBLib.LONG_PTR")]
        long ObjectID { [DispId(0x405), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("AXDBLib.LONG_PTR")] get; }
        [DispId(0x406)]
        object Application { [DispId(0x406), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(0x407)]
        AcadDatabase Database { [DispId(0x407), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x408)]
        bool HasExtensionDictionary { [DispId(0x408), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x409), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        AcadDictionary GetExtensionDictionary();
        [DispId(0x40a), ComAliasName("AXDBLib.LONG_PTR")]
        long OwnerID { [DispId(0x40a), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("AXDBLib.LONG_PTR")] get; }
        [DispId(0x40b)]
        object Document { [DispId(0x40b), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// Hidden from browsers by the type-library flag but still callable; it sits beside Delete
        /// with its own DispId.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x475), MethodImpl(MethodImplOptions.InternalCall)]
        void Erase();
        /// <summary>
        /// DispId -4 is the COM new-enumerator id; the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which makes foreach over the dictionary work.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Dictionary-specific members start at 0x10b00, after the object members above.
        /// </summary>
        [DispId(0x10b00)]
        int Count { [DispId(0x10b00), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Remove, Has and Rename all identify entries by their name, passed as a BSTR.
        /// </summary>
        [DispId(0x10b01), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10b02)]
        bool Has([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10b03)]
        void Rename([In, MarshalAs(UnmanagedType.BStr)] string OrigName, [MarshalAs(UnmanagedType.BStr), In] string NewName);
    }

    /// <summary>
    /// DefaultMember("Item") together with Item's DispId 0 makes Item the default member, the one
    /// used by late-bound indexing.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Item"), ComImport, Guid("E8CDE3AF-BF69-431B-9153-1FF0DEF8F613")]
    public interface IAecDisplayComponents : IEnumerable
    {
        /// <summary>
        /// Owner is typed only as IUnknown in both directions, so any COM object can be read or
        /// assigned and the caller must cast it.
        /// </summary>
        [DispId(0x14800)]
        object Owner { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x14800), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x14800), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [param: MarshalAs(UnmanagedType.IUnknown), In] set; }
        [DispId(0x14801)]
        int Count { [DispId(0x14801), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The index is marshalled as a VARIANT, so the COM side decides which index types it
        /// accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        AecDisplayComponent Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// Same new-enumerator pattern as the dictionary, yielding the collection's display
        /// components.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Values follow declaration order from 0: Yes is 0, No is 1, ByStyle is 2.
    /// </summary>
    [Guid("E8CDD32C-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecBoundSpacesType
    {
        aecBoundSpacesTypeYes,
        aecBoundSpacesTypeNo,
        aecBoundSpacesTypeByStyle
    }

    /// <summary>
    /// Every member takes its position as its value, starting with aecUnitDimensionless at 0, so
    /// inserting or reordering names changes the numbers sent across COM.
    /// </summary>
    [Guid("E8CDD316-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecBuiltInUnit
    {
        aecUnitDimensionless,
        aecUnitKilogram,
        aecUnitMeter,
        aecUnitSecond,
        aecUnitKelvin,
        aecUnitAmpere,
        aecUnitMole,
        aecUnitCandela,
        aecUnitRadian,
        aecUnitSteradian,
        aecUnitNewton,
        aecUnitLumen,
        aecUnitJoule,
        aecUnitPascals,
        aecUnitWatt,
        aecUnitVolt,
        aecUnitLux,
        aecUnitAngstrom,
        aecUnitAstronomicalUnit,
        aecUnitGigameter,
        aecUnitKilometer,
        aecUnitHectometer,
        aecUnitDekameter,
        aecUnitDecimeter,
        aecUnitCentimeter,
        aecUnitMillimeter,
        aecUnitMicron,
        aecUnitMillimicron,
        aecUnitLightYear,
        aecUnitParsec,
        aecUnitFoot,
        aecUnitInch,
        aecUnitCaliber,
        aecUnitYards,
        aecUnitFathoms,
        aecUnitCable,
        aecUnitBolt,
        aecUnitChain,
        aecUnitChainEngineers,
        aecUnitLink,
        aecUnitCubit,
        aecUnitFurlong,
        aecUnitHand,
        aecUnitMileNautical,
        aecUnitMile,
        aecUnitLeagueNautical,
        aecUnitLeagueStatute,
        aecUnitMil,
        aecUnitPace,
        aecUnitPalm,
        aecUnitRod,
        aecUnitRope,
        aecUnitSkein,
        aecUnitSpan,
        aecUnitSurveyFoot,
        aecUnitSquareMeters,
        aecUnitSquareFoot,
        aecUnitAcre,
        aecUnitAre,
        aecUnitBarn,
        aecUnitCentare,
        aecUnitHectare,
        aecUnitSquareAngstrom,
        aecUnitSquareAstronomicalUnit,
        aecUnitSquareBolt,
        aecUnitSquareCable,
        aecUnitSquareCaliber,
        aecUnitSquareCentimeter,
        aecUnitSquareCubit,
        aecUnitSquareDecimeter,
        aecUnitSquareFathom,
        aecUnitSquareFurlong,
        aecUnitSquareGigameter,
        aecUnitSquareHand,
        aecUnitSquareInch,
        aecUnitSquareKilometer,
        aecUnitSquareLeagueNautical,
        aecUnitSquareLeagueStatute,
        aecUnitSquareLightYear,
        aecUnitSquareLink,
        aecUnitSquareMicron,
        aecUnitSquareMil,
        aecUnitSquareMileNautical,
        aecUnitSquareMileStatute,
        aecUnitSquareMillimicron,
        aecUnitSquarePace,
        aecUnitSquarePalm,
        aecUnitSquareParsec,
        aecUnitSquarePerch,
        aecUnitSquareRope,
        aecUnitSquareSkein,
        aecUnitSquareSpan,
        aecUnitSquareSurveyFoot,
        aecUnitSquareYard,
        aecUnitSquareChain,
        aecUnitTownship,
        aecUnitCubicMeter,
        aecUnitLiter,
        aecUnitBarrel,
        aecUnitBoardFoot,
        aecUnitBushel,
        aecUnitCentiliter,
        aecUnitCord,
        aecUnitCubicCentimeter,
        aecUnitDecistere,
        aecUnitDekaliter,
        aecUnitDekastere,
        aecUnitDram,
        aecUnitDryPint,
        aecUnitDryQuart,
        aecUnitFirkin,
        aecUnitGallon,
        aecUnitGill,
        aecUnitHogshead,
        aecUnitKiloliter,
        aecUnitMinim,
        aecUnitFluidOunce,
        aecUnitPeck,
        aecUnitFluidPint,
        aecUnitFluidQuart,
        aecUnitRegisterTon,
        aecUnitTun,
        aecUnitCubicAngstrom,
        aecUnitCubicAstronomicalUnit,
        aecUnitCubicBolt,
        aecUnitCubicCable,
        aecUnitCubicCaliber,
        aecUnitCubicChain,
        aecUnitCubicCubit,
        aecUnitCubicFathom,
        aecUnitCubicFoot,
        aecUnitCubicFurlong,
        aecUnitCubicGigameter,
        aecUnitCubicHand,
        aecUnitCubicHectometer,
        aecUnitCubicInch,
        aecUnitCubicLeagueNautical,
        aecUnitCubicLeagueStatute,
        aecUnitCubicLightYear,
        aecUnitCubicLink,
        aecUnitCubicMil,
        aecUnitCubicMileNautical,
        aecUnitCubicMileStatute,
        aecUnitCubicMillimeter,
        aecUnitCubicMillimicron,
        aecUnitCubicPace,
        aecUnitCubicPalm,
        aecUnitCubicParsec,
        aecUnitCubicPerch,
        aecUnitCubicRope,
        aecUnitCubicSkein,
        aecUnitCubicSpan,
        aecUnitCubicSurveyFoot,
        aecUnitCubicYard,
        aecUnitDalton,
        aecUnitGrain,
        aecUnitGram,
        aecUnitHundredweight,
        aecUnitLongTon,
        aecUnitOunce,
        aecUnitOunceTroy,
        aecUnitPennyweight,
        aecUnitPound,
        aecUnitSlug,
        aecUnitStone,
        aecUnitTon,
        aecUnitTonne,
        aecUnitMinute,
        aecUnitHour,
        aecUnitDay,
        aecUnitWeek,
        aecUnitFortnight,
        aecUnitSiderealYear,
        aecUnitTropicalYear,
        aecUnitDecade,
        aecUnitCentury,
        aecUnitMillenium,
        /// <summary>
        /// Placed last rather than among the other volumes; its value comes from this position, so
        /// moving it would renumber it.
        /// </summary>
        aecUnitCubicDecimeter
    }

    /// <summary>
    /// Bottom 0, Center 1, Top 2, from declaration order.
    /// </summary>
    [Guid("E8CDD31C-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecCurveHeightPosition
    {
        aecCurveHeightPositionBottom,
        aecCurveHeightPositionCenter,
        aecCurveHeightPositionTop
    }

    [Guid("E8CDD302-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecCurvePosition
    {
        aecCurvePositionStart,
        aecCurvePositionMiddle,
        aecCurvePositionEnd
    }

    [Guid("E8CDD31A-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecCurveWidthPosition
    {
        aecCurveWidthPositionLeft,
        aecCurveWidthPositionCenter,
        aecCurveWidthPositionRight
    }

    [Guid("E8CDD318-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecEdgePosition
    {
        aecEdgePositionStart,
        aecEdgePositionCenter,
        aecEdgePositionEnd
    }

    /// <summary>
    /// Values 0 to 5 are the six fixed sides and 6 is Viewport.
    /// </summary>
    [Guid("E8CDD322-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecFixedViewDirection
    {
        aecFixedViewDirectionTop,
        aecFixedViewDirectionBottom,
        aecFixedViewDirectionLeft,
        aecFixedViewDirectionRight,
        aecFixedViewDirectionFront,
        aecFixedViewDirectionBack,
        aecFixedViewDirectionViewport
    }

    [Guid("E8CDD324-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecHatchType
    {
        aecHatchTypeUserDefined,
        aecHatchTypePreDefined,
        aecHatchTypeCustomDefined,
        aecHatchTypeSolidFill
    }

    /// <summary>
    /// Bottom 0, Center 1, Top 2.
    /// </summary>
    [Guid("E8CDD312-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecHeight
    {
        aecHeightBottom,
        aecHeightCenter,
        aecHeightTop
    }

    [Guid("E8CDD31E-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecInfillAlignment
    {
        aecInfillAlignCentered,
        aecInfillAlignFrontFlush,
        aecInfillAlignBackFlush
    }

    [Guid("E8CDD30A-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecLayoutShape
    {
        aecLayoutShapeRectangular,
        aecLayoutShapeRadial,
        aecLayoutShapeCustom
    }

    [Guid("E8CDD308-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecLayoutType
    {
        aecLayoutTypeManualSpacing,
        aecLayoutTypeAutoSpacingEven,
        aecLayoutTypeAutoSpacingBay
    }

    /// <summary>
    /// Counting starts at -1, so Unspecified is -1, ProfileInternal 0 and ProfileExternal 1; zero
    /// therefore means ProfileInternal, not unspecified.
    /// </summary>
    [Guid("E8CDD32A-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecMassElementSubType
    {
        aecMassElementSubTypeUnspecified = -1,
        aecMassElementSubTypeProfileInternal,
        aecMassElementSubTypeProfileExternal
    }

    /// <summary>
    /// Box is 0 and each following shape adds one, ending with FreeForm at 14.
    /// </summary>
    [Guid("E8CDD304-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecMassElementType
    {
        aecMassElementTypeBox,
        aecMassElementTypeArch,
        aecMassElementTypeBarrelVault,
        aecMassElementTypeDoric,
        aecMassElementTypeCone,
        aecMassElementTypeCylinder,
        aecMassElementTypeDome,
        aecMassElementTypeGable,
        aecMassElementTypeIsoscelesTriangle,
        aecMassElementTypeRightTriangle,
        aecMassElementTypePyramid,
        aecMassElementTypeSphere,
        aecMassElementTypeExtrusion,
        aecMassElementTypeRevolution,
        aecMassElementTypeFreeForm
    }

    /// <summary>
    /// Add 0, Subtract 1, Intersect 2.
    /// </summary>
    [Guid("E8CDD306-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecMassOperation
    {
        aecMassOperationAdd,
        aecMassOperationSubtract,
        aecMassOperationIntersect
    }

    [Guid("E8CDD314-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecPolygonStyleEdgeWidthJustification
    {
        aecPolygonEdgeWidthJustificationIn,
        aecPolygonEdgeWidthJustificationCenter,
        aecPolygonEdgeWidthJustificationOut
    }

    [Guid("E8CDD310-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecPosition
    {
        aecPositionFront,
        aecPositionCenter,
        aecPositionBack
    }

    [Guid("E8CDD32E-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecShadowDisplayTypes
    {
        aecCastAndReceiveShadows,
        aecCastShadows,
        aecReceiveShadows,
        aecIgnoreShadows
    }

    /// <summary>
    /// Numbered explicitly from 1, so 0 matches no named placement; Top is 1 and Back is 6.
    /// </summary>
    [Guid("E8CDD328-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecSurfaceHatchPlacement
    {
        aecSurfaceHatchPlacementTop = 1,
        aecSurfaceHatchPlacementBottom = 2,
        aecSurfaceHatchPlacementRight = 3,
        aecSurfaceHatchPlacementLeft = 4,
        aecSurfaceHatchPlacementFront = 5,
        aecSurfaceHatchPlacementBack = 6
    }

    /// <summary>
    /// DefaultMapping 0, FaceMapping 1, AsSurfaceHatch 2.
    /// </summary>
    [Guid("E8CDD326-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecSurfaceMappingType
    {
        aecSurfaceMappingTypeDefaultMapping,
        aecSurfaceMappingTypeFaceMapping,
        aecSurfaceMappingTypeAsSurfaceHatch
    }

    /// <summary>
    /// Shares values 0 to 5 and their names with AecFixedViewDirection; only value 6 differs, Model
    /// here against Viewport there.
    /// </summary>
    [Guid("E8CDD320-BF69-431B-9153-1FF0DEF8F613")]
    public enum AecViewDirection
    {
        aecViewDirectionTop,
        aecViewDirectionBottom,
        aecViewDirectionLeft,
        aecViewDirectionRight,
        aecViewDirectionFront,
        aecViewDirectionBack,
        aecViewDirectionModel
    }

    internal sealed partial class IAcadObjectEvents_EventProvider : IAcadObjectEvents_Event, IDisposable
    {
        /// <summary>
        /// Holds one sink helper per subscribed delegate; it is created by Init and set back to
        /// null when the last helper is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for the event interface; it is null before the first subscription and
        /// after the last removal, which is how add_Modified decides whether to run Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Weak reference to the event source, so the provider does not keep the COM object alive.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// The cast throws InvalidCastException if the source does not implement
        /// IConnectionPointContainer; the false argument means the reference does not track
        /// resurrection.
        /// </summary>
        public IAcadObjectEvents_EventProvider(object source)
        {
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer) source, false);
        }

        /// <summary>
        /// Every call adds a separate helper and advise, even for a delegate that is already
        /// subscribed, so the same handler added twice runs twice per notification.
        /// </summary>
        public void add_Modified(IAcadObjectEvents_ModifiedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                // lockTaken records whether the lock was actually taken, so the finally block
                // releases it only in that case.
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    // Connects lazily on the first subscription, or again after the last one was
                    // removed.
                    this.Init();
                }
                IAcadObjectEvents_SinkHelper helper = new IAcadObjectEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise registers the helper with the COM source and returns the cookie that
                // Unadvise needs later; if Advise throws, the helper is never added to the list.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_ModifiedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Calls Finalize directly, then tells the GC not to call it again for this object.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Called only under the lock in add_Modified, when no connection point is held.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP = null;
            // The event interface's id, passed to FindConnectionPoint to pick its connection point.
            Guid guid = typeof(IAcadObjectEvents).GUID;
            ((IConnectionPointContainer) this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            // A fresh list is created here, so the helpers from an earlier connection are never
            // carried over.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Does nothing when there was never a subscription or none matches; it removes at most one
        /// helper per call.
        /// </summary>
        public void remove_Modified(IAcadObjectEvents_ModifiedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    // Count is read before any removal, so a value of 1 below means the list held
                    // a single helper that has now been removed.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IAcadObjectEvents_SinkHelper helper = (IAcadObjectEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Delegate equality compares target and method, so an equivalent
                            // delegate built separately still matches the stored one.
                            if ((helper.m_ModifiedDelegate != null) && helper.m_ModifiedDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise uses the cookie saved in add_Modified, so the COM
                                // source stops calling this helper.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // With one helper before removal, for example count 1 giving an
                                // empty list, the connection point is released and both fields are
                                // set to null so that the next add_Modified runs Init again.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Stops at the first match; a delegate added twice needs two
                                // remove calls.
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
    }
}
