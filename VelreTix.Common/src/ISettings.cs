/*
 * Declares the read-only settings the app reads: service and web page addresses, API keys and app
 * ids, time limits, retry and cache values, a logging level and payment values. Each member has
 * only a getter, so an implementation fixes the values and callers cannot change them through this
 * interface.
 */
namespace VelreTix.Common
{
    using System;

    /// <summary>
    /// The app's settings: service addresses, keys, time limits and payment values.
    /// </summary>
    public interface ISettings
    {
        /// <summary>
        /// API_REQ_TIMEOUT and BIOMETRIC_LOCK_TIMEOUT are TimeSpan values, so each carries its own
        /// unit.
        /// </summary>
        TimeSpan API_REQ_TIMEOUT { get; }
        string PCOM_SVCS_API_URL { get; }
        string VELRETIX_SVCS_API_URL { get; }
        string VELRETIX_FAQ_URL { get; }
        string PCOM_PWD_HELP_URL { get; }
        string PCOM_SSO_ADFS_REALM { get; }
        int API_RETRY_COUNT { get; }
        string GOOGLE_MAPS_API_URL { get; }
        /// <summary>
        /// Platform values come in pairs, one with an IOS suffix and one with a DROID suffix, here
        /// and for HA_APP_ID.
        /// </summary>
        string GOOGLE_MAPS_API_KEY_IOS { get; }
        string GOOGLE_MAPS_API_KEY_DROID { get; }
        string GOOGLE_ANALYTICS_API_KEY { get; }
        string GOOGLE_ANALYTICS_API_URL { get; }
        string GOOGLE_PROJECT_ID { get; }
        string HA_APP_ID_IOS { get; }
        string HA_APP_ID_DROID { get; }
        double CACHE_EXPIRATION { get; }
        Splat.LogLevel LOG_LEVEL { get; }
        TimeSpan BIOMETRIC_LOCK_TIMEOUT { get; }
        string APPLE_ID { get; }
        string PLAY_MARKET_ID { get; }
        string PBLX_CONTACT_FORM_URL { get; }
        POPS.Xam.LifecycleType POPS_LC { get; }
        string POPS_PRODUCT_TYPE { get; }
        string POPS_ORDER_PREFIX { get; }
        /// <summary>
        /// The environment enum defines only STG.
        /// </summary>
        Enums.MitavelEnvironment MitavelEnvironment { get; }
        string READY_RX_DELIVERY_URL_SD { get; }
        string PCOM_SIGNUP_REDIR_URL { get; }
        string HIPAA_NOTICE_URL { get; }
        string MITAVEL_ACC_DELETION_URL { get; }
        string ClientId { get; }
        string TenantId { get; }
        string[] Scopes { get; }
        string AzureADB2CHostname { get; }
    }
}
