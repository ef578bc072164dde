using VelreTix.SharedModel;

namespace VelreTix.DomainModel
{
    public class RxModel : SharedModel.RxModel
    {
        private const char PRESCRIPTION_SEPARATOR = '-';

        /// <summary>
        ///     Gets or sets the A prescription number that is a combination of RxNumber and RxFacilityId.
        /// </summary>
        /// <value>The prescription number.</value>
        public string PrescriptionNumber
        {
            // The separator is trimmed from both ends, so RxNumber "123" with a null or empty
            // RxFacilityID gives "123", not "123-".
            get => $"{RxNumber}-{RxFacilityID}".Trim(PRESCRIPTION_SEPARATOR);
            set
            {
                // Null or empty input leaves both parts unchanged.
                if (!string.IsNullOrEmpty(value))
                {
                    // "123-45" sets RxNumber "123" and RxFacilityID "45". Tokens after the second
                    // are dropped, and input without a separator leaves RxFacilityID as it was.
                    var tokens = value.Split(PRESCRIPTION_SEPARATOR);
                    if (tokens != null && tokens.Length > 0)
                    {
                        RxNumber = tokens[0];
                        if (tokens.Length > 1)
                        {
                            RxFacilityID = tokens[1];
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///     Gets or sets if the door for rx is closed or open.
        /// </summary>
        public bool IsClosedDoor;
    }
}
