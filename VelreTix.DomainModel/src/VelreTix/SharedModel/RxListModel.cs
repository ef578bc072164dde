namespace VelreTix.SharedModel
{
    /// <summary>
    /// Base of DomainModel.RxListModel; it adds no members.
    /// </summary>
    public class RxListModel
    {
    }
}
