// Stand-in for Prism's IModule: only the member this module calls.
namespace Microsoft.Practices.Prism.Modularity
{
    public interface IModule
    {
        void Initialize();
    }
}
