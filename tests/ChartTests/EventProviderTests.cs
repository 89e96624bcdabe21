/*
 * Tests the event provider generated for the chart's event interface against a hand-built COM
 * connection point. Adding a handler advises a sink the control can call back, removing the last
 * handler unadvises its cookie, and disposing the provider unadvises the rest. The fake's
 * reference count checks that all references taken are released.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using CHARTXLib;
using Xunit;

public class EventProviderTests
{
    // The control's side: its container hands out a connection point that is a COM object (an
    // IConnectionPoint vtable over delegates), so the provider's ReleaseComObject has a real RCW.
    sealed class Control : IConnectionPointContainer
    {
        delegate int QueryInterfaceFn(IntPtr self, ref Guid iid, out IntPtr ppv);
        delegate int RefFn(IntPtr self);
        delegate int AdviseFn(IntPtr self, IntPtr sink, out int cookie);
        delegate int UnadviseFn(IntPtr self, int cookie);

        public readonly List<object> Advised = new List<object>();
        public readonly List<int> Unadvised = new List<int>();
        public int References;
        /// <summary>
        /// Keeps the delegates alive while the vtable holds their function pointers.
        /// </summary>
        readonly Delegate[] slots;
        readonly IntPtr point;

        public Control()
        {
            // The second GUID is IID_IUnknown; QueryInterface answers it and IConnectionPoint with
            // the same pointer.
            Guid connectionPoint = typeof(IConnectionPoint).GUID, unknown = new Guid("00000000-0000-0000-C000-000000000046");
            // Slot order follows IConnectionPoint's vtable: the three IUnknown methods,
            // GetConnectionInterface, GetConnectionPointContainer, Advise, Unadvise,
            // EnumConnections; null slots are written as zero pointers.
            slots = new Delegate[] {
                new QueryInterfaceFn((IntPtr self, ref Guid iid, out IntPtr ppv) => {
                    bool known = iid == connectionPoint || iid == unknown;
                    ppv = known ? self : IntPtr.Zero;
                    if (known) References++;
                    // 0x80004002 is E_NOINTERFACE.
                    return known ? 0 : unchecked((int)0x80004002);
                }),
                new RefFn(self => ++References),
                new RefFn(self => --References),
                null, null,
                new AdviseFn((IntPtr self, IntPtr sink, out int cookie) => {
                    Advised.Add(Marshal.GetObjectForIUnknown(sink));
                    // Cookies count up from 1, so the first sink advised gets 1 and the second
                    // gets 2.
                    cookie = Advised.Count;
                    return 0;
                }),
                new UnadviseFn((self, cookie) => { Unadvised.Add(cookie); return 0; }),
                null };
            IntPtr vtable = Marshal.AllocHGlobal(slots.Length * IntPtr.Size);
            for (int i = 0; i < slots.Length; i++)
                Marshal.WriteIntPtr(vtable, i * IntPtr.Size, slots[i] == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(slots[i]));
            point = Marshal.AllocHGlobal(IntPtr.Size);
            Marshal.WriteIntPtr(point, vtable);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            Assert.Equal(typeof(_DChartXEvents).GUID, riid);
            ppCP = (IConnectionPoint)Marshal.GetObjectForIUnknown(point);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
    }

    [Fact]
    public void SubscriptionsAdviseSinksAndRemoveAndDisposeUnadviseThem()
    {
        Control control = new Control();
        // Finds the provider type named by the event interface's ComEventInterface attribute; its
        // constructor takes the connection-point container.
        Type providerType = ((ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_DChartXEvents_Event), typeof(ComEventInterfaceAttribute))).EventProvider;
        _DChartXEvents_Event events = (_DChartXEvents_Event)Activator.CreateInstance(providerType, control);
        string got = null;
        _DChartXEvents_SelectedDataEventHandler handler = (value, time) => got = value + " " + time;

        events.SelectedData += handler;
        events.LFTChanged += value => { };
        ((_DChartXEvents)control.Advised[0]).SelectedData(7, "12:30");
        events.SelectedData -= handler;

        Assert.Equal("7 12:30", got);
        Assert.Equal(new[] { 1 }, control.Unadvised);
        ((IDisposable)events).Dispose();
        // Dispose unadvises the LFTChanged sink, cookie 2.
        Assert.Equal(new[] { 1, 2 }, control.Unadvised);
        Assert.Equal(0, control.References);
    }
}
