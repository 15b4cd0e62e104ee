// Adds a display configuration for each name given, on the stand-in for the drafting
// application, makes the last one active in a viewport and prints what the library reports.
using Autodesk.AEC.Interop.Base;
using Autodesk.AutoCAD.Interop.Common;
using DraftingApplication;
using System;

IAecDisplayConfigurations configurations = StandIn.Create<IAecDisplayConfigurations>();
((IAcadObjectEvents_Event) configurations).Modified +=
    changed => Console.WriteLine("Modified: " + ((IAecDictionary) changed).ObjectName + " " + ((IAecDictionary) changed).Handle);

AecDisplayConfiguration last = null;
foreach (string name in args)
{
    last = configurations.Add(name);
}
AcadObject viewport = StandIn.Create<AcadObject>();
if (last != null)
{
    configurations[viewport] = last;
}
Console.WriteLine("Count: " + configurations.Count);
foreach (string name in args)
{
    Console.WriteLine("Has " + name + ": " + configurations.Has(name));
}
Console.WriteLine(last == null ? "No names given: no configuration added." : "Active is the last added: " + (configurations[viewport] == last));
