/*
 * Plain data holder for one invitee row under a shared patient, filled by RefreshSharedPatients.
 */
namespace VelreTix.ViewModels.Patients
{
    public class SharedUsersViewModel
    {
        public long Id { get; set; }

        public string Name { get; set; }

        public bool IsPending { get; set; }

        public string AutomationPropertieName { get; set; }
    }
}
