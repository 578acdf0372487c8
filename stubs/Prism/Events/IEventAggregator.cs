// Stand-in for Prism's IEventAggregator: the view models only receive it, so it has no members.
namespace Microsoft.Practices.Prism.Events
{
    public interface IEventAggregator
    {
    }
}
