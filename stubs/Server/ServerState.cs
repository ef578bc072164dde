// Stand-in for the app's back end, which can't be had here: the pharmacy service
// (IVelreTixApiEndPoints), the account service (IUserApiEndPoints), Google's Maps web service
// (IGoogleMapsApiEndPoints) and Google Analytics' collect end point (IGoogleAnalyticsApiEndPoints).
// This file holds the server's state, kept in memory and seeded from seed.json, and computes every
// answer from the request and that state.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using VelreTix.DomainModel;
using VelreTix.Model;
using PharmacyDetailModel = VelreTix.SharedModel.PharmacyDetailModel;
using PharmacySummaryModel = VelreTix.SharedModel.PharmacySummaryModel;

namespace VelreTix.Stubs.Server
{
    #region Seed records

    public class SeedData
    {
        public string TermsOfUseDate { get; set; }
        public int SessionMinutes { get; set; } = 60;
        public int FavoriteLimit { get; set; } = 5;
        public double SearchRangeMiles { get; set; } = 50;
        public int BiometricsLockoutMinutes { get; set; } = 15;
        public double OriginLatitude { get; set; }
        public double OriginLongitude { get; set; }
        public List<MobileSettingsConfig> MobileSettings { get; set; } = new List<MobileSettingsConfig>();
        public List<FeatureToggle> Features { get; set; } = new List<FeatureToggle>();
        public List<CustomerRecord> Customers { get; set; } = new List<CustomerRecord>();
        public List<PatientRecord> Patients { get; set; } = new List<PatientRecord>();
        public List<RxRecord> Prescriptions { get; set; } = new List<RxRecord>();
        public List<OrderRecord> Orders { get; set; } = new List<OrderRecord>();
        public List<PharmacyRecord> Pharmacies { get; set; } = new List<PharmacyRecord>();
        public List<PlaceRecord> Places { get; set; } = new List<PlaceRecord>();
        public List<InvitationRecord> Invitations { get; set; } = new List<InvitationRecord>();
    }

    public class CustomerRecord
    {
        public string CustId { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Zip { get; set; }
        public bool EmailVerified { get; set; }
        public string Phone { get; set; }
        public List<long> Patients { get; set; } = new List<long>();
        public List<string> Favorites { get; set; } = new List<string>();

        // Kept only while the server runs.
        public string PendingPhone { get; set; }
        public string PendingPin { get; set; }
        public int PinAttempts { get; set; }
        public bool AcceptedTcpa { get; set; }
        public CustomerPreferences Preferences { get; set; }
        public List<DeviceInfo> Devices { get; set; } = new List<DeviceInfo>();
        public List<OrderModel> Orders { get; set; } = new List<OrderModel>();
        public List<string> Cart { get; set; } = new List<string>();
        public List<OrderModel> ConfirmedOrders { get; set; }
    }

    public class PatientRecord
    {
        public long PatientNumber { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string DateOfBirth { get; set; }
        public PatientTypes Type { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Zip { get; set; }
    }

    public class FillRecord
    {
        public int DaysAgo { get; set; }
        public string Quantity { get; set; }
        public string Pay { get; set; }
    }

    public class RxRecord
    {
        public string RxNumber { get; set; }
        public string FacilityId { get; set; }
        public long PatientNumber { get; set; }
        public string ProductName { get; set; }
        public string Dosage { get; set; }
        public string Sig { get; set; }
        public string Prescriber { get; set; }
        public PrescriptionStatus Status { get; set; }
        public RefillStatus RefillStatus { get; set; }
        public int RefillsRemaining { get; set; }
        public double AmountDue { get; set; }
        public int DaysSupply { get; set; } = 30;
        public bool Hidden { get; set; }
        public PayState PayState { get; set; }
        public List<FillRecord> Fills { get; set; } = new List<FillRecord>();

        public string PrescriptionNumber => $"{RxNumber}-{FacilityId}";
        public bool IsRefillable => RefillStatus == RefillStatus.REFILLABLE && RefillsRemaining > 0 && Status != PrescriptionStatus.InProgress;
        public DateTime? LastFilled => Fills.Count == 0 ? (DateTime?)null : DateTime.Today.AddDays(-Fills.Min(f => f.DaysAgo));
    }

    /// <summary>An order placed and paid before the server started, at one pharmacy.</summary>
    public class OrderRecord
    {
        public long OrderId { get; set; }
        public string CustId { get; set; }
        public int DaysAgo { get; set; }
        public List<string> Prescriptions { get; set; } = new List<string>();
        public string CardNum { get; set; }
        public string CardType { get; set; }
    }

    public class PharmacyRecord
    {
        public string FacilityId { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        /// <summary>Sunday first: "09:00-21:00", "24h" or "closed".</summary>
        public List<string> Hours { get; set; } = new List<string>();
        public bool ClosedDoor { get; set; }
    }

    public class PlaceRecord
    {
        public string PlaceId { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public string Phone { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public List<string> Types { get; set; } = new List<string>();
    }

    public class InvitationRecord
    {
        public long Id { get; set; }
        public string InviterEmail { get; set; }
        public long PatientNumber { get; set; }
        public string InviteeEmail { get; set; }
        public string InviteeFirstName { get; set; }
        public string InviteeLastName { get; set; }
        public VelreTixStatus Status { get; set; } = VelreTixStatus.PENDING_SHRD_ATTCH;
        public DateTime Created { get; set; } = DateTime.Now;
    }

    public class RegistrationRecord
    {
        public string Token { get; set; }
        public RxRecord Rx { get; set; }
        public Dictionary<string, string> Channels { get; } = new Dictionary<string, string>();
        public string Pin { get; set; }
        public bool PinConfirmed { get; set; }
    }

    #endregion

    public class ServerState
    {
        private readonly SeedData _seed;
        private readonly Dictionary<string, (CustomerRecord Customer, DateTime Expires)> _sessions = new Dictionary<string, (CustomerRecord, DateTime)>();
        private readonly Dictionary<string, RegistrationRecord> _registrations = new Dictionary<string, RegistrationRecord>();
        private readonly List<RxTransferModel> _transfers = new List<RxTransferModel>();
        private readonly List<RxTransferRequestImage> _transferImages = new List<RxTransferRequestImage>();
        private readonly Random _random = new Random();
        private long _nextOrderId = 70001;
        private long _nextPatientNumber;
        private long _nextInvitationId;
        private int _analyticsHits;

        public ServerState(SeedData seed)
        {
            _seed = seed;
            _nextPatientNumber = seed.Patients.Select(p => p.PatientNumber).DefaultIfEmpty(1000).Max() + 1;
            _nextInvitationId = seed.Invitations.Select(i => i.Id).DefaultIfEmpty(0).Max() + 1;
            seed.Orders.ForEach(SeedOrder);
        }

        /// <summary>
        /// The seed file is read once at start. Every change afterwards lives only in memory and is
        /// never written back, so a restart returns to the seed.
        /// </summary>
        public static ServerState Load(string path) => new ServerState(JsonConvert.DeserializeObject<SeedData>(System.IO.File.ReadAllText(path)));

        #region Account

        public string SignIn(SignIn signIn)
        {
            var customer = FindCustomer(signIn?.EmailAddress);
            if (customer == null || customer.Password != signIn.Password)
            {
                return null;
            }

            var expires = DateTime.UtcNow.AddMinutes(_seed.SessionMinutes);
            var token = MakeJwt(customer.Email, expires);
            _sessions[token] = (customer, expires);
            return token;
        }

        /// <summary>
        /// The customer whose unexpired token the Authorization value carries ("Bearer " optional).
        /// </summary>
        public CustomerRecord FindSession(string authorization)
        {
            var token = authorization?.Trim();
            if (token != null && token.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase))
            {
                token = token.Substring(7).Trim();
            }

            if (string.IsNullOrEmpty(token) || !_sessions.TryGetValue(token, out var session) || session.Expires < DateTime.UtcNow)
            {
                return null;
            }

            return session.Customer;
        }

        public bool Register(SignUp signUp, string baseUrl)
        {
            var existing = FindCustomer(signUp?.EmailAddress);
            // Signing up again before the email is verified sends the verification email again.
            if (existing != null && !existing.EmailVerified && existing.Password == signUp.Password)
            {
                SendVerificationEmail(existing, baseUrl);
                return true;
            }

            if (string.IsNullOrWhiteSpace(signUp?.EmailAddress) || string.IsNullOrEmpty(signUp.Password) || existing != null)
            {
                return false;
            }

            var customer = new CustomerRecord
            {
                CustId = "C" + (1001 + _seed.Customers.Count),
                Email = signUp.EmailAddress.Trim(),
                Password = signUp.Password,
                FirstName = signUp.FirstName,
                LastName = signUp.LastName,
                Zip = signUp.ZipCode,
                EmailVerified = false
            };
            _seed.Customers.Add(customer);
            Console.WriteLine($"[account] registered {signUp.EmailAddress}");
            SendVerificationEmail(customer, baseUrl);
            return true;
        }

        public string TermsOfUseDate => _seed.TermsOfUseDate;

        /// <summary>
        /// The email's link (on this server) verifies the address when it is opened.
        /// </summary>
        public void SendVerificationEmail(CustomerRecord customer, string baseUrl)
        {
            // No email is sent. The message and its verification link go only to the console,
            // where the tester opens the link by hand.
            Console.WriteLine($"[email] to {customer.Email}: verify your email at {baseUrl}/account/verify-email?email={Uri.EscapeDataString(customer.Email)}");
        }

        public bool VerifyEmail(string email)
        {
            var customer = FindCustomer(email);
            if (customer != null)
            {
                customer.EmailVerified = true;
            }

            return customer != null;
        }

        private CustomerRecord FindCustomer(string email) =>
            _seed.Customers.FirstOrDefault(c => string.Equals(c.Email, email?.Trim(), StringComparison.OrdinalIgnoreCase));

        private static string MakeJwt(string subject, DateTime expires)
        {
            string Encode(object o) => Convert.ToBase64String(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(o))).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            var exp = new DateTimeOffset(expires).ToUnixTimeSeconds();
            return Encode(new { alg = "none", typ = "JWT" }) + "." + Encode(new { sub = subject, exp, jti = Guid.NewGuid().ToString("N") }) + ".";
        }

        #endregion

        #region Settings

        public GetMobileSettingsConfigResponse GetMobileSettings(string os)
        {
            var config = _seed.MobileSettings.FirstOrDefault(m => string.Equals(m.OS, os, StringComparison.OrdinalIgnoreCase));
            if (config != null)
            {
                config.Features = _seed.Features;
            }

            return new GetMobileSettingsConfigResponse { Model = config, ResponseStatus = config == null ? VelreTixStatus.NoData : VelreTixStatus.OK };
        }

        public GetFeatureSettingsConfigResponse GetFeatures() =>
            new GetFeatureSettingsConfigResponse { Model = new FeatureSettingsConfig { Features = _seed.Features }, ResponseStatus = VelreTixStatus.OK };

        public GetBiometricsSettingsResponse GetBiometrics() =>
            new GetBiometricsSettingsResponse { Model = new BiometricsSettingsModel { LockoutTimeSpan = _seed.BiometricsLockoutMinutes }, ResponseStatus = VelreTixStatus.OK };

        #endregion

        #region Customer

        public GetCustomerResponse GetCustomer(CustomerRecord customer) => new GetCustomerResponse
        {
            ResponseStatus = customer.EmailVerified ? VelreTixStatus.OK : VelreTixStatus.EmailNotVerified,
            Model = new CustomerModel
            {
                FirstName = customer.FirstName,
                LastName = customer.LastName,
                Email = customer.Email,
                Patients = PatientsOf(customer).Select(p => ToPatient(customer, p)).ToList(),
                // A phone waiting for its PIN is the one shown, unconfirmed, until it is confirmed or cancelled.
                MobilePhone = (customer.PendingPhone ?? customer.Phone) == null ? null : new Phone { PhoneNumber = customer.PendingPhone ?? customer.Phone },
                IsMobileConfirmed = customer.PendingPhone == null && customer.Phone != null,
                ConfirmationAvailable = customer.PendingPhone != null
            }
        };

        public VelreTixStatus MarkFavorite(CustomerRecord customer, string facilityId, bool favorite)
        {
            if (FindPharmacy(facilityId) == null)
            {
                return VelreTixStatus.INVALID_PHARMACY_SEARCH;
            }

            if (!favorite)
            {
                customer.Favorites.Remove(facilityId);
                return VelreTixStatus.OK;
            }

            if (customer.Favorites.Contains(facilityId))
            {
                return VelreTixStatus.OK;
            }

            if (customer.Favorites.Count >= _seed.FavoriteLimit)
            {
                return VelreTixStatus.MarkFavoritePharmacyLimitReached;
            }

            customer.Favorites.Add(facilityId);
            return VelreTixStatus.OK;
        }

        public GetCustomerPreferencesResponse GetPreferences(CustomerRecord customer)
        {
            var preferences = PreferencesOf(customer);
            preferences.HasPhone = customer.Phone != null || customer.PendingPhone != null;
            preferences.IsConfirmed = customer.Phone != null;
            return new GetCustomerPreferencesResponse(VelreTixStatus.OK, preferences);
        }

        public VelreTixStatus SetPreferences(CustomerRecord customer, CustomerPreferences changed)
        {
            var preferences = PreferencesOf(customer);
            foreach (var item in changed?.CommunicationPreferences ?? new List<CommunicationPreferences>())
            {
                var index = preferences.CommunicationPreferences.FindIndex(p => p.PatientNumber == item.PatientNumber);
                if (index < 0)
                {
                    return VelreTixStatus.INVALID_PATIENT;
                }

                item.PatientName = preferences.CommunicationPreferences[index].PatientName;
                preferences.CommunicationPreferences[index] = item;
            }

            preferences.TimeZone = changed?.TimeZone ?? preferences.TimeZone;
            return VelreTixStatus.OK;
        }

        public VelreTixStatus SetMobilePhone(CustomerRecord customer, MobilePhoneInfo request)
        {
            var number = Validation.CleanPhoneNumber(request?.MobilePhone?.PhoneNumber);
            if (number.Length != 10)
            {
                return VelreTixStatus.INVALID_PHONE;
            }

            customer.PendingPhone = number;
            customer.AcceptedTcpa = request.HasSelectedTCPAAgreement;
            SendPhonePin(customer);
            return VelreTixStatus.OK;
        }

        public VelreTixStatus ConfirmPhone(CustomerRecord customer, string pin)
        {
            if (customer.PendingPhone == null)
            {
                return VelreTixStatus.ActivationExpired;
            }

            if (customer.PinAttempts >= 3)
            {
                return VelreTixStatus.MfaAttemptsReached;
            }

            if (pin?.Trim() != customer.PendingPin)
            {
                customer.PinAttempts++;
                return customer.PinAttempts >= 3 ? VelreTixStatus.MfaAttemptsReached : VelreTixStatus.CodeInvalid;
            }

            customer.Phone = customer.PendingPhone;
            customer.PendingPhone = null;
            customer.PendingPin = null;
            customer.PinAttempts = 0;
            return VelreTixStatus.OK;
        }

        public VelreTixStatus ResendPhonePin(CustomerRecord customer)
        {
            if (customer.PendingPhone == null)
            {
                return VelreTixStatus.ActivationExpired;
            }

            if (customer.PinAttempts >= 3)
            {
                return VelreTixStatus.MfaAttemptsReached;
            }

            SendPhonePin(customer);
            return VelreTixStatus.OK;
        }

        public VelreTixStatus CancelPendingPhone(CustomerRecord customer)
        {
            customer.PendingPhone = null;
            customer.PendingPin = null;
            customer.PinAttempts = 0;
            return VelreTixStatus.OK;
        }

        public VelreTixStatus RemovePhone(CustomerRecord customer)
        {
            if (customer.Phone == null)
            {
                return VelreTixStatus.INVALID_PHONE;
            }

            customer.Phone = null;
            return VelreTixStatus.OK;
        }

        public void AddDevice(CustomerRecord customer, DeviceInfo device)
        {
            customer.Devices.RemoveAll(d => d.PushToken == device?.PushToken);
            if (!string.IsNullOrEmpty(device?.PushToken))
            {
                customer.Devices.Add(device);
            }
        }

        private void SendPhonePin(CustomerRecord customer)
        {
            customer.PendingPin = _random.Next(100000, 1000000).ToString();
            // No text message is sent. The PIN is only written to the console, so confirming a
            // phone needs someone reading the server's output.
            Console.WriteLine($"[sms] to {customer.PendingPhone}: your confirmation PIN is {customer.PendingPin}");
        }

        private CustomerPreferences PreferencesOf(CustomerRecord customer)
        {
            customer.Preferences = customer.Preferences ?? new CustomerPreferences(TimeZone: "America/New_York");
            foreach (var patient in PatientsOf(customer).Where(p => !customer.Preferences.CommunicationPreferences.Any(c => c.PatientNumber == p.PatientNumber)))
            {
                customer.Preferences.CommunicationPreferences.Add(new CommunicationPreferences(
                    $"{patient.FirstName} {patient.LastName}",
                    patient.PatientNumber,
                    new NotificationPreferences { HasSelectedEmail = true, HasSelectedTextMessages = false, HasSelectedPushNotifications = false },
                    new NotificationPreferences { HasSelectedEmail = true, HasSelectedTextMessages = false, HasSelectedPushNotifications = false }));
            }

            customer.Preferences.CommunicationPreferences.RemoveAll(c => !customer.Patients.Contains(c.PatientNumber ?? 0));
            return customer.Preferences;
        }

        #endregion

        #region Patients

        public GetPatientsResponse GetPatients(CustomerRecord customer) =>
            new GetPatientsResponse { Model = PatientsOf(customer).Select(p => ToPatient(customer, p)).ToList(), ResponseStatus = VelreTixStatus.OK };

        public GetSelfRelationPatientResponse GetSelfPatient(CustomerRecord customer)
        {
            var self = PatientsOf(customer).FirstOrDefault(p => p.Type == PatientTypes.Self);
            return new GetSelfRelationPatientResponse
            {
                Model = self == null ? null : new SelfRelationPatientInfo { DateOfBirth = ParseDate(self.DateOfBirth), PhoneNumber = self.Phone },
                ResponseStatus = self == null ? VelreTixStatus.NoRecordFound : VelreTixStatus.OK
            };
        }

        public AddPatientResponse AddPatient(CustomerRecord customer, AddPatient request)
        {
            var rx = FindRx(request?.RxNumber, request?.RxFacilityID);
            if (rx == null)
            {
                return new AddPatientResponse { ResponseStatus = VelreTixStatus.PrescriptionNotFound };
            }

            var patient = FindPatient(rx.PatientNumber);
            if (!SameName(patient.FirstName, request.FirstName) || !SameName(patient.LastName, request.LastName)
                || (request.DateOfBirth != null && ParseDate(request.DateOfBirth) != ParseDate(patient.DateOfBirth)))
            {
                return new AddPatientResponse { ResponseStatus = VelreTixStatus.PatientNumAndPrescNumAreNotAssociated };
            }

            return Attach(customer, patient, request.PatientType);
        }

        public AddPatientResponse AddPatientByRx(CustomerRecord customer, string prescriptionNumber)
        {
            var rx = FindRx(prescriptionNumber);
            return rx == null
                ? new AddPatientResponse { ResponseStatus = VelreTixStatus.PrescriptionNotFound }
                : Attach(customer, FindPatient(rx.PatientNumber), null);
        }

        public VelreTixStatus RemovePatient(CustomerRecord customer, long patientNumber)
        {
            if (!customer.Patients.Remove(patientNumber))
            {
                return VelreTixStatus.INVALID_PATIENT;
            }

            // Shares of a removed patient end with it.
            foreach (var invitation in _seed.Invitations.Where(i => i.PatientNumber == patientNumber && SameName(i.InviterEmail, customer.Email)))
            {
                RevokeInvitation(invitation);
            }

            return VelreTixStatus.OK;
        }

        public GetStatementResponse GetStatement(CustomerRecord customer, long patientNumber, string startDate, string endDate)
        {
            var patient = PatientsOf(customer).FirstOrDefault(p => p.PatientNumber == patientNumber);
            if (patient == null)
            {
                return new GetStatementResponse { ResponseStatus = VelreTixStatus.INVALID_PATIENT };
            }

            var from = ParseDate(startDate) ?? DateTime.Today.AddYears(-1);
            var to = ParseDate(endDate) ?? DateTime.Today;
            var text = new StringBuilder($"Statement for {patient.FirstName} {patient.LastName}, {from:d} - {to:d}\n");
            double total = 0;
            foreach (var rx in _seed.Prescriptions.Where(r => r.PatientNumber == patientNumber))
            {
                foreach (var fill in rx.Fills.Where(f => DateTime.Today.AddDays(-f.DaysAgo) >= from && DateTime.Today.AddDays(-f.DaysAgo) <= to))
                {
                    text.AppendLine($"{DateTime.Today.AddDays(-fill.DaysAgo):d}  {rx.PrescriptionNumber}  {rx.ProductName}  qty {fill.Quantity}  ${fill.Pay}");
                    total += double.Parse(fill.Pay ?? "0", CultureInfo.InvariantCulture);
                }
            }

            text.AppendLine($"Total paid: ${total.ToString("0.00", CultureInfo.InvariantCulture)}");
            return new GetStatementResponse(new PatientStatementModel { MimeType = "text/plain", RenderedReport = Encoding.UTF8.GetBytes(text.ToString()) }, VelreTixStatus.OK);
        }

        public VelreTixStatus SharePatient(CustomerRecord customer, SharedAttachRequest request, long patientNumber)
        {
            if (!customer.Patients.Contains(patientNumber))
            {
                return VelreTixStatus.INVALID_PATIENT;
            }

            if (string.IsNullOrWhiteSpace(request?.InviteeEmail) || SameName(request.InviteeEmail, customer.Email))
            {
                return VelreTixStatus.INVALID_INPUT;
            }

            var invitee = FindCustomer(request.InviteeEmail);
            if (invitee != null && invitee.Patients.Contains(patientNumber))
            {
                return VelreTixStatus.AlreadyAdded;
            }

            if (_seed.Invitations.Any(i => i.PatientNumber == patientNumber && SameName(i.InviteeEmail, request.InviteeEmail) && i.Status == VelreTixStatus.PENDING_SHRD_ATTCH))
            {
                return VelreTixStatus.SharingInvitationAlreadySent;
            }

            _seed.Invitations.Add(new InvitationRecord
            {
                Id = _nextInvitationId++,
                InviterEmail = customer.Email,
                PatientNumber = patientNumber,
                InviteeEmail = request.InviteeEmail.Trim(),
                InviteeFirstName = request.InviteeFirstName,
                InviteeLastName = request.InviteeLastName
            });
            // No invitation email is sent; the notice is only written to the console.
            Console.WriteLine($"[email] to {request.InviteeEmail}: {customer.FirstName} {customer.LastName} shared a patient with you");
            return VelreTixStatus.OK;
        }

        public GetPendingPatientResponse GetPendingInvitations(CustomerRecord customer) => new GetPendingPatientResponse
        {
            Model = _seed.Invitations.Where(i => SameName(i.InviteeEmail, customer.Email) && i.Status == VelreTixStatus.PENDING_SHRD_ATTCH).Select(ToSharedRequest).ToList(),
            ResponseStatus = VelreTixStatus.OK
        };

        public GetSharedPatientsResponse GetSharedPatients(CustomerRecord customer)
        {
            var mine = _seed.Invitations.Where(i => SameName(i.InviterEmail, customer.Email)).ToList();
            return new GetSharedPatientsResponse
            {
                Model = new SharedPatientModel
                {
                    PendingSharedPatients = mine.Where(i => i.Status == VelreTixStatus.PENDING_SHRD_ATTCH).Select(ToSharedRequest).ToList(),
                    SharedPatients = mine.Where(i => i.Status == VelreTixStatus.ACCEPTED_SHRD_ATTCH).Select(ToSharedRequest).ToList()
                },
                ResponseStatus = VelreTixStatus.OK
            };
        }

        public AddPatientResponse AcceptInvitation(CustomerRecord customer, long id)
        {
            var invitation = FindInvitation(id, i => SameName(i.InviteeEmail, customer.Email));
            if (invitation == null)
            {
                return new AddPatientResponse { ResponseStatus = VelreTixStatus.NoRecordFound };
            }

            invitation.Status = VelreTixStatus.ACCEPTED_SHRD_ATTCH;
            if (!customer.Patients.Contains(invitation.PatientNumber))
            {
                customer.Patients.Add(invitation.PatientNumber);
            }

            return new AddPatientResponse(VelreTixStatus.OK, ToPatient(customer, FindPatient(invitation.PatientNumber)));
        }

        public VelreTixStatus DeclineInvitation(CustomerRecord customer, long id) =>
            EndInvitation(FindInvitation(id, i => SameName(i.InviteeEmail, customer.Email)), VelreTixStatus.DECLINED_SHRD_ATTCH);

        public VelreTixStatus CancelInvitation(CustomerRecord customer, long id) =>
            EndInvitation(FindInvitation(id, i => SameName(i.InviterEmail, customer.Email)), VelreTixStatus.CANCELLED_SHRD_ATTCH);

        public VelreTixStatus RevokeShare(CustomerRecord customer, long id)
        {
            var invitation = _seed.Invitations.FirstOrDefault(i => i.Id == id && SameName(i.InviterEmail, customer.Email) && i.Status == VelreTixStatus.ACCEPTED_SHRD_ATTCH);
            if (invitation == null)
            {
                return VelreTixStatus.NoRecordFound;
            }

            RevokeInvitation(invitation);
            return VelreTixStatus.OK;
        }

        private void RevokeInvitation(InvitationRecord invitation)
        {
            if (invitation.Status == VelreTixStatus.ACCEPTED_SHRD_ATTCH)
            {
                FindCustomer(invitation.InviteeEmail)?.Patients.Remove(invitation.PatientNumber);
            }

            invitation.Status = VelreTixStatus.REVOKED_BY_INVITER;
        }

        private InvitationRecord FindInvitation(long id, Func<InvitationRecord, bool> owner) =>
            _seed.Invitations.FirstOrDefault(i => i.Id == id && owner(i) && i.Status == VelreTixStatus.PENDING_SHRD_ATTCH);

        private static VelreTixStatus EndInvitation(InvitationRecord invitation, VelreTixStatus status)
        {
            if (invitation == null)
            {
                return VelreTixStatus.NoRecordFound;
            }

            invitation.Status = status;
            return VelreTixStatus.OK;
        }

        private AddPatientResponse Attach(CustomerRecord customer, PatientRecord patient, PatientTypes? type)
        {
            if (customer.Patients.Contains(patient.PatientNumber))
            {
                return new AddPatientResponse { ResponseStatus = VelreTixStatus.PatientIsInThisHH };
            }

            if (patient.Type != PatientTypes.Child && patient.Type != PatientTypes.Pet
                && _seed.Customers.Any(c => c != customer && c.Patients.Contains(patient.PatientNumber)))
            {
                return new AddPatientResponse { ResponseStatus = VelreTixStatus.PatientIsInDifferentHH };
            }

            if (type == PatientTypes.Self && PatientsOf(customer).Any(p => p.Type == PatientTypes.Self))
            {
                return new AddPatientResponse { ResponseStatus = VelreTixStatus.INVALID_CUST_HAS_SELF };
            }

            customer.Patients.Add(patient.PatientNumber);
            return new AddPatientResponse(VelreTixStatus.OK, ToPatient(customer, patient));
        }

        private SharedAttachRequest ToSharedRequest(InvitationRecord i)
        {
            var patient = FindPatient(i.PatientNumber);
            var invitee = FindCustomer(i.InviteeEmail);
            return new SharedAttachRequest
            {
                ShrdAttchReqId = i.Id,
                InviterCustId = FindCustomer(i.InviterEmail)?.CustId,
                PatientNum = i.PatientNumber,
                PatientName = $"{patient?.FirstName} {patient?.LastName}",
                InviteeEmail = i.InviteeEmail,
                InviteeFirstName = i.InviteeFirstName,
                InviteeLastName = i.InviteeLastName,
                InviteeCustId = invitee?.CustId,
                StatusRsnId = i.Status,
                CreateDt = i.Created,
                LastUpdDt = i.Created,
                ReqExpirationDt = i.Created.AddDays(14)
            };
        }

        private Patient ToPatient(CustomerRecord customer, PatientRecord p) => new Patient(
            PatientNumber: p.PatientNumber,
            PatientFirstName: p.FirstName,
            PatientLastName: p.LastName,
            IsConFirmed: true,
            HasPhone: p.Phone != null,
            AllowPatientStatement: p.Type != PatientTypes.Pet,
            IsDefaultPatient: p.Type == PatientTypes.Self,
            PatientType: _seed.Invitations.Any(i => i.PatientNumber == p.PatientNumber && SameName(i.InviteeEmail, customer.Email) && i.Status == VelreTixStatus.ACCEPTED_SHRD_ATTCH) ? PatientTypes.Shared : p.Type,
            CustomerIsPrimary: !_seed.Invitations.Any(i => i.PatientNumber == p.PatientNumber && SameName(i.InviteeEmail, customer.Email) && i.Status == VelreTixStatus.ACCEPTED_SHRD_ATTCH),
            DateOfBirth: p.DateOfBirth);

        private IEnumerable<PatientRecord> PatientsOf(CustomerRecord customer) =>
            customer.Patients.Select(FindPatient).Where(p => p != null);

        private PatientRecord FindPatient(long number) => _seed.Patients.FirstOrDefault(p => p.PatientNumber == number);

        #endregion

        #region Prescriptions

        public GetRxSummaryListResponse GetPrescriptions(CustomerRecord customer)
        {
            if (!customer.EmailVerified)
            {
                return new GetRxSummaryListResponse(null, VelreTixStatus.InvalidEmail);
            }

            if (customer.Patients.Count == 0)
            {
                return new GetRxSummaryListResponse(new List<RxSummaryModel>(), VelreTixStatus.REQ_PATIENT_ADD);
            }

            return new GetRxSummaryListResponse(PatientsOf(customer).Select(p => new RxSummaryModel
            {
                Patient = ToPatient(customer, p),
                RxList = _seed.Prescriptions.Where(rx => rx.PatientNumber == p.PatientNumber).Select(ToSummaryItem).ToList()
            }).ToList(), VelreTixStatus.OK);
        }

        public GetRxDetailResponse GetPrescription(CustomerRecord customer, string prescriptionNumber, long patientNumber)
        {
            var rx = FindRx(prescriptionNumber);
            if (rx == null || rx.PatientNumber != patientNumber || !customer.Patients.Contains(patientNumber))
            {
                return new GetRxDetailResponse(null, VelreTixStatus.NoData);
            }

            var item = ToSummaryItem(rx);
            var detail = JsonConvert.DeserializeObject<RxSummaryDetailModel>(JsonConvert.SerializeObject(item));
            detail.Sig = rx.Sig;
            detail.RefillsRemaining = rx.RefillsRemaining;
            detail.LastFillQuantity = rx.Fills.OrderBy(f => f.DaysAgo).Select(f => (double?)double.Parse(f.Quantity, CultureInfo.InvariantCulture)).FirstOrDefault();
            detail.Prescriber = new Prescriber { Name = rx.Prescriber };
            detail.History = History(rx);
            return new GetRxDetailResponse(detail, VelreTixStatus.OK);
        }

        public GetRxHistoryResponse GetHistory(CustomerRecord customer, long rxNumber)
        {
            var rx = _seed.Prescriptions.FirstOrDefault(r => r.RxNumber == rxNumber.ToString("D7") && customer.Patients.Contains(r.PatientNumber));
            return rx == null
                ? new GetRxHistoryResponse(null, (int)VelreTixStatus.NoData)
                : new GetRxHistoryResponse(new RxHistoryListModel { List = History(rx) }, (int)VelreTixStatus.OK);
        }

        public GetRefillablePrescriptionsResponse GetRefillable(CustomerRecord customer, long patientNumber)
        {
            if (!customer.Patients.Contains(patientNumber))
            {
                return new GetRefillablePrescriptionsResponse { ResponseStatus = VelreTixStatus.INVALID_PATIENT };
            }

            return new GetRefillablePrescriptionsResponse
            {
                RefillablePrescriptions = _seed.Prescriptions.Where(rx => rx.PatientNumber == patientNumber && rx.IsRefillable && !rx.Hidden).Select(rx => ToRefill(rx, rx.RefillStatus)).ToList(),
                ResponseStatus = VelreTixStatus.OK
            };
        }

        public VelreTixStatus ShowHide(CustomerRecord customer, ShowHideRx request, bool hide)
        {
            var rx = FindRx(request?.RxNumber, request?.RxFacilityID);
            if (rx == null || rx.PatientNumber != request.PatientNumber || !customer.Patients.Contains(rx.PatientNumber))
            {
                return VelreTixStatus.INVALID_RX;
            }

            // The last prescription still shown stays shown.
            if (hide && !rx.Hidden && _seed.Prescriptions.Count(r => customer.Patients.Contains(r.PatientNumber) && !r.Hidden) == 1)
            {
                return VelreTixStatus.Archive_LastShown;
            }

            rx.Hidden = hide;
            return VelreTixStatus.OK;
        }

        /// <summary>
        /// Each refill must name a known Rx whose patient has the last name sent; a refillable one is
        /// refilled (one refill used, in progress, a fill at the promised time), the others come back
        /// in ErrorRefills with their reason. The refilled ones make an order in the owner's history.
        /// </summary>
        public SubmitRefillOrderResponse Refill(CustomerRecord customer, RxRefillOrderModel order)
        {
            if (order?.Refills == null || order.Refills.Count == 0)
            {
                return new SubmitRefillOrderResponse { ResponseStatus = VelreTixStatus.INVALID_INPUT };
            }

            var pharmacy = FindPharmacy(order.PickupPharmacyFacilityID);
            if (pharmacy == null)
            {
                return new SubmitRefillOrderResponse { ResponseStatus = VelreTixStatus.INVALID_PHARMACY_SEARCH };
            }

            var promised = PromisedTime(order.PromisedDateTimeOption);
            var result = new VelreTix.DomainModel.RxRefillOrderResult
            {
                PickupFacility = ToSummaryModel(pharmacy),
                PromisedDateTime = promised,
                SuccessfulRefills = new List<VelreTix.DomainModel.RxRefill>(),
                WarningRefills = new List<VelreTix.DomainModel.RxRefill>(),
                ErrorRefills = new List<VelreTix.DomainModel.RxRefill>()
            };
            var refilled = new List<RxRecord>();
            foreach (var refill in order.Refills)
            {
                var rx = FindRx(refill.RxNumber, refill.RxFacilityID);
                var patient = rx == null ? null : FindPatient(rx.PatientNumber);
                if (rx == null || !SameName(patient?.LastName, refill.PatientLastName ?? order.PatientLastName))
                {
                    result.ErrorRefills.Add(new VelreTix.DomainModel.RxRefill { RxNumber = $"{refill.RxNumber}-{refill.RxFacilityID}", StatusReason = RefillStatus.NOT_FOUND_RX });
                    continue;
                }

                if (rx.Status == PrescriptionStatus.InProgress)
                {
                    result.WarningRefills.Add(ToRefill(rx, RefillStatus.ALREADY_IN_PROCESS));
                    continue;
                }

                if (!rx.IsRefillable)
                {
                    result.ErrorRefills.Add(ToRefill(rx, rx.RefillsRemaining > 0 ? rx.RefillStatus : RefillStatus.NO_REFILLS_REMAINING));
                    continue;
                }

                rx.RefillsRemaining--;
                rx.Status = PrescriptionStatus.InProgress;
                rx.Fills.Insert(0, new FillRecord { DaysAgo = 0, Quantity = rx.Fills.FirstOrDefault()?.Quantity ?? "30", Pay = rx.AmountDue.ToString("0.00", CultureInfo.InvariantCulture) });
                result.SuccessfulRefills.Add(ToRefill(rx, RefillStatus.REFILLABLE));
                refilled.Add(rx);
            }

            if (refilled.Count > 0)
            {
                var owner = customer ?? _seed.Customers.FirstOrDefault(c => c.Patients.Contains(refilled[0].PatientNumber));
                var orderId = _nextOrderId++;
                owner?.Orders.Add(MakeOrder(owner, orderId, refilled, pharmacy, PayStatus.PENDING));
                Console.WriteLine($"[refill] order {orderId}: {string.Join(", ", refilled.Select(r => r.PrescriptionNumber))} at {pharmacy.FacilityId}, promised {promised:g}");
            }

            return new SubmitRefillOrderResponse { Model = result, ResponseStatus = VelreTixStatus.OK };
        }

        private static DateTime PromisedTime(int? option)
        {
            // Option 5 is the soonest (two hours on, on the hour); options 0-4 are one to five days on, at noon.
            if (option == null || option == 5)
            {
                var soon = DateTime.Now.AddHours(2);
                return new DateTime(soon.Year, soon.Month, soon.Day, soon.Hour, 0, 0).AddHours(1);
            }

            return DateTime.Today.AddDays(option.Value + 1).AddHours(12);
        }

        private RxSummaryItemModel ToSummaryItem(RxRecord rx)
        {
            var last = rx.LastFilled;
            return new RxSummaryItemModel(
                PatientNumber: rx.PatientNumber,
                Status: rx.Status,
                ProductName: rx.ProductName,
                RxNumber: rx.PrescriptionNumber,
                Dosage: rx.Dosage,
                AmountDue: rx.AmountDue,
                RefillRemaining: rx.RefillsRemaining,
                LastFilledDate: last,
                DueForRefillBy: last?.AddDays(rx.DaysSupply),
                RefillableUntil: last?.AddYears(1),
                IsRefillable: rx.IsRefillable,
                IsAutoRefill: false,
                IsMedSync: false,
                IsHidden: rx.Hidden);
        }

        private VelreTix.DomainModel.RxRefill ToRefill(RxRecord rx, RefillStatus reason) => new VelreTix.DomainModel.RxRefill
        {
            RxNumber = rx.PrescriptionNumber,
            MedicationName = rx.ProductName,
            StatusReason = reason,
            LastFilledDate = rx.LastFilled,
            RefillsRemaining = rx.RefillsRemaining.ToString(CultureInfo.InvariantCulture),
            IsClosedDoorPharmacy = FindPharmacy(rx.FacilityId)?.ClosedDoor ?? false
        };

        private static List<RxHistoryModel> History(RxRecord rx) => rx.Fills.OrderBy(f => f.DaysAgo).Select(f => new RxHistoryModel(
            DateTime.Today.AddDays(-f.DaysAgo),
            f.DaysAgo > 0 ? DateTime.Today.AddDays(-f.DaysAgo + 1) : (DateTime?)null,
            f.Quantity,
            f.Pay)).ToList();

        /// <summary>
        /// "1234567-0101", or the two parts apart.
        /// </summary>
        private RxRecord FindRx(string rxNumber, string facilityId = null)
        {
            var parts = (rxNumber ?? string.Empty).Trim().Split('-');
            var number = parts[0];
            var facility = facilityId ?? (parts.Length > 1 ? parts[1] : null);
            return _seed.Prescriptions.FirstOrDefault(rx => rx.RxNumber == number && rx.FacilityId == facility);
        }

        #endregion

        #region Pharmacies

        public GetPharmacyDetailResponse GetPharmacy(CustomerRecord customer, string facilityId)
        {
            var pharmacy = FindPharmacy(facilityId);
            return new GetPharmacyDetailResponse
            {
                Model = pharmacy == null ? null : ToPharmacy(customer, pharmacy, null, null),
                ResponseStatus = pharmacy == null ? VelreTixStatus.NO_RESULTS_FOUND : VelreTixStatus.OK
            };
        }

        public GetPharmacyListResponse GetPharmacies(CustomerRecord customer, string facilityIds)
        {
            var ids = (facilityIds ?? string.Empty).Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
            var found = ids.Select(FindPharmacy).Where(p => p != null).Distinct().Select(p => ToPharmacy(customer, p, null, null)).ToList();
            return new GetPharmacyListResponse { Models = found, ResponseStatus = found.Count == 0 ? VelreTixStatus.NO_RESULTS_FOUND : VelreTixStatus.OK };
        }

        public GetPharmacyListResponse SearchPharmacies(CustomerRecord customer, string lat, string lon)
        {
            if (!double.TryParse(lat, NumberStyles.Float, CultureInfo.InvariantCulture, out var latitude)
                || !double.TryParse(lon, NumberStyles.Float, CultureInfo.InvariantCulture, out var longitude))
            {
                return new GetPharmacyListResponse { Models = new List<Pharmacy>(), ResponseStatus = VelreTixStatus.INVALID_PHARMACY_SEARCH };
            }

            var found = _seed.Pharmacies
                .Select(p => (Pharmacy: p, Miles: Miles(latitude, longitude, p.Latitude, p.Longitude)))
                .Where(p => p.Miles <= _seed.SearchRangeMiles)
                .OrderBy(p => p.Miles)
                .Select(p => ToPharmacy(customer, p.Pharmacy, latitude, longitude))
                .ToList();
            return new GetPharmacyListResponse { Models = found, ResponseStatus = found.Count == 0 ? VelreTixStatus.NO_RESULTS_FOUND : VelreTixStatus.OK };
        }

        private PharmacyRecord FindPharmacy(string facilityId) => _seed.Pharmacies.FirstOrDefault(p => p.FacilityId == facilityId?.Trim());

        private Pharmacy ToPharmacy(CustomerRecord customer, PharmacyRecord p, double? latitude, double? longitude) => new Pharmacy
        {
            PharmacySummary = ToSummary(p),
            SourceLatitude = latitude?.ToString(CultureInfo.InvariantCulture),
            SourceLongitude = longitude?.ToString(CultureInfo.InvariantCulture),
            DistanceInMilesFromLocation = latitude == null ? (double?)null : Math.Round(Miles(latitude.Value, longitude.Value, p.Latitude, p.Longitude), 1),
            IsFavorite = customer?.Favorites.Contains(p.FacilityId) ?? false,
            SearchRange = (int)_seed.SearchRangeMiles,
            IsCloseDoor = p.ClosedDoor,
            HolidaySchedule = new List<HolidaySchedule>()
        };

        private static PharmacySummary ToSummary(PharmacyRecord p) => new PharmacySummary
        {
            ShoppingCenterName = p.Name,
            Address = p.Address,
            City = p.City,
            State = p.State,
            Zip = p.Zip,
            Phone = p.Phone,
            Fax = p.Fax,
            Latitude = p.Latitude,
            Longitude = p.Longitude,
            FacilityID = p.FacilityId,
            HoursOfOperation = Hours(p),
            Status = "OPEN"
        };

        private static PharmacySummaryModel ToSummaryModel(PharmacyRecord p) =>
            JsonConvert.DeserializeObject<PharmacySummaryModel>(JsonConvert.SerializeObject(ToSummary(p)));

        /// <summary>
        /// This week's days, Sunday first, each dated on its own day.
        /// </summary>
        private static List<PharmacyTime> Hours(PharmacyRecord p)
        {
            var sunday = DateTime.Today.AddDays(-(int)DateTime.Today.DayOfWeek);
            return p.Hours.Select((h, i) =>
            {
                var day = sunday.AddDays(i);
                if (h == "closed" || h == "24h")
                {
                    return new PharmacyTime { OpenTime = day, CloseTime = day.AddDays(1).AddMinutes(-1), IsClosed = h == "closed", Is24Hour = h == "24h" };
                }

                var times = h.Split('-');
                return new PharmacyTime { OpenTime = day + TimeSpan.Parse(times[0], CultureInfo.InvariantCulture), CloseTime = day + TimeSpan.Parse(times[1], CultureInfo.InvariantCulture) };
            }).ToList();
        }

        private static double Miles(double lat1, double lon1, double lat2, double lon2)
        {
            double Rad(double d) => d * Math.PI / 180;
            var a = Math.Pow(Math.Sin(Rad(lat2 - lat1) / 2), 2) + Math.Cos(Rad(lat1)) * Math.Cos(Rad(lat2)) * Math.Pow(Math.Sin(Rad(lon2 - lon1) / 2), 2);
            return 3958.8 * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }

        #endregion

        #region Registration

        public CreateRegistrationResponseModel CreateRegistration(RegisterModel model)
        {
            var rx = FindRx(model?.RxNumber);
            var patient = rx == null ? null : FindPatient(rx.PatientNumber);
            if (patient == null)
            {
                return new CreateRegistrationResponseModel { ResponseStatus = VelreTixStatus.INVALID_RX };
            }

            if (patient.Phone == null && patient.Email == null)
            {
                return new CreateRegistrationResponseModel { ResponseStatus = VelreTixStatus.INVALID_NO_PHONE_NO_EMAIL };
            }

            var registration = new RegistrationRecord { Token = Guid.NewGuid().ToString("N"), Rx = rx };
            var items = new List<RegistrationCommunicationItemModel>();
            if (patient.Phone != null)
            {
                var token = Guid.NewGuid().ToString("N");
                registration.Channels[token] = patient.Phone;
                items.Add(new RegistrationCommunicationItemModel { CommunicationToken = token, MaskedCommunicationText = "(***) ***-" + patient.Phone.Substring(patient.Phone.Length - 4), IsSms = true });
            }

            if (patient.Email != null)
            {
                var token = Guid.NewGuid().ToString("N");
                registration.Channels[token] = patient.Email;
                items.Add(new RegistrationCommunicationItemModel { CommunicationToken = token, MaskedCommunicationText = patient.Email.Substring(0, 1) + "***" + patient.Email.Substring(patient.Email.IndexOf('@')), IsEcms = true });
            }

            _registrations[registration.Token] = registration;
            return new CreateRegistrationResponseModel
            {
                ResponseStatus = VelreTixStatus.OK,
                Model = new CreateRegistrationModel { RegisterToken = registration.Token, CommunicationItems = items }
            };
        }

        public RegistrationResponseModel ConfirmRegistration(RegisterCommunicationModel model)
        {
            if (model?.RegisterToken == null || !_registrations.TryGetValue(model.RegisterToken, out var registration))
            {
                return new RegistrationResponseModel { ResponseStatus = VelreTixStatus.REG_INV_TKN };
            }

            if (model.CommunicationToken == null || !registration.Channels.TryGetValue(model.CommunicationToken, out var target))
            {
                return new RegistrationResponseModel { ResponseStatus = VelreTixStatus.REG_INV_ITM_GUID };
            }

            registration.Pin = _random.Next(100000, 1000000).ToString();
            registration.Channels["sent"] = target;
            // The registration PIN is not sent by email or text message. It is only written to the
            // console, whichever channel was chosen.
            Console.WriteLine($"[{(target.Contains('@') ? "email" : "sms")}] to {target}: your registration PIN is {registration.Pin}");
            return new RegistrationResponseModel { ResponseStatus = VelreTixStatus.OK };
        }

        public RegistrationResponseModel ResendRegistrationPin(RegisterTokenModel model)
        {
            if (model?.Value == null || !_registrations.TryGetValue(model.Value, out var registration) || registration.Pin == null)
            {
                return new RegistrationResponseModel { ResponseStatus = VelreTixStatus.REG_INV_TKN };
            }

            Console.WriteLine($"[resend] to {registration.Channels["sent"]}: your registration PIN is {registration.Pin}");
            return new RegistrationResponseModel { ResponseStatus = VelreTixStatus.OK };
        }

        public SubmitRegistrationResponseModel SubmitRegistrationPin(RegisterCommunicationConfirmationModel model)
        {
            if (model?.RegisterToken == null || !_registrations.TryGetValue(model.RegisterToken, out var registration) || registration.Pin == null)
            {
                return new SubmitRegistrationResponseModel { ResponseStatus = VelreTixStatus.REG_INV_TKN };
            }

            if (model.PIN.ToString("D6") != registration.Pin)
            {
                return new SubmitRegistrationResponseModel { ResponseStatus = VelreTixStatus.INVALID_CONF_CODE };
            }

            registration.PinConfirmed = true;
            var patient = FindPatient(registration.Rx.PatientNumber);
            return new SubmitRegistrationResponseModel
            {
                ResponseStatus = VelreTixStatus.OK,
                Model = new RegisterAttachModel
                {
                    RegisterToken = registration.Token,
                    Email = patient.Email,
                    IsEcms = registration.Channels["sent"].Contains('@'),
                    IsSelfRelation = patient.Type == PatientTypes.Self,
                    FirstName = patient.FirstName,
                    LastName = patient.LastName,
                    Zip = patient.Zip
                }
            };
        }

        public AttachRegistrationResponseModel AttachRegistration(CustomerRecord customer, RegisterTokenModel model)
        {
            var registration = ConfirmedRegistration(model?.Value);
            if (registration == null)
            {
                return new AttachRegistrationResponseModel { ResponseStatus = VelreTixStatus.REG_INV_TKN };
            }

            var patient = FindPatient(registration.Rx.PatientNumber);
            var attached = Attach(customer, patient, null);
            if (attached.ResponseStatus != VelreTixStatus.OK && attached.ResponseStatus != VelreTixStatus.PatientIsInThisHH)
            {
                return new AttachRegistrationResponseModel { ResponseStatus = attached.ResponseStatus };
            }

            return new AttachRegistrationResponseModel
            {
                ResponseStatus = VelreTixStatus.OK,
                Model = new AttachRegistrationModel { RegisterToken = registration.Token, Phone = patient.Phone, PatientNum = patient.PatientNumber }
            };
        }

        public RegisterCompleteModelResponse RegisterPhone(CustomerRecord customer, RegisterAddPhoneModel model)
        {
            var registration = ConfirmedRegistration(model?.RegToken);
            if (registration == null)
            {
                return new RegisterCompleteModelResponse { ResponseStatus = VelreTixStatus.RegAdSessionExpired };
            }

            var patient = FindPatient(registration.Rx.PatientNumber);
            customer.Phone = patient.Phone ?? customer.Phone;
            customer.AcceptedTcpa = model.AcceptedTcpa;
            return new RegisterCompleteModelResponse { ResponseStatus = VelreTixStatus.OK, Model = patient.PatientNumber };
        }

        public RegisterCompleteModelResponse CompleteRegistration(CustomerRecord customer, RegisterTokenModel model)
        {
            var registration = ConfirmedRegistration(model?.Value);
            if (registration == null || !customer.Patients.Contains(registration.Rx.PatientNumber))
            {
                return new RegisterCompleteModelResponse { ResponseStatus = VelreTixStatus.REG_INV_STP };
            }

            _registrations.Remove(registration.Token);
            return new RegisterCompleteModelResponse { ResponseStatus = VelreTixStatus.OK, Model = registration.Rx.PatientNumber };
        }

        private RegistrationRecord ConfirmedRegistration(string token) =>
            token != null && _registrations.TryGetValue(token, out var registration) && registration.PinConfirmed ? registration : null;

        #endregion

        #region Transfers

        public SubmitTransferResponse SubmitTransfer(CustomerRecord customer, RxTransferModel model)
        {
            var request = model?.Request;
            if (request == null || string.IsNullOrWhiteSpace(request.PatientLastName) || FindPharmacy(request.FacilityId) == null
                || ((request.TypeId == RxTransReqType.TEXT || request.TypeId == RxTransReqType.MIXED) && (model.Prescriptions == null || model.Prescriptions.Count == 0)))
            {
                return new SubmitTransferResponse { ResponseStatus = VelreTixStatus.INVALID_INPUT };
            }

            request.RxTransReqId = _transfers.Count + 1;
            request.StatusId = RxTransReqStatus.PENDING;
            request.CustId = customer?.CustId;
            _transfers.Add(model);
            Console.WriteLine($"[transfer] #{request.RxTransReqId} ({_transfers.Count} stored): {model.Prescriptions?.Count ?? 0} Rx(s) ({string.Join(", ", model.Prescriptions?.Select(p => p.RxNumber) ?? new string[0])}) and {request.RxImageTotal} image(s) from {request.SourceName} to {request.FacilityId}");
            return new SubmitTransferResponse { ResponseStatus = VelreTixStatus.OK, Model = request.RxTransReqId };
        }

        public VelreTixStatus SubmitTransferImage(RxTransferRequestImage image)
        {
            var transfer = _transfers.FirstOrDefault(t => t.Request.RxTransReqId == image?.RxTransReqId);
            if (transfer == null || image.Image == null || image.Image.Count == 0)
            {
                return VelreTixStatus.INVALID_INPUT;
            }

            _transferImages.Add(image);
            var received = _transferImages.Count(i => i.RxTransReqId == image.RxTransReqId);
            if (received >= transfer.Request.RxImageTotal)
            {
                transfer.Request.StatusId = RxTransReqStatus.READY;
            }

            Console.WriteLine($"[transfer] #{image.RxTransReqId}: image {received} of {transfer.Request.RxImageTotal} ({image.Image.Count} bytes)");
            return VelreTixStatus.OK;
        }

        #endregion

        #region Orders and cart

        public FacadeResponseModel<ItemCatalogModel> GetCatalog(CustomerRecord customer, string rxNumber, string facilityId)
        {
            var items = Payable(customer)
                .Where(rx => string.IsNullOrEmpty(rxNumber) || rx.RxNumber == rxNumber.Split('-')[0])
                .Where(rx => string.IsNullOrEmpty(facilityId) || rx.FacilityId == facilityId)
                .Select(rx => ToItemInfo(customer, rx))
                .ToList();
            return Facade(new ItemCatalogModel { ItemList = items }, CartStatus(customer));
        }

        public FacadeResponseModel<CartModel> GetCart(CustomerRecord customer) => Facade(Cart(customer), CartStatus(customer));

        /// <summary>
        /// A cart finalized and not yet paid (paying or rolling back clears its orders) answers FinalizationException, for the app to roll it back.
        /// </summary>
        private static VelreTixStatus CartStatus(CustomerRecord customer) =>
            customer.ConfirmedOrders == null ? VelreTixStatus.OK : VelreTixStatus.FinalizationException;

        public FacadeResponseModel<CartModel> UpdateCart(CustomerRecord customer, List<ItemLocatorModel> items)
        {
            if (customer.ConfirmedOrders != null)
            {
                return Facade(Cart(customer), VelreTixStatus.INVALID_CART_FINALIZED);
            }

            var payable = Payable(customer).ToList();
            var chosen = (items ?? new List<ItemLocatorModel>()).Where(i => i.Selected)
                .Select(i => payable.FirstOrDefault(rx => rx.RxNumber == i.PrescriptionNum && rx.FacilityId == i.StoreNum))
                .ToList();
            if (chosen.Any(rx => rx == null))
            {
                return Facade(Cart(customer), VelreTixStatus.ERR_CART_UPDATE_FAILED);
            }

            customer.Cart = chosen.Select(rx => rx.PrescriptionNumber).Distinct().ToList();
            return Facade(Cart(customer), VelreTixStatus.OK);
        }

        /// <summary>
        /// Makes the cart one pending order per pharmacy for the payment; a cart that costs nothing is placed at once.
        /// </summary>
        public FacadeResponseModel<OrderListModel> FinalizeCart(CustomerRecord customer, FinalizeRequestModel model)
        {
            var cart = CartItems(customer);
            if (cart.Count == 0)
            {
                return Facade<OrderListModel>(null, VelreTixStatus.INVALID_CART_EMPTY);
            }

            customer.ConfirmedOrders = customer.ConfirmedOrders ?? cart.GroupBy(rx => rx.FacilityId)
                .Select(g => MakeOrder(customer, _nextOrderId++, g.ToList(), FindPharmacy(g.Key), PayStatus.PENDING))
                .ToList();
            foreach (var rx in cart)
            {
                rx.PayState = PayState.Pending;
            }

            if (customer.ConfirmedOrders.All(o => (o.OrderTotal.BalanceDue ?? 0) == 0))
            {
                return ConfirmCart(customer, null);
            }

            return Facade(OrderList(customer, customer.ConfirmedOrders), VelreTixStatus.OK);
        }

        /// <summary>
        /// Authorizing needs the payment's transaction reference; without one nothing is authorized.
        /// </summary>
        public FacadeResponseModel<StoreOrderModel> Authorize(CustomerRecord customer, AuthorizeRequest request)
        {
            var order = customer.ConfirmedOrders?.FirstOrDefault(o => o.OrderId == request?.StoreOrderId);
            if (order == null)
            {
                return Facade<StoreOrderModel>(null, VelreTixStatus.INVALID_CART_NOT_FINALIZED);
            }

            // No payment provider is asked. Any non-blank reference counts as an authorization for
            // the whole balance, and a blank one marks the order AUTH_FAILED.
            if (string.IsNullOrWhiteSpace(request.TransactionReferenceId))
            {
                order.PayStatus = PayStatus.AUTH_FAILED;
                return Facade(new StoreOrderModel { StoreOrderId = order.OrderId, PayStatus = order.PayStatus, AmountDue = order.OrderTotal.BalanceDue ?? 0 }, VelreTixStatus.ERR_CART_AUTHORIZATION_FAILED);
            }

            order.PayStatus = PayStatus.AUTHORIZED;
            order.OrderTotal.AuthorizedAmt = order.OrderTotal.BalanceDue;
            order.TransactionHistory.Add(new PaymentTransactionModel { TransactionType = TransactionType.AUTH, TransactionAmt = order.OrderTotal.BalanceDue, TransactionDt = DateTime.Now, AuthCode = request.TransactionReferenceId });
            return Facade(new StoreOrderModel { StoreOrderId = order.OrderId, PayStatus = order.PayStatus, AmountDue = 0 }, VelreTixStatus.OK);
        }

        /// <summary>
        /// Places the finalized orders once each is authorized or costs nothing.
        /// </summary>
        public FacadeResponseModel<OrderListModel> ConfirmCart(CustomerRecord customer, ConfirmOrderModel model)
        {
            var orders = customer.ConfirmedOrders;
            if (orders == null)
            {
                return Facade<OrderListModel>(null, VelreTixStatus.INVALID_CART_NOT_FINALIZED);
            }

            if (orders.Any(o => o.PayStatus != PayStatus.AUTHORIZED && (o.OrderTotal.BalanceDue ?? 0) > 0))
            {
                return Facade(OrderList(customer, orders), VelreTixStatus.ERR_CART_AUTHORIZATION_FAILED);
            }

            foreach (var order in orders)
            {
                order.PayStatus = (order.OrderTotal.BalanceDue ?? 0) > 0 ? PayStatus.PAID : PayStatus.ZERO_DOLLAR;
                order.Placed = true;
                order.OrderTotal.BalanceDue = 0;
                customer.Orders.Add(order);
            }

            foreach (var rx in CartItems(customer))
            {
                rx.PayState = PayState.Paid;
                rx.AmountDue = 0;
            }

            var result = OrderList(customer, orders);
            customer.Cart.Clear();
            customer.ConfirmedOrders = null;
            return Facade(result, VelreTixStatus.OK);
        }

        public FacadeResponseModel<CartModel> FinalizeRollback(CustomerRecord customer)
        {
            foreach (var rx in CartItems(customer).Where(rx => rx.PayState == PayState.Pending))
            {
                rx.PayState = PayState.Eligible;
            }

            customer.ConfirmedOrders = null;
            return Facade(Cart(customer), VelreTixStatus.OK);
        }

        public FacadeResponseModel<RxListGroupModel> GetCategories(CustomerRecord customer) => Facade(new RxListGroupModel
        {
            RxPayList = _seed.Prescriptions.Where(rx => customer.Patients.Contains(rx.PatientNumber) && rx.Status == PrescriptionStatus.Ready)
                .Select(rx => new RxPayModel { PrescriptionNum = rx.RxNumber, StoreNum = rx.FacilityId, PatientNumber = rx.PatientNumber, PayState = rx.PayState })
                .ToList()
        }, VelreTixStatus.OK);

        public FacadeResponseModel<OrderListModel> GetOrderHistory(CustomerRecord customer, DateTime? from, DateTime? to)
        {
            var orders = customer.Orders.Where(o => (from == null || o.OrderDt >= from) && (to == null || o.OrderDt <= to)).OrderByDescending(o => o.OrderDt).ToList();
            return Facade(new OrderListModel { Orders = orders }, orders.Count == 0 ? VelreTixStatus.NoOrdersInRange : VelreTixStatus.OK);
        }

        public FacadeResponseModel<OrderModel> GetOrder(CustomerRecord customer, long id)
        {
            var order = customer.Orders.FirstOrDefault(o => o.OrderId == id);
            return Facade(order, order == null ? VelreTixStatus.NoData : VelreTixStatus.OK);
        }

        private IEnumerable<RxRecord> Payable(CustomerRecord customer) =>
            _seed.Prescriptions.Where(rx => customer.Patients.Contains(rx.PatientNumber) && rx.Status == PrescriptionStatus.Ready && rx.PayState != PayState.Paid);

        private List<RxRecord> CartItems(CustomerRecord customer) =>
            customer.Cart.Select(n => FindRx(n)).Where(rx => rx != null).ToList();

        private CartModel Cart(CustomerRecord customer)
        {
            var items = CartItems(customer);
            return new CartModel
            {
                CartItems = items.Select(rx => new CartItemModel { ItemID = ItemId(rx), ItemInfo = ToItemInfo(customer, rx) }).ToList(),
                PaymentSessionId = items.Count == 0 ? null : customer.CustId + "-" + string.Join("", items.Select(rx => rx.RxNumber)).GetHashCode().ToString("X8"),
                StoreOrderList = customer.ConfirmedOrders?.Select(o => new StoreOrderModel { StoreOrderId = o.OrderId, PayStatus = o.PayStatus, AmountDue = o.OrderTotal.BalanceDue ?? 0 }).ToList(),
                ZeroDollarOrder = items.Count > 0 && items.Sum(rx => rx.AmountDue) == 0
            };
        }

        private OrderListModel OrderList(CustomerRecord customer, List<OrderModel> orders) => new OrderListModel
        {
            Orders = orders,
            Cart = Cart(customer),
            ZeroDollarOrder = orders.Sum(o => o.OrderTotal.AuthorizedAmt ?? o.OrderTotal.BalanceDue ?? 0) == 0
        };

        private ItemInfoModel ToItemInfo(CustomerRecord customer, RxRecord rx)
        {
            var patient = FindPatient(rx.PatientNumber);
            return new ItemInfoModel
            {
                ItemLocator = new ItemLocatorModel { PrescriptionNum = rx.RxNumber, StoreNum = rx.FacilityId, FillNum = rx.Fills.Count, FillType = FillType.F, PartialFillNum = 0, Selected = customer.Cart.Contains(rx.PrescriptionNumber) },
                Medication = new MedicationModel { DispensedProductName = $"{rx.ProductName} {rx.Dosage}", WrittenProductName = $"{rx.ProductName} {rx.Dosage}" },
                PatientFirstName = patient?.FirstName,
                PatientLastName = patient?.LastName,
                PatientNumber = rx.PatientNumber,
                PriceAmount = rx.AmountDue
            };
        }

        private static long ItemId(RxRecord rx) => long.Parse(rx.RxNumber + rx.FacilityId, CultureInfo.InvariantCulture);

        private OrderModel MakeOrder(CustomerRecord customer, long orderId, List<RxRecord> rxs, PharmacyRecord pharmacy, PayStatus status)
        {
            var total = rxs.Sum(rx => rx.AmountDue);
            return new OrderModel
            {
                OrderId = orderId,
                OrderDt = DateTime.Now,
                PayStatus = status,
                OrderItems = rxs.Select(rx => new OrderItemModel { ItemID = ItemId(rx), ItemInfo = ToItemInfo(customer, rx) }).ToList(),
                ItemCount = rxs.Count,
                OrderTotal = new OrderTotalModel { BalanceDue = total },
                Pharmacy = new PharmacyDetailModel(ToSummaryModel(pharmacy)),
                TransactionHistory = new List<PaymentTransactionModel>()
            };
        }

        /// <summary>
        /// A seeded order, paid in full by card: each prescription at the price of its fill on or
        /// before the order's day.
        /// </summary>
        private void SeedOrder(OrderRecord record)
        {
            var customer = _seed.Customers.First(c => c.CustId == record.CustId);
            var rxs = record.Prescriptions.Select(n => FindRx(n)).ToList();
            var order = MakeOrder(customer, record.OrderId, rxs, FindPharmacy(rxs[0].FacilityId), PayStatus.PAID);
            order.OrderDt = DateTime.Now.AddDays(-record.DaysAgo);
            foreach (var item in order.OrderItems)
            {
                var rx = rxs.First(r => ItemId(r) == item.ItemID);
                item.ItemInfo.PriceAmount = double.Parse(rx.Fills.Where(f => f.DaysAgo >= record.DaysAgo).OrderBy(f => f.DaysAgo).First().Pay, CultureInfo.InvariantCulture);
            }

            var total = order.OrderItems.Sum(i => i.ItemInfo.PriceAmount ?? 0);
            order.OrderTotal = new OrderTotalModel { AuthorizedAmt = total, BalanceDue = 0 };
            order.TransactionHistory.Add(new PaymentTransactionModel { TransactionType = TransactionType.AUTH, TransactionAmt = total, TransactionDt = order.OrderDt, CardNum = record.CardNum, CardType = record.CardType, AuthCode = "A" + record.OrderId });
            order.Placed = true;
            customer.Orders.Add(order);
        }

        private static FacadeResponseModel<T> Facade<T>(T model, VelreTixStatus status) => new FacadeResponseModel<T> { Model = model, ResponseStatus = status };

        #endregion

        #region Maps and analytics

        /// <summary>
        /// Places of the type whose name, address or types hold every word of the text, nearest the
        /// given point (or the seed's origin) first; with a radius, only those within it.
        /// </summary>
        public List<PlaceRecord> FindPlaces(string text, string type, double? latitude, double? longitude, double? radiusMeters)
        {
            var words = (text ?? string.Empty).Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
            var lat = latitude ?? _seed.OriginLatitude;
            var lon = longitude ?? _seed.OriginLongitude;
            // Google ranks text-search results by relevance and resolves addresses itself. Here a
            // place matches only when every word appears as plain text in its name, address or
            // types, and matches come back ordered by distance alone.
            return _seed.Places
                .Where(p => type == null || p.Types.Contains(type))
                .Where(p => words.All(w => (p.Name + " " + p.Address + " " + string.Join(" ", p.Types)).Contains(w, StringComparison.OrdinalIgnoreCase)))
                .Where(p => radiusMeters == null || Miles(lat, lon, p.Latitude, p.Longitude) * 1609.344 <= radiusMeters)
                .OrderBy(p => Miles(lat, lon, p.Latitude, p.Longitude))
                .ToList();
        }

        public PlaceRecord FindPlace(string placeId) => _seed.Places.FirstOrDefault(p => p.PlaceId == placeId);

        public int CountHit(string body)
        {
            _analyticsHits++;
            Console.WriteLine($"[analytics] hit {_analyticsHits}: {body}");
            return _analyticsHits;
        }

        #endregion

        private static bool SameName(string a, string b) => string.Equals(a?.Trim(), b?.Trim(), StringComparison.OrdinalIgnoreCase);

        private static DateTime? ParseDate(string s) =>
            DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d.Date : (DateTime?)null;
    }
}
