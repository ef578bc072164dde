/*
 * Supplies the staging configuration as read-only ISettings properties, almost all fixed values.
 * The one shared state is a static field read once from the environment. Four service URLs fall
 * back to their fixed hosts only when that field is null. The sign-up redirect is built from the
 * service URL, so a set variable also moves it. The HIPAA link is rebuilt on each read from the
 * current translator abbreviation.
 */
namespace VelreTix.Common
{
    using POPS.Xam;
    using System;

    public class StagingSettings : ISettings
    {
        /// <summary>
        /// VELRETIX_SERVER_URL, read once, points all four service base URLs at one server (the
        /// stand-in back end); without it the staging values below stay.
        /// </summary>
        private static readonly string _serverUrl = Environment.GetEnvironmentVariable("VELRETIX_SERVER_URL");

        public TimeSpan API_REQ_TIMEOUT => TimeSpan.FromMinutes(3);

        /// <summary>
        /// The ?? operator falls back only on null, so any value the variable holds replaces this
        /// host as it stands, with no check of its form.
        /// </summary>
        public string PCOM_SVCS_API_URL => _serverUrl ?? "https://services.grocer-stg.example";

        public string VELRETIX_SVCS_API_URL => _serverUrl ?? "https://rx-stg.grocer.example";

        public string VELRETIX_FAQ_URL => "https://rx.grocer.example/en/myaccount/faqs";

        public string PCOM_PWD_HELP_URL => "https://ww4.grocer-stg.example/myaccount/forgot-password";

        public string PCOM_SSO_ADFS_REALM => "urn:adfs:federation:pharmacyapp:stg";

        public int API_RETRY_COUNT => 1;

        /// <summary>
        /// The maps URL follows the same override as the service hosts.
        /// </summary>
        public string GOOGLE_MAPS_API_URL => _serverUrl ?? "https://maps.googleapis.com";

        public string GOOGLE_MAPS_API_KEY_IOS => "YOUR_GOOGLE_MAPS_API_KEY_IOS";

        public string GOOGLE_MAPS_API_KEY_DROID => "YOUR_GOOGLE_MAPS_API_KEY_DROID";

        public string GOOGLE_ANALYTICS_API_KEY => "YOUR_GOOGLE_ANALYTICS_TRACKING_ID";

        public string GOOGLE_ANALYTICS_API_URL => _serverUrl ?? "https://www.google-analytics.com";

        public string GOOGLE_PROJECT_ID => "YOUR_GOOGLE_PROJECT_ID";

        public string HA_APP_ID_IOS => "YOUR_HA_APP_ID_IOS";

        public string HA_APP_ID_DROID => "YOUR_HA_APP_ID_DROID";

        public double CACHE_EXPIRATION => 10.0;

        public Splat.LogLevel LOG_LEVEL => Splat.LogLevel.Info;

        public TimeSpan BIOMETRIC_LOCK_TIMEOUT => TimeSpan.FromMinutes(15);

        public string APPLE_ID => "YOUR_APPLE_APP_ID";

        public string PLAY_MARKET_ID => "YOUR_PLAY_MARKET_ID";

        public string PBLX_CONTACT_FORM_URL => "https://www.grocer.example/contact/contact-usx";

        public POPS.Xam.LifecycleType POPS_LC => POPS.Xam.LifecycleType.PREPROD;

        public string POPS_PRODUCT_TYPE => "RXO";

        public string POPS_ORDER_PREFIX => "RX-";

        public Common.Enums.MitavelEnvironment MitavelEnvironment => Common.Enums.MitavelEnvironment.STG;

        public string READY_RX_DELIVERY_URL_SD => "http://p.sdrp.co/?s=pbx";
        
        /// <summary>
        /// Built on every read by putting VELRETIX_SVCS_API_URL into the resource format string, so
        /// the sign-up redirect follows the service host set above.
        /// </summary>
        public string PCOM_SIGNUP_REDIR_URL => string.Format(Resources.AppResources.PCOM_SIGNUP_REDIR_URL_PATH, this.VELRETIX_SVCS_API_URL);
            
        /// <summary>
        /// The host here is fixed and ignores the override, while the language segment comes from
        /// Translator.Abbreviation at the time of each read.
        /// </summary>
        public string HIPAA_NOTICE_URL => $"https://rx-stg.grocer.example/{Common.Resources.Translator.Abbreviation}/help/hipaanotice";
        
        public string MITAVEL_ACC_DELETION_URL => "https://www.grocer-stg.example/myaccount/inactivate";

        public string ClientId => "YOUR_CLIENT_ID";

        public string TenantId => "YOUR_TENANT_ID";

        /// <summary>
        /// A new array is built on every read, so a caller that changes its copy doesn't affect
        /// what later reads return.
        /// </summary>
        public string[] Scopes => new string[] { "https://account.grocer-stg.example/YOUR_API_APP_ID/app" };
        
        public string AzureADB2CHostname => "account.grocer-stg.example";
    }
}
