/*
 * One photographed prescription, held as a byte list and tied to its request id and the submitting
 * IP address.
 */
using System.Collections.Generic;

namespace VelreTix.DomainModel
{
    public class RxTransferRequestImage
    {
        public long RxTransReqId { get; set; }
        public List<byte> Image { get; set; }
        public string UserIpAddr { get; set; }
    }
}
