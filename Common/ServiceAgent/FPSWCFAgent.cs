namespace Common.ServiceAgent.FPSWCFAgent
{
    /// <summary>
    /// Calls to the SmartePDS service that the screens of this module create an agent for but
    /// never make: it has no operations here.
    /// </summary>
    public class FPSWCFAgent
    {
    }
}
