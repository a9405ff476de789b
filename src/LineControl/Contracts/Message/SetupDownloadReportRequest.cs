/*
 * Message contract whose body holds the full path of one setup.
 */
using System.ServiceModel;

namespace Cyretix.As.Oib.SiplacePro.LineControl.Contracts.Message
{
    [MessageContract]
    public class SetupDownloadReportRequest
    {
        [MessageBodyMember]
        public string SetupFullPath { get; set; }
    }
}
