namespace OthersModule.Models
{
    /// <summary>
    /// The model that IDataService.GetModel returns.
    /// </summary>
    public class DataItems
    {
    }
}
