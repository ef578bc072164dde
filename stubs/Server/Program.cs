// Stand-in for the app's back end, which can't be had here: the pharmacy service
// (IVelreTixApiEndPoints), the account service (IUserApiEndPoints), Google's Maps web service
// (IGoogleMapsApiEndPoints) and Google Analytics' collect end point (IGoogleAnalyticsApiEndPoints).
// One loopback web server serves all their routes:
//   dotnet run --project stubs/Server -- --port 5080      (or --urls http://127.0.0.1:5080)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using VelreTix.DomainModel;
using VelreTix.Model;
using VelreTix.Stubs.Server;

var builder = WebApplication.CreateBuilder(args);
builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
if (string.IsNullOrEmpty(builder.Configuration["urls"]))
{
    builder.WebHost.UseUrls($"http://127.0.0.1:{builder.Configuration["port"] ?? "5080"}");
}

var app = builder.Build();
var state = ServerState.Load(Path.Combine(AppContext.BaseDirectory, "seed.json"));

// Base-class properties are written first, so a derived setter that writes through a base
// property (RxRefillOrderResult.ShoppingCenterName into PickupFacility) finds it set when read back.
var jsonSettings = new JsonSerializerSettings { ContractResolver = new BaseFirstContractResolver() };

IResult Json(object value) => Results.Content(JsonConvert.SerializeObject(value, jsonSettings), "application/json");

async Task<T> Read<T>(HttpRequest request)
{
    using var reader = new StreamReader(request.Body);
    return JsonConvert.DeserializeObject<T>(await reader.ReadToEndAsync());
}

// A call that needs a signed-in customer: a missing, unknown or expired token gets 401, which the
// app takes for an expired session.
IResult Signed(HttpRequest request, Func<CustomerRecord, object> answer)
{
    lock (state)
    {
        var customer = state.FindSession(request.Headers.Authorization);
        return customer == null ? Results.Unauthorized() : Json(answer(customer));
    }
}

// A call that also works without signing in; a token, when sent, must still be valid.
IResult Open(HttpRequest request, Func<CustomerRecord, object> answer)
{
    lock (state)
    {
        string authorization = request.Headers.Authorization;
        var customer = state.FindSession(authorization);
        return customer == null && !string.IsNullOrWhiteSpace(authorization) ? Results.Unauthorized() : Json(answer(customer));
    }
}

#region Account (IUserApiEndPoints)

app.MapPost("/account/token", async (HttpRequest r) =>
{
    var signIn = await Read<SignIn>(r);
    lock (state)
    {
        // A wrong email or password answers null, which the app reads as invalid credentials.
        return Json(state.SignIn(signIn));
    }
});
app.MapPost("/account/register", async (HttpRequest r) =>
{
    var signUp = await Read<SignUp>(r);
    lock (state)
    {
        return state.Register(signUp, $"{r.Scheme}://{r.Host}") ? Results.Ok() : Results.Conflict();
    }
});
// The verification email's link.
app.MapGet("/account/verify-email", (string email) =>
{
    lock (state)
    {
        return state.VerifyEmail(email) ? Results.Text("Your email address is verified.") : Results.NotFound();
    }
});
app.MapGet("/account/terms-of-use-date", () => Json(state.TermsOfUseDate));
app.MapPost("/account/verification-email", (HttpRequest r, string realm, string redirectUrl) => Signed(r, c =>
{
    state.SendVerificationEmail(c, $"{r.Scheme}://{r.Host}");
    return VelreTixStatus.OK;
}));

#endregion

#region Customer

app.MapGet("/api/customer", (HttpRequest r) => Signed(r, c => state.GetCustomer(c)));
app.MapPost("/api/customer", (HttpRequest r) => Signed(r, c => state.GetCustomer(c)));
app.MapGet("/api/customer/preferences", (HttpRequest r) => Signed(r, c => state.GetPreferences(c)));
app.MapPut("/api/customer/preferences", async (HttpRequest r) =>
{
    var preferences = await Read<CustomerPreferences>(r);
    return Signed(r, c => state.SetPreferences(c, preferences));
});
app.MapPost("/api/customer/favorites/{id}", (HttpRequest r, string id) => Signed(r, c => state.MarkFavorite(c, id, true)));
app.MapDelete("/api/customer/favorites/{id}", (HttpRequest r, string id) => Signed(r, c => state.MarkFavorite(c, id, false)));
app.MapPut("/api/customer/phone", async (HttpRequest r) =>
{
    var phone = await Read<MobilePhoneInfo>(r);
    return Signed(r, c => state.SetMobilePhone(c, phone));
});
app.MapDelete("/api/customer/phone", (HttpRequest r) => Signed(r, c => state.RemovePhone(c)));
app.MapPost("/api/customer/phone/confirm", (HttpRequest r, string pin) => Signed(r, c => state.ConfirmPhone(c, pin)));
app.MapDelete("/api/customer/phone/pending", (HttpRequest r) => Signed(r, c => state.CancelPendingPhone(c)));
app.MapPost("/api/customer/phone/resend", (HttpRequest r) => Signed(r, c => state.ResendPhonePin(c)));
app.MapPost("/api/customer/devices", async (HttpRequest r) =>
{
    var device = await Read<DeviceInfo>(r);
    return Signed(r, c =>
    {
        state.AddDevice(c, device);
        return VelreTixStatus.OK;
    });
});

#endregion

#region Settings

app.MapGet("/api/settings/biometrics", () => Json(state.GetBiometrics()));
app.MapGet("/api/settings/mobile/{os}", (string os) => Json(state.GetMobileSettings(os)));
app.MapGet("/api/settings/features", () => Json(state.GetFeatures()));

#endregion

#region Order

app.MapGet("/api/order/cart", (HttpRequest r) => Signed(r, c => state.GetCart(c)));
app.MapPut("/api/order/cart", async (HttpRequest r) =>
{
    var items = await Read<List<ItemLocatorModel>>(r);
    return Signed(r, c => state.UpdateCart(c, items));
});
app.MapPost("/api/order/cart/confirm", async (HttpRequest r) =>
{
    var model = await Read<ConfirmOrderModel>(r);
    return Signed(r, c => state.ConfirmCart(c, model));
});
app.MapPost("/api/order/authorize", async (HttpRequest r) =>
{
    var model = await Read<AuthorizeRequest>(r);
    return Signed(r, c => state.Authorize(c, model));
});
app.MapPost("/api/order/cart/finalize", async (HttpRequest r) =>
{
    var model = await Read<FinalizeRequestModel>(r);
    return Signed(r, c => state.FinalizeCart(c, model));
});
app.MapPost("/api/order/cart/rollback", (HttpRequest r) => Signed(r, c => state.FinalizeRollback(c)));
app.MapGet("/api/order/categories", (HttpRequest r) => Signed(r, c => state.GetCategories(c)));
app.MapGet("/api/order/catalog", (HttpRequest r, string rxNumber, string facilityId) => Signed(r, c => state.GetCatalog(c, rxNumber, facilityId)));
app.MapGet("/api/order/history", (HttpRequest r, DateTime? from, DateTime? to) => Signed(r, c => state.GetOrderHistory(c, from, to)));
app.MapGet("/api/order/history/{id}", (HttpRequest r, long id) => Signed(r, c => state.GetOrder(c, id)));

#endregion

#region Patient

app.MapGet("/api/patients", (HttpRequest r) => Signed(r, c => state.GetPatients(c)));
app.MapPost("/api/patients", async (HttpRequest r) =>
{
    var patient = await Read<AddPatient>(r);
    return Signed(r, c => state.AddPatient(c, patient));
});
app.MapPost("/api/patients/rx/{rx}", (HttpRequest r, string rx) => Signed(r, c => state.AddPatientByRx(c, rx)));
app.MapDelete("/api/patients/{patientNumber}", (HttpRequest r, long patientNumber) => Signed(r, c => state.RemovePatient(c, patientNumber)));
app.MapGet("/api/patients/self", (HttpRequest r) => Signed(r, c => state.GetSelfPatient(c)));
app.MapGet("/api/patients/{patientNumber}/statement", (HttpRequest r, long patientNumber, string startDate, string endDate) =>
    Signed(r, c => state.GetStatement(c, patientNumber, startDate, endDate)));
app.MapGet("/api/patients/pending", (HttpRequest r) => Signed(r, c => state.GetPendingInvitations(c)));
app.MapPost("/api/patients/pending/{id}/accept", (HttpRequest r, long id) => Signed(r, c => state.AcceptInvitation(c, id)));
app.MapPost("/api/patients/pending/{id}/decline", (HttpRequest r, long id) => Signed(r, c => state.DeclineInvitation(c, id)));
app.MapGet("/api/patients/shared", (HttpRequest r) => Signed(r, c => state.GetSharedPatients(c)));
app.MapPost("/api/patients/{patientNumber}/share", async (HttpRequest r, long patientNumber) =>
{
    var request = await Read<SharedAttachRequest>(r);
    return Signed(r, c => state.SharePatient(c, request, patientNumber));
});
app.MapPost("/api/patients/shared/{id}/cancel", (HttpRequest r, long id) => Signed(r, c => state.CancelInvitation(c, id)));
app.MapPost("/api/patients/shared/{id}/revoke", (HttpRequest r, long id) => Signed(r, c => state.RevokeShare(c, id)));

#endregion

#region Pharmacy

app.MapGet("/api/pharmacies/nearby", (HttpRequest r, string lat, string lon) => Open(r, c => state.SearchPharmacies(c, lat, lon)));
app.MapGet("/api/pharmacies/{id}", (HttpRequest r, string id) => Open(r, c => state.GetPharmacy(c, id)));
app.MapGet("/api/pharmacies", (HttpRequest r, string facilityIds) => Open(r, c => state.GetPharmacies(c, facilityIds)));

#endregion

#region Registration

app.MapPost("/api/registration", async (HttpRequest r) =>
{
    var model = await Read<RegisterModel>(r);
    return Open(r, c => state.CreateRegistration(model));
});
app.MapPost("/api/registration/confirm", async (HttpRequest r) =>
{
    var model = await Read<RegisterCommunicationModel>(r);
    return Open(r, c => state.ConfirmRegistration(model));
});
app.MapPost("/api/registration/confirm/resend", async (HttpRequest r) =>
{
    var model = await Read<RegisterTokenModel>(r);
    return Open(r, c => state.ResendRegistrationPin(model));
});
app.MapPost("/api/registration/pin", async (HttpRequest r) =>
{
    var model = await Read<RegisterCommunicationConfirmationModel>(r);
    return Open(r, c => state.SubmitRegistrationPin(model));
});
app.MapPost("/api/registration/attach", async (HttpRequest r) =>
{
    var model = await Read<RegisterTokenModel>(r);
    return Signed(r, c => state.AttachRegistration(c, model));
});
app.MapPost("/api/registration/complete", async (HttpRequest r) =>
{
    var model = await Read<RegisterTokenModel>(r);
    return Signed(r, c => state.CompleteRegistration(c, model));
});
app.MapPost("/api/registration/phone", async (HttpRequest r) =>
{
    var model = await Read<RegisterAddPhoneModel>(r);
    return Signed(r, c => state.RegisterPhone(c, model));
});

#endregion

#region Rx

app.MapGet("/api/prescriptions", (HttpRequest r) => Signed(r, c => state.GetPrescriptions(c)));
app.MapGet("/api/patients/{patientNumber}/prescriptions/refillable", (HttpRequest r, long patientNumber) => Signed(r, c => state.GetRefillable(c, patientNumber)));
app.MapGet("/api/patients/{patientNumber}/prescriptions/{rxNumber}", (HttpRequest r, long patientNumber, string rxNumber) => Signed(r, c => state.GetPrescription(c, rxNumber, patientNumber)));
app.MapGet("/api/prescriptions/{rxNumber}/history", (HttpRequest r, long rxNumber) => Signed(r, c => state.GetHistory(c, rxNumber)));
app.MapPost("/api/prescriptions/hide", async (HttpRequest r) =>
{
    var model = await Read<ShowHideRx>(r);
    return Signed(r, c => state.ShowHide(c, model, true));
});
app.MapPost("/api/prescriptions/show", async (HttpRequest r) =>
{
    var model = await Read<ShowHideRx>(r);
    return Signed(r, c => state.ShowHide(c, model, false));
});
app.MapPost("/api/prescriptions/refill", async (HttpRequest r) =>
{
    var model = await Read<RxRefillOrderModel>(r);
    return Open(r, c => state.Refill(c, model));
});

#endregion

#region Transfer

app.MapPost("/api/transfers", async (HttpRequest r) =>
{
    var model = await Read<RxTransferModel>(r);
    return Open(r, c => state.SubmitTransfer(c, model));
});
app.MapPost("/api/transfers/images", async (HttpRequest r) =>
{
    var image = await Read<RxTransferRequestImage>(r);
    return Open(r, c => state.SubmitTransferImage(image));
});

#endregion

#region Google Maps (IGoogleMapsApiEndPoints) and Analytics (IGoogleAnalyticsApiEndPoints)

// Google's own wire format: snake_case names and a status string.
object Denied(string key) => string.IsNullOrEmpty(key) ? new { results = new object[0], status = "REQUEST_DENIED", error_message = "The provided API key is invalid." } : null;

// Google's results carry more fields than these, such as viewport and address components. Its
// search results give no formatted_phone_number, which it returns only from place details, while
// here every result has one.
object Place(PlaceRecord p) => new
{
    place_id = p.PlaceId,
    name = p.Name,
    formatted_address = p.Address,
    formatted_phone_number = p.Phone,
    geometry = new { location = new { lat = p.Latitude, lng = p.Longitude } },
    types = p.Types
};

object Places(List<PlaceRecord> found) => new { results = found.Select(Place).ToList(), status = found.Count == 0 ? "ZERO_RESULTS" : "OK" };

// Any non-empty key passes Denied here. Google's service also checks that the key is valid and
// enabled for the API, and answers REQUEST_DENIED otherwise.
app.MapGet("/maps/api/geocode/json", (string address, string key) =>
{
    lock (state)
    {
        // Google geocodes the address itself. Here the text is only matched word by word against
        // the seeded places' names, addresses and types, as FindPlaces does for text search.
        return Json(Denied(key) ?? Places(state.FindPlaces(address, null, null, null, null)));
    }
});
app.MapGet("/maps/api/place/textsearch/json", (string query, string location, double? radius, string type, string key) =>
{
    lock (state)
    {
        var point = location?.Split(',').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
        // Google's text search pages its results, at most 20 per answer, with a next_page_token.
        // This stub returns every match in one answer and never sends a token.
        return Json(Denied(key) ?? Places(state.FindPlaces(query, type, point?[0], point?[1], point == null ? null : radius)));
    }
});
app.MapGet("/maps/api/place/details/json", (string placeid, string key) =>
{
    lock (state)
    {
        var place = state.FindPlace(placeid);
        return Json(Denied(key) ?? (place == null ? new { status = "NOT_FOUND" } : (object)new { result = Place(place), status = "OK" }));
    }
});
// The hit is only counted and written to the console. Nothing is stored or reported as Google
// Analytics does, and the body is not checked.
app.MapPost("/collect", async (HttpRequest r) =>
{
    using var reader = new StreamReader(r.Body);
    var body = await reader.ReadToEndAsync();
    lock (state)
    {
        state.CountHit(body);
    }

    return Results.Ok();
});

#endregion

app.Run();

class BaseFirstContractResolver : DefaultContractResolver
{
    protected override IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization) =>
        base.CreateProperties(type, memberSerialization).OrderBy(p => Depth(p.DeclaringType)).ToList();

    private static int Depth(Type type) => type?.BaseType == null ? 0 : 1 + Depth(type.BaseType);
}
