/*
 * Two enums tag push-notification services with Description attributes; PushProvider is byte-sized
 * and starts at 1, while NetworkType uses APNS 0 and FCM 2.
 */
using System.ComponentModel;

namespace VelreTix.DomainModel
{
    public enum PushProvider : byte
    {
        [Description("APNS")]
        Ios = 1,
        [Description("FCM")]
        Android = 2
    }
}

namespace VelreTix.Model
{
    public enum NetworkType
    {        
        //PUSH NOTIFICATIONS
        [Description("APNS")]
        APNS = 0,

        [Description("FCM")]
        FCM = 2
    }

    
}
