// Stands in for the pad's ActiveX control and its pads: the host's part. Mono's AxHost never
// creates the control, so this does what AxHost does on Windows once the control exists.
using System;
using System.Reflection;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using STPadCaptLib;

namespace Stubs
{
    public static class AxHostSite
    {
        private const BindingFlags Instance = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// Puts the control where GetOcx() returns it, calls the host's own AttachInterfaces and
        /// CreateSink, then advises the sink that CreateSink made on the control's connection
        /// point, as AxHost.ConnectionPointCookie would (Mono's throws NotImplementedException,
        /// which CreateSink swallows).
        /// </summary>
        public static void Site(AxHost host, STPadCaptStandIn control)
        {
            typeof(AxHost).GetField("instance", Instance).SetValue(host, control);
            typeof(AxHost).GetMethod("AttachInterfaces", Instance).Invoke(host, null);
            typeof(AxHost).GetMethod("CreateSink", Instance).Invoke(host, null);
            Guid events = typeof(_DSTPadCaptEvents).GUID;
            IConnectionPoint connectionPoint;
            control.FindConnectionPoint(ref events, out connectionPoint);
            foreach (FieldInfo field in host.GetType().GetFields(Instance))
            {
                _DSTPadCaptEvents sink = field.GetValue(host) as _DSTPadCaptEvents;
                if (sink == null)
                    continue;
                int cookie;
                connectionPoint.Advise(sink, out cookie);
            }
        }
    }
}
