namespace VelreTix.SharedModel
{
    /// <summary>
    /// Base of DomainModel.Phone: a phone number and its kind ("mobile" ...).
    /// </summary>
    public class Phone
    {
        public string PhoneNumber { get; set; }
        public string PhoneType { get; set; }
    }
}
