namespace OthersModule.Services
{
    /// <summary>
    /// The module's data service; the start hands one to every view model.
    /// </summary>
    public class DataService : IDataService
    {
        public OthersModule.Models.DataItems GetModel()
        {
            return new OthersModule.Models.DataItems();
        }
    }
}
