// Stand-in for Prism's EventAggregator: the view models only receive it, so it has no members.
namespace Microsoft.Practices.Prism.Events
{
    public class EventAggregator : IEventAggregator
    {
    }
}
