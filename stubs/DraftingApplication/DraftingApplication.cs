// Stand-in for the drafting application, which is a CAD system and is not rebuilt here. Every
// object it hands out is one of these: it answers each call of the interface it stands in for by
// the member's name, from its own entries, properties and sinks, and refuses what the application
// refuses with a COMException. It reads no drawings: Import only checks that the file exists.
namespace DraftingApplication
{
    using Autodesk.AEC.Interop.Base;
    using Autodesk.AutoCAD.Interop.Common;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    public class StandIn : DispatchProxy, IConnectionPointContainer, IConnectionPoint, IAcadObjectEvents_Event, AcadObject
    {
        private const int E_FAIL = unchecked((int) 0x80004005);
        private static long lastId;
        private static readonly object application = Create<AcadObject>();
        private static readonly object database = Create<AcadDatabase>();
        private static readonly object document = Create<AcadObject>();

        private long id;
        private Type face;
        private StandIn holder;
        private readonly List<KeyValuePair<object, object>> entries = new List<KeyValuePair<object, object>>();
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();
        private readonly Dictionary<object, object> active = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
        private readonly Dictionary<string, object[]> xdata = new Dictionary<string, object[]>();
        private readonly Dictionary<int, IAcadObjectEvents> sinks = new Dictionary<int, IAcadObjectEvents>();
        private int lastCookie;
        private object extensionDictionary;
        private IAcadObjectEvents_Event provider;

        /// <summary>
        /// Creates a stand-in object of interface T. With an owner, the application's side puts it
        /// in that collection, as it fills display components, layout nodes and the like.
        /// </summary>
        public static T Create<T>(object owner = null)
        {
            return (T) Create(typeof(T), (StandIn) owner, null);
        }

        /// <summary>
        /// The application's side: makes value the active entry of a viewport, as for ActiveSet.
        /// </summary>
        public static void SetActive(object collection, AcadObject viewport, object value)
        {
            ((StandIn) collection).active[viewport] = value;
        }

        private static object Create(Type face, StandIn owner, object key)
        {
            StandIn made = (StandIn) DispatchProxy.Create(face, typeof(StandIn));
            made.id = Interlocked.Increment(ref lastId);
            made.face = face;
            if (owner != null)
            {
                owner.Keep(key, made);
            }
            return made;
        }

        private static COMException Refused(string what)
        {
            return new COMException(what, E_FAIL);
        }

        protected override object Invoke(MethodInfo method, object[] args)
        {
            string name = method.Name;
            int found = args.Length > 0 ? this.Find(args[0]) : -1;
            object result = null;
            switch (name)
            {
                case "get_Count": return this.entries.Count;
                case "GetEnumerator": return this.entries.Select(e => e.Value).ToList().GetEnumerator();
                case "get_Handle": return this.id.ToString("X");
                case "get_ObjectID": return this.id;
                case "get_OwnerID": return this.holder == null ? 0L : this.holder.id;
                case "get_ObjectName": return this.face.Name;
                case "get_Application": return application;
                case "get_Database": return database;
                case "get_Document": return document;
                case "get_HasExtensionDictionary": return this.extensionDictionary != null;
                case "GetExtensionDictionary": return this.extensionDictionary ??= Create<AcadDictionary>();
                case "Has": return found >= 0;
                case "Item":
                    if (found < 0)
                    {
                        throw Refused("No entry " + args[0]);
                    }
                    return this.entries[found].Value;
                case "GetXData":
                    if (this.xdata.TryGetValue((string) args[0], out object[] kept))
                    {
                        args[1] = kept[0];
                        args[2] = kept[1];
                    }
                    return null;
                case "SetXData":
                    this.xdata[(string) ((Array) args[1]).GetValue(0)] = new[] { args[0], args[1] };
                    break;
                case "Add":
                    object key = args.Length > 0 ? args[0] : null;
                    if (key != null && found >= 0)
                    {
                        throw Refused("Already there: " + key);
                    }
                    result = Create(method.ReturnType, this, key);
                    break;
                case "Append":
                    this.Keep(null, args[0]);
                    break;
                case "Remove":
                    if (found < 0)
                    {
                        throw Refused("No entry " + args[0]);
                    }
                    if (this.entries[found].Value is StandIn removed && removed.holder == this)
                    {
                        removed.holder = null;
                    }
                    this.entries.RemoveAt(found);
                    break;
                case "Rename":
                    if (found < 0 || this.Find(args[1]) >= 0)
                    {
                        throw Refused("Can't rename " + args[0] + " to " + args[1]);
                    }
                    this.entries[found] = new KeyValuePair<object, object>(args[1], this.entries[found].Value);
                    break;
                case "Import":
                    if (!File.Exists((string) args[0]))
                    {
                        throw Refused("No file " + args[0]);
                    }
                    if (this.Find(args[1]) < 0)
                    {
                        Create(this.face.GetMethod("Item").ReturnType, this, args[1]);
                    }
                    break;
                case "Delete":
                case "Erase":
                    this.holder?.entries.RemoveAll(e => e.Value == (object) this);
                    this.holder = null;
                    break;
                default:
                    if (name.StartsWith("get_"))
                    {
                        return args.Length == 1 ? this.active.GetValueOrDefault(args[0]) : this.properties.GetValueOrDefault(name.Substring(4));
                    }
                    if (!name.StartsWith("set_"))
                    {
                        throw new NotSupportedException(name);
                    }
                    if (args.Length == 2)
                    {
                        this.active[args[0]] = args[1];
                    }
                    else
                    {
                        this.properties[name.Substring(4)] = args[0];
                    }
                    break;
            }
            this.Changed();
            return result;
        }

        /// <summary>
        /// The position that an argument names: a string by name, a number by position, any other
        /// object as the entry's key or value; -1 when there is none.
        /// </summary>
        private int Find(object index)
        {
            if (index is string)
            {
                return this.entries.FindIndex(e => index.Equals(e.Key));
            }
            if (index is IConvertible)
            {
                int position = Convert.ToInt32(index);
                return position >= 0 && position < this.entries.Count ? position : -1;
            }
            return this.entries.FindIndex(e => e.Key == index || e.Value == index);
        }

        private void Keep(object key, object value)
        {
            this.entries.Add(new KeyValuePair<object, object>(key, value));
            if (value is StandIn held)
            {
                held.holder = this;
            }
        }

        private void Changed()
        {
            foreach (IAcadObjectEvents sink in this.sinks.Values.ToList())
            {
                sink.Modified(this);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(IAcadObjectEvents).GUID)
            {
                throw new COMException("No connection point for " + riid, unchecked((int) 0x80040200));
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            // A sink that lacks IAcadObjectEvents throws InvalidCastException here, whereas a COM
            // connection point has Advise return a failure code.
            this.sinks.Add(pdwCookie, (IAcadObjectEvents) pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            // A cookie that was never handed out is ignored here, whereas the COM connection-point
            // contract has Unadvise fail for such a cookie.
            this.sinks.Remove(dwCookie);
        }

        /// <summary>
        /// As the runtime does for a COM object: the provider that the interface's
        /// ComEventInterface attribute names is created once, with this object as its source.
        /// </summary>
        event IAcadObjectEvents_ModifiedEventHandler IAcadObjectEvents_Event.Modified
        {
            add { this.Provider().Modified += value; }
            remove { this.Provider().Modified -= value; }
        }

        private IAcadObjectEvents_Event Provider()
        {
            if (this.provider == null)
            {
                Type type = typeof(IAcadObjectEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
                this.provider = (IAcadObjectEvents_Event) Activator.CreateInstance(type, this);
            }
            return this.provider;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            // A COM connection point reports the ID of the interface it calls, which here would be
            // IAcadObjectEvents; this class throws instead.
            throw new NotSupportedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            // A COM connection point hands back the container it came from; this class throws
            // instead, though it is that container itself.
            throw new NotSupportedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotSupportedException();
        }
    }
}
