// Stand-in for the Ramco VirtualWorks runtime (Ramco.VW.RT.State): the state of an asynchronous request, passed to the async hooks.
namespace Ramco.VW.RT.State
{
    public class VWRequestState { }
}
