/*
 * Refit contract for the pharmacy back end, grouped by area: customer, settings, order, patient,
 * pharmacy, registration, prescriptions and transfers. Refit builds the client from the
 * attributes: route placeholders are filled from parameters of the same name, [Query] values go to
 * the query string, [Body] objects are serialized as JSON, and [Header("Authorization")] sets that
 * header per call. Calls without a token parameter, the settings reads and the first registration
 * steps, can be made before sign-in. Refit binds by attribute and name, not position, so the token
 * may come first or last.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using VelreTix.DomainModel;
using VelreTix.Services.Contracts.Parameters;
using Refit;

namespace VelreTix.Services.Contracts
{
    /// <summary>
    /// The pharmacy back end. Every token is sent as given in the Authorization header; callers
    /// already prefix it with "Bearer ".
    /// </summary>
    [Headers(new[] { "Content-Type: application/json" })]
    public interface IVelreTixApiEndPoints
    {
        #region Customer

        // GET reads the customer record and POST creates it; both answer the same response type.
        [Get("/api/customer")]
        Task<GetCustomerResponse> GetCustomer([Header("Authorization")] string token);

        [Post("/api/customer")]
        Task<GetCustomerResponse> CreateCustomer([Header("Authorization")] string token);

        [Get("/api/customer/preferences")]
        Task<GetCustomerPreferencesResponse> GetCustomerPreferences([Header("Authorization")] string token);

        [Put("/api/customer/preferences")]
        Task<VelreTixStatus> SetCustomerPreferences([Header("Authorization")] string token, [Body] CustomerPreferences customerPreferences);

        // The id fills {id} in the route; POST marks the favorite and DELETE on the same route
        // clears it.
        [Post("/api/customer/favorites/{id}")]
        Task<VelreTixStatus> PharmacyMarkAsFavorite([Header("Authorization")] string token, string id);

        [Delete("/api/customer/favorites/{id}")]
        Task<VelreTixStatus> PharmacyRemoveFavoriteMark([Header("Authorization")] string token, string id);

        // The phone route takes several verbs: PUT sets a number, DELETE removes the confirmed
        // one, and the confirm, pending and resend subroutes handle its confirmation code.
        [Put("/api/customer/phone")]
        Task<VelreTixStatus> SetMobilePhone([Header("Authorization")] string token, [Body] MobilePhoneInfo request);

        [Delete("/api/customer/phone")]
        Task<VelreTixStatus> RemoveConfirmedPhoneNumber([Header("Authorization")] string token);

        // The pin goes in the query string, not the body.
        [Post("/api/customer/phone/confirm")]
        Task<VelreTixStatus> ConfirmPhoneNumber([Header("Authorization")] string token, [Query] string pin);

        [Delete("/api/customer/phone/pending")]
        Task<VelreTixStatus> CancelPhoneNumberConfiramtion([Header("Authorization")] string token);

        [Post("/api/customer/phone/resend")]
        Task<VelreTixStatus> ResendConfirmationCode([Header("Authorization")] string token);

        // Answers the raw HttpResponseMessage instead of a model, so the caller reads the status
        // code itself.
        [Post("/api/customer/devices")]
        Task<HttpResponseMessage> AddDevice([Header("Authorization")] string token, [Body] VelreTix.Model.DeviceInfo deviceInfo);

        #endregion

        #region Settings

        [Get("/api/settings/biometrics")]
        Task<GetBiometricsSettingsResponse> GetBiometricsSettings();

        // os fills the route segment, so the settings are fetched per platform.
        [Get("/api/settings/mobile/{os}")]
        Task<GetMobileSettingsConfigResponse> GetMobileVersionConfigByPlatform(string os);

        [Get("/api/settings/features")]
        Task<GetFeatureSettingsConfigResponse> GetFeatureSettingsConfig();

        #endregion

        #region Order

        [Get("/api/order/cart")]
        Task<FacadeResponseModel<CartModel>> GetCart([Header("Authorization")] string token);

        // The item list goes as the JSON body; the answer is the cart as the server left it.
        [Put("/api/order/cart")]
        Task<FacadeResponseModel<CartModel>> UpdateCart([Body] List<ItemLocatorModel> items, [Header("Authorization")] string token);

        [Post("/api/order/cart/confirm")]
        Task<FacadeResponseModel<OrderListModel>> ConfirmCart([Body] ConfirmOrderModel model, [Header("Authorization")] string token);

        [Post("/api/order/authorize")]
        Task<FacadeResponseModel<StoreOrderModel>> Authorize([Body] AuthorizeRequest model, [Header("Authorization")] string token);

        [Post("/api/order/cart/finalize")]
        Task<FacadeResponseModel<OrderListModel>> FinalizeCart([Body] FinalizeRequestModel model, [Header("Authorization")] string token);

        // Sends no body and answers a cart, unlike finalize, which answers an order list.
        [Post("/api/order/cart/rollback")]
        Task<FacadeResponseModel<CartModel>> FinalizeRollback([Header("Authorization")] string token);

        [Get("/api/order/categories")]
        Task<FacadeResponseModel<RxListGroupModel>> GetCategories([Header("Authorization")] string token);

        // Both filters go in the query string, for example ?rxNumber=123&facilityId=45.
        [Get("/api/order/catalog")]
        Task<FacadeResponseModel<ItemCatalogModel>> GetCatalog([Query] string rxNumber, [Query] string facilityId, [Header("Authorization")] string token);

        // Format o writes each date in the round-trip ISO 8601 form, with fractional seconds and,
        // when the kind is known, the offset or Z, so the server reads an exact instant.
        [Get("/api/order/history")]
        Task<FacadeResponseModel<OrderListModel>> GetHistory([Query(Format = "o")] DateTime? from, [Query(Format = "o")] DateTime? to, [Header("Authorization")] string token);

        // id is the order's long number, placed in the route.
        [Get("/api/order/history/{id}")]
        Task<FacadeResponseModel<OrderModel>> GetHistoryDetail(long id, [Header("Authorization")] string token);

        #endregion

        #region Patient

        [Get("/api/patients")]
        Task<GetPatientsResponse> GetPatientList([Header("Authorization")] string token);

        [Post("/api/patients")]
        Task<AddPatientResponse> AddPatient([Header("Authorization")] string token, [Body] AddPatient patient);

        // The prescription number fills the route and the patient is added through it; the answer
        // type matches AddPatient.
        [Post("/api/patients/rx/{rx}")]
        Task<AddPatientResponse> AddPatientByRx([Header("Authorization")] string token, string rx);

        [Delete("/api/patients/{patientNumber}")]
        Task<VelreTixStatus> RemovePatient([Header("Authorization")] string token, long patientNumber);

        [Get("/api/patients/self")]
        Task<GetSelfRelationPatientResponse> GetSelfRelationPatient([Header("Authorization")] string token);

        // startDate and endDate are plain strings, so the caller chooses their format.
        [Get("/api/patients/{patientNumber}/statement")]
        Task<GetStatementResponse> GetCustomerStatement([Header("Authorization")] string token, long patientNumber, [Query] string startDate, [Query] string endDate);

        [Get("/api/patients/pending")]
        Task<GetPendingPatientResponse> GetPendingPatientList([Header("Authorization")] string token);

        // Accepting answers the added patient, declining only a status; both take the request id
        // from the route.
        [Post("/api/patients/pending/{sharedAttachRequestId}/accept")]
        Task<AddPatientResponse> AcceptPendingPatient([Header("Authorization")] string token, long sharedAttachRequestId);

        [Post("/api/patients/pending/{sharedAttachRequestId}/decline")]
        Task<VelreTixStatus> DeclinePendingPatient([Header("Authorization")] string token, long sharedAttachRequestId);

        [Get("/api/patients/shared")]
        Task<GetSharedPatientsResponse> GetSharedPatients([Header("Authorization")] string token);

        // The share request goes as the body and the patient number fills the route.
        [Post("/api/patients/{patientNumber}/share")]
        Task<VelreTixStatus> SharePatient([Header("Authorization")] string token, [Body] SharedAttachRequest model, long patientNumber);

        // Cancel and revoke both act on a shared request id; their routes differ only in the last
        // segment.
        [Post("/api/patients/shared/{sharedAttachRequestId}/cancel")]
        Task<VelreTixStatus> CancelPendingPatient([Header("Authorization")] string token, long sharedAttachRequestId);

        [Post("/api/patients/shared/{sharedAttachRequestId}/revoke")]
        Task<VelreTixStatus> RevokeSharedPatient([Header("Authorization")] string token, long sharedAttachRequestId);

        #endregion

        #region Pharmacy

        // Looks up one pharmacy by the id in the route.
        [Get("/api/pharmacies/{id}")]
        Task<GetPharmacyDetailResponse> SearchPharmacy(string id, [Header("Authorization")] string token);

        /// <summary>
        /// The ids go as one comma separated value (ListParameter.ToString()).
        /// </summary>
        [Get("/api/pharmacies?facilityIds={facilityIds}")]
        Task<GetPharmacyListResponse> SearchPharmacyByList(ListParameter<string> facilityIds, [Header("Authorization")] string token);

        // Latitude and longitude go as strings, so the caller formats them, for example
        // lat=40.5&lon=-3.25.
        [Get("/api/pharmacies/nearby")]
        Task<GetPharmacyListResponse> SearchPharmacyByLocation([Query] string lat, [Query] string lon, [Header("Authorization")] string token);

        #endregion

        #region Registration

        // Create, confirm, resend and pin take no token, so they can run before the user has one;
        // attach, complete and phone need it.
        [Post("/api/registration")]
        Task<CreateRegistrationResponseModel> CreateRegistration([Body] RegisterModel model);

        [Post("/api/registration/confirm")]
        Task<RegistrationResponseModel> ConfirmRegistration([Body] RegisterCommunicationModel model);

        [Post("/api/registration/confirm/resend")]
        Task<RegistrationResponseModel> ConfirmRegistrationResend([Body] RegisterTokenModel registerToken);

        [Post("/api/registration/pin")]
        Task<SubmitRegistrationResponseModel> SubmitRegistrationPin([Body] RegisterCommunicationConfirmationModel model);

        [Post("/api/registration/attach")]
        Task<AttachRegistrationResponseModel> AttachRegistration([Body] RegisterTokenModel registerToken, [Header("Authorization")] string token);

        [Post("/api/registration/complete")]
        Task<RegisterCompleteModelResponse> CompleteRegistration([Body] RegisterTokenModel registerToken, [Header("Authorization")] string token);

        [Post("/api/registration/phone")]
        Task<RegisterCompleteModelResponse> PhoneRegistration([Body] RegisterAddPhoneModel model, [Header("Authorization")] string token);

        #endregion

        #region Rx

        [Get("/api/prescriptions")]
        Task<GetRxSummaryListResponse> GetPrescriptions([Header("Authorization")] string token);

        // The route nests the prescription under its patient: /api/patients/7/prescriptions/123
        // for patient 7 and rx 123.
        [Get("/api/patients/{patientNumber}/prescriptions/{rxNumber}")]
        Task<GetRxDetailResponse> GetPrescription([Header("Authorization")] string token, string rxNumber, long patientNumber);

        // Same prefix as GetPrescription, with the literal refillable in place of the rx number.
        [Get("/api/patients/{patientNumber}/prescriptions/refillable")]
        Task<GetRefillablePrescriptionsResponse> GetRefillablePrescriptions([Header("Authorization")] string token, long patientNumber);

        // Here the prescription number is a long, while GetPrescription takes it as a string.
        [Get("/api/prescriptions/{rxNumber}/history")]
        Task<GetRxHistoryResponse> GetPrescriptionHistory([Header("Authorization")] string token, long rxNumber);

        // Hide and show send the same ShowHideRx body to different routes and answer only a
        // status.
        [Post("/api/prescriptions/hide")]
        Task<VelreTixStatus> HidePrescription([Header("Authorization")] string token, [Body] ShowHideRx model);

        [Post("/api/prescriptions/show")]
        Task<VelreTixStatus> ShowPrescription([Header("Authorization")] string token, [Body] ShowHideRx model);

        [Post("/api/prescriptions/refill")]
        Task<SubmitRefillOrderResponse> RefillPrescriptions([Header("Authorization")] string token, [Body] RxRefillOrderModel model);

        #endregion

        #region Transfer

        // The transfer and its images are separate calls, and each image call carries one
        // RxTransferRequestImage.
        [Post("/api/transfers")]
        Task<SubmitTransferResponse> SubmitTransfer([Body] RxTransferModel request, [Header("Authorization")] string token);

        [Post("/api/transfers/images")]
        Task<VelreTixStatus> SubmitTransferImage([Body] RxTransferRequestImage image, [Header("Authorization")] string token);

        #endregion
    }
}
