/*
 * Bridges a control's COM events into .NET events. The provider wraps the control's
 * connection-point container. Each handler added to any of its five events gets its own sink,
 * which is advised on the connection point found by the _DSTPadCaptEvents interface GUID, and the
 * sink keeps the returned cookie. Removing a handler finds its sink in the shared list under a
 * lock, drops it and unadvises by that cookie. When the control calls a sink, the sink forwards
 * only the event whose delegate type matches the handler it holds.
 */
namespace STPadCaptLib
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// Made with the control object, which must be a connection-point container. Each handler that
    /// is added gets its own sink, advised on the control's connection point for
    /// _DSTPadCaptEvents; removing the handler unadvises that sink.
    /// </summary>
    public sealed class _DSTPadCaptEvents_EventProvider : _DSTPadCaptEvents_Event
    {
        /// <summary>
        /// The cast in the constructor throws if the control does not implement this interface, so
        /// a wrong control fails when the provider is built, not at the first subscription.
        /// </summary>
        private readonly IConnectionPointContainer connectionPointContainer;
        
        /// <summary>
        /// Holds one entry per successful Add, so adding the same handler twice gives two entries
        /// and two advises. Every access locks the list itself.
        /// </summary>
        private readonly List<_DSTPadCaptEvents_SinkHelper> sinks = new List<_DSTPadCaptEvents_SinkHelper>();
        
        public _DSTPadCaptEvents_EventProvider(object control)
        {
            connectionPointContainer = (IConnectionPointContainer) control;
        }
        
        /// <summary>
        /// The connection point is looked up again on every Add and Remove instead of being cached.
        /// The GUID comes from the Guid attribute on the _DSTPadCaptEvents type.
        /// </summary>
        private IConnectionPoint FindConnectionPoint()
        {
            Guid eventsGuid = typeof(_DSTPadCaptEvents).GUID;
            IConnectionPoint connectionPoint;
            connectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            return connectionPoint;
        }
        
        private void Add(Delegate handler)
        {
            // A null handler is ignored, so no sink is advised for it.
            if (handler == null)
                return;
            _DSTPadCaptEvents_SinkHelper sink = new _DSTPadCaptEvents_SinkHelper(handler);
            lock (sinks)
            {
                // Advise writes the cookie straight into the sink's field. The sink joins the list
                // only after Advise returns, so a throwing Advise leaves the list unchanged.
                FindConnectionPoint().Advise(sink, out sink.Cookie);
                sinks.Add(sink);
            }
        }
        
        private void Remove(Delegate handler)
        {
            lock (sinks)
            {
                // Delegate equality compares target and method, so the handler passed to remove
                // must equal the one that was added. With duplicates, each call removes only the
                // first match. A null or unknown handler matches nothing, and the method returns.
                _DSTPadCaptEvents_SinkHelper sink = sinks.Find(s => s.Handler.Equals(handler));
                if (sink == null)
                    return;
                // The sink leaves the list before Unadvise runs, so a throwing Unadvise still
                // leaves it out of the list.
                sinks.Remove(sink);
                FindConnectionPoint().Unadvise(sink.Cookie);
            }
        }
        
        /// <summary>
        /// All five events share the same list and plumbing; only the delegate's type decides which
        /// event a sink answers.
        /// </summary>
        public event _DSTPadCaptEvents_SensorHotSpotPressedEventHandler SensorHotSpotPressed
        {
            add { Add(value); }
            remove { Remove(value); }
        }
        
        public event _DSTPadCaptEvents_DeviceDisconnectedEventHandler DeviceDisconnected
        {
            add { Add(value); }
            remove { Remove(value); }
        }
        
        public event _DSTPadCaptEvents_SensorTimeoutOccuredEventHandler SensorTimeoutOccured
        {
            add { Add(value); }
            remove { Remove(value); }
        }
        
        public event _DSTPadCaptEvents_DisplayScrollPosChangedEventHandler DisplayScrollPosChanged
        {
            add { Add(value); }
            remove { Remove(value); }
        }
        
        public event _DSTPadCaptEvents_SignatureDataReceivedEventHandler SignatureDataReceived
        {
            add { Add(value); }
            remove { Remove(value); }
        }
    }
    
    /// <summary>
    /// The sink advised for one handler: the control calls it by DispId, and it calls the handler
    /// with the event's values when the handler is of that event.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DSTPadCaptEvents_SinkHelper : _DSTPadCaptEvents
    {
        /// <summary>
        /// Every sink is advised for the whole interface and so receives all five callbacks. The
        /// type tests below turn the callbacks for other events into no-ops.
        /// </summary>
        internal readonly Delegate Handler;
        
        /// <summary>
        /// Set by Advise and later given to Unadvise to detach this exact sink.
        /// </summary>
        internal int Cookie;
        
        internal _DSTPadCaptEvents_SinkHelper(Delegate handler)
        {
            Handler = handler;
        }
        
        public void SensorHotSpotPressed(int nHotSpotId)
        {
            // For example, a sink holding a DeviceDisconnected handler also receives
            // SensorHotSpotPressed(3); the cast yields null and nothing is called.
            _DSTPadCaptEvents_SensorHotSpotPressedEventHandler handler = Handler as _DSTPadCaptEvents_SensorHotSpotPressedEventHandler;
            if (handler != null)
                handler(nHotSpotId);
        }
        
        public void DeviceDisconnected(int nIndex)
        {
            _DSTPadCaptEvents_DeviceDisconnectedEventHandler handler = Handler as _DSTPadCaptEvents_DeviceDisconnectedEventHandler;
            if (handler != null)
                handler(nIndex);
        }
        
        public void SensorTimeoutOccured(int nPointsCount)
        {
            _DSTPadCaptEvents_SensorTimeoutOccuredEventHandler handler = Handler as _DSTPadCaptEvents_SensorTimeoutOccuredEventHandler;
            if (handler != null)
                handler(nPointsCount);
        }
        
        public void DisplayScrollPosChanged(int nXPos, int nYPos)
        {
            _DSTPadCaptEvents_DisplayScrollPosChangedEventHandler handler = Handler as _DSTPadCaptEvents_DisplayScrollPosChangedEventHandler;
            if (handler != null)
                handler(nXPos, nYPos);
        }
        
        public void SignatureDataReceived(int nXPos, int nYPos, int nPressure, int nTimestamp)
        {
            _DSTPadCaptEvents_SignatureDataReceivedEventHandler handler = Handler as _DSTPadCaptEvents_SignatureDataReceivedEventHandler;
            if (handler != null)
                handler(nXPos, nYPos, nPressure, nTimestamp);
        }
    }
}
