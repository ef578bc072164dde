namespace VelreTix.SharedModel
{
    /// <summary>
    /// Base of DomainModel.GetPatientsResponse; it adds no members.
    /// </summary>
    public class GetPatientsResponse
    {
    }
}
