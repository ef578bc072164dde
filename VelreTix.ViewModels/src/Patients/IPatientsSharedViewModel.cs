/*
 * Contract for the shared-patients view model: it loads shared attach requests, exposes them
 * grouped per patient as a bindable collection, and removes one request by id.
 */
using VelreTix.DomainModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace VelreTix.ViewModels.Patients
{
    public interface IPatientsSharedViewModel
    {
        bool HasSharedPatients { get; }

        List<SharedAttachRequest> SharedAttachRequests { get; set; }

        ObservableCollection<PatientsSharedListItemViewModel> SharedPatients { get; set; }

        Task GetSharedPatients();

        Task<bool> RemovedSharedAttachRequest(long id);
    }
}
