namespace VelreTix.SharedModel
{
    /// <summary>
    /// Base of DomainModel.Prescriber: the prescriber's name.
    /// </summary>
    public class PrescriberModel
    {
        public string Name { get; set; }
    }
}
