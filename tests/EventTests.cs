/*
 * Checks how Modified subscriptions reach StandIn's connection point through the event provider.
 * Each handler added is heard once per change, each removal stops one of them, and disposing a
 * provider cuts off every handler it still serves. xUnit creates a new instance for each test, so
 * source and heard start fresh every time.
 */
using Autodesk.AEC.Interop.Base;
using Autodesk.AutoCAD.Interop.Common;
using DraftingApplication;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

public class EventTests
{
    private readonly IAecDisplaySets source = StandIn.Create<IAecDisplaySets>();
    private IAcadObjectEvents_Event Events => (IAcadObjectEvents_Event) this.source;
    private readonly List<string> heard = new List<string>();

    private void First(AcadObject changed)
    {
        // StandIn passes itself to its sinks, so the changed object is the source.
        Assert.Same(this.source, changed);
        this.heard.Add("first");
    }

    private void Second(AcadObject changed)
    {
        this.heard.Add("second");
    }

    private List<string> HeardAfterAChange()
    {
        this.heard.Clear();
        // Reading Count fires no Modified; Add then fires it once, under a name built from the
        // count so that it is never a duplicate.
        this.source.Add("Set" + this.source.Count);
        return this.heard;
    }

    [Fact]
    public void RemovingOneOfTwoHandlersLeavesTheOtherDelivering()
    {
        this.Events.Modified += this.First;
        this.Events.Modified += this.Second;
        Assert.Equal(new[] { "first", "second" }, this.HeardAfterAChange());
        this.Events.Modified -= this.First;
        Assert.Equal(new[] { "second" }, this.HeardAfterAChange());
    }

    [Fact]
    public void AHandlerAddedTwiceRunsTwiceAndNeedsTwoRemoves()
    {
        this.Events.Modified += this.First;
        this.Events.Modified += this.First;
        Assert.Equal(new[] { "first", "first" }, this.HeardAfterAChange());
        this.Events.Modified -= this.First;
        Assert.Equal(new[] { "first" }, this.HeardAfterAChange());
    }

    [Fact]
    public void RemovingAHandlerNeverAddedDoesNothing()
    {
        this.Events.Modified -= this.Second;
        this.Events.Modified += this.First;
        this.Events.Modified -= this.Second;
        Assert.Equal(new[] { "first" }, this.HeardAfterAChange());
    }

    [Fact]
    public void TheLastRemovalUnadvisesItsSinkBeforeTheReleaseIsRefused()
    {
        this.Events.Modified += this.First;
        // Removing the last handler throws, yet the check below hears nothing, so the sink was
        // unadvised before the throw.
        Assert.Throws<PlatformNotSupportedException>(() => this.Events.Modified -= this.First);
        Assert.Empty(this.HeardAfterAChange());
    }

    [Fact]
    public void DisposeUnadvisesEverySinkThatIsLeft()
    {
        Type type = typeof(IAcadObjectEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
        // This second provider is made directly for the same source and is separate from the one
        // the source keeps for its own event.
        IAcadObjectEvents_Event provider = (IAcadObjectEvents_Event) Activator.CreateInstance(type, this.source);
        provider.Modified += this.First;
        provider.Modified += this.Second;
        Assert.Equal(2, this.HeardAfterAChange().Count);
        ((IDisposable) provider).Dispose();
        Assert.Empty(this.HeardAfterAChange());
    }
}
