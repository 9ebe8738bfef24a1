// Stand-in for the part of the host that COM and Windows' AxHost play, which Mono's AxHost lacks:
// it puts a control where AxHost.GetOcx() finds it, calls AttachInterfaces, and hands the control
// an events sink, as CreateSink would. It never calls CreateSink, whose connection point cookie
// can't be made under Mono.
using System.Reflection;
using System.Windows.Forms;

namespace XtremeSyntaxEdit
{
    public static class OcxHost
    {
        private const BindingFlags Member = BindingFlags.Instance | BindingFlags.NonPublic;
        private static readonly FieldInfo Instance = typeof(AxHost).GetField("instance", Member);

        public static void Attach(AxHost host, SyntaxEdit control, _DSyntaxEditEvents sink)
        {
            Instance.SetValue(host, control);
            typeof(AxHost).GetMethod("AttachInterfaces", Member).Invoke(host, null);
            control.Advise(sink);
        }

        // Undoes Attach; call it before the host is disposed, which would release the control as
        // a COM object.
        public static void Detach(AxHost host, _DSyntaxEditEvents sink)
        {
            ((SyntaxEdit)Instance.GetValue(host)).Unadvise(sink);
            Instance.SetValue(host, null);
        }
    }
}
