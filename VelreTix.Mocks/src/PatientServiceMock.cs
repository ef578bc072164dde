using VelreTix.Services;
using VelreTix.DomainModel;
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;

namespace VelreTix.Mocks
{
    public class PatientServiceMock : MockBase, IPatientService
    {
        /// <summary>
        /// Set once by the constructor; when true, each public method throws instead of returning a
        /// result.
        /// </summary>
        private bool _throw;

        /// <summary>
        /// Null until GetPendingPatientList seeds it with one request; AcceptPendingPatient and
        /// DeclinePendingPatient read it without a null check.
        /// </summary>
        private List<SharedAttachRequest> _pending;
        /// <summary>
        /// Null until GetSharedPatients fills it; revoke and cancel use null-conditional access so
        /// they do nothing before then.
        /// </summary>
        private List<SharedAttachRequest> _shared;

        /// <summary>
        /// Milliseconds each call waits before it does its work.
        /// </summary>
        private int _defaultDelay = 250;

        /// <summary>
        /// Seeded with patient numbers 1234 and 45678. AddPatient, AddPatientByRx and
        /// AcceptPendingPatient append to this list, and RemovePatient takes items out of it.
        /// </summary>
        private List<Patient> _patients = new List<Patient>()
        {
            new Patient(1234, "Jeff", "Humboldt", 1, 1, false, true, true, true, true, 1, PatientTypes.Dependent, true, "1987-10-13"),
            new Patient(45678, "Alan", "Humboldt Humboldt Humboldt", 1, 1, false, false, true, true, false, 2, PatientTypes.Non_Account, false, "1987-10-13")
        };

        public PatientServiceMock(bool throwException = false)
        {
            _throw = throwException;
        }

        /// <summary>
        /// Waits 0 ms when noDelay is true and _defaultDelay (250 ms) otherwise; callers in this
        /// class use the default.
        /// </summary>
        private async Task Delay(bool noDelay = false)
        {
            await Task.Delay(noDelay == true ? 0 : _defaultDelay);
        }

        /// <summary>
        /// Copies the name, birth date and type from the request and gives the new patient a random
        /// non-negative int as its number. A later RemovePatient call can then remove it using that
        /// number.
        /// </summary>
        public async Task<AddPatientResponse> AddPatient(AddPatient patient)
        {
            await Delay();

            if (_throw == true)
            {
                throw new ApiConnectionException("Mock ApiConnectionException!");
            }

            var add = new Patient()
            {
                DateOfBirth = patient.DateOfBirth,
                PatientFirstName = patient.FirstName,
                PatientLastName = patient.LastName,
                PatientType = patient.PatientType,
                PatientNumber = new Random().Next(),
                Status = 0,
                StatusReason = 0
            };

            _patients.Add(add);

            return new AddPatientResponse()
            {
                Model = add,
                ResponseStatus = VelreTixStatus.Success
            };
        }

        /// <summary>
        /// Adds a fixed placeholder Child patient named "first last" whose birth date is 35 years
        /// before the current date. For example, on 03/05 of year Y it is stored as "03/05/(Y-35)".
        /// </summary>
        public async Task<AddPatientResponse> AddPatientByRx(string rx)
        {
            await Delay();

            if (_throw == true)
            {
                throw new ApiConnectionException("Mock ApiConnectionException!");
            }

            var add = new Patient()
            {
                PatientFirstName = "first",
                PatientLastName = "last",
                PatientType = PatientTypes.Child,
                PatientNumber = new Random().Next(),
                StatusReason = 0,
                Status = 0
            };

            add.DateOfBirth = DateTime.Now.AddYears(-35).ToString("MM/dd/yyyy");

            _patients.Add(add);

            return new AddPatientResponse()
            {
                Model = add,
                ResponseStatus = VelreTixStatus.Success
            };
        }

        /// <summary>
        /// Returns the live _patients list itself, not a copy, so later adds and removes show up in
        /// a response the caller already holds.
        /// </summary>
        public async Task<GetPatientsResponse> GetPatientList()
        {
            await Delay();

            if (_throw == true)
            {
                throw new ApiConnectionException("Mock ApiConnectionException!");
            }

            return new GetPatientsResponse()
            {
                Model = _patients,
                ResponseStatus = VelreTixStatus.Success
            };
        }

        public async Task<GetPendingPatientResponse> GetPendingPatientList()
        {
            await Delay();

            if (_throw == true)
            {
                throw new ApiConnectionException("Mock ApiConnectionException!");
            }

            // The list is seeded only on first use, so earlier accepts or declines stay in effect
            // across later calls.
            if(_pending == null  )
            {
                _pending = new List<SharedAttachRequest>()
                {
                    new SharedAttachRequest()
                    {
                        // Both the patient number and the request id come from new Random
                        // instances, so they differ from run to run; callers must read
                        // ShrdAttchReqId from this response before they accept or decline.
                        PatientNum = new Random().Next(),
                        PatientName = "Static Name Static Name Static Name Static Name",
                        ShrdAttchReqId = new Random().Next(),
                        CreateDt = DateTime.Today,
                        InviteeCustId = "kjfdkfj87349ioujo3j",
                        InviteeEmail = "jane.doe@mail.example",
                        InviteeFirstName = "Jane",
                        InviterCustId = "kdfjksjjkjlkj98908098ojojk",
                        InviteeLastName = "Doe",
                        LastUpdDt = DateTime.Today,
                        ReqExpirationDt = DateTime.Today.AddDays(1),
                        StatusRsnId = VelreTixStatus.Success
                    }
                };
            }

            return new GetPendingPatientResponse()
            {
                Model = _pending,
                ResponseStatus = VelreTixStatus.Success
            };
        }

        public async Task<VelreTixStatus> RemovePatient(long patientNumber)
        {
            await Delay();

            if (_throw == true)
            {
                throw new ApiConnectionException("Mock ApiConnectionException!");
            }

            // First throws InvalidOperationException if no patient has this number, so unknown
            // numbers surface as exceptions rather than as a status.
            var item = _patients.First(p => p.PatientNumber == patientNumber);

            _patients.Remove(item);

            return VelreTixStatus.Success;
        }

        public async Task<AddPatientResponse> AcceptPendingPatient(long sharedAttachRequestId)
        {
            await Delay();

            if (_throw == true)
            {
                throw new ApiConnectionException("Mock ApiConnectionException!");
            }

            // Needs _pending to be seeded by GetPendingPatientList, and First throws
            // InvalidOperationException when the id is not present.
            var item = _pending.First(p => p.ShrdAttchReqId == sharedAttachRequestId);

            _pending.Remove(item);

            // The first two space-separated words become the first and last name, so PatientName
            // must contain at least one space. The seeded name gives "Static" and "Name", and
            // "PATIENT 0" would give "PATIENT" and "0".
            var names = item.PatientName.Split(' ');

            // The request's PatientNum becomes the new patient's number, and the birth date is set
            // to exactly 18 years before today.
            var accepted = new Patient()
            {
                AllowPatientStatement = true,
                CustomerIsPrimary = false,
                DateOfBirth = DateTime.Today.AddYears(-18).ToString("MM/dd/yyyy"),
                PatientFirstName = names[0],
                PatientType = PatientTypes.Non_Account,
                PatientNumber = item.PatientNum,
                PatientLastName = names[1],
                Status = 0,
                StatusReason = 0
            };

            _patients.Add(accepted);

            return new AddPatientResponse()
            {
                Model = accepted,
                ResponseStatus = VelreTixStatus.Success
            };
        }
        /// <summary>
        /// Removes the request from _pending without adding a patient; it has the same
        /// preconditions as AcceptPendingPatient.
        /// </summary>
        public async Task<VelreTixStatus> DeclinePendingPatient(long sharedAttachRequestId)
        {
            await Delay();

            if (_throw == true)
            {
                throw new ApiConnectionException("Mock ApiConnectionException!");
            }

            var item = _pending.First(p => p.ShrdAttchReqId == sharedAttachRequestId);

            _pending.Remove(item);

            return VelreTixStatus.Success;
        }

        /// <summary>
        /// Ignores the number and dates and returns an empty PDF body.
        /// </summary>
        public async Task<GetStatementResponse> GetCustomerStatement(long patientNumber, string startDate, string endDate)
        {
            await Delay();

            if (_throw)
                throw new ApiConnectionException("Mock ApiConnectionException!");

            return new GetStatementResponse()
            {
                ResponseStatus = VelreTixStatus.Success,
                Model = new PatientStatementModel(new byte[0], "application/pdf")
            };
        }

        /// <summary>
        /// Returns Success without adding the model to _shared.
        /// </summary>
        public async Task<VelreTixStatus> SharePatient(SharedAttachRequest model)
        {
            await Delay();

            if (_throw)
                throw new ApiConnectionException("Mock ApiConnectionException!");

            return VelreTixStatus.Success;
        }

        /// <summary>
        /// The throw check runs before the delay here, so a failing mock fails at once.
        /// </summary>
        public async Task<GetSharedPatientsResponse> GetSharedPatients()
        {
            if (_throw)
                throw new ApiConnectionException("Mock ApiConnectionException!");

            // Seeds four requests once: ids 0 and 1 as pending invites and ids 10 and 11 as
            // accepted ones.
            if(_shared == null)
            {
                _shared = new List<SharedAttachRequest>();
                _shared.AddRange(CreateSharedAttachRequestList(2, true));
                _shared.AddRange(CreateSharedAttachRequestList(2, false));
            }

            GetSharedPatientsResponse response = new GetSharedPatientsResponse()
            {
                ResponseStatus = VelreTixStatus.Success,
                Model = new SharedPatientModel()
                {
                    PendingSharedPatients = _shared.Where(s => s.StatusRsnId == VelreTixStatus.PatientSharingInvitePending).ToList(),
                    SharedPatients = _shared.Where(s => s.StatusRsnId == VelreTixStatus.PatientSharingInviteAccepted).ToList()
                }
            };
            // The response lists are built before this wait, so a revoke that runs during the wait
            // does not change this result.
            await Delay();
            return response;
        }

        public async Task<VelreTixStatus> RevokeSharedPatient(long sharedAttachRequestId)
        {
            // Find returns null when the id is unknown, and Remove(null) then just returns false,
            // so an unknown id still reports Success. Before GetSharedPatients has filled _shared
            // there is nothing to remove.
            var item = _shared?.Find(s => s.ShrdAttchReqId == sharedAttachRequestId);

            // The removal happens before the delay and the throw check, so a mock built to throw
            // still drops the entry from _shared.
            _shared?.Remove(item);

            await Delay();

            if (_throw == true)
            {
                throw new ApiConnectionException("Mock ApiConnectionException!");
            }

            return VelreTixStatus.Success;
        }

        /// <summary>
        /// Works like RevokeSharedPatient: the entry is removed from _shared before the delay, so
        /// the throw check does not undo it.
        /// </summary>
        public async Task<VelreTixStatus> CancelPendingPatient(long sharedAttachRequestId)
        {
            var item = _shared?.Find(s => s.ShrdAttchReqId == sharedAttachRequestId);
            _shared?.Remove(item);
            await Delay();

            if (_throw == true)
            {
                throw new ApiConnectionException("Mock ApiConnectionException!");
            }

            return VelreTixStatus.Success;
        }

        /// <summary>
        /// Builds count requests. Pending ones use ids 0 to count-1, and accepted ones add 10, so
        /// with count 2 and pending false, i=1 gives id 11 and InviteeLastName "11". PatientNum and
        /// PatientName use the unshifted index in both cases.
        /// </summary>
        private List<SharedAttachRequest> CreateSharedAttachRequestList(int count, bool pending)
        {
            List<SharedAttachRequest> response = new List<SharedAttachRequest>();
            for (int i = 0; i < count; i++)
            {
                // The offset of 10 keeps the ids of the two groups apart as long as count stays at
                // 10 or below.
                int id = i + (pending ? 0 : 10);
                SharedAttachRequest request = new SharedAttachRequest()
                {
                    CreateDt = DateTime.Now.AddDays(-1),
                    InviteeFirstName = "USER",
                    InviteeLastName = id.ToString(),
                    PatientName = "PATIENT " + i,
                    PatientNum = i,
                    ShrdAttchReqId = id,
                    InviteeCustId = Guid.NewGuid().ToString(),
                    InviteeEmail = "mail" + i + "@mail.com",
                    InviterCustId = Guid.NewGuid().ToString(),
                    LastUpdDt = DateTime.Today,
                    ReqExpirationDt = DateTime.Today.AddDays(2),
                    StatusRsnId = pending ? VelreTixStatus.PatientSharingInvitePending : VelreTixStatus.PatientSharingInviteAccepted
                };
                response.Add(request);
            }

            return response;
        }
        public async Task<GetSelfRelationPatientResponse> GetSelfRelationPatient()
        {
            // Builds a fixed profile first, then waits and checks the throw flag, so throwing
            // discards the response that was built.
            GetSelfRelationPatientResponse response = new GetSelfRelationPatientResponse()
            {
                ResponseStatus = VelreTixStatus.Success,
                Model = new SelfRelationPatientInfo()
                {
                    DateOfBirth = new DateTime(2000, 10, 13),
                    PhoneNumber = "8635555555"
                }
            };
            await Delay();
            if (_throw == true)
            {
                throw new ApiConnectionException("Mock ApiConnectionException!");
            }

            return response;
        }
    }
}
