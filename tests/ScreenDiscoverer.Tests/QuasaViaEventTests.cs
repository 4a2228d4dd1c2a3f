// The event providers take the obsolete UCOMIConnectionPoint interfaces.
#pragma warning disable 618
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using QuasaVia;
using Xunit;

namespace ScreenDiscoverer.Tests
{
    /// <summary>
    /// Tests the event provider that DIDrawDocumentEvents_Event names, against a managed connection
    /// point instead of a running document, so each add and remove can be followed in the sinks it
    /// advises and unadvises.
    /// </summary>
    public class QuasaViaEventTests
    {
        // Managed connection point in place of the document's COM one: keeps each advised sink under its cookie.
        private class Point : UCOMIConnectionPointContainer, UCOMIConnectionPoint
        {
            /// <summary>
            /// The interface id last asked for through FindConnectionPoint.
            /// </summary>
            public Guid Asked;
            public readonly Dictionary<int, DIDrawDocumentEvents> Sinks = new Dictionary<int, DIDrawDocumentEvents>();
            /// <summary>
            /// Pre-incremented, so the first cookie is 1 and 0 is never handed out.
            /// </summary>
            private int cookies;

            /// <summary>
            /// The class serves as both container and connection point, so the provider always gets
            /// this same object back.
            /// </summary>
            public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP) { Asked = riid; ppCP = this; }
            /// <summary>
            /// The cast fails if the provider advises a sink that does not implement
            /// DIDrawDocumentEvents.
            /// </summary>
            public void Advise(object pUnkSink, out int pdwCookie) { pdwCookie = ++cookies; Sinks.Add(pdwCookie, (DIDrawDocumentEvents)pUnkSink); }
            /// <summary>
            /// Fails the test if a cookie is unadvised twice or was never handed out.
            /// </summary>
            public void Unadvise(int dwCookie) { Assert.True(Sinks.Remove(dwCookie)); }
            /// <summary>
            /// Members the provider is not expected to call throw, so an unexpected call shows up
            /// as a failure.
            /// </summary>
            public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
            public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
            public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
            public void EnumConnections(out UCOMIEnumConnections ppEnum) { throw new NotSupportedException(); }
        }

        // What the runtime does for a COM document cast to its event interface: make the provider the interface names.
        private static DIDrawDocumentEvents_Event Events(Point point)
        {
            // Single fails unless exactly one such attribute is present.
            var attribute = (ComEventInterfaceAttribute)typeof(DIDrawDocumentEvents_Event)
                .GetCustomAttributes(typeof(ComEventInterfaceAttribute), false).Single();
            Assert.Equal(typeof(DIDrawDocumentEvents), attribute.SourceInterface);
            // The provider is built with the container as its only argument.
            return (DIDrawDocumentEvents_Event)Activator.CreateInstance(attribute.EventProvider, point);
        }

        [Fact]
        public void HandlerIsCalledThroughItsAdvisedSinkAndRemovedWithItsCookie()
        {
            var point = new Point();
            var events = Events(point);
            int calls = 0;
            DIDrawDocumentEvents_BeforeCloseEventHandler handler = () => calls++;
            // Before any add there is nothing to remove, and nothing happens.
            events.remove_BeforeClose(handler);

            // The first add looks up the point for the source interface's GUID and advises a sink.
            events.add_BeforeClose(handler);
            Assert.Equal(typeof(DIDrawDocumentEvents).GUID, point.Asked);
            // Calling the sink as the document would runs the handler once.
            Single(point).BeforeClose();
            Assert.Equal(1, calls);

            // Removing the last handler releases the connection point with Marshal.ReleaseComObject,
            // which refuses a managed object; the sink has been unadvised by then.
            Assert.Throws<ArgumentException>(() => events.remove_BeforeClose(handler));
            Assert.Empty(point.Sinks);
        }

        [Fact]
        public void RemovingOneEventLeavesTheSinkOfAnotherEvent()
        {
            var point = new Point();
            var events = Events(point);
            int closes = 0;
            DIDrawDocumentEvents_BeforeCloseEventHandler close = () => closes++;
            DIDrawDocumentEvents_BeforeSaveEventHandler save = () => { };
            events.add_BeforeClose(close);
            events.add_BeforeSave(save);

            // This is not the last sink, so the removal only unadvises and does not throw as a
            // last removal does; the one sink left belongs to the close handler.
            events.remove_BeforeSave(save);
            Single(point).BeforeClose();
            Assert.Equal(1, closes);
        }

        [Fact]
        public void HandlerAddedTwiceNeedsTwoRemoves()
        {
            var point = new Point();
            var events = Events(point);
            int calls = 0;
            DIDrawDocumentEvents_AfterSaveEventHandler handler = name => calls++;
            // Each add advises a sink of its own, so two sinks stand after these.
            events.add_AfterSave(handler);
            events.add_AfterSave(handler);

            // One removal unadvises one sink; the other still delivers, once.
            events.remove_AfterSave(handler);
            Single(point).AfterSave("a.cdr");
            Assert.Equal(1, calls);

            // The second removal takes the last sink and so throws, as in the first test.
            Assert.Throws<ArgumentException>(() => events.remove_AfterSave(handler));
            Assert.Empty(point.Sinks);
        }

        private static DIDrawDocumentEvents Single(Point point)
        {
            // Assert.Single fails unless exactly one sink is advised.
            return Assert.Single(point.Sinks).Value;
        }
    }
}
