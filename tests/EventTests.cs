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
    private readonly List<string> heard = new List<string>();

    private void First(AcadObject changed)
    {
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
        this.source.Add("Set" + this.source.Count);
        return this.heard;
    }

    [Fact]
    public void RemovingOneOfTwoHandlersLeavesTheOtherDelivering()
    {
        IAcadObjectEvents_Event events = (IAcadObjectEvents_Event) this.source;
        events.Modified += this.First;
        events.Modified += this.Second;
        Assert.Equal(new[] { "first", "second" }, this.HeardAfterAChange());
        events.Modified -= this.First;
        Assert.Equal(new[] { "second" }, this.HeardAfterAChange());
    }

    [Fact]
    public void AHandlerAddedTwiceRunsTwiceAndNeedsTwoRemoves()
    {
        IAcadObjectEvents_Event events = (IAcadObjectEvents_Event) this.source;
        events.Modified += this.First;
        events.Modified += this.First;
        Assert.Equal(new[] { "first", "first" }, this.HeardAfterAChange());
        events.Modified -= this.First;
        Assert.Equal(new[] { "first" }, this.HeardAfterAChange());
    }

    [Fact]
    public void RemovingAHandlerNeverAddedDoesNothing()
    {
        IAcadObjectEvents_Event events = (IAcadObjectEvents_Event) this.source;
        events.Modified -= this.Second;
        events.Modified += this.First;
        events.Modified -= this.Second;
        Assert.Equal(new[] { "first" }, this.HeardAfterAChange());
    }

    [Fact]
    public void TheLastRemovalUnadvisesItsSinkBeforeTheReleaseIsRefused()
    {
        IAcadObjectEvents_Event events = (IAcadObjectEvents_Event) this.source;
        events.Modified += this.First;
        Assert.Throws<PlatformNotSupportedException>(() => events.Modified -= this.First);
        Assert.Empty(this.HeardAfterAChange());
    }

    [Fact]
    public void DisposeUnadvisesEverySinkThatIsLeft()
    {
        Type type = typeof(IAcadObjectEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
        IAcadObjectEvents_Event provider = (IAcadObjectEvents_Event) Activator.CreateInstance(type, this.source);
        provider.Modified += this.First;
        provider.Modified += this.Second;
        Assert.Equal(2, this.HeardAfterAChange().Count);
        ((IDisposable) provider).Dispose();
        Assert.Empty(this.HeardAfterAChange());
    }
}
