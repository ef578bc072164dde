/*
 * Holds one image as a List of bytes, tagged with RxTransReqId and UserIpAddr.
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
