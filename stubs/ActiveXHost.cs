// Stand-in for the host's part of creating an ActiveX control. On Windows, AxHost creates the
// control from its CLSID, keeps it and calls AttachInterfaces(); Mono's AxHost never does, so
// this takes those two steps for a control made by the caller. It never calls CreateSink():
// Mono's AxHost.ConnectionPointCookie throws, even from its finalizer, which ends the process.
internal static class ActiveXHost
{
    public static void Attach(System.Windows.Forms.AxHost host, object control)
    {
        System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
        // Mono's AxHost keeps the control in its private field "instance", which GetOcx() returns.
        typeof(System.Windows.Forms.AxHost).GetField("instance", flags).SetValue(host, control);
        typeof(System.Windows.Forms.AxHost).GetMethod("AttachInterfaces", flags).Invoke(host, null);
    }
}
