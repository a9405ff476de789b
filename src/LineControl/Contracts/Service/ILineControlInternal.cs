using System;
using System.ServiceModel;
using Cyretix.As.Oib.SiplacePro.LineControl.Contracts.Faults;

namespace Cyretix.As.Oib.SiplacePro.LineControl.Contracts.Service
{
    /// <summary>
    /// Session required: hosting this contract on a binding without session support fails when the
    /// service is opened.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Required,
    Namespace = "http://www.oib-vendor.example/OIB/2008/05/SiplacePro/LineControl/Contracts/Service")]
    public interface ILineControlInternal
    {
        /// <summary>
        /// Updates the complete setup from the data of the line controller.
        /// </summary>
        /// <param name="setupFullPath">Full path of the setup</param>
        [OperationContract]
        [FaultContract(typeof(SiplaceProLineControlFault))]
        [Obsolete]
        void TestUpdateSetupFromLine(string setupFullPath);
    }
}
