// Stand-in for Microsoft.AspNet.SignalR.Hub (SignalR 2, whose Owin dependency is not served by
// NuGet for this build): the base class of the server's hub; no transport is hosted.
namespace Microsoft.AspNet.SignalR
{
    public abstract class Hub
    {
    }
}
