/*
 * Defines a service contract whose one method returns a DataItems model.
 */
namespace OthersModule.Services
{
    public interface IDataService
    {
        OthersModule.Models.DataItems GetModel();
    }
}
