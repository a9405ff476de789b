/*
 * Carries an error message as typed WCF fault detail, serialized by data contract.
 */
using System.Runtime.Serialization;

namespace Cyretix.As.Oib.SiplacePro.LineControl.Contracts.Faults
{
    [DataContract]
    public class SiplaceProLineControlFault
    {
        [DataMember]
        public string Message { get; set; }
    }
}
