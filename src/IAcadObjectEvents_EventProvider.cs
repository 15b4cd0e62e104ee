namespace Autodesk.AEC.Interop.Base
{
    using Autodesk.AutoCAD.Interop.Common;
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;

    /// <summary>
    /// The event side of a source object; ComEventInterface names the provider that the runtime
    /// creates for a source and hands the Modified subscriptions to.
    /// </summary>
    [ComEventInterface(typeof(IAcadObjectEvents), typeof(IAcadObjectEvents_EventProvider))]
    public interface IAcadObjectEvents_Event
    {
        event IAcadObjectEvents_ModifiedEventHandler Modified;
    }

    internal sealed partial class IAcadObjectEvents_EventProvider
    {
        /// <summary>
        /// Subscribing through the interface hands the delegate on to add_Modified and
        /// remove_Modified, which do the work under the lock.
        /// </summary>
        event IAcadObjectEvents_ModifiedEventHandler IAcadObjectEvents_Event.Modified
        {
            add { this.add_Modified(value); }
            remove { this.remove_Modified(value); }
        }

        /// <summary>
        /// Called by Dispose when the runtime releases the source; it disconnects every helper
        /// that is still subscribed. Finalization must not throw, so any exception is dropped.
        /// </summary>
        private void Finalize()
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint != null)
                {
                    // Each helper is unadvised by the cookie that add_Modified saved for it.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        IAcadObjectEvents_SinkHelper helper = (IAcadObjectEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (Exception)
            {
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
