/*
 * Drives StandIn collections through the typed AEC interfaces and checks how StandIn answers.
 * Entries are found by name, by position or by the object itself, refusals come back as
 * COMException, and property values and viewport-active entries are kept apart from the entries.
 * Each test makes its own objects with StandIn.Create, passing an owner where the application's
 * side would fill a collection, so the tests share only StandIn's static id counter and its shared
 * application objects.
 */
using Autodesk.AEC.Interop.Base;
using Autodesk.AutoCAD.Interop.Common;
using DraftingApplication;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Xunit;

public class CollectionTests
{
    [Fact]
    public void StyleDictionariesWorkByNameAndPosition()
    {
        // Add keys each new style by its name, so Item with a string finds it by that name and
        // Item with a number by its place in add order: First is 0 and Second is 1.
        IAecPolygonStyles polygons = StandIn.Create<IAecPolygonStyles>();
        AecPolygonStyle first = polygons.Add("First");
        AecPolygonStyle second = polygons.Add("Second");
        Assert.Same(first, polygons.Item("First"));
        Assert.Same(second, polygons.Item(1));
        // Enumeration yields the values in insertion order, from a list copied when GetEnumerator
        // is called.
        Assert.Equal(new object[] { first, second }, polygons.Cast<object>());

        IAecDictionary dictionary = polygons;
        // Rename changes only the key and keeps the value and its position, so the old name is
        // gone and the new one finds the same object.
        dictionary.Rename("First", "Renamed");
        Assert.False(dictionary.Has("First"));
        Assert.Same(first, polygons.Item("Renamed"));
        dictionary.Remove("Renamed");
        Assert.Equal(1, dictionary.Count);

        // The other style collections take the same path; a number such as 0 reaches the first
        // entry by position, just as a name does by key.
        IAecProfileStyles profiles = StandIn.Create<IAecProfileStyles>();
        Assert.Same(profiles.Add("P"), profiles.Item("P"));
        IAecDisplayThemeStyles themes = StandIn.Create<IAecDisplayThemeStyles>();
        Assert.Same(themes.Add("T"), themes.Item(0));
        IAecLayerKeyStyles layerKeyStyles = StandIn.Create<IAecLayerKeyStyles>();
        Assert.Same(layerKeyStyles.Add("L"), layerKeyStyles.Item("L"));
    }

    [Fact]
    public void WhatTheApplicationRefusesComesBackAsComException()
    {
        // Two entries, A at 0 and B at 1, set up each refusal below.
        IAecLayerKeyStyles styles = StandIn.Create<IAecLayerKeyStyles>();
        styles.Add("A");
        styles.Add("B");
        // A missing name and a position equal to Count both make Find return -1, and Item refuses
        // either.
        Assert.Throws<COMException>(() => styles.Item("C"));
        Assert.Throws<COMException>(() => styles.Item(2));
        // Add refuses a name that is already a key; Rename refuses a target that is already taken
        // and a source that is missing.
        Assert.Throws<COMException>(() => styles.Add("A"));
        Assert.Throws<COMException>(() => styles.Rename("A", "B"));
        Assert.Throws<COMException>(() => styles.Rename("C", "D"));
        Assert.Throws<COMException>(() => styles.Remove("C"));
        // Import checks the file before anything else, so a missing drawing is refused even on an
        // empty collection.
        Assert.Throws<COMException>(() => StandIn.Create<IAecDisplaySets>().Import("no such drawing.dwg", "Plot"));
        // None of the refused calls changed the entries, so the two added ones remain.
        Assert.Equal(2, styles.Count);
    }

    [Fact]
    public void DisplayConfigurationsImportAndKeepOneActiveAViewport()
    {
        IAecDisplayConfigurations configurations = StandIn.Create<IAecDisplayConfigurations>();
        // GetTempFileName creates the file, so Import passes its existence check and adds Imported
        // at position 0, ahead of Added.
        configurations.Import(Path.GetTempFileName(), "Imported");
        AecDisplayConfiguration added = configurations.Add("Added");
        AcadObject model = StandIn.Create<AcadObject>();
        AcadObject sheet = StandIn.Create<AcadObject>();
        // The viewport indexer's setter takes two arguments and writes to the active map, which
        // compares viewports by reference, so model and sheet each keep their own entry.
        configurations[model] = added;
        configurations[sheet] = configurations.Item("Imported");
        Assert.Same(added, configurations[model]);
        Assert.Same(configurations.Item(0), configurations[sheet]);
        // Active entries are not collection entries, so the count is just the imported one plus
        // the added one.
        Assert.Equal(2, configurations.Count);
    }

    [Fact]
    public void DisplaySetsImportOnceAndReadTheActiveSet()
    {
        IAecDisplaySets sets = StandIn.Create<IAecDisplaySets>();
        string drawing = Path.GetTempFileName();
        // The first Import adds Plan; the second finds Plan already there and adds nothing, so the
        // count below is 1 and plan is still the entry.
        sets.Import(drawing, "Plan");
        AecDisplaySet plan = sets.Item("Plan");
        sets.Import(drawing, "Plan");
        AcadObject viewport = StandIn.Create<AcadObject>();
        // A viewport with no active entry reads as null rather than being refused.
        Assert.Null(sets[viewport]);
        // SetActive writes the active map directly, as the application does, and the indexer reads
        // the same map.
        StandIn.SetActive(sets, viewport, plan);
        Assert.Same(plan, sets[viewport]);
        Assert.Equal(1, sets.Count);
    }

    [Fact]
    public void DisplayRepresentationsAppendAndRemoveTheObjectGiven()
    {
        IAecDisplayRepresentations representations = StandIn.Create<IAecDisplayRepresentations>();
        object owner = StandIn.Create<AcadObject>();
        // A one-argument setter stores into the property map under the name Owner, apart from the
        // entries.
        representations.Owner = owner;
        AecDisplayRepresentation plan = StandIn.Create<AecDisplayRepresentation>();
        AecDisplayRepresentation model = StandIn.Create<AecDisplayRepresentation>();
        // Append keeps each object with no key, so it can be found only by position or as the
        // object itself.
        representations.Append(plan);
        representations.Append(model);
        Assert.Same(owner, representations.Owner);
        Assert.True(representations.Has(model));
        Assert.Same(model, representations.Item(1));
        // Remove with the object finds it by value and clears its holder, since this collection
        // held it.
        representations.Remove(plan);
        Assert.False(representations.Has(plan));
        Assert.Equal(new object[] { model }, representations.Cast<object>());
    }

    [Fact]
    public void ComponentsAndBlockRepresentationDefinitionsAreFilledByTheApplication()
    {
        IAecDisplayComponents components = StandIn.Create<IAecDisplayComponents>();
        components.Owner = "owner";
        // Passing the collection as owner stands for the application filling it: each component is
        // kept with no key, in creation order.
        AecDisplayComponent hatch = StandIn.Create<AecDisplayComponent>(components);
        AecDisplayComponent outline = StandIn.Create<AecDisplayComponent>(components);
        Assert.Equal("owner", components.Owner);
        Assert.Equal(2, components.Count);
        Assert.Same(outline, components.Item(1));
        Assert.Equal(new object[] { hatch, outline }, components.Cast<object>());

        IAecMVBlockDisplayRepDefs definitions = StandIn.Create<IAecMVBlockDisplayRepDefs>();
        AecMVBlockDisplayRepDef definition = StandIn.Create<AecMVBlockDisplayRepDef>(definitions);
        // Setting Owner after an entry exists leaves that entry alone.
        definitions.Owner = components;
        Assert.Same(components, definitions.Owner);
        Assert.Same(definition, definitions.Item(0));
        Assert.Equal(new object[] { definition }, definitions.Cast<object>());
    }

    [Fact]
    public void LayoutNodesKeepTheirLayoutTool()
    {
        IAecLayoutCurveNodes curveNodes = StandIn.Create<IAecLayoutCurveNodes>();
        AecLayoutCurve curve = StandIn.Create<AecLayoutCurve>();
        curveNodes.LayoutCurve = curve;
        AecLayoutNode node = StandIn.Create<AecLayoutNode>(curveNodes);
        Assert.Same(curve, curveNodes.LayoutCurve);
        // The same object answers through its base node interface, since StandIn dispatches by
        // member name and has one entry list.
        IAecLayoutNodes nodes = curveNodes;
        Assert.Equal(1, nodes.Count);
        Assert.Same(node, nodes.Item(0));
        Assert.Equal(new object[] { node }, nodes.Cast<object>());

        AecLayoutGrid2D grid2D = StandIn.Create<AecLayoutGrid2D>();
        IAecLayoutGrid2DXNodes xNodes = StandIn.Create<IAecLayoutGrid2DXNodes>();
        IAecLayoutGrid2DYNodes yNodes = StandIn.Create<IAecLayoutGrid2DYNodes>();
        xNodes.LayoutGrid2D = grid2D;
        yNodes.LayoutGrid2D = grid2D;
        StandIn.Create<AecLayoutNode>(yNodes);
        // The value set through xNodes reads back through IAecLayoutGrid2DNodes, because the
        // property map is keyed by member name and not by the interface that declares it.
        Assert.Same(grid2D, ((IAecLayoutGrid2DNodes) xNodes).LayoutGrid2D);
        // Sharing one grid does not share entries: only yNodes got a node, so the counts are 0 and
        // 1.
        Assert.Equal(new[] { 0, 1 }, new[] { xNodes.Count, yNodes.Count });

        AecLayoutGrid3D grid3D = StandIn.Create<AecLayoutGrid3D>();
        IAecLayoutGrid3DNodes[] grid3DNodes =
        {
            StandIn.Create<IAecLayoutGrid3DXNodes>(), StandIn.Create<IAecLayoutGrid3DYNodes>(), StandIn.Create<IAecLayoutGrid3DZNodes>()
        };
        foreach (IAecLayoutGrid3DNodes axis in grid3DNodes)
        {
            axis.LayoutGrid3D = grid3D;
            // Each axis collection is a separate object, so the first node of each lands at
            // position 0.
            Assert.Same(StandIn.Create<AecLayoutNode>(axis), axis.Item(0));
            Assert.Same(grid3D, axis.LayoutGrid3D);
        }
    }

    [Fact]
    public void RingsAreAddedAndRemovedByPosition()
    {
        IAecRings rings = StandIn.Create<IAecRings>();
        AecProfile profile = StandIn.Create<AecProfile>();
        rings.Profile = profile;
        // Add with no argument keeps the ring under a null key, which the duplicate check skips,
        // so any number of rings can be added.
        AecRing outer = rings.Add();
        AecRing inner = rings.Add();
        Assert.Same(profile, rings.Profile);
        Assert.Same(inner, rings.Item(1));
        // Remove with 0 goes by position and drops outer, leaving inner as the only ring.
        rings.Remove(0);
        Assert.Equal(new object[] { inner }, rings.Cast<object>());
        Assert.DoesNotContain(outer, rings.Cast<object>());
    }

    [Fact]
    public void ViewBlockDefinitionsAreKeptUnderTheirBlock()
    {
        IAecViewBlockDefs definitions = StandIn.Create<IAecViewBlockDefs>();
        definitions.Owner = "owner";
        AcadBlock door = StandIn.Create<AcadBlock>();
        AcadBlock window = StandIn.Create<AcadBlock>();
        // Add with a block keys the definition by that block object, so adding the same block
        // again would be refused.
        AecViewBlockDef doorView = definitions.Add(door);
        AecViewBlockDef windowView = definitions.Add(window);
        Assert.Equal("owner", definitions.Owner);
        Assert.Same(windowView, definitions.Item(1));
        // Remove with the door block matches the entry whose key is that block, by reference.
        definitions.Remove(door);
        Assert.Equal(1, definitions.Count);
        Assert.Equal(new object[] { windowView }, definitions.Cast<object>());
        Assert.NotSame(doorView, windowView);
    }

    [Fact]
    public void LayerKeysAndOverridesFollowTheirStyle()
    {
        AecLayerKeyStyle style = StandIn.Create<IAecLayerKeyStyles>().Add("Standard");
        IAecLayerKeys keys = StandIn.Create<IAecLayerKeys>();
        keys.LayerKeyStyle = style;
        AecLayerKey wall = keys.Add("WALL");
        AecLayerKey door = keys.Add("DOOR");
        Assert.Same(style, keys.LayerKeyStyle);
        Assert.Same(door, keys.Item("DOOR"));
        // WALL is at 0 and DOOR at 1; removing position 0 drops WALL and moves DOOR to 0.
        keys.Remove(0);
        Assert.Equal(new object[] { door }, keys.Cast<object>());
        Assert.NotSame(wall, keys.Item(0));

        IAecLayerOverrideSettings overrides = StandIn.Create<IAecLayerOverrideSettings>();
        overrides.LayerKeyStyle = style;
        // As with display components, the override setting is kept with no key because the
        // collection is passed as its owner.
        AecLayerOverrideSetting setting = StandIn.Create<AecLayerOverrideSetting>(overrides);
        Assert.Same(style, overrides.LayerKeyStyle);
        Assert.Equal(1, overrides.Count);
        Assert.Same(setting, overrides.Item(0));
        Assert.Equal(new object[] { setting }, overrides.Cast<object>());
    }

    [Fact]
    public void DictionaryObjectMembersDescribeTheObject()
    {
        // holder owns both styles and erased, so it has two entries until the erasures at the end.
        IAecDisplaySets holder = StandIn.Create<IAecDisplaySets>();
        IAecPolygonStyles styles = StandIn.Create<IAecPolygonStyles>(holder);
        IAecDictionary erased = StandIn.Create<IAecProfileStyles>(holder);
        // Handle is the object's id in hexadecimal and OwnerID is its holder's id; holder itself
        // has no holder, so it reports 0.
        Assert.Equal(styles.ObjectID.ToString("X"), styles.Handle);
        Assert.Equal(holder.ObjectID, styles.OwnerID);
        Assert.Equal("IAecPolygonStyles", styles.ObjectName);
        Assert.Equal(0, holder.OwnerID);
        Assert.NotEqual(holder.ObjectID, styles.ObjectID);
        // Application, Database and Document come from static fields shared by every StandIn
        // object, so any two report the same objects.
        Assert.Same(holder.Application, styles.Application);
        Assert.Same(holder.Database, styles.Database);
        Assert.Same(holder.Document, erased.Document);
        Assert.NotNull(styles.Document);

        // The extension dictionary is made by the first GetExtensionDictionary call and then kept,
        // so the flag turns true and later calls return the same one.
        Assert.False(styles.HasExtensionDictionary);
        AcadDictionary extension = styles.GetExtensionDictionary();
        Assert.True(styles.HasExtensionDictionary);
        Assert.Same(extension, styles.GetExtensionDictionary());

        short[] types = { 1001, 1000 };
        object[] values = { "PLANNER", "note" };
        // SetXData keys the pair by the first value, PLANNER, and keeps both arrays as given, so
        // GetXData hands back the same instances.
        styles.SetXData(types, values);
        styles.GetXData("PLANNER", out object typesRead, out object valuesRead);
        Assert.Same(types, typesRead);
        Assert.Same(values, valuesRead);
        // For a name that was never set, GetXData leaves its out arguments untouched, so they come
        // back null.
        styles.GetXData("OTHER", out typesRead, out valuesRead);
        Assert.Null(typesRead);
        Assert.Null(valuesRead);

        // Delete takes styles out of holder and clears its holder, so OwnerID falls to 0; Erase
        // does the same for erased, leaving holder empty.
        styles.Delete();
        Assert.Equal(0, styles.OwnerID);
        erased.Erase();
        Assert.Equal(0, holder.Count);

        IAecRings rings = StandIn.Create<IAecRings>();
        // Removing a held object from its collection also clears its holder, so its OwnerID
        // becomes 0.
        IAecDictionary removed = StandIn.Create<IAecDictionary>(rings);
        rings.Remove(0);
        Assert.Equal(0, removed.OwnerID);
    }
}
